/*
 * Result for the ajusteestoque adicionarProdutosBalanco endpoint, whose route takes an id; it adds
 * a TotalProdutos count and an AjusteEstoqueItem list to ResultDto's Success and Error.
 */
using Gestor.Atributos;
using Gestor.Models.Estoque;
using System.Collections.Generic;

namespace Gestor.Dto.AjusteEstoque
{
    [Endpoint("estoque/ajusteestoque/{id}/adicionarProdutosBalanco")]
    public class AdicionarProdutosBalancoDto : Core.ResultDto
    {
        public int TotalProdutos { get; set; }
        public List<AjusteEstoqueItem> Itens { get; set; }
    }
}
