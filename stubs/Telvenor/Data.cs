// Stand-in for the maker's framework (Telvenor.Data): only the members this library calls,
// written from their callers. SQL Server can't run here, so TSqlContext runs on SQLite.
using System.ComponentModel.DataAnnotations.Schema;
using System.Reflection;
using System.Text.RegularExpressions;
using Dapper;
using Microsoft.Data.Sqlite;
using Telvenor.Model.General;

namespace Telvenor.Data
{
    public static class ModelBaseExtensions
    {
        // The columns that SetTokenForInsert fills, and those an update leaves alone.
        private static readonly string[] TokenKolonlari = { "IsletmeId", "FirmaId", "SubeId", "OlusturanId", "OlusturmaTarih" };
        private static readonly string[] OlusturmaKolonlari = { "Guid", "OlusturanId", "OlusturmaTarih" };

        public static void SetTokenForInsert(this ModelBase model, TokenInfo tokenInfo)
        {
            model.IsletmeId = tokenInfo.IsletmeId;
            model.FirmaId = tokenInfo.FirmaId;
            model.SubeId = tokenInfo.SubeId;
            model.OlusturanId = tokenInfo.UserId;
            model.OlusturmaTarih = DateTime.Now;
        }

        public static void SetTokenForUpdate(this ModelBase model, TokenInfo tokenInfo)
        {
            model.DegistirenId = tokenInfo.UserId;
        }

        /// <summary>
        /// INSERT INTO TblX (A, B) OUTPUT Inserted.Id VALUES (@A, @B); without the token columns
        /// when tokenKolonlariDahil is false.
        /// </summary>
        public static string TakeInsertCommand(this ModelBase model, bool tokenKolonlariDahil = true)
        {
            var kolonlar = Kolonlar(model.GetType()).Where(k => tokenKolonlariDahil || !TokenKolonlari.Contains(k)).ToList();
            return $"INSERT INTO {TabloAdi(model.GetType())} ({string.Join(", ", kolonlar)}) OUTPUT Inserted.Id VALUES ({string.Join(", ", kolonlar.Select(k => "@" + k))})";
        }

        /// <summary>
        /// UPDATE TblX SET A = @A, B = @B OUTPUT Inserted.Id WHERE Id = @Id
        /// </summary>
        public static string TakeUpdateCommand(this ModelBase model)
        {
            var atamalar = Kolonlar(model.GetType()).Where(k => !OlusturmaKolonlari.Contains(k)).Select(k => $"{k} = @{k}");
            return $"UPDATE {TabloAdi(model.GetType())} SET {string.Join(", ", atamalar)} OUTPUT Inserted.Id WHERE Id = @Id";
        }

        /// <summary>
        /// DELETE FROM TblX OUTPUT deleted.Id WHERE Id = @Id
        /// </summary>
        public static string TakeDeleteCommand(this ModelBase model)
        {
            return $"DELETE FROM {TabloAdi(model.GetType())} OUTPUT deleted.Id WHERE Id = @Id";
        }

        internal static string TabloAdi(Type tip) => tip.GetCustomAttribute<TableAttribute>()?.Name ?? tip.Name;

        // Public read-write scalar properties that are not [NotMapped]; Id is only the key.
        private static IEnumerable<string> Kolonlar(Type tip)
        {
            return tip.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                      .Where(p => p.CanRead && p.CanWrite && p.Name != "Id"
                                  && p.GetCustomAttribute<NotMappedAttribute>() == null
                                  && SkalerMi(Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType))
                      .Select(p => p.Name);
        }

        private static bool SkalerMi(Type tip) =>
            tip.IsPrimitive || tip == typeof(string) || tip == typeof(decimal) || tip == typeof(DateTime) || tip == typeof(Guid);
    }

    /// <summary>
    /// The library's database context. It runs the given T-SQL on the caller's SQLite connection,
    /// bridging the T-SQL forms the library's queries use and SQLite lacks.
    /// </summary>
    public class TSqlContext
    {
        private readonly SqliteConnection connection;

        public TSqlContext(SqliteConnection connection)
        {
            this.connection = connection;
        }

        /// <summary>
        /// The first row of T's table whose columns equal the filter's properties; throws when
        /// there is none.
        /// </summary>
        public async Task<T> FirstAsync<T>(object filter)
        {
            var kosullar = filter.GetType().GetProperties().Select(p => $"{p.Name} = @{p.Name}");
            return await connection.QueryFirstAsync<T>($"SELECT * FROM {ModelBaseExtensions.TabloAdi(typeof(T))} WHERE {string.Join(" AND ", kosullar)}", filter);
        }

        public async Task<IEnumerable<T>> Listele<T>(string sql, object param)
        {
            return await connection.QueryAsync<T>(Cevir(sql), param);
        }

        private const RegexOptions Secenekler = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;

        // ISNULL(a, b), CONVERT(date, x) and + beside a string literal, in SQLite's terms.
        private static string Cevir(string sql)
        {
            sql = Regex.Replace(sql, @"\bISNULL\s*\(", "IFNULL(", Secenekler);
            sql = Regex.Replace(sql, @"\bCONVERT\s*\(\s*date\s*,\s*([^()]+?)\s*\)", "date($1)", Secenekler);
            sql = Regex.Replace(sql, @"'\s*\+", "' ||");
            return Regex.Replace(sql, @"\+\s*'", "|| '");
        }
    }
}
