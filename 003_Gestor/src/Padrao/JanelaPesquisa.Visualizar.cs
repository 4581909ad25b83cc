using System;

namespace Gestor.Padrao
{
    public partial class JanelaPesquisa
    {
        /// <summary>
        /// Abre a pesquisa seguida do cadastro pela janela principal (frmPrincipal.AbrirPesquisa).
        /// </summary>
        public static void Visualizar(frmPrincipal principal, Type tipoPesquisa, Type tipoCadastro, string textoJanela, object[] parametrosPesquisa, object[] parametrosCadastro, string nomeLayout)
        {
            principal.AbrirPesquisa(tipoPesquisa, tipoCadastro, textoJanela, parametrosPesquisa, parametrosCadastro, nomeLayout);
        }
    }
}
