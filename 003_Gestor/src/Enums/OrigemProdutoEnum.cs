/*
 * Product origin values numbered 1 to 9 in declaration order, with no 0 member, so an
 * uninitialised field matches none of them.
 */
namespace Gestor.Enums
{
    public enum OrigemProdutoEnum
    {
        Nacional = 1,
        EstrangeiraImportacaoDireta = 2,
        EstrangeiraAdquiridaBrasil = 3,
        NacionalConteudoImportacaoSuperior40 = 4,
        NacionalProcessosBasicos = 5,
        NacionalConteudoImportacaoInferiorIgual40 = 6,
        EstrangeiraImportacaoDiretaSemSimilar = 7,
        EstrangeiraAdquiridaBrasilSemSimilar = 8,
        NacionalConteudoImportacaoSuperior70 = 9
    }
}
