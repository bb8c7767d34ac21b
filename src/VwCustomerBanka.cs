/*
 * Maps rows of the VwCustomerBankaInfo view, one bank account per row keyed to a customer by
 * CariId, with bank and branch names beside their ids.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model
{
    /// <summary>
    /// The view name differs from the class name, and the attribute, not the class name, decides
    /// what is queried.
    /// </summary>
    [Table("VwCustomerBankaInfo")]
    public class VwCustomerBanka : ModelBase
    {
        public long CariId { get; set; }
        public long BankaId { get; set; }
        public long BankaSubeId { get; set; }
        public string HesapNo { get; set; }
        public string IBAN { get; set; }
        public bool AktifHesapMi { get; set; }
        public int OdemeTip { get; set; }
        public string BankaAdi { get; set; }
        public string BankaSubeAdi { get; set; }
    }
}
