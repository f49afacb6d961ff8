// Stand-in for OtimizaCoreSF.Mensagem, the result message of the outside access-link library.
using System;

namespace OtimizaCoreSF
{
    public class Mensagem
    {
        public bool Sucesso { get; set; }

        public int Severidade { get; set; }

        public string Descricao { get; set; }

        public Exception Exception { get; set; }
    }
}
