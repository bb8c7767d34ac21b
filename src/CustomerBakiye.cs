/*
 * Maps one row of TblCustomerBakiye and ties it to a CustomerMaster through CariId; a CariId of 0
 * still passes Required.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model
{
    [Table("TblCustomerBakiye")]
    public class CustomerBakiye : ModelBase
    {
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public long CariId { get; set; }
        public double Bakiye { get; set; }
        public long? RiskId { get; set; }
        /// <summary>
        /// NotMapped keeps RiskKodu and CariKodu out of the table, so they live only in memory and
        /// are empty after a reload.
        /// </summary>
        [NotMapped]
        public string RiskKodu { get; set; }
        [NotMapped]
        public string CariKodu { get; set; }
        [ForeignKey("CariId")]
        public CustomerMaster CustomerMaster { get; set; }
    }
}
