/*
 * Declares three asynchronous reads for one subeId, each running through the TSqlContext that the
 * caller passes and returning a sequence of offline rows.
 */
using Telvenor.Data;
using GalbeLor.Customer.Model.Models;

namespace GalbeLor.Customer.Model.Interfaces
{
    public interface IOfflineService
    {
        Task<IEnumerable<OfflineOptions>> GetOfflineOptionsAsync(long subeId, TSqlContext dbcontext);
        Task<IEnumerable<OfflineCustomerRut>> GetOfflineCustomerRutAsync(long subeId, TSqlContext dbcontext);
        Task<IEnumerable<OfflineCustomerFrekans>> GetOfflineCustomerFrekansAsync(long subeId, TSqlContext dbcontext);
    }

}
