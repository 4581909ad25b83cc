using System;

namespace Gestor.Pesquisas
{
    /// <summary>
    /// Pesquisa de correntistas: a grade dos registros de Correntista, que frmCorrentista inclui e edita.
    /// </summary>
    public class frmPesquisarCorrentistas : PesquisaGrade
    {
        private const string Titulo = "Pesquisa de correntistas";

        public frmPesquisarCorrentistas() : base(Titulo) { }

        public frmPesquisarCorrentistas(Type tpJanela, string nomeTabela, object[] parametrosCadastro = null, string nomeLayout = "")
            : base(Titulo, tpJanela, nomeTabela, parametrosCadastro, nomeLayout) { }
    }
}
