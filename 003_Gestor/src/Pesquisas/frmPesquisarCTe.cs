using System;

namespace Gestor.Pesquisas
{
    /// <summary>
    /// Pesquisa de conhecimentos de transporte (CT-e): a grade dos registros de ConhecimentoTransporte, que frmConhecimentoTransporte inclui e edita.
    /// </summary>
    public class frmPesquisarCTe : PesquisaGrade
    {
        private const string Titulo = "Pesquisa de conhecimentos de transporte (CT-e)";

        public frmPesquisarCTe() : base(Titulo) { }

        public frmPesquisarCTe(Type tpJanela, string nomeTabela, object[] parametrosCadastro = null, string nomeLayout = "")
            : base(Titulo, tpJanela, nomeTabela, parametrosCadastro, nomeLayout) { }
    }
}
