// A plain stand-in for the remote WebServicePortal SOAP service: this console program hosts ASP.NET in process
// and serves WebServicePortal.asmx (the class WebServicePortal in this folder) over HTTP on 127.0.0.1.
// Usage: mono ZaldenexWebServiceStandIn.exe PORT VIRTUALDIR   (the service is then http://127.0.0.1:PORT/VIRTUALDIR/WebServicePortal.asmx)
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace ZaldenexWebServiceStandIn
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            int porta = int.Parse(args[0]);
            string diretorioVirtual = "/" + args[1].Trim('/');

            // ASP.NET loads the host's assembly from the application's bin folder.
            string site = AppDomain.CurrentDomain.BaseDirectory;
            string bin = Path.Combine(site, "bin");
            Directory.CreateDirectory(bin);
            foreach (string arquivo in new[] { "ZaldenexWebServiceStandIn.exe", "OblaLia.Library.dll", "OutsideLibraries.dll" })
            {
                File.Copy(Path.Combine(site, arquivo), Path.Combine(bin, arquivo), true);
            }

            var host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), diretorioVirtual, site);
            Console.WriteLine("WebServicePortal stand-in listening on http://127.0.0.1:" + porta + diretorioVirtual + "/");
            host.Executar(porta, diretorioVirtual);
        }
    }

    /// <summary>Runs inside the ASP.NET application domain: an HttpListener hands each request to HttpRuntime.</summary>
    public class Host : MarshalByRefObject
    {
        /// <summary>
        /// A null lease keeps this cross-domain host object alive for the whole run. The default
        /// MarshalByRefObject lease would let it expire after it sits idle.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }

        public void Executar(int porta, string diretorioVirtual)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + porta + diretorioVirtual + "/");
            listener.Start();
            while (true)
            {
                HttpListenerContext contexto = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => HttpRuntime.ProcessRequest(new Requisicao(contexto, diretorioVirtual)));
            }
        }
    }

    internal class Requisicao : SimpleWorkerRequest
    {
        private readonly HttpListenerContext _contexto;
        private readonly byte[] _corpo;
        private readonly MemoryStream _resposta = new MemoryStream();

        public Requisicao(HttpListenerContext contexto, string diretorioVirtual)
            : base(contexto.Request.Url.AbsolutePath.Substring(diretorioVirtual.Length).TrimStart('/'), contexto.Request.Url.Query.TrimStart('?'), TextWriter.Null)
        {
            _contexto = contexto;
            var corpo = new MemoryStream();
            contexto.Request.InputStream.CopyTo(corpo);
            _corpo = corpo.ToArray();
        }

        public override string GetHttpVerbName()
        {
            return _contexto.Request.HttpMethod;
        }

        public override string GetKnownRequestHeader(int index)
        {
            return _contexto.Request.Headers[GetKnownRequestHeaderName(index)];
        }

        public override string GetUnknownRequestHeader(string name)
        {
            return _contexto.Request.Headers[name];
        }

        public override string[][] GetUnknownRequestHeaders()
        {
            var cabecalhos = new List<string[]>();
            foreach (string nome in _contexto.Request.Headers.AllKeys)
            {
                if (GetKnownRequestHeaderIndex(nome) < 0)
                {
                    cabecalhos.Add(new[] { nome, _contexto.Request.Headers[nome] });
                }
            }
            return cabecalhos.ToArray();
        }

        public override byte[] GetPreloadedEntityBody()
        {
            return _corpo;
        }

        public override bool IsEntireEntityBodyIsPreloaded()
        {
            return true;
        }

        public override void SendStatus(int statusCode, string statusDescription)
        {
            _contexto.Response.StatusCode = statusCode;
            _contexto.Response.StatusDescription = statusDescription;
        }

        public override void SendKnownResponseHeader(int index, string value)
        {
            string nome = GetKnownResponseHeaderName(index);
            if (nome == "Content-Type")
            {
                _contexto.Response.ContentType = value;
            }
            else if (nome != "Content-Length")
            {
                SendUnknownResponseHeader(nome, value);
            }
        }

        public override void SendUnknownResponseHeader(string name, string value)
        {
            try
            {
                _contexto.Response.Headers[name] = value;
            }
            catch (ArgumentException)
            {
                // a header HttpListener sets itself
            }
        }

        public override void SendResponseFromMemory(byte[] data, int length)
        {
            _resposta.Write(data, 0, length);
        }

        /// <summary>
        /// Sends nothing on a flush. The whole response is held in memory and is written with its
        /// length only in EndOfRequest, so nothing reaches the client while a request is still
        /// running.
        /// </summary>
        public override void FlushResponse(bool finalFlush)
        {
        }

        public override void EndOfRequest()
        {
            _contexto.Response.ContentLength64 = _resposta.Length;
            _resposta.WriteTo(_contexto.Response.OutputStream);
            _contexto.Response.Close();
        }
    }
}
