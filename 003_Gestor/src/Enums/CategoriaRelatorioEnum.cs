/*
 * Report categories numbered 0 to 18. Nenhum is 0, so a default-initialised field of this type
 * reads as Nenhum rather than as any real category.
 */
namespace Gestor.Enums
{
    public enum CategoriaRelatorioEnum
    {
        Nenhum = 0,
        Todos = 1,
        Estoque = 2,
        Vendas = 3,
        Financeiro = 4,
        Pessoas = 5,
        Fiscal = 6,
        Producao = 7,
        Servicos = 8,
        Transporte = 9,
        Balcao = 10,
        Cheques = 11,
        DocumentosFiscaisEletronicos = 12,
        NaoEncontrado = 13,
        Obrigatorio = 14,
        OrdensServico = 15,
        Produtos = 16,
        RelatorioGeral = 17,
        Tablet = 18
    }
}
