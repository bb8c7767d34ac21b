/*
 * Runs the route queries against an in-memory SQLite database built from schema.sql, through
 * TSqlContext. The tests check which planned customers fall on a date by weekday and week parity,
 * and that each row carries the day's latest visit status for the same person. They also check the
 * variant that takes a person id, and the error for a user with no salesperson row.
 */
using System.Globalization;
using Dapper;
using Microsoft.Data.Sqlite;
using Telvenor.Data;
using Telvenor.Model.General;

namespace GalbeLor.Customer.Model.Tests
{
    public class CustomerRutTests : IDisposable
    {
        /// <summary>
        /// An in-memory database lives only while its connection is open. xUnit builds a new
        /// instance for each test, so each test gets fresh data, and Dispose drops it.
        /// </summary>
        private readonly SqliteConnection baglanti = new SqliteConnection("Data Source=:memory:");
        private readonly TSqlContext db;

        // The shipped schema, with person 10 (user 100) planned on customers 1 to 5 and person 20
        // (user 200) on customer 5; 2024-03-05 is a Tuesday (HaftaGunu 2).
        public CustomerRutTests()
        {
            baglanti.Open();
            baglanti.Execute(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Sql", "schema.sql")));
            baglanti.Execute("INSERT INTO TblCustomerMaster (Id, Kodu, Unvan) VALUES (@Id, @Kodu, @Unvan)",
                Enumerable.Range(1, 5).Select(i => new { Id = i, Kodu = $"C00{i}", Unvan = $"Market {i}" }));
            // Customer 1 has two addresses. The route expects the coordinates of the one with
            // IletisimMi true.
            baglanti.Execute("INSERT INTO TblCustomerAdres (CariId, IletisimMi, Latitude, Longtitude) VALUES (@CariId, @IletisimMi, @Latitude, @Longtitude)", new[]
            {
                new { CariId = 1, IletisimMi = false, Latitude = 40.5m, Longtitude = 28.5m },
                new { CariId = 1, IletisimMi = true, Latitude = 41.0082m, Longtitude = 28.9784m },
            });
            // Frequencies 1 to 4 are all Tuesdays, differing in Tip, FrekansSure and Siklik, and
            // frequency 5 is a Wednesday. On 2024-03-05 frequency 3 matches and 4 does not. A week
            // later the reverse holds, as IkiHaftalikRutHaftaninTekCiftineGore shows.
            baglanti.Execute("INSERT INTO TblCustomerFrekans (Id, Aciklama, Tip, FrekansSure, Siklik, HaftaGunu) VALUES (@Id, @Aciklama, @Tip, @FrekansSure, @Siklik, @HaftaGunu)", new[]
            {
                new { Id = 1, Aciklama = "Her Salı", Tip = 1, FrekansSure = 1, Siklik = 1, HaftaGunu = 2 },
                new { Id = 2, Aciklama = "Haftalık Salı", Tip = 7, FrekansSure = 1, Siklik = 1, HaftaGunu = 2 },
                new { Id = 3, Aciklama = "Çift Hafta Salı", Tip = 7, FrekansSure = 2, Siklik = 2, HaftaGunu = 2 },
                new { Id = 4, Aciklama = "Tek Hafta Salı", Tip = 7, FrekansSure = 1, Siklik = 2, HaftaGunu = 2 },
                new { Id = 5, Aciklama = "Her Çarşamba", Tip = 1, FrekansSure = 1, Siklik = 1, HaftaGunu = 3 },
            });
            // Customer i takes frequency i and order i on route 1. Person 20 gets route 2 with
            // customer 5 on the every-Tuesday frequency.
            baglanti.Execute("INSERT INTO TblCustomerRutFrekansKisi (RutId, Sira, FrekansId, KisiId, CariId, PlasiyerSira) VALUES (@RutId, @Sira, @FrekansId, @KisiId, @CariId, @Sira)",
                Enumerable.Range(1, 5).Select(i => new { RutId = 1, Sira = i, FrekansId = i, KisiId = 10, CariId = i })
                          .Append(new { RutId = 2, Sira = 1, FrekansId = 1, KisiId = 20, CariId = 5 }));
            baglanti.Execute("INSERT INTO VwPlasiyerKisiKullanici (PlasiyerId, KisiId, KullaniciId) VALUES (@PlasiyerId, @KisiId, @KullaniciId)", new[]
            {
                new { PlasiyerId = 1, KisiId = 10, KullaniciId = 100 },
                new { PlasiyerId = 2, KisiId = 20, KullaniciId = 200 },
            });
            // Customer 1 has two visits on the 5th, so the later 11:30 visit with status 2 is the
            // one expected. Visit 3 is on another day. Visit 4 belongs to person 20, so it leaves
            // customer 2 without a visit for person 10.
            baglanti.Execute("INSERT INTO TblVisitMaster (Id, KisiId, CariId, BasTarih, DurumTipi) VALUES (@Id, @KisiId, @CariId, @BasTarih, @DurumTipi)", new[]
            {
                new { Id = 1, KisiId = 10, CariId = 1, BasTarih = new DateTime(2024, 3, 5, 9, 0, 0), DurumTipi = 1 },
                new { Id = 2, KisiId = 10, CariId = 1, BasTarih = new DateTime(2024, 3, 5, 11, 30, 0), DurumTipi = 2 },
                new { Id = 3, KisiId = 10, CariId = 2, BasTarih = new DateTime(2024, 3, 4, 10, 0, 0), DurumTipi = 3 },
                new { Id = 4, KisiId = 20, CariId = 2, BasTarih = new DateTime(2024, 3, 5, 10, 0, 0), DurumTipi = 3 },
            });
            db = new TSqlContext(baglanti);
        }

        public void Dispose() => baglanti.Dispose();

        private static List<VwRutFrekansKisiMobil> Sirali(IEnumerable<VwRutFrekansKisiMobil> satirlar) => satirlar.OrderBy(s => s.IcSira).ToList();

        [Fact]
        public async Task GununRutuSonZiyaretDurumuyla()
        {
            // tr-TR reads the day-first dotted date "05.03.2024" as 5 March.
            CultureInfo.CurrentCulture = new CultureInfo("tr-TR");

            var rut = Sirali(await db.GetCustomerRutByFrekansAndKisi(new TokenInfo { UserId = 100 }, "05.03.2024"));

            // Customer 4 (odd-week Tuesday) and customer 5 (Wednesday) fall out, leaving 1, 2 and
            // 3.
            Assert.Equal(new long[] { 1, 2, 3 }, rut.Select(s => s.CariId));
            Assert.Equal(new long[] { 1, 2, 3 }, rut.Select(s => s.IcSira));
            var ilk = rut[0];
            // CariAdi joins Kodu and Unvan with " - ", and RutGunleri is the frequency's Aciklama.
            Assert.Equal(("C001 - Market 1", "C001", "Her Salı", 10L, 1L), (ilk.CariAdi, ilk.CariKodu, ilk.RutGunleri, ilk.KisiId, ilk.RutId));
            Assert.Equal((41.0082m, 28.9784m), (ilk.Latitude, ilk.Longtitude));
            Assert.Equal((2, "Biten", 2L), (ilk.DurumTipi, ilk.DurumTipiDesc, ilk.VisitId));
            // Customer 2 has no visit by person 10 that day, so it gets status 0 with no
            // description or VisitId. With no address it also has null coordinates.
            Assert.Equal((0, null, null, null), (rut[1].DurumTipi, rut[1].DurumTipiDesc, rut[1].VisitId, rut[1].Latitude));
        }

        [Fact]
        public async Task IkiHaftalikRutHaftaninTekCiftineGore()
        {
            CultureInfo.CurrentCulture = new CultureInfo("tr-TR");
            var token = new TokenInfo { UserId = 100 };

            var buHafta = await db.GetCustomerRutByFrekansAndKisi(token, "2024-03-05");
            var gelecekHafta = await db.GetCustomerRutByFrekansAndKisi(token, "2024-03-12");

            Assert.Equal(new long[] { 1, 2, 3 }, Sirali(buHafta).Select(s => s.CariId));
            // One week later the fortnightly pair swaps, so customer 4 replaces customer 3.
            Assert.Equal(new long[] { 1, 2, 4 }, Sirali(gelecekHafta).Select(s => s.CariId));
        }

        [Fact]
        public async Task KisiIdIleVerilenKisininRutu()
        {
            CultureInfo.CurrentCulture = new CultureInfo("tr-TR");

            // An empty TokenInfo is enough when the person is passed directly. Person 20 has only
            // customer 5, which has no visit that day.
            var rut = Assert.Single(await db.GetCustomerRutByFrekansAndKisiId(new TokenInfo(), "05.03.2024", 20));
            Assert.Equal((5L, "C005 - Market 5", 0), (rut.CariId, rut.CariAdi, rut.DurumTipi));
            Assert.Equal(2, Sirali(await db.GetCustomerRutByFrekansAndKisiId(new TokenInfo(), "05.03.2024", 10))[0].DurumTipi);
            // Without a person id the query returns no rows.
            Assert.Empty(await db.GetCustomerRutByFrekansAndKisiId(new TokenInfo(), "05.03.2024"));
        }

        [Fact]
        public async Task PlasiyeriOlmayanKullaniciHataAlir()
        {
            // User 999 has no row in VwPlasiyerKisiKullanici, so no person can be found for it.
            await Assert.ThrowsAsync<InvalidOperationException>(() => db.GetCustomerRutByFrekansAndKisi(new TokenInfo { UserId = 999 }, "2024-03-05"));
        }
    }
}
