/*
 * Maps one row of TblCustomerFrekans, whose Kod and Aciklama must be non-blank and within their
 * length limits. OldValue, which is not mapped, can hold a second instance in memory.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model
{
    [Table("TblCustomerFrekans")]
    public class CustomerFrekans : ModelBase
    {
        /// <summary>
        /// Required rejects a null, empty or whitespace-only Kod, and StringLength then bounds it
        /// to 1 to 50 characters. IndexKey is passed IsUnique and IsletmeKontrol as true.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!", MinimumLength = 1)]
        [IndexKey(null, IndexName = "Kod", Order = 0, IsUnique = true, IsletmeKontrol = true)]
        public string Kod { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        [StringLength(250, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!", MinimumLength = 1)]
        public string Aciklama { get; set; }
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public int Tip { get; set; }
        /// <summary>
        /// Required never fails on an int, so 0 passes for Tip, FrekansSure, Siklik and AyGunu.
        /// Only HaftaGunu may be null.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public int FrekansSure { get; set; }
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public int Siklik { get; set; }
        public int? HaftaGunu { get; set; }
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public int AyGunu { get; set; }
        /// <summary>
        /// Never stored in the table. Because it is typed as this class, one instance can refer to
        /// another.
        /// </summary>
        [NotMapped]
        public CustomerFrekans OldValue { get; set; }
    }
}
