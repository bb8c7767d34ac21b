/*
 * Maps one row of TblCustomerBakiyeKontrol with no validation or relationships. The three counts
 * are long, and both DateTime fields are nullable, so a row may have both dates null.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model
{
    [Table("TblCustomerBakiyeKontrol")]
    public class CustomerBakiyeKontrol : ModelBase
    {
        public string CariKod { get; set; }
        public string RiskKod { get; set; }
        public long RiskId { get; set; }
        public double Bakiye { get; set; }
        public long HareketSay { get; set; }
        public long BorcSay { get; set; }
        public long AlacakSay { get; set; }
        public DateTime? BasHarTar { get; set; }
        public DateTime? BitHarTar { get; set; }
    }
}
