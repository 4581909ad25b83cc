// Stand-in for the fiscal document library (can't be had here): NF-e/NFC-e enumerations, with the
// codes of the published layout as their XML values and the member names the code uses.
using System.Xml.Serialization;

namespace NFe.Classes.Informacoes.Identificacao.Tipos
{
    public enum TipoOperacao { tpEntrada = 0, tpSaida = 1 }

    public enum TipoNFe { [XmlEnum("0")] tnEntrada = 0, [XmlEnum("1")] tnSaida = 1 }

    public enum FinalidadeNFe
    {
        [XmlEnum("1")] fnNormal = 1, [XmlEnum("2")] fnComplementar = 2,
        [XmlEnum("3")] fnAjuste = 3, [XmlEnum("4")] fnDevolucao = 4
    }

    public enum ConsumidorFinal { [XmlEnum("0")] cfNao = 0, [XmlEnum("1")] cfConsumidorFinal = 1 }

    public enum PresencaComprador
    {
        [XmlEnum("0")] pcNao = 0, [XmlEnum("1")] pcPresencial = 1, [XmlEnum("2")] pcInternet = 2,
        [XmlEnum("3")] pcTeleatendimento = 3, [XmlEnum("4")] pcEntregaDomicilio = 4,
        [XmlEnum("5")] pcPresencialForaEstabelecimento = 5, [XmlEnum("9")] pcOutros = 9
    }

    public enum DestinoOperacao { [XmlEnum("1")] doInterna = 1, [XmlEnum("2")] doInterestadual = 2, [XmlEnum("3")] doExterior = 3 }

    public enum ProcessoEmissao
    {
        [XmlEnum("0")] peAplicativoContribuinte = 0, [XmlEnum("1")] peAvulsaFisco = 1,
        [XmlEnum("2")] peAvulsaContribuinte = 2, [XmlEnum("3")] peContribuinteAplicativoFisco = 3
    }

    public enum TipoImpressao
    {
        [XmlEnum("0")] tiSemGeracao = 0, [XmlEnum("1")] tiRetrato = 1, [XmlEnum("2")] tiPaisagem = 2,
        [XmlEnum("3")] tiSimplificado = 3, [XmlEnum("4")] tiNFCe = 4, [XmlEnum("5")] tiMsgEletronica = 5
    }

    public enum TipoEmissao
    {
        [XmlEnum("1")] teNormal = 1, [XmlEnum("2")] teFSIA = 2, [XmlEnum("3")] teSCAN = 3, [XmlEnum("4")] teEPEC = 4,
        [XmlEnum("5")] teFSDA = 5, [XmlEnum("6")] teSVCAN = 6, [XmlEnum("7")] teSVCRS = 7, [XmlEnum("9")] teOffLine = 9
    }
}

namespace NFe.Classes.Informacoes
{
    /// <summary>Indicador de sincronização of the lot (indSinc).</summary>
    public enum indSinc { [XmlEnum("0")] Assincrono = 0, [XmlEnum("1")] Sincrono = 1 }
}

namespace NFe.Classes.Informacoes.Emitente
{
    public enum CRT
    {
        [XmlEnum("1")] SimplesNacional = 1, [XmlEnum("2")] SimplesExcesso = 2, [XmlEnum("3")] RegimePadrao = 3,
        [XmlEnum("4")] MicroEmpreendedorIndividual = 4,
        CrtSimples = SimplesNacional, CrtNormal = RegimePadrao
    }
}

namespace NFe.Classes.Informacoes.Destinatario
{
    public enum indIEDest { [XmlEnum("1")] ContribuinteICMS = 1, [XmlEnum("2")] Isento = 2, [XmlEnum("9")] NaoContribuinte = 9 }
}

namespace NFe.Classes.Informacoes.Detalhe
{
    public enum IndicadorTotal { [XmlEnum("0")] ValorDoItemNaoCompoeTotalNF = 0, [XmlEnum("1")] ValorDoItemCompoeTotalNF = 1 }
}

