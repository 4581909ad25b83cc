using System;

namespace Gestor.Padrao
{
    /// <summary>
    /// Como a janela principal abre uma janela pelo seu tipo: a pesquisa seguida do cadastro (frmPrincipal.AbrirPesquisa),
    /// a janela de um modelo (AbrirFormulario com o modelo) ou a janela direto (AbrirFormulario com o nome);
    /// ShowDialog(situação, modal) é o Show da janela na situação dada.
    /// </summary>
    public partial class JanelaPadrao
    {
        public System.Windows.Forms.DialogResult ShowDialog(Enums.SituacaoNavegadorEnum situacao, bool showModal) { return Show(situacao, showModal); }

        public static void Visualizar(frmPrincipal principal, Type tipoPesquisa, Type tipoCadastro, string textoJanela, object[] parametrosPesquisa, object[] parametrosCadastro, string nomeLayout)
        {
            principal.AbrirPesquisa(tipoPesquisa, tipoCadastro, textoJanela, parametrosPesquisa, parametrosCadastro, nomeLayout);
        }

        public static void Visualizar(frmPrincipal principal, Type tipoJanela, Type modelo, string textoJanela, bool permitirInclusao, bool permitirEdicao, bool permitirExclusao)
        {
            principal.AbrirFormulario(tipoJanela, modelo, textoJanela, permitirInclusao, permitirEdicao, permitirExclusao);
        }

        public static void Visualizar(frmPrincipal principal, Type tipoJanela, string nomeJanela, string textoJanela, bool permitirInclusao, bool permitirEdicao, bool permitirExclusao)
        {
            principal.AbrirFormulario(tipoJanela, nomeJanela, textoJanela, permitirInclusao, permitirEdicao, permitirExclusao);
        }
    }
}
