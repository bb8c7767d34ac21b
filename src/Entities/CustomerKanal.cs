/*
 * Maps TblCustomerKanal rows: a required Kodu of at most 50 characters, a required Adi of at most
 * 250, an int Kirilim and an optional MasterId.
 */
using Telvenor.Model.General;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model.Entities
{
    /// <summary>
    /// Kirilim is a non-nullable int, so its [Required] check also passes for the default 0.
    /// </summary>
    [Table("TblCustomerKanal")]
    public class CustomerKanal : ModelBase
    {
        /// <summary>
        /// Kodu
        /// </summary>
        [Required]
        [StringLength(50)]
        public string Kodu { get; set; } = null!;

        /// <summary>
        /// Adi
        /// </summary>
        [Required]
        [StringLength(250)]
        public string Adi { get; set; } = null!;

        /// <summary>
        /// Kırılım
        /// </summary>
        [Required]
        public int Kirilim { get; set; }

        /// <summary>
        /// MasterId
        /// </summary>
        public long? MasterId { get; set; }
    }
}
