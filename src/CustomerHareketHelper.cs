/*
 * Builds T-SQL batches that write a CustomerHareket row and adjust the matching TblCustomerBakiye
 * balance in the same script. Each method takes the entity's generated command and rewrites its
 * OUTPUT clause so that the affected row's key and amounts land in the @Updated table variable. It
 * then splices that command into one of two templates with AppendFormat. The templates copy
 * @Updated into variables, insert or adjust the balance, and finish by selecting the row id, or 0
 * when nothing was captured. The methods only return text and execute nothing.
 */
using Telvenor.Data;
using Telvenor.Model.General;
using System.Text;

namespace GalbeLor.Customer.Model
{
    public static class CustomerHareketHelper
    {
        public static string BakiyeInsertCommand
        {
            get
            {
                return @"
DECLARE @RId bigint;
DECLARE @RCariId bigint;
DECLARE @RRiskId bigint;
DECLARE @OldBakiye float;
DECLARE @NewBakiye float;
DECLARE @heskiBakiye float;

DECLARE @Updated table( RId bigint,
                        RCariId bigint,
                        RRiskId bigint,
                        OldBakiye float,
                        NewBakiye float,
                        Borc float,
                        Alacak float);


--CARI HAREKET Islemi
    
    
    SELECT @heskiBakiye = ISNULL(Alacak,0) - ISNULL(Borc,0) FROM TblCustomerHareket WHERE Id = {2}
    {0}
    select @RId = RId, @RCariId = RCariId, @RRiskId = RRiskId, @OldBakiye = ISNULL(OldBakiye,0), @NewBakiye = NewBakiye,@Borc = Borc,@Alacak = Alacak FROM @Updated

    DECLARE @Count int;
    SELECT @Count = COUNT(Id) FROM TblCustomerBakiye where CariId = @CariId and RiskId = @RiskId
    IF @Count = 0
    BEGIN
	    --INSERT BAKIYE
        IF @RId > 0
	    BEGIN
            {1}
        END
    END
    ELSE
    BEGIN
	    --UPDATE BAKIYE
        IF @Alacak > 0
        BEGIN
            
            UPDATE TblCustomerBakiye  SET Bakiye = Bakiye - ((@Alacak) - (ISNULL(@heskiBakiye,0))),Revizyon = Revizyon + 1 WHERE CariId = @CariId and RiskId = @RiskId;
        END

        IF @Borc  > 0
        BEGIN
            UPDATE TblCustomerBakiye  SET Bakiye = Bakiye + ((@Borc) + (ISNULL(@heskiBakiye,0))),Revizyon = Revizyon + 1 WHERE CariId = @CariId and RiskId = @RiskId;
        END
    END
    SELECT ISNULL(@RId,0)    
";
            }
        }

        /// <summary>
        /// The only placeholder is {0}, the delete command. A deleted row's Alacak is added back to
        /// the rounded balance and its Borc is taken off. Example: Bakiye 250.456 rounds to 250.46,
        /// and a deleted Alacak of 40 gives 290.46. If nothing was deleted, the variables stay
        /// NULL, both IF tests fail and 0 is selected.
        /// </summary>
        public static string BakiyeDeleteCommand
        {
            get
            {
                return @"
DECLARE @RId bigint;
DECLARE @RCariId bigint;
DECLARE @RRiskId bigint;
DECLARE @RAlacak float;
DECLARE @RBorc float;

 


DECLARE @Updated table( RId bigint,
                        CariId bigint,
                        RiskId bigint,
                        Borc float,
                        Alacak float);



--STOK HAREKET Islemi
{0}
select @RId = RId, @RCariId = CariId, @RRiskId = RiskId, @RAlacak = ISNULL(Alacak,0), @RBorc = Borc FROM @Updated

 


    --UPDATE BAKIYE
    IF @RAlacak > 0
    BEGIN
        UPDATE TblCustomerBakiye  SET Bakiye = ROUND(Bakiye,2) + @RAlacak WHERE CariId = @RCariId and RiskId = @RRiskId;
    END

 

 

     IF @RBorc > 0
    BEGIN
        UPDATE TblCustomerBakiye  SET Bakiye = ROUND(Bakiye,2) - @RBorc WHERE CariId = @RCariId and RiskId = @RRiskId;
    END

 

SELECT ISNULL(@RId,0)
";
            }
        }

