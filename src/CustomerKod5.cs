/*
 * Maps one row of TblCustomerKod5, pairing a required Kod of up to 50 characters with a required
 * Aciklama of up to 250.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model
{
    [Table("TblCustomerKod5")]
    public class CustomerKod5 : ModelBase
    {
        /// <summary>
        /// A null, empty or whitespace-only Kod fails Required, and more than 50 characters fails
        /// StringLength. IndexKey receives IsUnique and IsletmeKontrol as true.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!", MinimumLength = 1)]
        [IndexKey(null, IndexName = "Kod", Order = 0, IsUnique = true, IsletmeKontrol = true)]
        public string Kod { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        [StringLength(250, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!", MinimumLength = 1)]
        public string Aciklama { get; set; }
    }
}
