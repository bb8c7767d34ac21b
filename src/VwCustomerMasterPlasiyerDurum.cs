/*
 * Maps rows of the VwCustomerMasterPlasiyerDurum view: the shared customer columns up to ERPKodu,
 * without the joined names and location fields of VwCustomerMasterInfo, plus ERPDesignNo,
 * KamuCarisi, IskAyriGoster, Aciklama and an optional KisiId.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model
{
    [Table("VwCustomerMasterPlasiyerDurum")]
    public class VwCustomerMasterPlasiyerDurum : ModelBase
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
        public long OnayDurumId { get; set; }
        public bool SezonsalMusteri { get; set; }
        public string ERPKodu { get; set; }
        /// <summary>
        /// ERPDesignNo is a nullable int, so callers must handle null rather than assume a number,
        /// while KamuCarisi below must be present in every row.
        /// </summary>
        public int? ERPDesignNo { get; set; }
        public bool KamuCarisi { get; set; }
        public bool IskAyriGoster { get; set; }
        public string Aciklama { get; set; }
        /// <summary>
        /// KisiId is nullable here but a non-nullable long in VwCustomerPlasiyerCari. A row without
        /// it loads as null, and code copying it to that class must choose a value for null.
        /// </summary>
        public long? KisiId { get; set; }
    }
}
