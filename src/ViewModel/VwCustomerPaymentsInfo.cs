/*
 * Row mapped via [Table] to VwCustomerPaymentsInfo linking CariId and OdemeTipId to display text;
 * AktifPlatforms is one string, not a collection.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model.ViewModel
{
    [Table("VwCustomerPaymentsInfo")]
    public class VwCustomerPaymentsInfo : ModelBase
    {
        public long CariId { get; set; }
        public string AktifPlatforms { get; set; }
        public string CariUnvan { get; set; }
        public string OdemeAciklama { get; set; }
        public long OdemeTipId { get; set; }
    }
}
