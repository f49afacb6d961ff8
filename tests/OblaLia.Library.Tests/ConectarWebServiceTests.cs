/*
 * Tests how Portal.ConectarWebService picks a link from AcessosLinksServicosZALDENEX using two
 * fixed link ids. Picking a link also stores its id, name and URL in Portal's static properties,
 * which later calls read. An id that matches no link falls back to the first link in the list, and
 * the list keeps its written order.
 */
using System;
using System.Linq;
using OblaLia.Library;
using Xunit;

namespace OblaLia.Library.Tests
{
    public class ConectarWebServiceTests
    {
        /// <summary>
        /// The other test classes reuse these two ids through these public fields. The asserts
        /// expect Reserva to come before Principal in the link list.
        /// </summary>
        public static readonly Guid Reserva = new Guid("5b6e2d10-0000-4000-8000-000000000001");
        public static readonly Guid Principal = new Guid("5b6e2d10-0000-4000-8000-000000000002");

        [Fact]
        public void OAcessoPedidoVemPrimeiroEUmDesconhecidoMantemAOrdemEscrita()
        {
            // Asking for Principal returns that link and also stores its id, name and URL in
            // Portal's static state.
            var escolhido = Portal.ConectarWebService(Principal);

            Assert.Equal(Principal, escolhido.AcessoLinkId);
            Assert.Equal(Principal, Portal.WebServiceAcessoLinkId);
            Assert.Equal("Principal", Portal.WebServiceNome);
            Assert.Equal("http://127.0.0.1:18091/portal/WebServicePortal.asmx", Portal.WebServiceUrl);

            // A random id matches no link, so the first written link, Reserva, is chosen. The next
            // assert shows that choosing Principal earlier did not move it to the front.
            Assert.Equal(Reserva, Portal.ConectarWebService(Guid.NewGuid()).AcessoLinkId);
            Assert.Equal(new[] { Reserva, Principal }, Portal.AcessosLinksServicosZALDENEX.Select(l => l.AcessoLinkId));
            Assert.Equal("Reserva", Portal.WebServiceNome);
            Assert.Equal("http://127.0.0.1:18092/portal/WebServicePortal.asmx", Portal.WebServiceUrl);
        }

        [Fact]
        public void OPrimeiroAcessoAtivoDaOIdDoLinkQueOsMetodosProcuram()
        {
            // With no id given, the first active link is chosen. Passing its stored id back in
            // returns that same link.
            var primeiro = Portal.ConectarWebService();

            Assert.Equal(Reserva, Portal.WebServiceAcessoLinkId);
            Assert.Equal(primeiro.AcessoLinkId, Portal.ConectarWebService(Portal.WebServiceAcessoLinkId).AcessoLinkId);
        }
    }
}
