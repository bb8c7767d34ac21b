/*
 * Holds one record as upper-case, column-named properties; unlike the entities beside it, it has
 * no Table attribute and does not derive from ModelBase, so it has none of ModelBase's members or
 * a table mapping. Most fields are nullable; KAYITNO, SUBE_KODU and YEDEK5 are not.
 */
namespace GalbeLor.Customer.Model.Entities
{
    public class NetsisRiskTeminat
    {
        /// <summary>
        /// KAYITNO is the only non-nullable string; null! only quiets the compiler, so the property
        /// is null until assigned.
        /// </summary>
        public string KAYITNO { get; set; } = null!;

        public string? SERINO { get; set; }

        public string? TEMMEKNO { get; set; }

        public int? TEMTURU { get; set; }

        public int? TEMTIPI { get; set; }

        public int? SURETIPI { get; set; }

        public int? HARTURU { get; set; }

        public int? DURUM { get; set; }

        /// <summary>
        /// SUBE_KODU is a plain int, so an unset value reads as 0 rather than null.
        /// </summary>
        public int SUBE_KODU { get; set; }

        public DateTime? TARIH { get; set; }

        public DateTime? VADETARIH { get; set; }

        public DateTime? KAPANISTARIH { get; set; }

        public double? TUTAR { get; set; }

        public int? DOVIZTIPI { get; set; }

        public double? DOVIZTUTAR { get; set; }

        public string? NETHESKODU { get; set; }

        public string? CARIKODU { get; set; }

        public string? MUHKODU { get; set; }

        public string? KARSIMUHKODU { get; set; }

        public string? ACIKLAMA { get; set; }

        public string? BANKASI { get; set; }

        public double? KOMISYONORAN { get; set; }

        public double? KOMODEMEORAN { get; set; }

        public string? PROJEKODU { get; set; }

        public string? PLASIYERKODU { get; set; }

        public string? MUHREFKOD { get; set; }

        public string? RISKEDAHIL { get; set; }

        public string? RISKDOVIZ { get; set; }

        public DateTime? KAYITTARIHI { get; set; }

        public DateTime? DUZELTMETARIHI { get; set; }

        public string? DUZELTMEYAPANKUL { get; set; }

        public string? YEDEK1 { get; set; }

        public string? YEDEK2 { get; set; }

        public int? YEDEK3 { get; set; }

        public int? YEDEK4 { get; set; }

        /// <summary>
        /// YEDEK5 is a plain double, unlike YEDEK6, so its default is 0.
        /// </summary>
        public double YEDEK5 { get; set; }

        public double? YEDEK6 { get; set; }

        public DateTime? YEDEK7 { get; set; }

        public DateTime? YEDEK8 { get; set; }

        public string? YEDEK9 { get; set; }

        public string? YEDEK10 { get; set; }

        public string? ACIKLAMA_2 { get; set; }

        public string? ACIKLAMA_3 { get; set; }

    }
}
