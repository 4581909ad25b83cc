using System;

namespace Gestor.Pesquisas
{
    /// <summary>
    /// Pesquisa de transferências entre contas: a grade dos registros de TransferenciaConta, que frmTransferenciaConta inclui e edita.
    /// </summary>
    public class frmPesquisarTransferenciaConta : PesquisaGrade
    {
        private const string Titulo = "Pesquisa de transferências entre contas";

        public frmPesquisarTransferenciaConta() : base(Titulo) { }

        public frmPesquisarTransferenciaConta(Type tpJanela, string nomeTabela, object[] parametrosCadastro = null, string nomeLayout = "")
            : base(Titulo, tpJanela, nomeTabela, parametrosCadastro, nomeLayout) { }
    }
}
