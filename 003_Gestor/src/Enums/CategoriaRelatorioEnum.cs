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
        Transporte = 9
    }
}
