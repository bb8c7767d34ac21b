/*
 * Builds, as text, one T-SQL batch that stores a CustomerHarKapatma as two rows and then updates
 * two TblCustomerHareket rows. The entity's generated INSERT is used twice: the first copy writes
 * Id, CaHarId, KapatCaHarId and Tutar into the @Updated table variable, and the second inserts a
 * reverse row with the two ids swapped and TersMi set to 1. Parameters become literals, both
 * inserts are placed into a template, and the batch selects the new Id, or 0 when none was
 * captured.
 */
using Telvenor.Data;
using Telvenor.Model.General;

using GalbeLor.Customer.Model.Entities;

using System.Text;

namespace GalbeLor.Customer.Model.Helpers.TSqlHelpers
{
    public static class CustomerHarkapatmaHelper
    {
        /// <summary>
        /// INSERT Komutu
        /// </summary>
        public static string HarKapatmaCommand
        {
            // This is the same batch as HarKapatmaCommandTek, except that it sets KapananTutar to
            // @Tutar, replacing the previous value instead of adding to it.
            get
            {
                return
    @"
    DECLARE @RId bigint;
    DECLARE @RCaHarId bigint;
    DECLARE @RKapatCaHarId bigint;
    DECLARE @RTutar float;


    DECLARE @Updated table( Id bigint,
                            CaHarId bigint,
                            KapatCaHarId bigint,
                            Tutar float);
    
    
    {0}
    select @RId = Id, @CaHarId = CaHarId, @KapatCaHarId = KapatCaHarId, @Tutar = Tutar FROM @Updated
    {1}

    IF @CaHarId > 0 AND @KapatCaHarId > 0
	BEGIN
        UPDATE TblCustomerHareket SET KapananTutar = @Tutar WHERE Id = @CaHarId
        UPDATE TblCustomerHareket SET KapananTutar = @Tutar WHERE Id = @KapatCaHarId
    END

    
    SELECT ISNULL(@RId,0)    
";
            }
        }

        /// <summary>
        /// INSERT Komutu
        /// </summary>
        public static string HarKapatmaCommandTek
        {
            get
            {
                // {0} receives the main insert and {1} the reverse insert; the UPDATEs run only
                // when both captured ids are positive, each adding @Tutar to KapananTutar.
                return
    @"
    DECLARE @RId bigint;
    DECLARE @RCaHarId bigint;
    DECLARE @RKapatCaHarId bigint;
    DECLARE @RTutar float;


    DECLARE @Updated table( Id bigint,
                            CaHarId bigint,
                            KapatCaHarId bigint,
                            Tutar float);
    
    
    {0}
    select @RId = Id, @CaHarId = CaHarId, @KapatCaHarId = KapatCaHarId, @Tutar = Tutar FROM @Updated
    {1}

    IF @CaHarId > 0 AND @KapatCaHarId > 0
	BEGIN
        UPDATE TblCustomerHareket SET KapananTutar += @Tutar WHERE Id = @CaHarId
        UPDATE TblCustomerHareket SET KapananTutar += @Tutar WHERE Id = @KapatCaHarId
    END

    
    SELECT ISNULL(@RId,0)    
";
            }
        }

