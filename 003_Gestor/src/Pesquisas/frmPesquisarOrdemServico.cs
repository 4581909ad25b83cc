using System;

namespace Gestor.Pesquisas
{
    /// <summary>
    /// Pesquisa de ordens de serviço: a grade dos registros de OrdemServico, que frmOrdemServico inclui e edita.
    /// </summary>
    public class frmPesquisarOrdemServico : PesquisaGrade
    {
        private const string Titulo = "Pesquisa de ordens de serviço";

        public frmPesquisarOrdemServico() : base(Titulo) { }

        public frmPesquisarOrdemServico(Type tpJanela, string nomeTabela, object[] parametrosCadastro = null, string nomeLayout = "")
            : base(Titulo, tpJanela, nomeTabela, parametrosCadastro, nomeLayout) { }
    }
}
