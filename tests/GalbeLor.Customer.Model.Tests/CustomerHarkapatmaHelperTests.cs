/*
 * Tests that closing one movement against another yields two TblCustomerHarKapatma inserts: the
 * forward row, then its mirror with the two movement ids swapped and TersMi 1. Satirlar pairs each
 * insert's column list with its value list by position, splitting both on ", ". The assertions
 * therefore depend on those two lists keeping the same order.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using GalbeLor.Customer.Model.Helpers.TSqlHelpers;

namespace GalbeLor.Customer.Model.Tests
{
    public class CustomerHarkapatmaHelperTests
    {
        /// <summary>
        /// The fractional 12.5 shows how the amount is written into the batch text.
        /// </summary>
        private static CustomerHarKapatma Kapatma() => new CustomerHarKapatma { CaHarId = 11, KapatCaHarId = 22, Tutar = 12.5 };

        // Each INSERT of the batch as column => value, the forward row first.
        private static List<Dictionary<string, string>> Satirlar(string batch) =>
            Regex.Matches(batch, @"INSERT INTO TblCustomerHarKapatma \(([^)]*)\)[^\n]*?VALUES \(([^\n]*)\)")
                 .Select(m => m.Groups[1].Value.Split(", ").Zip(m.Groups[2].Value.Split(", ")).ToDictionary(k => k.First, k => k.Second))
                 .ToList();

        [Fact]
        public async Task InsertHarKapatma_AynaSatirdaHareketlerYerDegistirir()
        {
            // Under tr-TR a plain number format gives "12,5", so the expected "12.5" below only
            // holds if the helper writes amounts culture-invariantly.
            CultureInfo.CurrentCulture = new CultureInfo("tr-TR");
            string batch = await Kapatma().InsertHarKapatma();

            TSql.Gecerli(batch);
            var satirlar = Satirlar(batch);
            Assert.Equal(2, satirlar.Count);
            Assert.Contains("OUTPUT Inserted.Id, Inserted.CaHarId, Inserted.KapatCaHarId, Inserted.Tutar INTO @Updated VALUES", batch);
            // The forward row keeps the ids as parameters, writes the closed amount as the literal
            // 12.5, and has TersMi 0.
            Assert.Equal(("@CaHarId", "@KapatCaHarId", "12.5", "@KapatilmamisTutar", "0"),
                         (satirlar[0]["CaHarId"], satirlar[0]["KapatCaHarId"], satirlar[0]["KapatilmisTutar"], satirlar[0]["KapatilmamisTutar"], satirlar[0]["TersMi"]));
            // The mirror row swaps the ids as literals (22 closes 11) and swaps the two amount
            // columns.
            Assert.Equal(("22", "11", "@KapatilmisTutar", "12.5", "1"),
                         (satirlar[1]["CaHarId"], satirlar[1]["KapatCaHarId"], satirlar[1]["KapatilmisTutar"], satirlar[1]["KapatilmamisTutar"], satirlar[1]["TersMi"]));
            Assert.All(satirlar, s => Assert.Equal(("NEWID()", "GETDATE()", "@Tutar"), (s["Guid"], s["Tarih"], s["Tutar"])));
            // The closing movement's KapananTutar grows by the closed amount.
            Assert.Contains("KapananTutar += @Tutar WHERE Id = @KapatCaHarId", batch);
        }

        [Fact]
        public async Task InsertHarKapatmaTek_DigerTutarSifirlanir()
        {
            // The single-sided variant puts 0 in the other amount of each row: KapatilmamisTutar
            // on the forward row and KapatilmisTutar on the mirror.
            string batch = await Kapatma().InsertHarKapatmaTek();

            TSql.Gecerli(batch);
            var satirlar = Satirlar(batch);
            Assert.Equal(("@CaHarId", "12.5", "0", "0"),
                         (satirlar[0]["CaHarId"], satirlar[0]["KapatilmisTutar"], satirlar[0]["KapatilmamisTutar"], satirlar[0]["TersMi"]));
            Assert.Equal(("22", "11", "0", "12.5", "1"),
                         (satirlar[1]["CaHarId"], satirlar[1]["KapatCaHarId"], satirlar[1]["KapatilmisTutar"], satirlar[1]["KapatilmamisTutar"], satirlar[1]["TersMi"]));
        }
    }
}
