/*
 * Entity mapped via [Table] to VwCustomerAdatListInfo on top of ModelBase, giving a row of balance
 * and day-count figures for a CariId and RiskId, along with ready-made display strings.
 */
using Telvenor.Model.General;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model.ViewModel
{
    [Table("VwCustomerAdatListInfo")]
    public class VwCustomerAdatListInfo : ModelBase
    {
        public DateTime Tarih { get; set; }
        public long CariId { get; set; }
        public long RiskId { get; set; }
        /// <summary>
        /// Bakiye and VadeGecenBakiye are float, which keeps about seven significant digits:
        /// 12345678.9 is stored as 12345679.
        /// </summary>
        public float Bakiye { get; set; }
        public float VadeGecenBakiye { get; set; }
        public int VadeGun { get; set; }
        public int VadeGecenGun { get; set; }
        public int ParaDevirHizi { get; set; }
        /// <summary>
        /// Şube Adı
        /// </summary>
        public string SubeAdi { get; set; }
        public string CariKod { get; set; }
        /// <summary>
        /// Cari Unvanı
        /// </summary>
        public string CariAdi { get; set; }

        /// <summary>
        /// CariKodUnvan and RiskKodAd arrive as finished strings; nothing here joins them from the
        /// separate code and name fields.
        /// </summary>
        public string CariKodUnvan { get; set; }
        public string VKN { get; set; }
        public string TcKimlikNo { get; set; }
        public string RiskAdi { get; set; }
        public string RiskKodAd { get; set; }
        public string BagliCari { get; set; }
    }
}
