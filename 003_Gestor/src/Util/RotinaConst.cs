/*
 * Holds permission and routine codes as string constants, one per guarded action. Every code here
 * differs from the others, so any lookup keyed by them resolves each to one entry, and a new
 * constant needs a code not already used. Being const, each value is compiled into its callers.
 */
namespace Gestor.Ferramentas
{
    public static class RotinaConst
    {
        public const string ZERAR_ESTOQUE = "ZERAREST";
        public const string LIBERAR_DESCONTO_EXCEDIDO = "LIBDESCEXC";
        public const string LIBERAR_VENDA_SEM_ESTOQUE = "LIBVENSEMEST";
        public const string LIBERAR_LIMITE_CREDITO_EXCEDIDO = "LIBLIMCREDEXC";
        public const string LIBERAR_FATURAMENTO_VENDA = "LIBFATVENDA";
        public const string LIBERAR_VISUALIZACAO_VENDAS = "LIBVISVENDAS";
        public const string LIBERAR_ESTORNAR_VENDAS = "LIBESTVENDA";
        public const string VISUALIZAR_DASHBOARD = "VISDASHBOARD";
        public const string LIBERAR_ESTORNAR_CONTA = "LIBESTCONTA";
        public const string LIBERAR_ESTORNAR_TRANSFORMACAO = "LIBESTTRANSFORMACAO";
        public const string VISUALIZAR_RELATORIOS = "VISRELATORIOS";
        public const string ACESSAR_CADASTROS = "ACESSARCADASTROS";
        public const string GERENCIAR_CAIXA = "GERENCIARCAIXA";
        public const string ACESSAR_FISCAL = "ACESSARFISCAL";
        public const string ACESSAR_ESTOQUE = "ACESSARESTOQUE";
        /// <summary>
        /// The receivable and payable variants below differ only by their REC or PAG suffix.
        /// </summary>
        public const string REMOVER_ITEM_ORCAMENTO = "REMITEMORC";
        public const string ALTERAR_VENCIMENTO_REC = "ALTVENCREC";
        public const string ALTERAR_VENCIMENTO_PAG = "ALTVENCPAG";
        public const string ALTERAR_VALOR_REC = "ALTVALORREC";
        public const string ALTERAR_VALOR_PAG = "ALTVALORPAG";
        public const string LIBERAR_VENDA_CLIENTE_BLOQUEADO = "LIBVENDACLIBLOQ";
        /// <summary>
        /// The codes here and on the next two lines share the prefix ALTVALORPRODVENDA, so only
        /// exact comparison tells them apart. For example, a prefix match on this code would also
        /// hit ALTVALORPRODVENDACRESC and ALTVALORPRODVENDADESC.
        /// </summary>
        public const string ALTERAR_VALOR_PRODUTO_NA_VENDA = "ALTVALORPRODVENDA";
        public const string ALTERAR_VALOR_PRODUTO_NA_VENDA_ACRESCIMO = "ALTVALORPRODVENDACRESC";
        public const string ALTERAR_VALOR_PRODUTO_NA_VENDA_DESCONTO = "ALTVALORPRODVENDADESC";
        public const string VISUALIZAR_DADOS_CAIXA = "VISDADOSCAIXA";
        public const string CUSTOMIZAR_GRID = "CUSTOMIZARGRID";
        public const string VISUALIZAR_VALOR_CUSTO_VENDA = "VISVLCUSTOVENDA";
        public const string ALTERAR_VENDEDOR_VENDA_FATURADA = "ALTVENDEDORVENDAFAT";
        public const string LIBERAR_EXCLUSAO_TRANSFERENCIAS = "LIBEXCTRANSF";
        public const string LIBERAR_REABRIR_CAIXA = "LIBREABRIRCAIXA";
        public const string ZERAR_VALOR_MULTA_RECEBER = "ZERVALMULTREC";
        public const string ZERAR_VALOR_JUROS_RECEBER = "ZERVALJUROREC";
        public const string ESTORNAR_BAIXA_RECEBER = "ESTBAIXARECEBER";
    }
}
