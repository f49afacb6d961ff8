/*
 * Tests WebServiceLog against the SQL process run by the shared StandIns fixture. Each test writes
 * rows dated far in the past and checks them through ObterDataParaExclusao, which the tests expect
 * to return the oldest logged date, or DateTime.MinValue when there are no rows. Tests delete what
 * they wrote, so the next test again sees its own dates as the oldest. One test stops the SQL
 * process through the fixture and starts it again.
 */
using System;
using System.Data.SqlClient;
using OblaLia.Library.Log;
using Xunit;

namespace OblaLia.Library.Tests
{
    [Collection("StandIns")]
    public class WebServiceLogTests
    {
        private readonly StandIns _standIns;

        public WebServiceLogTests(StandIns standIns)
        {
            _standIns = standIns;
        }

        /// <summary>
        /// Relies on the test's dates being older than any other row in the log.
        /// </summary>
        private static DateTime MenorData()
        {
            return new WebServiceLog().ObterDataParaExclusao();
        }

        [Fact]
        public void CadaFormaDeGravarGuardaUmaLinha()
        {
            // Each write below uses a date one day earlier, so its row becomes the oldest and the
            // check proves it was stored.
            var d = new DateTime(1980, 1, 4, 10, 20, 30);
            WebServiceLog.Write(Guid.NewGuid(), "WsTeste", d, d.AddSeconds(1), 1.5, 0, "ok");
            Assert.Equal(d, MenorData());

            d = d.AddDays(-1);
            WebServiceLog.Write("WsTeste", d, d.AddSeconds(1), 0.5, 0.25, 1.5, 2, null);
            Assert.Equal(d, MenorData());

            d = d.AddDays(-1);
            // Two 300-character strings check that long text values do not stop the write.
            WebServiceLog.GravarLog(Guid.NewGuid(), "WsTeste", d, d, 1, 1, 2, 0, new string('d', 300), null, "1.0", "1.0", 1, "s", new string('u', 300), "<c/>", "<s/>", "<r/>", 4, 4, 4);
            Assert.Equal(d, MenorData());

            d = d.AddDays(-1);
            string xml = "<r>" + new string('x', 5000) + "</r>";
            // The same 5000-character XML goes into all three XML arguments, each with its
            // matching length.
            WebServiceLog.GravarLog("WsTeste", d, d, 1, 1, 2, 0, "ok", "estacao", "1.0", "1.0", 0, "s", "http://127.0.0.1/", xml, xml, xml, xml.Length, xml.Length, xml.Length);
            Assert.Equal(d, MenorData());

            // No access URL, as with no description: the row is still written.
            d = d.AddDays(-1);
            WebServiceLog.GravarLog("WsTeste", d, d, 1, 1, 2, 0, "ok", "estacao", "1.0", "1.0", 0, "s", null, "<c/>", "<s/>", "<r/>", 4, 4, 4);
            Assert.Equal(d, MenorData());

            // Removes all five rows, all dated in early January 1980.
            WebServiceLog.WebServiceLogExclusao(new DateTime(1981, 1, 1));
        }

        [Fact]
        public void ExcluirAntesDeUmaDataAvancaAMenorDataEExcluirOsXmlsMantemAsLinhas()
        {
            // Written out of order, so the minimum is neither the first nor the last row written.
            foreach (var mes in new[] { 9, 3, 6 })
            {
                var d = new DateTime(1970, mes, 1);
                WebServiceLog.GravarLog("WsTeste", d, d, 0, 0, 0, 0, "ok", "estacao", "1.0", "1.0", 0, "s", "u", "<c/>", "<s/>", "<r/>", 4, 4, 4);
            }
            Assert.Equal(new DateTime(1970, 3, 1), MenorData());

            // Deleting only the XML before July keeps the March and June rows, so the oldest date
            // stays March.
            WebServiceLog.WebServiceLogXmlsExclusao(new DateTime(1970, 7, 1));
            Assert.Equal(new DateTime(1970, 3, 1), MenorData());

            WebServiceLog.WebServiceLogExclusao(new DateTime(1970, 7, 1));
            // The March and June rows go; the September row is left.
            Assert.Equal(new DateTime(1970, 9, 1), MenorData());

            // Deleting everything before year 9999 is expected to leave no rows, hence MinValue.
            WebServiceLog.WebServiceLogExclusao(new DateTime(9999, 1, 1));
            Assert.Equal(DateTime.MinValue, MenorData());
        }

        [Fact]
        public void AConexaoDefinidaEmTempoDeExecucaoEAQueOLogUsa()
        {
            // The original value is restored in finally, so later tests use the configured
            // connection again.
            string doConfig = Database.ITLConnection;
            var d = new DateTime(1960, 1, 1);
            try
            {
                Database.ITLConnection = new SqlConnectionStringBuilder(doConfig) { DataSource = "127.0.0.1,18434" }.ConnectionString;
                // The changed data source, which the test expects nothing to answer, makes the
                // write fail, showing the log uses the connection set at run time.
                Assert.Throws<DatabaseConnectionException>(() => WebServiceLog.Write(Guid.Empty, "WsTeste", d, d, 0, 0, "ok"));

                Database.ITLConnection = doConfig;
                WebServiceLog.Write(Guid.Empty, "WsTeste", d, d, 0, 0, "ok");
                Assert.Equal(d, MenorData());
                WebServiceLog.WebServiceLogExclusao(d.AddDays(1));
            }
            finally
            {
                Database.ITLConnection = doConfig;
            }
        }

        [Fact]
        public void SemServidorSqlOLogDaDatabaseConnectionException()
        {
            // With the SQL process killed, both the write and the read must fail with the wrapped
            // exception.
            _standIns.PararSqlServer();
            try
            {
                var erro = Assert.Throws<DatabaseConnectionException>(() => WebServiceLog.Write(Guid.Empty, "WsTeste", DateTime.Now, DateTime.Now, 0, 0, "ok"));
                // The message is expected to name the data source, and the inner exception to
                // carry the underlying error.
                Assert.Contains("127.0.0.1,18433", erro.Message);
                Assert.NotNull(erro.InnerException);
                Assert.Throws<DatabaseConnectionException>(() => new WebServiceLog().ObterDataParaExclusao());
            }
            finally
            {
                // Restarted in finally, so later tests still have a server even when an assertion
                // fails.
                _standIns.IniciarSqlServer();
            }
        }
    }
}
