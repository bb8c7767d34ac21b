/*
 * Holds three non-nullable ids, a DateTime Tarih and a double GenelToplam.
 */
namespace GalbeLor.Customer.Model
{
    public class SonSiparis
    {
        public long CariId { get; set; }
        public long KisiId { get; set; }
        public long KullaniciId { get; set; }
        public DateTime Tarih { get; set; }
        public double GenelToplam { get; set; }
    }
}
