// The data of the WebServicePortal stand-in (Dados.xml beside it), read with XmlSerializer into the library's own types.
using System;
using System.IO;
using System.Xml.Serialization;
using OblaLia.Library.ZaldenexWebService;

namespace ZaldenexWebServiceStandIn
{
    public class Dados
    {
        public Endereco[] Ceps;

        public ConsultarBinRespostaDados[] Veiculos;

        public Autorizacao[] Autorizacoes;

        public UsuarioDenatran[] UsuariosDenatran;

        public ConsultarDadosItlRespostaDados[] Itls;

        public string Alerta;

        public static Dados Ler(string arquivo)
        {
            // The library's types carry the proxy's XML namespaces; in the data file they are written without them.
            var semNamespace = new XmlAttributeOverrides();
            foreach (Type tipo in new[] { typeof(Endereco), typeof(ConsultarBinRespostaDados), typeof(ConsultarAutorizacaoRespostaDados2), typeof(EmitirCsvSolicitacaoEscopo), typeof(ConsultarUsuarioDenatranRespostaDados), typeof(UserInfo), typeof(ConsultarDadosItlRespostaDados) })
            {
                semNamespace.Add(tipo, new XmlAttributes { XmlType = new XmlTypeAttribute() });
            }
            using (var leitor = File.OpenRead(arquivo))
            {
                return (Dados)new XmlSerializer(typeof(Dados), semNamespace).Deserialize(leitor);
            }
        }
    }

    public class Autorizacao
    {
        public ConsultarAutorizacaoRespostaDados2 Dados;

        public EmitirCsvSolicitacaoEscopo[] Escopos;
    }

    public class UsuarioDenatran
    {
        public ConsultarUsuarioDenatranRespostaDados Dados;

        public UserInfo Usuario;

        /// <summary>The enrolled fingerprint features (base64 in the data file).</summary>
        public byte[] Digital;
    }
}
