/*
 * Optional coordinate pair; each nullable decimal may be null on its own.
 */
namespace GalbeLor.Customer.Model.ViewModel
{
    public class VwCustomerKonum
    {
        public   decimal? Latitude{ get; set; }
        public   decimal? Longtitude { get; set; }
    }
}
