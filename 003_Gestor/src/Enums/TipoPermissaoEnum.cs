/*
 * Thirty-five members numbered implicitly 0 to 34; after the first five, names run in ordinal sort
 * order, so adding one in its sorted place shifts the integer of every member after it.
 */
namespace Gestor.Enums
{
    public enum TipoPermissaoEnum
    {
        Acessar,
        Alterar,
        Incluir,
        Excluir,
        Liberar,
        APLICA_DESCONTO,
        AcrescimoProduto,
        AlterarPreco,
        AlterarSelecaoParcela,
        Apagar,
        BaixarParcelas,
        Cadastrar,
        Comercial,
        Complementar,
        Consultar,
        DESMARCAR_TODOS_PARA_BAIXAR,
        Desconto,
        DescontoProduto,
        Editar,
        Gravar,
        Inserir,
        ModificarColuna,
        NAOSUPERVISOR,
        PermitirAlterarExcluirRegistros,
        PermitirIncluirRegistros,
        PermitirPersonalizarGrid,
        QuantidadeAcimaLimite,
        SAC,
        Selecionar,
        TipoCorrentista,
        TransformacaoRapidaVenda,
        Utilizar,
        VALOR_MINIMO_VENDA,
        VenderSemEstoque,
        /// <summary>
        /// Visualizacao is the last member, at 34.
        /// </summary>
        Visualizacao
    }
}
