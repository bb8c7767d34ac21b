using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace GalbeLor.Customer.Model.Tests
{
    internal static class TSql
    {
        // SQL Server can't run here, so a batch is checked by SQL Server's own parser.
        public static void Gecerli(string batch)
        {
            new TSql160Parser(true).Parse(new StringReader(batch), out IList<ParseError> hatalar);
            Assert.Empty(hatalar.Select(h => $"{h.Line}:{h.Column} {h.Message}"));
        }
    }
}
