using System;

namespace Gestor.Pesquisas
{
    /// <summary>
    /// Pesquisa de compras e ajustes de estoque: a grade dos registros de MovimentacaoEstoque, que frmMovimentacaoEstoque inclui e edita.
    /// </summary>
    public class frmPesquisarCompraAjuste : PesquisaGrade
    {
        private const string Titulo = "Pesquisa de compras e ajustes de estoque";

        public frmPesquisarCompraAjuste() : base(Titulo) { }

        public frmPesquisarCompraAjuste(Type tpJanela, string nomeTabela, object[] parametrosCadastro = null, string nomeLayout = "")
            : base(Titulo, tpJanela, nomeTabela, parametrosCadastro, nomeLayout) { }
    }
}
