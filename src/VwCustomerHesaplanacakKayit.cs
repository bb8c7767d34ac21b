/*
 * Maps rows of the VwCustomerHesaplanacakKayit view to four ids, with no base class, so these are
 * all its properties.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model
{
    [Table("VwCustomerHesaplanacakKayit")]
    public class VwCustomerHesaplanacakKayit
    {
        public long IsletmeId { get; set; }
        public long FirmaId { get; set; }
        public long SubeId { get; set; }
        public long CariId { get; set; }
    }
}