        public static async Task<string> InsertHarKapatma<T>(this T ModelEntity) where T : CustomerHarKapatma
        {
            // Awaits a 1 ms delay before the synchronous string work; there is no other awaited
            // call.
            await Task.Delay(TimeSpan.FromMilliseconds(1));

            // Rewrites the OUTPUT clause so the main row's values land in @Updated; if the
            // generated text lacks that exact phrase, @Updated stays empty and the batch returns 0
            // without updating.
            string CustHarKapatmaInsert = ModelEntity.TakeInsertCommand(false).Replace("OUTPUT Inserted.Id", "OUTPUT Inserted.Id, Inserted.CaHarId, Inserted.KapatCaHarId, Inserted.Tutar INTO @Updated");
            // The reverse insert drops its OUTPUT clause, so only the main row feeds @Updated and
            // the later UPDATEs.
            string CustHarKapatmaTersInsert = ModelEntity.TakeInsertCommand(false).Replace("OUTPUT Inserted.Id", "");

            //Parametreler
            CustHarKapatmaInsert = CustHarKapatmaInsert
                                                        .Replace("@Guid", "NEWID()")
                                                        .Replace("@Tarih", "GETDATE()")
                                                        .Replace("@KapatilmisTutar", ModelEntity.Tutar.ToString().Replace(",", "."))
                                                        .Replace("@TersMi", "0")
                                                        ;

            // Swaps the ids for the reverse row. Under a comma-decimal culture, CaHarId 10,
            // KapatCaHarId 20 and Tutar 150,5 give a row with CaHarId 20, KapatCaHarId 10 and
            // amount 150.5, with the comma turned into the dot that SQL expects.
            CustHarKapatmaTersInsert = CustHarKapatmaTersInsert
                                                        .Replace("@Guid", "NEWID()")
                                                        .Replace("@Tarih", "GETDATE()")                                                        
                                                        .Replace("@CaHarId", ModelEntity.KapatCaHarId.ToString())
                                                        .Replace("@KapatCaHarId", ModelEntity.CaHarId.ToString())                                                        
                                                        .Replace("@KapatilmamisTutar", ModelEntity.Tutar.ToString().Replace(",", "."))
                                                        .Replace("@TersMi", "1")
                                                        ;

            StringBuilder sb = new StringBuilder();
            // AppendFormat fills {0} and {1}; the template must hold no other curly braces or it
            // throws FormatException, while braces inside the inserted SQL are harmless.
            sb.AppendFormat(HarKapatmaCommandTek, CustHarKapatmaInsert, CustHarKapatmaTersInsert);
            return sb.ToString();
        }

        /// <summary>
        /// Builds the same two inserts, but each row also sets its other amount to 0: the main row
        /// has KapatilmisTutar as Tutar and KapatilmamisTutar as 0, and the reverse row has the
        /// opposite.
        /// </summary>
        public static async Task<string> InsertHarKapatmaTek<T>(this T ModelEntity) where T : CustomerHarKapatma
        {
            await Task.Delay(TimeSpan.FromMilliseconds(1));

            string CustHarKapatmaInsert = ModelEntity.TakeInsertCommand(false).Replace("OUTPUT Inserted.Id", "OUTPUT Inserted.Id, Inserted.CaHarId, Inserted.KapatCaHarId, Inserted.Tutar INTO @Updated");
            string CustHarKapatmaTersInsert = ModelEntity.TakeInsertCommand(false).Replace("OUTPUT Inserted.Id", "");

            //Parametreler
            CustHarKapatmaInsert = CustHarKapatmaInsert
                                                        .Replace("@Guid", "NEWID()")
                                                        .Replace("@Tarih", "GETDATE()")
                                                        .Replace("@KapatilmisTutar", ModelEntity.Tutar.ToString().Replace(",", "."))
                                                        .Replace("@KapatilmamisTutar", "0")
                                                        .Replace("@TersMi", "0");

            CustHarKapatmaTersInsert = CustHarKapatmaTersInsert
                                                        .Replace("@Guid", "NEWID()")
                                                        .Replace("@Tarih", "GETDATE()")
                                                        .Replace("@CaHarId", ModelEntity.KapatCaHarId.ToString())
                                                        .Replace("@KapatCaHarId", ModelEntity.CaHarId.ToString())
                                                        .Replace("@KapatilmamisTutar", ModelEntity.Tutar.ToString().Replace(",", "."))
                                                        .Replace("@KapatilmisTutar", "0")
                                                        .Replace("@TersMi", "1");

            StringBuilder sb = new StringBuilder();
            sb.AppendFormat(HarKapatmaCommandTek, CustHarKapatmaInsert, CustHarKapatmaTersInsert);
            return sb.ToString();
        }
    }
}
