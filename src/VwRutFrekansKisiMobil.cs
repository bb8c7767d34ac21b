using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model
{
    /// <summary>
    /// One planned visit of a person on a day's route, with the state of that day's latest visit;
    /// the columns are those the route query in CustomerRutExtensions selects.
    /// </summary>
    [Table("VwRutFrekansKisiMobil")]
    public class VwRutFrekansKisiMobil
    {
        public long IcSira { get; set; }
        public int PlasiyerSira { get; set; }
        public long RutId { get; set; }
        public int Sira { get; set; }
        public long CariId { get; set; }
        public long KisiId { get; set; }
        public string CariAdi { get; set; }
        public string CariKodu { get; set; }
        public string RutGunleri { get; set; }
        public decimal? Longtitude { get; set; }
        public decimal? Latitude { get; set; }
        /// <summary>
        /// 0 when there is no visit that day; VisitId is then null.
        /// </summary>
        public int DurumTipi { get; set; }
        public string DurumTipiDesc { get; set; }
        public long? VisitId { get; set; }
    }
}
