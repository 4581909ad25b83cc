using System;
using Gestor.Modelos.Estoque;

namespace Gestor.Modelos
{
    /// <summary>
    /// Cálculo do custo de compra do produto, chamado só por Produto.RecalcularCustoCompra; o código não diz
    /// como o custo se calcula a partir destes dados.
    /// </summary>
    public static class ProdutoCustoItem
    {
        public static decimal CalcularCusto(Produto produto, Fabricante fabricante, ProdutoGrade grade, Unidade unidade, object orcamento, decimal limite, int inicio)
        {
            throw new NotSupportedException("ProdutoCustoItem.CalcularCusto não está oculto, mas nada no código diz o que faz.");
        }
    }
}
