// Stand-in for FiscalBr (SPED fiscal and contributions files), the real one can't be had here:
// the indicator enums; a member's SpedCodigo is what the file holds, else its number.
using FiscalBr.Common.Sped;

namespace FiscalBr.Common
{
    /// <summary>IND_MOV: 0 = block with data, 1 = block without data.</summary>
    public enum IndMovimento
    {
        ComDados = 0, BlocoComDados = 0, ExistemDados = 0,
        SemDados = 1, BlocoSemDados = 1,
    }

    public enum SimOuNao
    {
        [SpedCodigo("S")] Sim,
        [SpedCodigo("N")] Nao,
    }

    /// <summary>COD_SIT (two digits).</summary>
    public enum IndCodSitDoc
    {
        [SpedCodigo("00")] DocumentoRegular = 0,
        [SpedCodigo("01")] RegularEscrituracaoExtemporanea = 1,
        [SpedCodigo("02")] DocumentoCancelado = 2,
        [SpedCodigo("03")] CanceladoEscrituracaoExtemporanea = 3,
        [SpedCodigo("04")] Denegado = 4,
        [SpedCodigo("05")] NumeracaoInutilizada = 5,
        [SpedCodigo("06")] Complementar = 6,
        [SpedCodigo("07")] ComplementarExtemporaneo = 7,
        [SpedCodigo("08")] RegimeEspecialOuNormaEspecifica = 8,
    }

    /// <summary>IND_EMIT: 0 = own issue, 1 = third party.</summary>
    public enum IndEmitente
    {
        EmissaoPropria = 0,
        Terceiros = 1, EmissaoTerceiros = 1,
    }

    /// <summary>IND_OPER of goods: 0 = in, 1 = out.</summary>
    public enum IndTipoOperacaoProduto { Entrada = 0, Saida = 1 }

    /// <summary>IND_OPER of services: 0 = taken, 1 = rendered.</summary>
    public enum IndTipoOperacaoServico { TomadaServico = 0, PrestacaoServico = 1 }

    /// <summary>COD_MOD (document model, two characters).</summary>
    public enum IndCodMod
    {
        [SpedCodigo("01")] NotaFiscal = 1,
        [SpedCodigo("55")] NFe = 55,
        [SpedCodigo("57")] CTe = 57,
        [SpedCodigo("65")] NFCe = 65,
        [SpedCodigo("67")] CTeOdruni = 67,
    }
}

namespace FiscalBr.Common.Sped.Enums
{
    /// <summary>COD_FIN / TIPO_ESCRIT: 0 = original, 1 = substitute.</summary>
    public enum IndCodFinalidadeArquivo
    {
        RemessaArquivoOriginal = 0, ArquivoOriginal = 0,
        RemessaArquivoSubstituto = 1, ArquivoRetificador = 1,
    }

    public enum IndPerfilArquivo
    {
        [SpedCodigo("A")] A = 0,
        [SpedCodigo("B")] B = 1,
        [SpedCodigo("C")] C = 2,
    }

    /// <summary>IND_ATIV of the ICMS/IPI file: 0 = industrial, 1 = others.</summary>
    public enum TipoAtivSpedFiscal { IndustrialOuEquiparado = 0, Outros = 1 }

    /// <summary>IND_ATIV of the contributions file.</summary>
    public enum TipoAtivSpedContrib { IndustrialOuEquiparado = 0, PrestadorServicos = 1, Comercio = 2, Financeira = 3, Imobiliaria = 4, Outros = 9 }

    /// <summary>COD_VER of the ICMS/IPI layout (three digits).</summary>
    public enum CodVersaoSpedFiscal
    {
        [SpedCodigo("012")] V12 = 12, [SpedCodigo("013")] V13 = 13, [SpedCodigo("014")] V14 = 14,
        [SpedCodigo("015")] V15 = 15, [SpedCodigo("016")] V16 = 16, [SpedCodigo("017")] V17 = 17,
        [SpedCodigo("018")] V18 = 18, [SpedCodigo("019")] V19 = 19, [SpedCodigo("020")] V20 = 20,
    }

    /// <summary>COD_VER of the contributions layout (three digits).</summary>
    public enum CodVersaoSpedContrib
    {
        [SpedCodigo("002")] V2 = 2, [SpedCodigo("003")] V3 = 3, [SpedCodigo("004")] V4 = 4,
        [SpedCodigo("005")] V5 = 5, [SpedCodigo("006")] V6 = 6,
    }
}
