using System;
using System.Windows.Forms;

namespace Gestor
{
    public static partial class Util
    {
        /// <summary>
        /// Abre a janela tipoJanela, com os parâmetros do construtor, como filha MDI de pai (ou
        /// modal); uma janela não modal do mesmo tipo que já esteja aberta só vem à frente.
        /// </summary>
        public static Form AbrirFormFilho(Form pai, Type tipoJanela, string nomeJanela, string nomeLayout, bool MdiForm = true, bool Maximized = false, bool Modal = false, params object[] parametros)
        {
            if (!Modal)
                foreach (Form aberta in Application.OpenForms)
                    if (aberta.GetType() == tipoJanela)
                    {
                        aberta.Focus();
                        return aberta;
                    }

            var janela = (Form)Activator.CreateInstance(tipoJanela, parametros);
            if (!string.IsNullOrEmpty(nomeJanela))
                janela.Name = nomeJanela;
            if (Maximized)
                janela.WindowState = FormWindowState.Maximized;
            if (Modal)
            {
                janela.ShowDialog(pai);
                return janela;
            }
            if (MdiForm && pai != null && pai.IsMdiContainer)
                janela.MdiParent = pai;
            janela.Show();
            return janela;
        }

        /// <summary>
        /// Abre a pesquisa tipoPesquisa dos registros do modelo de tipoCadastro, que ela usa para
        /// incluir e editar.
        /// </summary>
        public static Form AbrirFormParaSelecionarRegistro(Form pai, Type tipoPesquisa, Type tipoCadastro, string nomeLayout, object[] parametrosPesquisa, object[] parametrosCadastro)
        {
            return AbrirFormFilho(pai, tipoPesquisa, null, nomeLayout, true, false, false, tipoCadastro, NomeModelo(tipoCadastro), parametrosCadastro, nomeLayout ?? "");
        }

        /// <summary>
        /// O texto no idioma da janela principal (IdiomaResxExtensao); o próprio texto quando não
        /// há tradução.
        /// </summary>
        public static string BuscarTraducao(int idioma, string texto)
        {
            return IdiomaResxExtensao.GetValue(texto);
        }

        /// <summary>
        /// O modelo de um cadastro pelo nome da janela: frmOrcamento é a janela de Orcamento.
        /// </summary>
        public static string NomeModelo(Type tipoCadastro)
        {
            return tipoCadastro.Name.StartsWith("frm") ? tipoCadastro.Name.Substring(3) : tipoCadastro.Name;
        }
    }
}