namespace NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos
{
    public enum OrigemMercadoria
    {
        [XmlEnum("0")] OmNacional = 0, [XmlEnum("1")] OmEstrangeiraImportacaoDireta = 1, [XmlEnum("2")] OmEstrangeiraAdquiridaBrasil = 2,
        [XmlEnum("3")] OmNacionalConteudoImportacaoSuperior40 = 3, [XmlEnum("4")] OmNacionalProcessosBasicos = 4,
        [XmlEnum("5")] OmNacionalConteudoImportacaoInferiorIgual40 = 5, [XmlEnum("6")] OmEstrangeiraImportacaoDiretaSemSimilar = 6,
        [XmlEnum("7")] OmEstrangeiraAdquiridaBrasilSemSimilar = 7, [XmlEnum("8")] OmNacionalConteudoImportacaoSuperior70 = 8
    }

    public enum Csticms
    {
        [XmlEnum("00")] Cst00 = 0, [XmlEnum("10")] Cst10 = 10, [XmlEnum("20")] Cst20 = 20, [XmlEnum("30")] Cst30 = 30,
        [XmlEnum("40")] Cst40 = 40, [XmlEnum("41")] Cst41 = 41, [XmlEnum("50")] Cst50 = 50, [XmlEnum("51")] Cst51 = 51,
        [XmlEnum("60")] Cst60 = 60, [XmlEnum("70")] Cst70 = 70, [XmlEnum("90")] Cst90 = 90
    }

    public enum Csosnicms
    {
        [XmlEnum("101")] Csosn101 = 101, [XmlEnum("102")] Csosn102 = 102, [XmlEnum("103")] Csosn103 = 103,
        [XmlEnum("201")] Csosn201 = 201, [XmlEnum("202")] Csosn202 = 202, [XmlEnum("203")] Csosn203 = 203,
        [XmlEnum("300")] Csosn300 = 300, [XmlEnum("400")] Csosn400 = 400, [XmlEnum("500")] Csosn500 = 500,
        [XmlEnum("900")] Csosn900 = 900
    }

    public enum DeterminacaoBaseIcms
    {
        [XmlEnum("0")] DbiMargemValorAgregado = 0, [XmlEnum("1")] DbiPauta = 1,
        [XmlEnum("2")] DbiPrecoTabelado = 2, [XmlEnum("3")] DbiValorOperacao = 3
    }

    public enum DeterminacaoBaseIcmsSt
    {
        [XmlEnum("0")] DbisPrecoTabelado = 0, [XmlEnum("1")] DbisListaNegativa = 1, [XmlEnum("2")] DbisListaPositiva = 2,
        [XmlEnum("3")] DbisListaNeutra = 3, [XmlEnum("4")] DbisMargemValorAgregado = 4, [XmlEnum("5")] DbisPauta = 5,
        [XmlEnum("6")] DbisValordaOperacao = 6
    }
}

namespace NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.Tipos
{
    public enum CSTPIS
    {
        [XmlEnum("01")] pis01 = 1, [XmlEnum("02")] pis02 = 2, [XmlEnum("03")] pis03 = 3, [XmlEnum("04")] pis04 = 4,
        [XmlEnum("05")] pis05 = 5, [XmlEnum("06")] pis06 = 6, [XmlEnum("07")] pis07 = 7, [XmlEnum("08")] pis08 = 8,
        [XmlEnum("09")] pis09 = 9, [XmlEnum("49")] pis49 = 49, [XmlEnum("99")] pis99 = 99
    }

    public enum CSTCOFINS
    {
        [XmlEnum("01")] cofins01 = 1, [XmlEnum("02")] cofins02 = 2, [XmlEnum("03")] cofins03 = 3, [XmlEnum("04")] cofins04 = 4,
        [XmlEnum("05")] cofins05 = 5, [XmlEnum("06")] cofins06 = 6, [XmlEnum("07")] cofins07 = 7, [XmlEnum("08")] cofins08 = 8,
        [XmlEnum("09")] cofins09 = 9, [XmlEnum("49")] cofins49 = 49, [XmlEnum("99")] cofins99 = 99
    }
}

