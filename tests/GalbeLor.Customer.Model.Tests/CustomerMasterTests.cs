/*
 * Checks the DataAnnotations rules of CustomerMaster and the JSON names used by the ERP view and
 * by CustomerMaster. Dogrula runs Validator with validateAllProperties set, so conditional
 * attributes such as RequiredIf are evaluated as well as [Required].
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using GalbeLor.Customer.Model;
using GalbeLor.Customer.Model.Entities;
using GalbeLor.Customer.Model.ViewModel;

namespace GalbeLor.Customer.Model.Tests
{
    public class CustomerMasterTests
    {
        private static List<ValidationResult> Dogrula(CustomerMaster cari)
        {
            var sonuclar = new List<ValidationResult>();
            // Passing true checks every validation attribute on the properties. Passing false
            // would check only [Required].
            Validator.TryValidateObject(cari, new ValidationContext(cari), sonuclar, true);
            return sonuclar;
        }

        /// <summary>
        /// Each case must give exactly one error. KayitTipi 0 needs TcKimlikNo, and whitespace
        /// counts as empty. KayitTipi 1 needs VKN. Unvan is required whatever the type.
        /// </summary>
        [Theory]
        [InlineData(0, null, "1234567890", "Bakkal", "TC Kimlik Numarası Alanı Boş Olamaz!")]
        [InlineData(0, " ", null, "Bakkal", "TC Kimlik Numarası Alanı Boş Olamaz!")]
        [InlineData(1, "12345678901", "", "Bakkal", "Vergi Kimlik Numarası Alanı Boş Olamaz!")]
        [InlineData(0, "12345678901", null, "", "Unvan Alanı boş olamaz!")]
        public void EksikKayitReddedilir(int kayitTipi, string? tcKimlikNo, string? vkn, string unvan, string mesaj)
        {
            var sonuclar = Dogrula(new CustomerMaster { KayitTipi = kayitTipi, TcKimlikNo = tcKimlikNo, VKN = vkn, Unvan = unvan });

            Assert.Equal(mesaj, Assert.Single(sonuclar).ErrorMessage);
        }

        /// <summary>
        /// A filled Unvan with the number its type asks for passes, and KayitTipi 2 asks for
        /// neither number.
        /// </summary>
        [Theory]
        [InlineData(0, "12345678901", null)]
        [InlineData(2, null, null)]
        public void TamKayitGecer(int kayitTipi, string? tcKimlikNo, string? vkn)
        {
            Assert.Empty(Dogrula(new CustomerMaster { KayitTipi = kayitTipi, TcKimlikNo = tcKimlikNo, VKN = vkn, Unvan = "Bakkal" }));
        }

        [Fact]
        public void ErpVeJsonAdlariTutar()
        {
            // The keys are the ERP column spellings. LATITUTE stays a string, and the date text
            // becomes a DateTime.
            var sevk = JsonSerializer.Deserialize<VwLgShipInfo>(
                "{\"LOGICALREF\":17,\"LATITUTE\":\"41.0082\",\"CAPIBLOCK_CREADEDDATE\":\"2024-03-05T00:00:00\",\"CLCARD_CODE\":\"C001\"}");
            Assert.Equal(17, sevk.LogicalRef);
            Assert.Equal("41.0082", sevk.Latitute);
            Assert.Equal(new DateTime(2024, 3, 5), sevk.CapiblockCreatedDate);
            Assert.Equal("C001", sevk.ClCode);

            // The address and phone lists are filled only to show that they are left out of the
            // JSON.
            var json = JsonSerializer.Serialize(new CustomerMaster
            {
                Unvan = "Bakkal",
                customerAdreses = new List<CustomerAdres> { new CustomerAdres() },
                customerTelefons = new List<CustomerTelefon> { new CustomerTelefon() },
                CustomerPayments = new List<CustomerPayments> { new CustomerPayments { OdemeTipId = 3 } }
            });
            Assert.DoesNotContain("customerAdreses", json);
            Assert.DoesNotContain("customerTelefons", json);
            // Payments are written with the default CariId 0 ahead of OdemeTipId.
            Assert.Contains("\"CustomerPayments\":[{\"CariId\":0,\"OdemeTipId\":3", json);
        }
    }
}
