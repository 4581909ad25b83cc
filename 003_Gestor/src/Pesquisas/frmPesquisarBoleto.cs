using System;

namespace Gestor.Pesquisas
{
    /// <summary>
    /// Pesquisa de boletos: a grade dos registros de Boleto, que frmBoleto inclui e edita.
    /// </summary>
    public class frmPesquisarBoleto : PesquisaGrade
    {
        private const string Titulo = "Pesquisa de boletos";

        public frmPesquisarBoleto() : base(Titulo) { }

        public frmPesquisarBoleto(Type tpJanela, string nomeTabela, object[] parametrosCadastro = null, string nomeLayout = "")
            : base(Titulo, tpJanela, nomeTabela, parametrosCadastro, nomeLayout) { }
    }
}
