using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Gestor.Menus;
using Singletons;

namespace Gestor
{
    /// <summary>
    /// Como a janela principal abre as outras: pesquisa do modelo seguida do cadastro
    /// (AbrirJanelaPesquisa), janela de pesquisa própria (AbrirPesquisa) ou a janela direto
    /// (AbrirForm), sempre como filha MDI, trazendo à frente a que já estiver aberta.
    /// </summary>
    public partial class frmPrincipal
    {
        private CultureInfo Idioma { get { return CultureInfo.CurrentUICulture; } }

        public void AbrirFormulario(Type tipoJanela, Type modelo, string textoJanela, bool permitirInclusao = true, bool permitirEdicao = true, bool permitirExclusao = true)
        {
            AbrirJanelaPesquisa(tipoJanela, modelo, textoJanela, permitirInclusao, permitirEdicao, permitirExclusao);
        }

        public void AbrirFormulario(Type tipoJanela, string nomeJanela, string textoJanela, bool permitirInclusao = true, bool permitirEdicao = true, bool permitirExclusao = true)
        {
            AbrirForm(tipoJanela, nomeJanela, textoJanela, permitirInclusao, permitirEdicao, permitirExclusao);
        }

        public void AbrirSemPesquisa(Type tipoJanela, string nomeJanela, string textoJanela, bool permitirInclusao = true, bool permitirEdicao = true, bool permitirExclusao = true)
        {
            AbrirForm(tipoJanela, nomeJanela, textoJanela, permitirInclusao, permitirEdicao, permitirExclusao);
        }

        /// <summary>
        /// Abre a janela sem pesquisa; as permissões de inclusão, edição e exclusão são as da
        /// própria janela (grupo do usuário).
        /// </summary>
        public void AbrirForm(Type tipoJanela, string nomeJanela, string textoJanela, bool permitirInclusao = true, bool permitirEdicao = true, bool permitirExclusao = true)
        {
            LogoPictureBox.Visible = false;
            var janela = Util.AbrirFormFilho(this, tipoJanela, nomeJanela, null, MdiForm: true);
            janela.Text = textoJanela;
            janela.FormClosed -= HandleFormClosed;
            janela.FormClosed += HandleFormClosed;
        }

        public void AbrirPesquisa(Type tipoPesquisa, Type tipoCadastro, string textoJanela, object[] parametrosPesquisa, object[] parametrosCadastro, string nomeLayout)
        {
            LogoPictureBox.Visible = false;
            var pesquisa = Util.AbrirFormParaSelecionarRegistro(this, tipoPesquisa, tipoCadastro, nomeLayout, parametrosPesquisa, parametrosCadastro);
            pesquisa.Text = textoJanela;
            pesquisa.FormClosed -= HandleFormClosed;
            pesquisa.FormClosed += HandleFormClosed;
        }

        public void AbrirFormularioPesquisaModal(Type tipoPesquisa, Type tipoCadastro, string textoJanela, object[] parametrosPesquisa, object[] parametrosCadastro, string nomeLayout)
        {
            using (var pesquisa = (Form)Activator.CreateInstance(tipoPesquisa, tipoPesquisa.GetConstructors().Any(c => c.GetParameters().Length == 4) ? new object[] { tipoCadastro, Util.NomeModelo(tipoCadastro), parametrosCadastro, nomeLayout } : new object[] { tipoCadastro, Util.NomeModelo(tipoCadastro), parametrosCadastro }))
            {
                pesquisa.Text = textoJanela;
                pesquisa.ShowDialog(this);
            }
        }

        public void AbrirFormularioModal(Type tipoJanela, object[] parametros)
        {
            using (var janela = (Form)Activator.CreateInstance(tipoJanela, parametros))
                janela.ShowDialog(this);
        }

        /// <summary>
        /// O logo volta quando a última janela filha fecha.
        /// </summary>
        private void AtualizarMeuStatus()
        {
            VerificarImagemFundo();
        }

        private void chamarMensagemErroGenerico(Exception ex, params object[] dados)
        {
            ExceptionLogger.LogError(ex, dados);
            XtraMessageBox.Show("Ocorreu um erro: " + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void frmPrincipal_Show(object sender, EventArgs e)
        {
            Show();
            Activate();
            VerificarImagemFundo();
        }

        private void CarregarClientes()
        {
            AbrirCorrentistas();
        }

        private string ObterVersao()
        {
            return AppInfo.VersaoApp;
        }

        /// <summary>
        /// As operações do menu lateral são os favoritos do funcionário.
        /// </summary>
        private void LoadOperacoesParaMenu()
        {
            LoadFavoriteMenus();
        }

        /// <summary>
        /// Fecha o painel aberto para o funcionário anterior; o do atual é aberto em seguida.
        /// </summary>
        private void LoadDashboards()
        {
            foreach (var painel in MdiChildren.OfType<frmDashboardV2>().ToList())
                painel.Close();
        }

        private void LoadPeriodo()
        {
            CurrentDateItem.Hint = DateTime.Today.ToLongDateString();
        }

        private sealed class FavoriteMenuFilter
        {
            public frmPrincipal Owner;
            public Modelos.MenuFavorito FavoriteMenu;

            public bool MatchesFavoriteMenu(ItemMenuFavorito item)
            {
                return item.Codigo == FavoriteMenu.Codigo;
            }
        }

        /// <summary>
        /// Abre o favorito como o menu o abre: a pesquisa e o cadastro, ou só o cadastro.
        /// </summary>
        private sealed class FavoriteLinkClickHandler
        {
            public FavoriteMenuFilter Filter;
            public ItemMenuFavorito FavoriteItem;

            public void OpenFavoriteMenuLink(object sender, NavBarLinkEventArgs e)
            {
                if (FavoriteItem.FormPesquisa != null)
                    Filter.Owner.AbrirPesquisa(FavoriteItem.FormPesquisa, FavoriteItem.FormCadastro, FavoriteItem.Descricao, null, null, "");
                else
                    Filter.Owner.AbrirForm(FavoriteItem.FormCadastro, FavoriteItem.NomeTabela, FavoriteItem.Descricao);
            }
        }
    }
}
