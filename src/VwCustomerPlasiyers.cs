/*
 * Holds every VwCustomerPlasiyerInfo property plus ERPKodu, PlasiyeriMi, TCKimlikNo, AdSoyad and
 * KodAdSoyad. It has no Table attribute, so what fills it is decided outside this file.
 */
using Telvenor.Model.General;

namespace GalbeLor.Customer.Model
{
    public class VwCustomerPlasiyers : ModelBase
    {
        public long CariId { get; set; }
        public long KisiId { get; set; }
        public int Sira { get; set; }
        public bool SorumluMu { get; set; }
        public string ERPKodu { get; set; }
        public bool PlasiyeriMi { get; set; }
        public string Ad { get; set; }
        public string Soyad { get; set; }
        public string TCKimlikNo { get; set; }
        public string AdSoyad { get; set; }
        public string KodAdSoyad { get; set; }
    }
}
