/*
 * Maps a customer account row read from the VwCariBilgiMobil view, with ids, contact strings and
 * debt amounts as doubles. It does not derive from ModelBase, so the properties declared here are
 * all it has.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model
{
    [Table("VwCariBilgiMobil")]
    public class VwCariBilgiMobil
    {
        public long CariId { get; set; }
        public long IsletmeId { get; set; }
        public long FirmaId { get; set; }
        public long SubeId { get; set; }
        public string CariKod { get; set; }
        public string CariAdi { get; set; }
        public string Telefon { get; set; }
        public string Email { get; set; }
        public double AcikHesapRL { get; set; }
        public double CekRL { get; set; }
        public double SenetRL { get; set; }
        public double ToplamBorc { get; set; }
        public double VadesiGecmisBorc { get; set;}
    }
}
