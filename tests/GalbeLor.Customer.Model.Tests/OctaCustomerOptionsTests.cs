using System.Reflection;
using Telvenor.Model.General;

namespace GalbeLor.Customer.Model.Tests
{
    public class OctaCustomerOptionsTests
    {
        // Options are loaded and saved by their key: two options on one key lose one value.
        [Fact]
        public void HerSeceneginAnahtariTekil()
        {
            var anahtarlar = typeof(OctaCustomerOptions).GetProperties().Select(p => p.GetCustomAttribute<OctaOptionInfoAttribute>().Key);

            Assert.Empty(anahtarlar.GroupBy(k => k).Where(g => g.Count() > 1).Select(g => g.Key));
        }
    }
}
