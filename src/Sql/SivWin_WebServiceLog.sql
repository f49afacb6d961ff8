-- The web service log of OblaLia.Library (Log/WebServiceLog): its table and the three procedures it calls.

CREATE TABLE SivWin_WebServiceLog (
    WebServiceLogId       int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AcessoLinkId          uniqueidentifier NOT NULL,
    MetodoWeb             nvarchar(100)    NOT NULL,
    SolicitacaoDataHora   datetime         NOT NULL,
    RespostaDataHora      datetime         NOT NULL,
    TempoProcWebService   float            NOT NULL,
    TempoProcInterno      float            NOT NULL,
    TempoTotal            float            NOT NULL,
    RetornoCodigo         int              NOT NULL,
    RetornoDescricao      nvarchar(255)    NULL,
    EstacaoNome           nvarchar(100)    NULL,
    VersaoAplicacao       nvarchar(50)     NULL,
    VersaoBanco           nvarchar(50)     NULL,
    Severidade            int              NOT NULL,
    Solicitacao           nvarchar(max)    NULL,
    UrlAcesso             nvarchar(255)    NULL,
    XmlCabecalho          nvarchar(max)    NULL,
    XmlSolicitacao        nvarchar(max)    NULL,
    XmlResposta           nvarchar(max)    NULL,
    TamanhoXmlCabecalho   int              NOT NULL,
    TamanhoXmlSolicitacao int              NOT NULL,
    TamanhoXmlResposta    int              NOT NULL
);
GO

CREATE INDEX IX_SivWin_WebServiceLog_SolicitacaoDataHora ON SivWin_WebServiceLog (SolicitacaoDataHora);
GO

CREATE PROCEDURE SivWin_WebServiceLog_Add
    @AcessoLinkId          uniqueidentifier,
    @MetodoWeb             nvarchar(100),
    @SolicitacaoDataHora   datetime,
    @RespostaDataHora      datetime,
    @TempoProcWebService   float,
    @TempoProcInterno      float,
    @TempoTotal            float,
    @RetornoCodigo         int,
    @RetornoDescricao      nvarchar(255),
    @EstacaoNome           nvarchar(100),
    @VersaoAplicacao       nvarchar(50),
    @VersaoBanco           nvarchar(50),
    @Severidade            int,
    @Solicitacao           nvarchar(max),
    @UrlAcesso             nvarchar(255),
    @XmlCabecalho          nvarchar(max),
    @XmlSolicitacao        nvarchar(max),
    @XmlResposta           nvarchar(max),
    @TamanhoXmlCabecalho   int,
    @TamanhoXmlSolicitacao int,
    @TamanhoXmlResposta    int
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO SivWin_WebServiceLog (AcessoLinkId, MetodoWeb, SolicitacaoDataHora, RespostaDataHora, TempoProcWebService,
        TempoProcInterno, TempoTotal, RetornoCodigo, RetornoDescricao, EstacaoNome, VersaoAplicacao, VersaoBanco, Severidade,
        Solicitacao, UrlAcesso, XmlCabecalho, XmlSolicitacao, XmlResposta, TamanhoXmlCabecalho, TamanhoXmlSolicitacao, TamanhoXmlResposta)
    VALUES (@AcessoLinkId, @MetodoWeb, @SolicitacaoDataHora, @RespostaDataHora, @TempoProcWebService,
        @TempoProcInterno, @TempoTotal, @RetornoCodigo, @RetornoDescricao, @EstacaoNome, @VersaoAplicacao, @VersaoBanco, @Severidade,
        @Solicitacao, @UrlAcesso, @XmlCabecalho, @XmlSolicitacao, @XmlResposta, @TamanhoXmlCabecalho, @TamanhoXmlSolicitacao, @TamanhoXmlResposta);
END
GO

CREATE PROCEDURE SivWin_WebServiceLog_Delete
    @DataHora datetime
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM SivWin_WebServiceLog WHERE SolicitacaoDataHora < @DataHora;
END
GO

CREATE PROCEDURE SivWin_WebServiceLog_DeleteXmls
    @DataHora datetime
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE SivWin_WebServiceLog SET XmlCabecalho = NULL, XmlSolicitacao = NULL, XmlResposta = NULL
    WHERE SolicitacaoDataHora < @DataHora;
END
GO
