namespace Cybevia.Boleto.Interop.Enums
{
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

    /// <summary>Banco do boleto pelo seu código.</summary>
    public enum TipoBoleto
    {
        Bradesco = 237
    }
}

// Namespace que o Gestor importa (NotaFiscal.InsercaoVenda) sem usar os seus membros.
namespace Cybevia.Boleto.Interop.Enuns { internal static class Enuns { } }
