/*
 * Links a customer (CariId) to a contact (ContactId) with an order and responsibility and invited
 * flags. The CustomerMaster navigation is loaded through CariId.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model
{
    [Table("TblCustomerYetkili")]
    public class CustomerYetkili : ModelBase
    {
        /// <summary>
        /// CariId and ContactId are non-nullable longs, so Required never reports them as missing.
        /// A value of 0 passes validation.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public long CariId { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public long ContactId { get; set; }
        public int Sira { get; set; }
        public bool SorumluMu { get; set; }

        public bool DavetliMi { get; set; }

        [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string ERPKodu { get; set; }

        [ForeignKey("CariId")]
        public virtual CustomerMaster CustomerMaster { get; set; }
    }
}
