/*
 * Holds a customer record with every VwCustomerMasterInfo property from Kodu to Durum except
 * Email2 and Email3, followed by three route fields. The bank, channel-path and later columns of
 * that class are absent. Because the types match column for column, values can be copied between
 * the two classes for the shared names without conversion.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model
{
    /// <summary>
    /// With no Table attribute, the view or query that fills this class is set outside this file.
    /// Property names must still match the result column names for each value to load.
    /// </summary>
    public class VwCustomerMasterInfoRut : ModelBase
    {
        public string Kodu { get; set; }
        public string Unvan { get; set; }
        public string KisaAdi { get; set; }
        public int KayitTipi { get; set; }
        public string TcKimlikNo { get; set; }
        public string VKN { get; set; }
        public string VergiDairesi { get; set; }
        public long? BagliCariId { get; set; }
        public bool Kilit { get; set; }
        public long? GrupId { get; set; }
        public long? Kod1Id { get; set; }
        public long? Kod2Id { get; set; }
        public long? Kod3Id { get; set; }
        public long? Kod4Id { get; set; }
        public long? Kod5Id { get; set; }
        public long? VarsOdemeTipId { get; set; }
        public int VarsOdemeGunu { get; set; }
        public bool EFaturaMukellefi { get; set; }
        public long? CariTip { get; set; }
        public string PostaKodu { get; set; }
        public float IskontoOrani { get; set; }
        public float VadeGunu { get; set; }
        public long? DovizTipi { get; set; }
        public int? HesapTutmaSekli { get; set; }
        public string Email { get; set; }
        public string Web { get; set; }
        public string TapDkNo { get; set; }
        public string RedAciklama { get; set; }
        public string Aciklama { get; set; }
        public long OnayDurumId { get; set; }
        public bool SezonsalMusteri { get; set; }
        public string ERPKodu { get; set; }
        public string KodUnvan { get; set; }
        public string BagliCariKodu { get; set; }
        public string BagliCariUnvan { get; set; }
        public string BagliCariKisaAdi { get; set; }
        public string OdemeTipiKodu { get; set; }
        public string OdemeTipiAciklama { get; set; }
        public string Adi { get; set; }
        public string OlusturanKisi { get; set; }
        public long? UlkeId { get; set; }
        public long? IlId { get; set; }
        public long? IlceId { get; set; }
        public string UlkeAdi { get; set; }
        public string IlAdi { get; set; }
        public string IlceAdi { get; set; }
        public long OlusturanIdBilgi { get; set; }
        /// <summary>
        /// DegistirenIdBilgi is a non-nullable long here, as in VwCustomerMasterInfo but unlike
        /// VwCustomerMudiInfo and VwCustomerPlasiyerCari, so every row read needs a value in it.
        /// </summary>
        public long DegistirenIdBilgi { get; set; }
        public bool IskAyriGoster { get; set; }
        public string KodFilter { get; set; }
        public string Durum { get; set; }
        /// <summary>
        /// RutId is non-nullable, so each row read into this type must carry a route id, while
        /// RutKod and RutAciklama may be null.
        /// </summary>
        public long RutId { get; set; }
        public string RutKod { get; set; }
        public string RutAciklama { get; set; }
    }
}
