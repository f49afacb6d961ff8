// A plain stand-in for SQL Server, for OblaLia.Library's web service log (src/Log/WebServiceLog.cs) only.
// It listens on 127.0.0.1 at the port its command line gives and speaks just enough TDS 7.4 for Mono's
// SqlClient: PRELOGIN (no encryption), LOGIN7, RPC calls of SivWin_WebServiceLog_Add, _Delete and _DeleteXmls,
// done as src/Sql/SivWin_WebServiceLog.sql does them on one in-memory table that it keeps while it runs, and the
// SQL batch of WebServiceLog.ObterDataParaExclusao. Any other procedure or batch answers a TDS error.
// Usage: mono SqlServerStandIn.exe PORT
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace SqlServerStandIn
{
    internal static class Program
    {
        private const string SelectMenorData = "SELECT TOP(1) SolicitacaoDataHora FROM SivWin_WebServiceLog ORDER BY SolicitacaoDataHora ASC";

        private static readonly string[] ParametrosAdd =
        {
            "AcessoLinkId", "MetodoWeb", "SolicitacaoDataHora", "RespostaDataHora", "TempoProcWebService", "TempoProcInterno",
            "TempoTotal", "RetornoCodigo", "RetornoDescricao", "EstacaoNome", "VersaoAplicacao", "VersaoBanco", "Severidade",
            "Solicitacao", "UrlAcesso", "XmlCabecalho", "XmlSolicitacao", "XmlResposta", "TamanhoXmlCabecalho",
            "TamanhoXmlSolicitacao", "TamanhoXmlResposta"
        };

        private static readonly DateTime Base1900 = new DateTime(1900, 1, 1);

        // The table SivWin_WebServiceLog: one dictionary a row, column name to value.
        private static readonly List<Dictionary<string, object>> Tabela = new List<Dictionary<string, object>>();

        private static void Main(string[] args)
        {
            var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0], CultureInfo.InvariantCulture));
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + args[0]);
            while (true)
            {
                TcpClient cliente = listener.AcceptTcpClient();
                new Thread(() => Atender(cliente)) { IsBackground = true }.Start();
            }
        }

        private static void Atender(TcpClient cliente)
        {
            using (cliente)
            using (NetworkStream stream = cliente.GetStream())
            {
                try
                {
                    byte tipo;
                    byte[] mensagem;
                    while (LerMensagem(stream, out tipo, out mensagem))
                    {
                        byte[] resposta;
                        try
                        {
                            switch (tipo)
                            {
                                case 0x12: resposta = PreLogin(); break;
                                case 0x10: resposta = Login(); break;
                                case 0x03: resposta = Rpc(mensagem); break;
                                case 0x01: resposta = Batch(mensagem); break;
                                case 0x06: resposta = Done(0xFD, 0x0020, 0, 0); break;
                                default: throw new ErroSql(50000, "TDS message type " + tipo + " is not supported by this stand-in.");
                            }
                        }
                        catch (ErroSql erro)
                        {
                            resposta = Erro(erro.Numero, erro.Message, tipo == 0x03 ? (byte)0xFE : (byte)0xFD);
                        }
                        Enviar(stream, resposta);
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        // A message may span several packets; only the end-of-message bit (0x01) of the status ends it.
        private static bool LerMensagem(Stream stream, out byte tipo, out byte[] mensagem)
        {
            var corpo = new MemoryStream();
            tipo = 0;
            mensagem = null;
            var cabecalho = new byte[8];
            while (true)
            {
                if (!LerTudo(stream, cabecalho, 8))
                {
                    return false;
                }
                tipo = cabecalho[0];
                int tamanho = (cabecalho[2] << 8) | cabecalho[3];
                var dados = new byte[tamanho - 8];
                if (!LerTudo(stream, dados, dados.Length))
                {
                    return false;
                }
                corpo.Write(dados, 0, dados.Length);
                if ((cabecalho[1] & 0x01) != 0)
                {
                    mensagem = corpo.ToArray();
                    return true;
                }
            }
        }

        private static bool LerTudo(Stream stream, byte[] buffer, int quantidade)
        {
            int lidos = 0;
            while (lidos < quantidade)
            {
                int n = stream.Read(buffer, lidos, quantidade - lidos);
                if (n <= 0)
                {
                    return false;
                }
                lidos += n;
            }
            return true;
        }

        private static void Enviar(Stream stream, byte[] resposta)
        {
            // Replies go out in fixed 4096-byte packets, whatever packet size the client asked for
            // at login, and the session id in each header stays zero. SQL Server uses the
            // negotiated packet size and the real session id.
            const int maximo = 4096 - 8;
            byte pacote = 1;
            int posicao = 0;
            do
            {
                int n = Math.Min(maximo, resposta.Length - posicao);
                bool ultimo = posicao + n >= resposta.Length;
                var cabecalho = new byte[] { 0x04, (byte)(ultimo ? 0x01 : 0x00), (byte)((n + 8) >> 8), (byte)((n + 8) & 0xFF), 0, 0, pacote++, 0 };
                stream.Write(cabecalho, 0, 8);
                stream.Write(resposta, posicao, n);
                posicao += n;
            }
            while (posicao < resposta.Length);
            stream.Flush();
        }

        private static byte[] PreLogin()
        {
            // VERSION (token 0, offset 11, 6 bytes), ENCRYPTION (token 1, offset 17, 1 byte: 0x02, not supported), terminator.
            return new byte[] { 0x00, 0, 11, 0, 6, 0x01, 0, 17, 0, 1, 0xFF, 15, 0, 0x07, 0xD0, 0, 0, 0x02 };
        }

        /// <summary>
        /// Answers LOGIN7 without reading it, so any user name, password and database are accepted.
        /// SQL Server checks the login and switches to the requested database. The only ENVCHANGE
        /// sent is the collation, where SQL Server also reports the database, language and packet
        /// size.
        /// </summary>
        private static byte[] Login()
        {
            var saida = new MemoryStream();
            var w = new BinaryWriter(saida);
            // ENVCHANGE, SQL collation: 09 04 D0 00 34.
            w.Write(new byte[] { 0xE3, 8, 0, 7, 5, 0x09, 0x04, 0xD0, 0x00, 0x34, 0 });
            byte[] nome = Encoding.Unicode.GetBytes("SqlServerStandIn");
            w.Write((byte)0xAD);
            w.Write((ushort)(1 + 4 + 1 + nome.Length + 4));
            w.Write(new byte[] { 0x01, 0x74, 0x00, 0x00, 0x04 });
            w.Write((byte)(nome.Length / 2));
            w.Write(nome);
            w.Write(new byte[] { 15, 0, 0x07, 0xD0 });
            w.Write(Done(0xFD, 0, 0, 0));
            return saida.ToArray();
        }

        private static byte[] Rpc(byte[] m)
        {
            int p = BitConverter.ToInt32(m, 0); // ALL_HEADERS
            int tamanhoNome = BitConverter.ToUInt16(m, p);
            p += 2;
            if (tamanhoNome == 0xFFFF)
            {
                throw new ErroSql(2812, "Procedure ids are not supported by this stand-in.");
            }
            string procedimento = Encoding.Unicode.GetString(m, p, tamanhoNome * 2);
            p += tamanhoNome * 2 + 2; // option flags
            var parametros = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            // Parsing stops at the first 0xFF or 0x80 batch separator, so a message holding
            // several RPCs runs only the first. SQL Server runs each one. The option flags skipped
            // above are ignored.
            while (p < m.Length && m[p] != 0xFF && m[p] != 0x80)
            {
                int tamanho = m[p++];
                string nome = Encoding.Unicode.GetString(m, p, tamanho * 2).TrimStart('@');
                p += tamanho * 2 + 1; // status
                parametros[nome] = LerValor(m, ref p);
            }

            lock (Tabela)
            {
                switch (procedimento)
                {
                    case "SivWin_WebServiceLog_Add":
                        var linha = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                        foreach (string parametro in ParametrosAdd)
                        {
                            if (!parametros.ContainsKey(parametro))
                            {
                                throw new ErroSql(201, "Procedure or function '" + procedimento + "' expects parameter '@" + parametro + "', which was not supplied.");
                            }
                            linha[parametro] = parametros[parametro];
                        }
                        Tabela.Add(linha);
                        break;
                    case "SivWin_WebServiceLog_Delete":
                        DateTime limite = ParametroData(procedimento, parametros);
                        Tabela.RemoveAll(l => (DateTime)l["SolicitacaoDataHora"] < limite);
                        break;
                    case "SivWin_WebServiceLog_DeleteXmls":
                        DateTime limiteXmls = ParametroData(procedimento, parametros);
                        foreach (var l in Tabela.Where(l => (DateTime)l["SolicitacaoDataHora"] < limiteXmls))
                        {
                            l["XmlCabecalho"] = l["XmlSolicitacao"] = l["XmlResposta"] = null;
                        }
                        break;
                    default:
                        throw new ErroSql(2812, "Could not find stored procedure '" + procedimento + "'.");
                }
            }
            // Ends with a bare DONEPROC and no RETURNSTATUS token, which SQL Server sends after a
            // stored procedure call.
            return Done(0xFE, 0, 0, 0);
        }

        private static DateTime ParametroData(string procedimento, Dictionary<string, object> parametros)
        {
            object valor;
            if (!parametros.TryGetValue("DataHora", out valor))
            {
                throw new ErroSql(201, "Procedure or function '" + procedimento + "' expects parameter '@DataHora', which was not supplied.");
            }
            if (valor is DateTime)
            {
                return (DateTime)valor;
            }
            DateTime data;
            // A string date is parsed with the invariant culture here. SQL Server converts it by
            // the session's language and date format settings.
            if (valor is string && DateTime.TryParse((string)valor, CultureInfo.InvariantCulture, DateTimeStyles.None, out data))
            {
                return data;
            }
            throw new ErroSql(241, "Conversion failed when converting date and/or time from character string.");
        }

        private static object LerValor(byte[] m, ref int p)
        {
            byte tipo = m[p++];
            int tamanho;
            switch (tipo)
            {
                case 0x24: // GUIDN
                case 0x26: // INTN
                case 0x6D: // FLTN
                case 0x6F: // DATETIMN
                    p++; // maximum length
                    tamanho = m[p++];
                    int inicio = p;
                    p += tamanho;
                    if (tamanho == 0)
                    {
                        return null;
                    }
                    if (tipo == 0x24)
                    {
                        return new Guid(m.Skip(inicio).Take(16).ToArray());
                    }
                    if (tipo == 0x26)
                    {
                        return tamanho == 8 ? BitConverter.ToInt64(m, inicio) : tamanho == 4 ? BitConverter.ToInt32(m, inicio) : tamanho == 2 ? BitConverter.ToInt16(m, inicio) : (long)m[inicio];
                    }
                    if (tipo == 0x6D)
                    {
                        return tamanho == 8 ? BitConverter.ToDouble(m, inicio) : BitConverter.ToSingle(m, inicio);
                    }
                    return Base1900.AddDays(BitConverter.ToInt32(m, inicio)).AddTicks((long)Math.Round(BitConverter.ToUInt32(m, inicio + 4) * (TimeSpan.TicksPerSecond / 300.0)));
                case 0xE7: // NVARCHAR, collation after the maximum length
                    int maximo = BitConverter.ToUInt16(m, p);
                    p += 2 + 5;
                    if (maximo != 0xFFFF)
                    {
                        tamanho = BitConverter.ToUInt16(m, p);
                        p += 2;
                        if (tamanho == 0xFFFF)
                        {
                            return null;
                        }
                        string texto = Encoding.Unicode.GetString(m, p, tamanho);
                        p += tamanho;
                        return texto;
                    }
                    ulong total = BitConverter.ToUInt64(m, p); // PLP: total length, then chunks ended by a 0 chunk
                    p += 8;
                    if (total == ulong.MaxValue)
                    {
                        return null;
                    }
                    var partes = new MemoryStream();
                    while ((tamanho = BitConverter.ToInt32(m, p)) != 0)
                    {
                        partes.Write(m, p + 4, tamanho);
                        p += 4 + tamanho;
                    }
                    p += 4;
                    return Encoding.Unicode.GetString(partes.ToArray());
                default:
                    throw new ErroSql(8016, "Parameter type 0x" + tipo.ToString("X2") + " is not supported by this stand-in.");
            }
        }

        private static byte[] Batch(byte[] m)
        {
            int p = BitConverter.ToInt32(m, 0); // ALL_HEADERS
            string texto = Regex.Replace(Encoding.Unicode.GetString(m, p, m.Length - p), @"\s+", " ").Trim().TrimEnd(';').Trim();
            // The batch is matched as text after whitespace is collapsed, a final semicolon is
            // trimmed and case is ignored. SQL Server parses the statement instead, so a reworded
            // but equal query is refused here.
            if (!string.Equals(texto, SelectMenorData, StringComparison.OrdinalIgnoreCase))
            {
                throw new ErroSql(50000, "Statement not supported by this SQL Server stand-in: " + texto);
            }

            var saida = new MemoryStream();
            var w = new BinaryWriter(saida);
            byte[] coluna = Encoding.Unicode.GetBytes("SolicitacaoDataHora");
            w.Write(new byte[] { 0x81, 1, 0, 0, 0, 0, 0, 0x09, 0x00, 0x6F, 8, (byte)(coluna.Length / 2) });
            w.Write(coluna);
            int linhas = 0;
            lock (Tabela)
            {
                if (Tabela.Count > 0)
                {
                    DateTime menor = Tabela.Min(l => (DateTime)l["SolicitacaoDataHora"]);
                    long tiques = (long)Math.Round((menor - menor.Date).Ticks / (TimeSpan.TicksPerSecond / 300.0));
                    w.Write(new byte[] { 0xD1, 8 });
                    w.Write((menor.Date - Base1900).Days);
                    w.Write((uint)tiques);
                    linhas = 1;
                }
            }
            w.Write(Done(0xFD, 0x0010, 0xC1, linhas));
            return saida.ToArray();
        }

        private static byte[] Done(byte token, ushort status, ushort comando, long linhas)
        {
            var saida = new MemoryStream();
            var w = new BinaryWriter(saida);
            w.Write(token);
            w.Write(status);
            w.Write(comando);
            w.Write(linhas);
            return saida.ToArray();
        }

        private static byte[] Erro(int numero, string mensagem, byte tokenFinal)
        {
            var saida = new MemoryStream();
            var w = new BinaryWriter(saida);
            byte[] texto = Encoding.Unicode.GetBytes(mensagem);
            w.Write((byte)0xAA);
            w.Write((ushort)(4 + 1 + 1 + 2 + texto.Length + 1 + 1 + 4));
            w.Write(numero);
            w.Write((byte)1);  // state
            w.Write((byte)16); // class
            w.Write((ushort)(texto.Length / 2));
            w.Write(texto);
            w.Write((byte)0);  // server name
            w.Write((byte)0);  // procedure name
            w.Write(1);        // line number
            w.Write(Done(tokenFinal, 0x0002, 0, 0));
            return saida.ToArray();
        }

        private sealed class ErroSql : Exception
        {
            public ErroSql(int numero, string mensagem) : base(mensagem)
            {
                Numero = numero;
            }

            public int Numero { get; private set; }
        }
    }
}
