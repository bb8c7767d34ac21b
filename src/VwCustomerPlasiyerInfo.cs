/*
 * Maps rows of the VwCustomerPlasiyerInfo view pairing a CariId with a KisiId, plus Sira, a
 * SorumluMu flag and Ad and Soyad strings.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model
{
    [Table("VwCustomerPlasiyerInfo")]
    public class VwCustomerPlasiyerInfo : ModelBase
    {
        public long CariId { get; set; }
        public long KisiId { get; set; }
        public int Sira { get; set; }
        public bool SorumluMu { get; set; }
        public string Ad { get; set; }
        public string Soyad { get; set; }
    }
}
