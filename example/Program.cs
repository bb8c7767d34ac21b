// A day's route on the shipped schema in SQLite, one movement batch and one validation message.
// Usage: dotnet run --project example [date, e.g. 2024-03-05]
using System.ComponentModel.DataAnnotations;
using Dapper;
using GalbeLor.Customer.Model;
using Microsoft.Data.Sqlite;
using Telvenor.Data;
using Telvenor.Model.General;

// 2024-03-05 is a Tuesday, so the default run also lists Market 3.
string tarih = args.Length > 0 ? args[0] : "2024-03-05";

// The in-memory database exists only as long as this connection stays open.
using var baglanti = new SqliteConnection("Data Source=:memory:");
baglanti.Open();
// The schema is read from the Sql folder beside the built program, so the run does not depend on
// the working directory.
baglanti.Execute(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Sql", "schema.sql")));

// Person 10 (user 100) visits Market 1 and Market 2 every day, and Market 3 on Tuesdays.
baglanti.Execute("INSERT INTO VwPlasiyerKisiKullanici (PlasiyerId, KisiId, KullaniciId) VALUES (@PlasiyerId, @KisiId, @KullaniciId)",
    new { PlasiyerId = 1, KisiId = 10, KullaniciId = 100 });
// Dapper runs the insert once for each element of the sequence, giving customers 1 to 3 with codes
// C001 to C003.
baglanti.Execute("INSERT INTO TblCustomerMaster (Id, Kodu, Unvan) VALUES (@Id, @Kodu, @Unvan)",
    new[] { 1, 2, 3 }.Select(i => new { Id = i, Kodu = $"C00{i}", Unvan = $"Market {i}" }));
// Only customer 1 gets an address, so the other two markets print empty coordinates.
baglanti.Execute("INSERT INTO TblCustomerAdres (CariId, IletisimMi, Latitude, Longtitude) VALUES (@CariId, @IletisimMi, @Latitude, @Longtitude)",
    new { CariId = 1, IletisimMi = true, Latitude = 41.0082m, Longtitude = 28.9784m });
// An index i becomes HaftaGunu i + 1, so Monday is 1 and Tuesday is 2.
string[] gunler = { "Pazartesi", "Salı", "Çarşamba", "Perşembe", "Cuma", "Cumartesi", "Pazar" };
baglanti.Execute("INSERT INTO TblCustomerFrekans (Id, Aciklama, Tip, FrekansSure, Siklik, HaftaGunu) VALUES (@Id, @Aciklama, @Tip, @FrekansSure, @Siklik, @HaftaGunu)",
    gunler.Select((gun, i) => new { Id = i + 1, Aciklama = gun, Tip = 1, FrekansSure = 1, Siklik = 1, HaftaGunu = i + 1 })
          .Append(new { Id = 8, Aciklama = "Her hafta Salı", Tip = 7, FrekansSure = 1, Siklik = 1, HaftaGunu = 2 }));
// @CariId is bound to Sira and PlasiyerSira as well, so each customer's order equals its id. This
// gives 15 rows: markets 1 and 2 on each of the seven day frequencies, and market 3 only on
// frequency 8.
baglanti.Execute("INSERT INTO TblCustomerRutFrekansKisi (RutId, Sira, FrekansId, KisiId, CariId, PlasiyerSira) VALUES (@RutId, @CariId, @FrekansId, @KisiId, @CariId, @CariId)",
    Enumerable.Range(1, 7).SelectMany(f => new[] { new { RutId = 1, CariId = 1, FrekansId = f, KisiId = 10 }, new { RutId = 1, CariId = 2, FrekansId = f, KisiId = 10 } })
              .Append(new { RutId = 1, CariId = 3, FrekansId = 8, KisiId = 10 }));
// The single visit is at 09:00 on the chosen date for Market 1. Markets 2 and 3 then show status
// 0.
baglanti.Execute("INSERT INTO TblVisitMaster (KisiId, CariId, BasTarih, DurumTipi) VALUES (@KisiId, @CariId, @BasTarih, @DurumTipi)",
    new { KisiId = 10, CariId = 1, DurumTipi = 1, BasTarih = Convert.ToDateTime(tarih).AddHours(9) });

// UserId 100 resolves to person 10 through VwPlasiyerKisiKullanici.
var token = new TokenInfo { UserId = 100, IsletmeId = 1, FirmaId = 1, SubeId = 1 };
Console.WriteLine($"Rut {tarih}:");
// When a status has no description, its number is printed instead.
foreach (var ziyaret in (await new TSqlContext(baglanti).GetCustomerRutByFrekansAndKisi(token, tarih)).OrderBy(z => z.IcSira))
    Console.WriteLine($"  {ziyaret.IcSira}. {ziyaret.CariAdi} ({ziyaret.RutGunleri}) {ziyaret.Latitude} {ziyaret.Longtitude} durum: {ziyaret.DurumTipiDesc ?? ziyaret.DurumTipi.ToString()}");

Console.WriteLine("Cari hareket ve bakiye:");
// The batch is only printed and is not run on the connection. Bakiye -40 already carries the
// credit's sign.
Console.WriteLine(await new CustomerHareket { CariId = 1, RiskId = 1, Alacak = 40, Bakiye = -40, Tarih = DateTime.Today }.InsertWithBakiye(token));

var cari = new CustomerMaster { Unvan = "Market 4", KayitTipi = (int)KayitTip.Ticari };
var hatalar = new List<ValidationResult>();
// Passing true checks every attribute, including the conditional RequiredIf ones. The messages are
// joined with "; ", and the result is empty when nothing fails.
Validator.TryValidateObject(cari, new ValidationContext(cari), hatalar, true);
Console.WriteLine("Doğrulama: " + string.Join("; ", hatalar.Select(h => h.ErrorMessage)));
