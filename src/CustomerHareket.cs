/*
 * Maps one row of TblCustomerHareket to a CustomerMaster through CariId. Amounts are stored as
 * double, and the optional text fields are checked only for length.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model
{
    [Table("TblCustomerHareket")]
    public class CustomerHareket : ModelBase
    {
        /// <summary>
        /// virtual lets a derived class override CariId, IslemId, IslemTipiId, RiskId and
        /// AltCariId; the other properties cannot be overridden.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public virtual long CariId { get; set; }
        public virtual long? IslemId { get; set; }
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public virtual long IslemTipiId { get; set; }
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public DateTime Tarih { get; set; }
        /// <summary>
        /// Required on these double, int and DateTime values never fails, so 0 and default values
        /// pass validation.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public double Borc { get; set; }
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public double Alacak { get; set; }
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public double Bakiye { get; set; }
        public DateTime? VadeTarih { get; set; }
        public long? KisiId { get; set; }
        public long? ProjeId { get; set; }
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public double KapananTutar { get; set; }
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public int Sira { get; set; }
        /// <summary>
        /// With MinimumLength 1, an empty ERPKodu, Aciklama or BelgeNo fails validation. Null
        /// passes because StringLength skips null, and 51 characters fails.
        /// </summary>
        [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!", MinimumLength = 1)]
        public string? ERPKodu { get; set; }
        [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!", MinimumLength = 1)]
        public string? Aciklama { get; set; }
        [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!", MinimumLength = 1)]
        public string? BelgeNo { get; set; }
        public virtual long? RiskId { get; set; }
        public virtual long? AltCariId { get; set; }
        /// <summary>
        /// ForeignKey names CariId as the column that joins this row to its CustomerMaster.
        /// </summary>
        [ForeignKey("CariId")]
        public CustomerMaster CustomerMaster { get; set; }
    }
}
