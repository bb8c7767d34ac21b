/*
 * Links a customer (CariId) to a person (KisiId) with an order, a responsibility flag and an ERP
 * code. The CustomerMaster navigation is loaded through CariId.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model
{
    [Table("TblCustomerPlasiyer")]
    public class CustomerPlasiyer : ModelBase
    {
        /// <summary>
        /// Both ids are non-nullable longs, so Required can never fail on them. A value of 0 passes
        /// validation, and catching a missing link falls to the foreign key.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public long CariId { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public long KisiId { get; set; }

        public int Sira { get; set; }

        public bool SorumluMu { get; set; }

        [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string ERPKodu { get; set; }

        [ForeignKey("CariId")]
        public virtual CustomerMaster CustomerMaster { get; set; }
    }
}
