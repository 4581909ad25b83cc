using System;

namespace Gestor.Pesquisas
{
    /// <summary>
    /// Pesquisa de manifestos eletrônicos (MDF-e): a grade dos registros de ManifestoEletronico, que frmManifestoEletronico inclui e edita.
    /// </summary>
    public class frmPesquisaManifestoEletronico : PesquisaGrade
    {
        private const string Titulo = "Pesquisa de manifestos eletrônicos (MDF-e)";

        public frmPesquisaManifestoEletronico() : base(Titulo) { }

        public frmPesquisaManifestoEletronico(Type tpJanela, string nomeTabela, object[] parametrosCadastro = null, string nomeLayout = "")
            : base(Titulo, tpJanela, nomeTabela, parametrosCadastro, nomeLayout) { }
    }
}
