namespace OblaLia.Library.ZaldenexWebService
{
    /// <summary>
    /// Códigos de retorno do web service (WebServiceRetorno.CodigoRetorno).
    /// </summary>
    public enum EnumCodigoRetorno
    {
        Sucesso = 0,
        ErroInterno = 1,
        ErroConexao = 2,
        TimeOut = 3,
        MetodoNaoEncontrado = 4,
        PlacaNaoEncontrada = 5,
        ErroPlacaJaCadastrada = 6
    }
}
