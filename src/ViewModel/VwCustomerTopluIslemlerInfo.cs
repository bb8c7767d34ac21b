/*
 * Wide read model mapped via [Table] to VwCustomerTopluIslemlerInfo on top of ModelBase,
 * flattening a customer record with name and code text carried beside its ids. Most foreign keys
 * are nullable longs, each paired with strings from the same row, and nothing here checks that a
 * key and its text agree. No member computes anything; every value, including combined strings
 * such as KodUnvan and KodUnvanVknTckn, arrives as loaded.
 */
using Telvenor.Model.General;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model.ViewModel
{
    [Table("VwCustomerTopluIslemlerInfo")]
    public class VwCustomerTopluIslemlerInfo : ModelBase
    {
        
        public string Kodu { get; set; }

        /// <summary>
        /// The = 0 matches long's default, so the value is 0 whenever the source leaves it unset.
        /// </summary>
        public long OdemeTipYetki { get; set; } = 0;

        public string Unvan { get; set; }

        public string KisaAdi { get; set; }

        public int KayitTipi { get; set; }

        public string TcKimlikNo { get; set; }

        public string VKN { get; set; }

        public string VergiDairesi { get; set; }

        public long? BagliCariId { get; set; }

        public bool Kilit { get; set; }

        /// <summary>
        /// GrupId and Kod1Id through Kod5Id are nullable, so null means no value, which is
        /// different from an id of 0.
        /// </summary>
        public long? GrupId { get; set; }

        public long? Kod1Id { get; set; }

        public long? Kod2Id { get; set; }

        public long? Kod3Id { get; set; }

        public long? Kod4Id { get; set; }

        public long? Kod5Id { get; set; }

        public long? VarsOdemeTipId { get; set; }

        public int VarsOdemeGunu { get; set; }

        /// <summary>
        /// This is a bool here, whereas UpdateEfaturaMukellefiByVKNDto sends a field of the same
        /// name as an int.
        /// </summary>
        public bool EFaturaMukellefi { get; set; }

        public long? CariTip { get; set; }

        public string PostaKodu { get; set; }

        /// <summary>
        /// IskontoOrani and VadeGunu are float, so VadeGunu can hold a fraction such as 30.5,
        /// unlike the int VarsOdemeGunu above.
        /// </summary>
        public float IskontoOrani { get; set; }

        public float VadeGunu { get; set; }

        public long? DovizTipi { get; set; }

        public int? HesapTutmaSekli { get; set; }

        public string Email { get; set; }

        public string Email2 { get; set; }

        public string Email3 { get; set; }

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
        /// <summary>
        /// Unlike the nullable ids, these two are plain longs and read 0 when unset.
        /// </summary>
        public long OlusturanIdBilgi { get; set; }

        public long DegistirenIdBilgi { get; set; }

        public bool IskAyriGoster { get; set; }

        public string KodFilter { get; set; }

        public string Durum { get; set; }

        public string IBAN { get; set; }

        public string HesapNo { get; set; }

        public string GenelKodu { get; set; }

        public string BankaAdi { get; set; }

        public bool EfaturaTipiTicariMi { get; set; }

        public string KodUnvanVknTckn { get; set; }

        public string KanalPath { get; set; }
        public string KanalPath1 { get; set; }
        public string KanalPath2 { get; set; }

        /// <summary>
        /// Non-nullable, so it is DateTime.MinValue when unset.
        /// </summary>
        public DateTime OlusturmaTarihBilgi { get; set; }

        public string PlasiyerAdi { get; set; }

        public long? PlasiyerId { get; set; }
    }
}
