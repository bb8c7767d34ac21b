/*
 * Report row mapped via [Table] to VwPlasiyerRutRaporu on top of ModelBase, linking a RutId,
 * FrekansId, KisiId and CariId with their display text.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace GalbeLor.Customer.Model.ViewModel
{
    [Table("VwPlasiyerRutRaporu")]
    public class VwPlasiyerRutRaporu:ModelBase
    {
        public long RutId { get; set; }
        /// <summary>
        /// Sira and PlasiyerSira are separate ordering ints, and neither is derived from the other.
        /// </summary>
        public int Sira { get; set; }
        public long FrekansId { get; set; }
        public long KisiId { get; set; }
        public long CariId { get; set; }
        public int PlasiyerSira { get; set; }
        public bool GunSonuSilinsin { get; set; }
        /// <summary>
        /// RutTipi and HaftaGunu are nullable, so null means unset, matching HaftaGunu on
        /// OfflineCustomerFrekans.
        /// </summary>
        public int? RutTipi { get; set; }
        public string Kodu { get; set; }
        public string Unvan { get; set; }
        public string Aciklama { get; set; }
        public string Rut { get; set; }
        public string Frekans { get; set; }
        public int? HaftaGunu { get; set; }
        public string PlasiyerKodu { get; set; }
        public string PlasiyerAd { get; set; }
        public string IlAdi { get; set; }
        public string IlceAdi { get; set; }
        public string Adres { get; set; }
    }
}
