/*
 * Records a relationship between two customers, CariId and YakinCariId, with a type, contact
 * details, a debt amount and an ERP code.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model
{
    [Table("TblCustomerYakinlik")]
    public class CustomerYakinlik : ModelBase
    {
        public string Kod { get; set; }
        public long CariId { get; set; }
        public long YakinCariId { get; set; }
        public int YakinlikTipi { get; set; }
        public string IrtibatTel { get; set; }
        public string Eposta { get; set; }
        public double Borc { get; set; }
        public string ERPKodu { get; set; }
    }
}
