/*
 * Declares an exception carrying only a parameterless constructor and no message.
 */
using System;

namespace OblaLia.Library.Exceptions
{
    public class AcessoNaoEncontradoException : Exception
    {
        public AcessoNaoEncontradoException()
        { }
    }
}
