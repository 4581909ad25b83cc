using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Enums;
using Gestor.Ferramentas;
using Gestor.Modelos;
using Gestor.Padrao;

namespace Gestor
{
    /// <summary>
    /// Os auxiliares que a seleção de clientes e motoristas chama: o layout da grade por tela (LayoutUtil), a janela
    /// aberta, a situação do navegador e a permissão (PermissaoUtil).
    /// </summary>
    public partial class frmSelecionarCliente
    {
        private static class metodos
        {
            public static void MostrarColuna(GridView grade, string coluna, string tela)
            {
                LayoutUtil.CarregarLayoutGrid(grade, tela, coluna);
            }

            public static void SalvarPropriedadeColuna(GridView grade, string coluna, string tela)
            {
                LayoutUtil.SalvarLayoutGrid(grade, tela, coluna);
            }

            public static void Visibilidade(object janela, bool visivel)
            {
                ((Control)janela).Visible = visivel;
            }

            public static void MudaSituacaoControles(object janela, Enums.SituacaoNavegadorEnum situacao)
            {
                ((JanelaPadrao)janela).AlterarSituacaoNavegacao(situacao);
            }

            public static bool VerificarPermissao(string rotina, TipoPermissaoEnum tipoPermissao, Correntista funcionario, bool atualizarSessao, bool utilizarTransacao)
            {
                return PermissaoUtil.VerificarPermissao(rotina, tipoPermissao, funcionario, atualizarSessao, utilizarTransacao);
            }
        }
    }
}
