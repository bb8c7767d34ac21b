/*
 * Maps rows of the VwCustomerMudiInfo view: the customer columns shared with VwCustomerMasterInfo,
 * flattened bank fields, a second location set, a MudiMi flag and personal details. Two location
 * sets appear, UlkeId/IlId/IlceId and the Cari-prefixed ids and names, which add a CariMahKoy
 * pair. All those ids are nullable, so either set may be empty for a row without affecting the
 * other.
 */
using Telvenor.Model.General;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model
{
    [Table("VwCustomerMudiInfo")]
    public class VwCustomerMudiInfo : ModelBase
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
        public string OlusturanKisi { get; set; }
        public string Adi { get; set; }
        public long? UlkeId { get; set; }
        public long? IlId { get; set; }
        public long? IlceId { get; set; }
        public string UlkeAdi { get; set; }
        public string IlAdi { get; set; }
        public string IlceAdi { get; set; }
        /// <summary>
        /// OlusturanIdBilgi must have a value, but DegistirenIdBilgi below is nullable here, unlike
        /// in VwCustomerMasterInfo, so a NULL in that column loads as null.
        /// </summary>
        public long OlusturanIdBilgi { get; set; }
        public string Durum { get; set; }
        public long? DegistirenIdBilgi { get; set; }
        public bool IskAyriGoster { get; set; }
        public string KodFilter { get; set; }
        public string IBAN { get; set; }
        public string HesapNo { get; set; }
        public string GenelKodu { get; set; }
        public string BankaAdi { get; set; }
        /// <summary>
        /// This is the second, Cari-prefixed location set, kept separate from UlkeId, IlId and
        /// IlceId above. Code reading a location must pick which set it means.
        /// </summary>
        public long? CariIlId { get; set; }
        public string CariIlAdi { get; set; }
        public long? CariUlkeId { get; set; }
        public string CariUlkeAdi { get; set; }
        public string CariIlceAdi { get; set; }
        public long? CariIlceId { get; set; }
        public long? CariMahKoyId { get; set; }
        public string CariMahKoyAdi { get; set; }
        /// <summary>
        /// MudiMi is a non-nullable bool read straight from the view, and the class holds no logic,
        /// so any filtering on it happens in the query.
        /// </summary>
        public bool MudiMi { get; set; }

        /// <summary>
        /// DogumTarihi is nullable, so a missing birth date loads as null, and the string fields
        /// after it are null when their columns are NULL.
        /// </summary>
        public DateTime? DogumTarihi { get; set; }
        public string DogumYeri { get; set; }
        public string VergiDairesiKodu { get; set; }
        public string MKKSicilNo { get; set; }
        public string BabaAdi { get; set; }
        public string AnaAdi { get; set; }
    }
}
