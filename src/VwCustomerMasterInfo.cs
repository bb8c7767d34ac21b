/*
 * Maps rows of the VwCustomerMasterInfo view, the widest customer record here: identity and tax
 * fields, grouping code ids, payment defaults, linked-account names, location, bank and
 * channel-path columns. Joined names such as BagliCariKodu or OdemeTipiAciklama sit beside the ids
 * they belong to. Entity Framework matches columns by property name, not by order, so reordering
 * properties does not change the mapping, but renaming one does.
 */
using Telvenor.Model.General;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model
{
    [Table("VwCustomerMasterInfo")]
    public class VwCustomerMasterInfo : ModelBase
    {
        public string Kodu { get; set; }
        public string Unvan { get; set; }
        public string KisaAdi { get; set; }
        public int KayitTipi { get; set; }
        public string TcKimlikNo { get; set; }
        public string VKN { get; set; }
        public string VergiDairesi { get; set; }
        /// <summary>
        /// The nullable ids (linked account, group, the five code ids, payment type, currency and
        /// location) load as null when the view has no value. The non-nullable ints, longs, bools
        /// and floats need a value in every row.
        /// </summary>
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
        /// <summary>
        /// It has three e-mail columns, while the Rut, PlasiyerDurum, Mudi and PlasiyerCari classes
        /// carry only Email.
        /// </summary>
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
        public long OlusturanIdBilgi { get; set; }
        public long DegistirenIdBilgi { get; set; }
        public bool IskAyriGoster { get; set; }
        public string KodFilter { get; set; }
        public string Durum { get; set; }
        /// <summary>
        /// Bank fields come flattened into this row, while VwCustomerBanka gives the same kind of
        /// data one account per row.
        /// </summary>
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
        /// A non-nullable DateTime, so a NULL creation date in the view cannot be loaded.
        /// </summary>
        public DateTime OlusturmaTarihBilgi { get; set; }
        public string Temsilci { get; set; }
        public string PNKod {  get; set; }
        /// <summary>
        /// The 0 initializer applies only to objects built in code, and a query overwrites it with
        /// the column value.
        /// </summary>
        public long OdemeTipYetki { get; set; } = 0;
    }
}
