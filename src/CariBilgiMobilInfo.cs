/*
 * Bundles one VwCariBilgiMobil, a list of CustomerHareket entries and a MobilGenelBilgi into one
 * object.
 */
using Telvenor.Model.General;
using GalbeLor.Customer.Model;

namespace GalbeLor.Customer.Model
{
    public class CariBilgiMobilInfo
    {
        public VwCariBilgiMobil VwCariBilgi { get; set; }
        public List<CustomerHareket> harekets { get; set; }
        public MobilGenelBilgi genelBilgi { get; set; }
    }
}
