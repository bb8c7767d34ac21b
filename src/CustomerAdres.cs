/*
 * Maps one row of TblCustomerAdres and links it to a CustomerMaster through CariId.
 * DataAnnotations rules require CariId and limit how long the string fields can be.
 */
using Telvenor.Model.General;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model
{
    [Table("TblCustomerAdres")]
    public class CustomerAdres : ModelBase
    {
        /// <summary>
        /// Required can never fail on a long, so a CariId of 0 still validates. The ForeignKey on
        /// CustomerMaster below names this column as its key.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public long CariId { get; set; }
        public int Sira { get; set; }
        public bool IletisimMi { get; set; }
        public bool AcikAdresMi { get; set; }
        /// <summary>
        /// This StringLength sets no minimum, so an empty or null Adres passes and only more than
        /// 250 characters fails. At run time {0} becomes the field name and {1} becomes 250.
        /// </summary>
        [StringLength(250, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string Adres { get; set; }
        public long? UlkeId { get; set; }
        public long? IlId { get; set; }
        public long? IlceId { get; set; }
        public int? MahKoyId { get; set; }
        public int Tip { get; set; }
        /// <summary>
        /// The same rule holds for each optional string below: null and empty pass, and only values
        /// over the 50 or 100 limit fail.
        /// </summary>
        [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string? KapiNo { get; set; }
        [StringLength(100, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string? Cadde { get; set; }
        [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string? DaireNo { get; set; }
        public decimal? Latitude { get; set; }
        public decimal? Longtitude { get; set; }
        [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string? ERPKodu { get; set; }
        public long? KisiId { get; set; }
        public string? Kod { get; set; }
        public string? Aciklama { get; set; }
        /// <summary>
        /// DefaultValue is metadata only and assigns nothing. A new instance starts at false only
        /// because that is bool's default.
        /// </summary>
        [DefaultValue(false)]
        public bool Kilit { get; set; }
        [ForeignKey("CariId")]
        public CustomerMaster CustomerMaster { get; set; }
        public string OzelKod1 { get; set; }
        public string OzelKod2 { get; set; }
        public string OzelKod3 { get; set; }
        public string? IlceAdi { get; set; }
    }
}
