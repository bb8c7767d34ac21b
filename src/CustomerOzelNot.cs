/*
 * Holds a note text for a customer, referenced through CariId, together with a flag marking it as
 * important.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model
{
    [Table("TblCustomerOzelNot")]
    public class CustomerOzelNot : ModelBase
    {
        public long CariId { get; set; }
        public string OzelNot { get; set; }
        public bool OnemliMi { get; set; }
    }
}
