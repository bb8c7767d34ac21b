/*
 * Tests for the CustomerHareket helpers, which return T-SQL batches as text rather than running
 * them. Each batch is first checked with TSql.Gecerli and then matched against fragments. Insert,
 * update and delete each capture the movement's row into an @Updated table variable through OUTPUT
 * ... INTO, and adjust TblCustomerBakiye from that variable. ToCariBakiye turns a movement into a
 * balance of Borc minus Alacak. The shared token supplies the user and tenant values.
 */
using Telvenor.Model.General;

namespace GalbeLor.Customer.Model.Tests
{
    public class CustomerHareketHelperTests
    {
        private static readonly TokenInfo Token = new TokenInfo { UserId = 7, IsletmeId = 1, FirmaId = 2, SubeId = 3 };

        // A credit's Bakiye already carries its sign (Borc minus Alacak, as ToCariBakiye gives it):
        // the new balance row takes it as it is, as later credits subtract from it.
        [Fact]
        public async Task InsertWithBakiye_AlacakBakiyesiIkinciKezTerslenmez()
        {
            // No Id is set, so the lookup of the previous row reads Id = 0 and the OUTPUT writes
            // Inserted.Id, with 0 in place of an old balance.
            string batch = await new CustomerHareket { CariId = 5, RiskId = 1, Alacak = 40, Bakiye = -40 }.InsertWithBakiye(Token);

            TSql.Gecerli(batch);
            Assert.Contains("FROM TblCustomerHareket WHERE Id = 0", batch);
            Assert.Contains("OUTPUT Inserted.Id, 0, Inserted.RiskId, 0,Inserted.Bakiye,Inserted.Borc,Inserted.Alacak INTO @Updated VALUES", batch);
            // A "(-1)" in the batch would mean the already signed -40 is negated a second time.
            Assert.DoesNotContain("(-1)", batch);
            // The Guid comes from NEWID() inside the batch, which is why no @Guid parameter is
            // expected further down.
            Assert.Contains("INSERT INTO TblCustomerBakiye (CariId, Bakiye, RiskId, Guid, IsletmeId, FirmaId, SubeId, OlusturanId, OlusturmaTarih, DegistirenId, Revizyon)  VALUES (@CariId, @Bakiye, @RiskId, NEWID()", batch);
            // The existing balance row moves by Alacak minus the movement's previous balance, and
            // ISNULL turns a missing previous balance into 0. For example, Alacak 40 with no
            // earlier row gives Bakiye - (40 - 0).
            Assert.Contains("Bakiye = Bakiye - ((@Alacak) - (ISNULL(@heskiBakiye,0)))", batch);
            Assert.DoesNotContain("@Guid", batch);
        }

        [Fact]
        public async Task UpdateWithBakiye_IdVarsaOutputVeEskiTutarOnuKullanir()
        {
            // With Id 42 the batch reads the old row 42 and outputs the literal 42. It outputs the
            // old Bakiye as deleted.Bakiye next to the new values, so the balance can be corrected
            // by the difference.
            string batch = await new CustomerHareket { Id = 42, CariId = 5, Borc = 150, Bakiye = 150 }.UpdateWithBakiye(Token);

            TSql.Gecerli(batch);
            Assert.Contains("FROM TblCustomerHareket WHERE Id = 42", batch);
            Assert.Contains("OUTPUT 42, deleted.CariId, deleted.RiskId, Deleted.Bakiye,Inserted.Bakiye,Inserted.Borc,Inserted.Alacak INTO @Updated WHERE Id = @Id", batch);
        }

        [Fact]
        public async Task UpdateWithBakiye_IdYoksaInsertedIdKullanilir()
        {
            // With no Id, the OUTPUT falls back to Inserted.Id and the lookup of the old row reads
            // Id = 0.
            string batch = await new CustomerHareket { CariId = 5, Borc = 150 }.UpdateWithBakiye(Token);

            TSql.Gecerli(batch);
            Assert.Contains("OUTPUT Inserted.Id, deleted.CariId, deleted.RiskId, Deleted.Bakiye,Inserted.Bakiye,Inserted.Borc,Inserted.Alacak INTO @Updated", batch);
            Assert.Contains("FROM TblCustomerHareket WHERE Id = 0", batch);
        }

        [Fact]
        public async Task DeleteWithBakiye_HareketiSilipTutarlariGeriAlir()
        {
            // Only the Id is set, because the amounts to undo are taken from the deleted row
            // through OUTPUT.
            string batch = await new CustomerHareket { Id = 42 }.DeleteWithBakiye();

            TSql.Gecerli(batch);
            Assert.Contains("DELETE FROM TblCustomerHareket OUTPUT deleted.Id, deleted.CariId, deleted.RiskId ,deleted.Borc,deleted.Alacak INTO @Updated WHERE Id = @Id", batch);
            // Undoing the movement adds a credit back and subtracts a debit, after rounding the
            // stored balance to two places.
            Assert.Contains("Bakiye = ROUND(Bakiye,2) + @RAlacak", batch);
            Assert.Contains("Bakiye = ROUND(Bakiye,2) - @RBorc", batch);
        }

        [Fact]
        public async Task ToCariBakiye_BorcEksiAlacak()
        {
            // Borc 100 gives 100 and Alacak 40 gives -40, and RiskId is carried over unchanged.
            Assert.Equal(100, (await new CustomerHareket { Borc = 100, RiskId = 4 }.ToCariBakiye()).Bakiye);
            var alacak = await new CustomerHareket { Alacak = 40, RiskId = 4 }.ToCariBakiye();
            Assert.Equal(-40, alacak.Bakiye);
            Assert.Equal(4, alacak.RiskId);
        }
    }
}
