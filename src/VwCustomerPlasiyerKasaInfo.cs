/*
 * Maps rows of the VwCustomerPlasiyerKasaInfo view: code, name parts, identity and contact
 * strings, a profile picture string, optional KasaId fields and a UserId.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model
{
    [Table("VwCustomerPlasiyerKasaInfo")]
    public class VwCustomerPlasiyerKasaInfo : ModelBase
    {
        public string Kod { get; set; }
        public string Ad { get; set; }
        public string Soyad { get; set; }
        public string SicilNo { get; set; }
        public string TCKimlikNo { get; set; }
        public string Eposta { get; set; }
        public string ProfilResmi { get; set; }
        /// <summary>
        /// KasaId is nullable, so rows with no KasaId load null, while UserId below is a required
        /// long.
        /// </summary>
        public long? KasaId { get; set; }
        public string KasaAdi { get; set; }
        public string KasaKodu { get; set; }
        public long UserId {  get; set; }
    }
}
