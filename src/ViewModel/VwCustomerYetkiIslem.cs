/*
 * Row mapped via [Table] to VwCustomerYetkiIslem that pairs a customer id with one IslemTipi,
 * given both as text and as an int id.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model.ViewModel
{
    [Table("VwCustomerYetkiIslem")]
    public class VwCustomerYetkiIslem : ModelBase
    {
        public long CariId { get; set; }
        public string CariKodu { get; set; }
        public string Cari { get; set; }
        public string IslemTipi { get; set; }
        public int IslemTipiId { get; set; }
    }
}
