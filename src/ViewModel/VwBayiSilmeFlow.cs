/*
 * Same shape as VwBayiEklemeFlow, built on ModelBase but bound by [Table] to VwBayiSilmeFlow, so a
 * change to one class is not mirrored in the other.
 */
using Telvenor.Model.General;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace GalbeLor.Customer.Model.ViewModel
{
    [Table("VwBayiSilmeFlow")]
    public class VwBayiSilmeFlow : ModelBase
    {
        public long IslemTipiId { get; set; }
        public long IslemSubeId { get; set; }
        public string IslemTipKodu { get; set; }
        public string IslemTipAdi { get; set; }
        public string StatusAciklamasi { get; set; }
        public string FlowDurumu { get; set; }
        public bool IsCompleted { get; set; }
        public bool IsInProgress { get; set; }
        public bool ShouldStartFlow { get; set; }
        /// <summary>
        /// SonIslemTarihi is non-nullable, so a new instance holds DateTime.MinValue until it is
        /// set.
        /// </summary>
        public DateTime SonIslemTarihi { get; set; }
    }
}
