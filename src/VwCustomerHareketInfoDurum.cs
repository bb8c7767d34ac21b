/*
 * Maps rows of the VwCustomerHareketYuruyenBakiye view: one movement per row with double amounts,
 * status, document and risk fields, plus two properties that code fills outside the database.
 */
using Telvenor.Model.General;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model
{
    /// <summary>
    /// The class name does not match the view, and queries go to the name given in this attribute.
    /// </summary>
    [Table("VwCustomerHareketYuruyenBakiye")]
    public class VwCustomerHareketInfoDurum : ModelBase
    {
        public long CariId { get; set; }
        public string CariKod { get; set; }
        public string ERPKodu { get; set; }
        public string Aciklama { get; set; }
        /// <summary>
        /// Unlike the Borc and Alacak classes, these value-type columns are all non-nullable, so a
        /// NULL in any of them cannot be loaded into this type.
        /// </summary>
        public int IslemId { get; set; }
        public int IslemTipiId { get; set; }
        public DateTime Tarih { get; set; }
        public double Borc { get; set; }
        public double Alacak { get; set; }
        public double Bakiye { get; set; }
        public DateTime VadeTarih { get; set; }
        public int KisiId { get; set; }
        public int ProjeId { get; set; }
        public double KapananTutar { get; set; }
        public int Durum { get; set; }
        public string DurumAciklama { get; set; }
        public string IslemTipi { get; set; }
        public string BelgeNo { get; set; }
        public long RiskId { get; set; }
        public string RiskAciklama { get; set; }
        public string PlasiyerKodu { get; set; }

        /// <summary>
        /// These two are not mapped, so Entity Framework leaves them null after a query until code
        /// assigns them.
        /// </summary>
        [NotMapped]
        public long? TeslimCariId { get; set; }
        [NotMapped]
        public string TeslimCariUnvan { get; set; }
    }
}
