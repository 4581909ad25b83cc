using Gestor.Modelos;
using Gestor.Padrao;
using NHibernate;

namespace Gestor
{
    /// <summary>
    /// Os membros que frmPedidoCompra.cs/.Aprovacao chamam e que não estão em parte alguma: a sessão do banco
    /// (SessionFactory), a trava dos campos por situação do pedido e o relatório da janela (JanelaPadrao).
    /// </summary>
    public partial class frmPedidoCompra
    {
        private ISession GetSession { get { return SessionFactory.GetSession(); } }
        private ISession ContextoGestor { get { return SessionFactory.GetSession(); } }

        /// <summary>O CNPJ da empresa do sistema, que a movimentação de estoque gerada recebe.</summary>
        private string AcessoCNPJ { get { return AppInfo.Configuracao.Empresa?.CNPJ_CPF; } }

        /// <summary>Trava (true) ou libera os campos da janela.</summary>
        private bool TravarAlteracoes { set { TravarDestravarCampos(value); } }

        /// <summary>Só o pedido novo fica editável; os botões seguem a situação do pedido.</summary>
        private void CarregarDados(PedidoCompra pedido)
        {
            VerificarTravarAlteracoes(pedido);
            AlterarTextoBotao();
        }

        private void AtualizarTelaExibindoItem(JanelaPadrao janela, PedidoCompra pedido)
        {
            CarregarDados(pedido);
        }

        /// <summary>A situação do pedido atual vai para a linha de situação da janela.</summary>
        private void ExibirMensagemOperacao()
        {
            PedidoCompra pedido = bsDados.Current as PedidoCompra;
            labelStatus.Text = pedido == null ? string.Empty : pedido.Status.ToString();
        }

        private void VisualizarRelatorio()
        {
            ImprimirRelatorio();
        }

        private static class BindingExpetions
        {
            public static void IncluirItensDefaultComboBox(JanelaPadrao janela)
            {
                throw new System.NotSupportedException("BindingExpetions.IncluirItensDefaultComboBox");
            }
        }
    }
}
