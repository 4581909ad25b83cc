namespace Cybevia.Boleto.Interop.Enums
{
    /// <summary>
    /// Tipo de ocorrência do título, lida do retorno ou pedida na remessa. Os sete primeiros são os
    /// que os bancos de Gestor.Classes.Boleto.Banco devolvem; os outros são os das remessas e
    /// baixas.
    /// </summary>
    public enum TipoOcorrenciaEnum
    {
        ConfirmacaoEntrada,
        LiquidacaoNormal,
        LiquidacaoParcial,
        BaixaTitulo,
        BaixaSolicitada,
        LiquidacaoCartorio,
        Outros,
        Liquidacao,
        LiquidacaoAposBaixa,
        Baixado,
        LiquidacaoAtravesDeCartorio,
        Prorrogacao,
        EntradaConfirmada,
        AlterarVencimentoTituloNotificar,
        AlterarValorTitulo
    }

    public enum PessoaCedente
    {
        Fisica,
        Juridica
    }

    /// <summary>Layout do arquivo de remessa do banco.</summary>
    public enum TipoRemessa
    {
        CNAB240,
        CNAB400
    }

    public enum TipoImpressaoBoletoEnum
    {
        Completo,
        DuasPartes
    }

    public enum TipoCarteira
    {
        Registrada,
        SemRegistro
    }
}

// Namespace que o Gestor importa (NotaFiscal.13) sem usar os seus membros.
namespace Cybevia.Boleto.Interop.Enuns { internal static class Enuns { } }