namespace NFe.Classes.Informacoes.Transporte
{
    public enum ModalidadeFrete
    {
        [XmlEnum("0")] mfContaEmitenteOumfContratacaoPorContaRemetente = 0,
        [XmlEnum("1")] mfContaDestinatarioOumfContratacaoPorContaDestinatario = 1,
        [XmlEnum("2")] mfContaTerceiros = 2,
        [XmlEnum("3")] mfProprioContaRemente = 3,
        [XmlEnum("4")] mfProprioContaDestinatario = 4,
        [XmlEnum("9")] mfSemFrete = 9
    }
}

namespace NFe.Classes.Informacoes.Pagamento
{
    public enum FormaPagamento
    {
        [XmlEnum("01")] fpDinheiro = 1, [XmlEnum("02")] fpCheque = 2, [XmlEnum("03")] fpCartaoCredito = 3,
        [XmlEnum("04")] fpCartaoDebito = 4, [XmlEnum("05")] fpCreditoLoja = 5, [XmlEnum("10")] fpValeAlimentacao = 10,
        [XmlEnum("11")] fpValeRefeicao = 11, [XmlEnum("12")] fpValePresente = 12, [XmlEnum("13")] fpValeCombustivel = 13,
        [XmlEnum("15")] fpBoletoBancario = 15, [XmlEnum("16")] fpDepositoBancario = 16, [XmlEnum("17")] fpPagamentoInstantaneoPIX = 17,
        [XmlEnum("90")] fpSemPagamento = 90, [XmlEnum("99")] fpOutro = 99
    }
}

namespace NFe.Classes.Servicos.Tipos
{
    public enum IndicadorSincronizacao { Assincrono = 0, Sincrono = 1 }

    /// <summary>Emission type as the service settings name it.</summary>
    public enum TTipoEmissao { teNormal = 1, teFSIA = 2, teSCAN = 3, teEPEC = 4, teFSDA = 5, teSVCAN = 6, teSVCRS = 7, teOffLine = 9 }

    public enum ServicoNFe
    {
        NfeStatusServico, NfeConsultaProtocolo, NfeConsultaCadastro, NFeAutorizacao, NFeRetAutorizacao,
        InutilizarNumeracao = 6, RecepcaoEventoCancelmento, RecepcaoEventoCartaCorrecao, RecepcaoEventoManifestacaoDestinatario,
        NFeDistribuicaoDFe
    }

    /// <summary>Event types by their codes (tpEvento), under every name the code uses.</summary>
    public enum NFeTipoEvento
    {
        [XmlEnum("110110")] TeNfeCartaCorrecao = 110110,
        [XmlEnum("110111")] TeNfeCancelamento = 110111,
        [XmlEnum("210200")] TeMdConfirmacaoDaOperacao = 210200,
        [XmlEnum("210210")] TeMdCienciaDaOperacao = 210210,
        [XmlEnum("210220")] TeMdDesconhecimentoDaOperacao = 210220,
        [XmlEnum("210240")] TeMdOperacaoNaoRealizada = 210240,
        evConfirmacaoOperacao = TeMdConfirmacaoDaOperacao,
        evCienciaOperacao = TeMdCienciaDaOperacao,
        evDesconhecimentoOperacao = TeMdDesconhecimentoDaOperacao,
        evOperacaoNaoRealizada = TeMdOperacaoNaoRealizada,
        ManifestacaoDestinatarioConfirmacaoOperacao = TeMdConfirmacaoDaOperacao,
        ManifestacaoDestinatarioCienciaOperacao = TeMdCienciaDaOperacao,
        ManifestacaoDestinatarioDesconhecimentoOperacao = TeMdDesconhecimentoDaOperacao,
        ManifestacaoDestinatarioOperacaoNaoRealizada = TeMdOperacaoNaoRealizada
    }
}
