/*
 * Maps TblCustomerRiskNedeni rows of a code and a description; the validation messages fill {0}
 * with the property name and {1} with the maximum length.
 */
using Telvenor.Model.General;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model.Entities
{
    /// <summary>
    /// Kod is unique through index Kod and must have 1 to 50 characters; Aciklama is nullable in
    /// C#, yet [Required] still rejects null or empty text.
    /// </summary>
    [Table("TblCustomerRiskNedeni")]
    public class CustomerRiskNedeni : ModelBase
    {
        /// <summary>
        /// Risk Nedeni Kodu
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        [StringLength(50, MinimumLength = 1, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        [IndexKey(IndexName = "Kod", Order = 0, IsUnique = true, IsletmeKontrol = true)]
        public string Kod { get; set; } = null!;

        /// <summary>
        /// Risk Nedeni Adı
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        [StringLength(250, MinimumLength = 1, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string? Aciklama { get; set; }
    }
}
