/*
 * Maps one row of TblCustomerHarKapatma. It references a CustomerHareket through CaHarId and
 * another CustomerHarKapatma row through KapatCaHarId.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model
{
    [Table("TblCustomerHarKapatma")]
    public class CustomerHarKapatma : ModelBase
    {
        /// <summary>
        /// Each Required in this class sits on a value type, so it never fails: 0 amounts and a
        /// default DateTime pass.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public long CaHarId { get; set; }
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public long KapatCaHarId { get; set; }
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public DateTime Tarih { get; set; }
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public double Tutar { get; set; }
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public double KapatilmisTutar { get; set; }
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public double KapatilmamisTutar { get; set; }
        public bool TersMi { get; set; }
        [ForeignKey("CaHarId")]
        public CustomerHareket CustomerHareket { get; set; }
        /// <summary>
        /// This navigation is a single CustomerHarKapatma rather than a collection, so KapatCaHarId
        /// refers to a row of this same table.
        /// </summary>
        [ForeignKey("KapatCaHarId")]
        public CustomerHarKapatma CustomerHarKapatmas { get; set; }
    }
}
