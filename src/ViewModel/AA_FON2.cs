/*
 * Flat report row pairing PLASIYER and CARI code and name strings with seven double amounts; no
 * property is computed from another, so FON_BAKIYE and the rest hold exactly what the source row
 * supplies.
 */
namespace GalbeLor.Customer.Model.ViewModel
{
    public class AA_FON2
    {
        public string PLASIYER_ACIKLAMA { get; set; }
        public string PLASIYER_KODU { get; set; }
        public string CARI_KOD { get; set; }
        public string CARI_ISIM { get; set; }
        public double FON_MATRAH { get; set; }
        public double FON { get; set; }
        public double HARCAMALAR { get; set; }
        public double DIGERFON { get; set; }
        public double FON_BAKIYE { get; set; }
        public double FON_CIRO { get; set; }
        public double DIGER_HARCAMALAR { get; set; }
    }
}
