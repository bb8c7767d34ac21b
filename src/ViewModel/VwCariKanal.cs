using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model.ViewModel
{
    /// <summary>
    /// Customer channel list from the view. MasterId and UstKanalAdi point to the parent channel.
    /// </summary>
    [Table("VwCustomerKanalListesi")]
    public class VwCariKanal : ModelBase
    {
        /// <summary>
        /// This is int, while most other ids in these models are long.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Kodu
        /// </summary>
        public string Kodu { get; set; }

        /// <summary>
        /// Adı
        /// </summary>
        public string Adi { get; set; }
        /// <summary>
        /// Kırılım 
        /// </summary>
        public string Kirilim { get; set; }
        /// <summary>
        ///  Master Id
        /// </summary>
        public int? MasterId { get; set; }
        /// <summary>
        /// Üst Kanalın Adı
        /// </summary>
        public string UstKanalAdi { get; set; }

    }
}
