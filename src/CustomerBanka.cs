/*
 * Maps one row of TblCustomerBanka. It holds CariId and BankaId as plain columns with no
 * navigation properties, and its text fields have length limits.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model
{
    [Table("TblCustomerBanka")]
    public class CustomerBanka : ModelBase
    {
        /// <summary>
        /// Required cannot fail on a long, so 0 passes for CariId and BankaId. BankaSubeId has no
        /// Required at all.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public long CariId { get; set; }
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public long BankaId { get; set; }
        public long BankaSubeId { get; set; }
        [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string? HesapNo { get; set; }
        [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string? IBAN { get; set; }
        /// <summary>
        /// ERPKodu is a non-nullable string, but this StringLength sets no minimum, so empty and
        /// null values still pass validation.
        /// </summary>
        [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string ERPKodu { get; set; }

        public bool AktifHesapMi { get; set; }

        public int Odemetip { get; set; }
    }
}
