/*
 * Defines route records (CustomerRut), their mapping to frequencies (CustomerRutFrekans), and
 * per-person customer assignments within a route and frequency (CustomerRutFrekansKisi). Two
 * extension methods on TSqlContext build the day's route list for a person. They turn a date
 * string into a weekday number, a week number and a week parity, then run SQL against
 * VwRutFrekansKisiMobil. That SQL keeps only rows whose frequency matches that day and attaches
 * the latest visit for that day, if one exists.
 */
using Telvenor.Data;
using Telvenor.Model.General;
using GalbeLor.Customer.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Threading.Tasks;

namespace GalbeLor.Customer.Model
{
    #region Rut Tanımı
    [Table("TblCustomerRut")]
    public class CustomerRut : ModelBase
    {
        /// <summary>
        /// IndexKey declares a unique index named Kod over this single column, with IsletmeKontrol
        /// set as on the index keys further down.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!", MinimumLength = 1)]
        [IndexKey(IndexName = "Kod", Order = 0, IsUnique = true, IsletmeKontrol = true)]
        public string Kod { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        [StringLength(250, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!", MinimumLength = 1)]
        public string Aciklama { get; set; }

        public bool PlasiyerBazliMi { get; set; }

        public long? KisiId { get; set; }
        
        public long? RiskId { get; set; }

        [DefaultValue(false)]
        public bool OtomatikRut { get; set; } = false;

        /// <summary>
        /// OldValue is NotMapped, so it is never stored in or read from TblCustomerRut. It only
        /// carries a second CustomerRut instance in memory.
        /// </summary>
        [NotMapped]
        public CustomerRut OldValue { get; set; }

    }
    #endregion

    #region Frekans Rut Mapping
    [Table("TblCustomerRutFrekans")]
    public class CustomerRutFrekans : ModelBase
    {
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public long RutId { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public long FrekansId { get; set; }

        [ForeignKey("RutId")]
        public CustomerRut CustomerRut { get; set; }

        [ForeignKey("FrekansId")]
        public CustomerFrekans CustomerFrekans { get; set; }

        [NotMapped]
        public CustomerRutFrekans OldValue { get; set; }

    }
    #endregion

    #region Frekans Rut Mapping Kisi
    [Table("TblCustomerRutFrekansKisi")]
    public class CustomerRutFrekansKisi : ModelBase
    {
        /// <summary>
        /// The four IndexKey attributes sharing IndexName "RutId" build one unique composite key,
        /// with RutId, FrekansId, KisiId and CariId in Order 0 to 3. The same customer cannot be
        /// listed twice for the same route, frequency and person. Sira, PlasiyerSira and
        /// GunSonuSilinsin are outside the key.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        [IndexKey(IndexName = "RutId", Order = 0, IsUnique = true, IsletmeKontrol = true)]
        public long RutId { get; set; }
        public int Sira { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        [IndexKey(IndexName = "RutId", Order = 1, IsUnique = true, IsletmeKontrol = true)]
        public long FrekansId { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        [IndexKey(IndexName = "RutId", Order = 2, IsUnique = true, IsletmeKontrol = true)]
        public long KisiId { get; set; }
        
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        [IndexKey(IndexName = "RutId", Order = 3, IsUnique = true, IsletmeKontrol = true)]
        public long CariId { get; set; }
        public int PlasiyerSira { get; set; }

        public bool GunSonuSilinsin { get; set; }

        [ForeignKey("RutId")]
        public CustomerRut CustomerRut { get; set; }

        [ForeignKey("FrekansId")]
        public CustomerFrekans CustomerFrekans { get; set; }

        [ForeignKey("CariId")]
        public CustomerMaster CustomerMaster { get; set; }

        [NotMapped]
        public CustomerRutFrekansKisi OldValue { get; set; }
    }
    #endregion

    public static class CustomerRutExtensions
    {
        /// <summary>
        /// Resolves the caller's KisiId from the token's UserId, then returns that person's route
        /// rows for the given date. Each row carries the status of the highest-Id visit started
        /// that day for the same person and customer. IcSira numbers the rows by RutId, KisiId,
        /// FrekansId and Sira.
        /// </summary>
        public static async Task<IEnumerable<VwRutFrekansKisiMobil>> GetCustomerRutByFrekansAndKisi(this TSqlContext dbcontext, TokenInfo tokenInfo,string tarih)
        {          
            // Convert.ToDateTime parses with the current culture, so the accepted date formats
            // follow the server's culture. An unparseable string throws FormatException.
            DateTime date = Convert.ToDateTime(tarih);
            System.Globalization.DateTimeFormatInfo dfi = System.Globalization.DateTimeFormatInfo.CurrentInfo;
            System.Globalization.Calendar cal = dfi.Calendar;
            // The week number comes from the current culture's calendar rule and first day, minus
            // one. For a date that the culture places in week 10, haftano is 9.
            int haftano = cal.GetWeekOfYear(date, dfi.CalendarWeekRule, dfi.FirstDayOfWeek) - 1;
            // DayOfWeek numbers Sunday as 0, so Sunday is moved to 7, giving Monday through Sunday
            // as 1 through 7. A Sunday date therefore yields 7, and a Wednesday yields 3.
            int haftaGunu = date.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)date.DayOfWeek;
            // The week parity becomes 1 or 2. With haftano 9 (odd), fSure is 2, and a
            // FrekansSiklik = 2 row matches only if its FrekansSure is 2.
            int fSure = haftano % 2 == 0 ? 1 : 2;

            string SqlC = @"Select ROW_NUMBER() OVER(Order by RutId,fkm.KisiId,FrekansId,Sira) AS IcSira,PlasiyerSira,RutId,
                            Sira,fkm.CariId,fkm.KisiId,CariKodu + ' - ' + CariAdi AS CariAdi,CariKodu,RutGunleri,Longtitude,Latitude,ISNULL(vst.DurumTipi,0) AS DurumTipi,vst.DurumTipiDesc, vst.Id AS VisitId
                            from VwRutFrekansKisiMobil fkm
                            LEFT OUTER JOIN 
                            (
							select 
								--vm.*,
                                vm.Id,
								vm.CariId,
								vm.KisiId,
								vm.DurumTipi,
								CASE WHEN vm.DurumTipi= 0  or vm.DurumTipi is null THEN 'Açık'
                                WHEN vm.DurumTipi = 1 THEN 'Başlatılan'
                                WHEN vm.DurumTipi = 2 THEN 'Biten'
                                WHEN vm.DurumTipi = 3 THEN 'Iptal Edilen'
								ELSE '-' END AS DurumTipiDesc
								from TblVisitMaster vm where Id IN
                                (
                                    select Id from (select MAX(Id) AS Id,KisiId,CariId from TblVisitMaster where Convert(date,BasTarih) = CONVERT(date, @date)
								    group by KisiId,CariId) AS A
                                )
							) 
                            AS vst ON fkm.KisiId = vst.KisiId and fkm.CariId = vst.CariId
                        where fkm.KisiId = @KisiId and 
                        ((FrekansTipi = 1 and FrekansHaftaGunu = @FrekansHaftaGunu) or
                        (FrekansTipi = 7 and FrekansHaftaGunu = @FrekansHaftaGunu and FrekansSiklik = 1 and @FrekansSiklik % FrekansSiklik = 0) or
                        (FrekansTipi = 7 and FrekansHaftaGunu = @FrekansHaftaGunu and FrekansSiklik = 2 and FrekansSure = @FrekansSure)
                        )";


            // Zero-padded literal, for example '2024-03-05T00:00:00'; SQL Server's CONVERT to date
            // is what reads it.
            string ayarla = "'" + date.Year.ToString() + "-" + date.Month.ToString("00") + "-" + date.Day.ToString("00") +
                            "T00:00:00'";
            // The date is spliced into the SQL as literal text instead of being passed with the
            // other parameters. Being built from integer parts, the literal holds only digits,
            // dashes, a T and colons.
            SqlC = SqlC.Replace("@date",ayarla);

            // Looks up the PlasiyerKisiKullanici row for the token's UserId. Its KisiId is what
            // the @KisiId filter uses.
            var kisi = await dbcontext.FirstAsync<PlasiyerKisiKullanici>(new { KullaniciId = tokenInfo.UserId });

            // The anonymous object's property names must match the @ names in the SQL.
            // FrekansSiklik receives haftano. For FrekansSiklik = 1 rows, @FrekansSiklik % 1 is
            // always 0, so those rows match every week on their weekday.
            return await dbcontext.Listele<VwRutFrekansKisiMobil>(SqlC, new { KisiId = kisi.KisiId,FrekansHaftaGunu = haftaGunu,FrekansSiklik = haftano ,FrekansSure = fSure});
        }

        /// <summary>
        /// This variant builds the same query but takes KisiId as an argument instead of deriving
        /// it from the token. With the default 0, the filter becomes fkm.KisiId = 0.
        /// </summary>
        public static async Task<IEnumerable<VwRutFrekansKisiMobil>> GetCustomerRutByFrekansAndKisiId(this TSqlContext dbcontext, TokenInfo tokenInfo, string tarih, long KisiId = 0)
        {
            DateTime date = Convert.ToDateTime(tarih);
            System.Globalization.DateTimeFormatInfo dfi = System.Globalization.DateTimeFormatInfo.CurrentInfo;
            System.Globalization.Calendar cal = dfi.Calendar;
            int haftano = cal.GetWeekOfYear(date, dfi.CalendarWeekRule, dfi.FirstDayOfWeek) - 1;
            int haftaGunu = date.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)date.DayOfWeek;
            int fSure = haftano % 2 == 0 ? 1 : 2;

            string SqlC = @"Select ROW_NUMBER() OVER(Order by RutId,fkm.KisiId,FrekansId,Sira) AS IcSira,PlasiyerSira,RutId,
                            Sira,fkm.CariId,fkm.KisiId,CariKodu + ' - ' + CariAdi AS CariAdi,CariKodu,RutGunleri,Longtitude,Latitude,ISNULL(vst.DurumTipi,0) AS DurumTipi,vst.DurumTipiDesc, vst.Id AS VisitId
                            from VwRutFrekansKisiMobil fkm
                            LEFT OUTER JOIN 
                            (
							select 
								--vm.*,
                                vm.Id,
								vm.CariId,
								vm.KisiId,
								vm.DurumTipi,
								CASE WHEN vm.DurumTipi= 0  or vm.DurumTipi is null THEN 'Açık'
                                WHEN vm.DurumTipi = 1 THEN 'Başlatılan'
                                WHEN vm.DurumTipi = 2 THEN 'Biten'
                                WHEN vm.DurumTipi = 3 THEN 'Iptal Edilen'
								ELSE '-' END AS DurumTipiDesc
								from TblVisitMaster vm where Id IN
                                (
                                    select Id from (select MAX(Id) AS Id,KisiId,CariId from TblVisitMaster where Convert(date,BasTarih) = CONVERT(date, @date)
								    group by KisiId,CariId) AS A
                                )
							) 
                            AS vst ON fkm.KisiId = vst.KisiId and fkm.CariId = vst.CariId
                        where fkm.KisiId = @KisiId and 
                        ((FrekansTipi = 1 and FrekansHaftaGunu = @FrekansHaftaGunu) or
                        (FrekansTipi = 7 and FrekansHaftaGunu = @FrekansHaftaGunu and FrekansSiklik = 1 and @FrekansSiklik % FrekansSiklik = 0) or
                        (FrekansTipi = 7 and FrekansHaftaGunu = @FrekansHaftaGunu and FrekansSiklik = 2 and FrekansSure = @FrekansSure)
                        )";


            // The date literal is built exactly as in the method above, so both queries compare
            // visits on the same calendar day.
            string ayarla = "'" + date.Year.ToString() + "-" + date.Month.ToString("00") + "-" + date.Day.ToString("00") +
                            "T00:00:00'";
            SqlC = SqlC.Replace("@date", ayarla);

            // Only the @date text is spliced in. The remaining four values go as named parameters,
            // matching the placeholders in SqlC.
            return await dbcontext.Listele<VwRutFrekansKisiMobil>(SqlC,
                new { KisiId = KisiId, FrekansHaftaGunu = haftaGunu, FrekansSiklik = haftano, FrekansSure = fSure });
        }
    }
}
