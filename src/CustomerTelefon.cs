/*
 * Stores a customer's phone number split into country code, area code and number, with type, order
 * and contact flag. It is linked to CustomerMaster through CariId.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model
{
    [Table("TblCustomerTelefon")]
    public class CustomerTelefon : ModelBase
    {
        /// <summary>
        /// These constants feed the StringLength attributes below, so changing one changes the
        /// validation limit for every field that uses it.
        /// </summary>
        public const int ULKE_ALANKODU_MAX_LENGHT = 3;
        public const int TELEFON_MAX_LENGHT = 10;

        /// <summary>
        /// Required and MinimumLength = 1 together make the country code 1 to 3 characters.
        /// AlanKodu below shares the same limit through ULKE_ALANKODU_MAX_LENGHT.
        /// </summary>
        [Required(ErrorMessage ="{0} Alanı boş olamaz!")]
        [StringLength(ULKE_ALANKODU_MAX_LENGHT, ErrorMessage ="{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!",MinimumLength=1)]
        public string UlkeKodu { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        [StringLength(ULKE_ALANKODU_MAX_LENGHT, ErrorMessage ="{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!",MinimumLength=1)]
        public string AlanKodu{ get; set; }

        /// <summary>
        /// There is no MinimumLength here, but Required already rejects empty and whitespace-only
        /// strings. The accepted length is therefore 1 to 10 characters.
        /// </summary>
        [Required(ErrorMessage ="{0} Alanı boş olamaz!")]
        [StringLength(TELEFON_MAX_LENGHT, ErrorMessage ="{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string Telefon { get; set; }

        public long CariId { get; set; }
        public bool IrtibatMi { get; set; }
        public int TelefonTipiId { get; set; }
        public int Sira { get; set; }
        [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string ERPKodu { get; set; }

        [ForeignKey("CariId")]
        public CustomerMaster CustomerMaster { get; set; }
    }
}
