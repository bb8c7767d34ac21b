/*
 * Entity mapped via [Table] to VwBayiEklemeFlow on top of ModelBase; its members match
 * VwBayiSilmeFlow exactly, and only the mapped name differs.
 */
using Telvenor.Model.General;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace GalbeLor.Customer.Model.ViewModel
{
    [Table("VwBayiEklemeFlow")]
    public class VwBayiEklemeFlow : ModelBase
    {
        public long IslemTipiId { get; set; }
        public long IslemSubeId { get; set; }
        public string IslemTipKodu { get; set; }
        public string IslemTipAdi { get; set; }
        public string StatusAciklamasi { get; set; }
        public string FlowDurumu { get; set; }
        /// <summary>
        /// These three flags are independent bools; nothing here stops more than one being true at
        /// once.
        /// </summary>
        public bool IsCompleted { get; set; }
        public bool IsInProgress { get; set; }
        public bool ShouldStartFlow { get; set; }
        public DateTime SonIslemTarihi { get; set; }
    }
}
