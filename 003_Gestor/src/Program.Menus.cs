using System;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace Gestor
{
    /// <summary>
    /// Acessos e itens do menu (barra de navegação) de uma janela de pesquisa (frmPesquisarMesasPedidos): os da
    /// JanelaPesquisa, InicializarPesquisa e RetornarBotaoNavegador.
    /// </summary>
    public static partial class Program
    {
        /// <summary>
        /// Mostra os botões incluir/editar/excluir conforme as permissões do usuário e, se pedido, carrega os registros.
        /// </summary>
        public static void DefinirAcessosMenu(Form janela, bool carregarRegistros)
        {
            ((Padrao.JanelaPesquisa)janela).InicializarPesquisa(carregarRegistros);
        }

        /// <summary>
        /// O botão do navegador pelo índice (0 incluir, 1 editar, 2 excluir, 3 contador).
        /// </summary>
        public static BarItem ObterItemMenu(Form janela, int indice)
        {
            return ((Padrao.JanelaPesquisa)janela).RetornarBotaoNavegador(indice);
        }
    }
}