        /// <summary>
        /// Sets only RiskId and Bakiye, with Bakiye = Borc - Alacak; for example, Borc 300 and
        /// Alacak 120 give 180. The 1 ms delay does not change the result.
        /// </summary>
        public static async Task<CustomerBakiye> ToCariBakiye<T>(this T ModelEntity) where T : CustomerHareket
        {
            await Task.Delay(TimeSpan.FromMilliseconds(1));
            return new CustomerBakiye
            {
                RiskId = ModelEntity.RiskId,
                Bakiye = (ModelEntity.Borc) - (ModelEntity.Alacak),
            };
        }
        public static async Task<string> InsertWithBakiye<T>(this T ModelEntity, TokenInfo tokenInfo) where T : CustomerHareket
        {
            ModelEntity.SetTokenForInsert(tokenInfo);
            // The seven OUTPUT values fill @Updated in column order, with 0 for RCariId and
            // OldBakiye. Replace changes nothing unless the generated text contains exactly this
            // phrase.
            string CustHarInsert = ModelEntity.TakeInsertCommand().Replace("OUTPUT Inserted.Id", "OUTPUT Inserted.Id, 0, Inserted.RiskId, 0,Inserted.Bakiye,Inserted.Borc,Inserted.Alacak INTO @Updated");
            CustHarInsert = CustHarInsert.Replace("@Guid", "NEWID()");



            var CustomerBakiye = await ModelEntity.ToCariBakiye();
            CustomerBakiye.SetTokenForInsert(tokenInfo);
            string CustBakInsert = CustomerBakiye.TakeInsertCommand();
            CustBakInsert = CustBakInsert.Replace("@Guid", "NEWID()");
            // Removing the OUTPUT clause stops the balance insert from returning its own result
            // set before the final SELECT.
            CustBakInsert = CustBakInsert.Replace("OUTPUT Inserted.Id", "");


            StringBuilder sb = new StringBuilder();
            // Passing 0 for {2} makes the prior amount count as 0 unless a row with Id 0 exists.
            sb.AppendFormat(BakiyeInsertCommand, CustHarInsert, CustBakInsert, 0);
            return sb.ToString();
        }

        public static async Task<string> UpdateWithBakiye<T>(this T ModelEntity, TokenInfo tokenInfo) where T : CustomerHareket
        {

            string CustHarUpdate;

            ModelEntity.SetTokenForUpdate(tokenInfo);

            // A positive Id is written into OUTPUT as a literal; otherwise Inserted.Id is
            // captured. Both branches record the pre-update CariId, RiskId and Bakiye from
            // deleted.
            if (ModelEntity.Id > 0)
            {
                CustHarUpdate = ModelEntity.TakeUpdateCommand().Replace("OUTPUT Inserted.Id", $"OUTPUT {ModelEntity.Id}, deleted.CariId, deleted.RiskId, Deleted.Bakiye,Inserted.Bakiye,Inserted.Borc,Inserted.Alacak INTO @Updated");

            }
            else
            {
                CustHarUpdate = ModelEntity.TakeUpdateCommand().Replace("OUTPUT Inserted.Id", "OUTPUT Inserted.Id, deleted.CariId, deleted.RiskId, Deleted.Bakiye,Inserted.Bakiye,Inserted.Borc,Inserted.Alacak INTO @Updated");

            }


            var CustomerBakiye = await ModelEntity.ToCariBakiye();
            CustomerBakiye.SetTokenForUpdate(tokenInfo);
            string CustBakInsert = CustomerBakiye.TakeInsertCommand();
            CustBakInsert = CustBakInsert.Replace("@Guid", "NEWID()");
            CustBakInsert = CustBakInsert.Replace("OUTPUT Inserted.Id", "");
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat(BakiyeInsertCommand, CustHarUpdate, CustBakInsert, ModelEntity.Id);
            return sb.ToString();
        }
        /// <summary>
        /// Takes no token and builds no balance insert. The empty second argument has no
        /// placeholder in BakiyeDeleteCommand, so only the delete command is spliced in.
        /// </summary>
        public static async Task<string> DeleteWithBakiye<T>(this T ModelEntity) where T : CustomerHareket
        {
            string CustHarDelete = ModelEntity.TakeDeleteCommand().Replace("OUTPUT deleted.Id", "OUTPUT deleted.Id, deleted.CariId, deleted.RiskId ,deleted.Borc,deleted.Alacak INTO @Updated");
            string CustBakInsert = "";
            CustBakInsert = CustBakInsert.Replace("@Guid", "NEWID()");
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat(BakiyeDeleteCommand, CustHarDelete, CustBakInsert);
            return sb.ToString();
        }
    }

}
