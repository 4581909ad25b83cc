using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Gestor.Modelos;

namespace Gestor
{
    /// <summary>
    /// Escolha do entregador dos pedidos (frmPesquisarMesasPedidos.SendOrdersToDelivery). Só o que o chamador usa; nada
    /// diz o que a tela lista nem grava.
    /// </summary>
    public class frmSelecionarEntregador : Form
    {
        public frmSelecionarEntregador()
        {
            throw new NotSupportedException("frmSelecionarEntregador");
        }

        public void ConfigurarJanelaPesquisa(List<Orcamento> orcamentos)
        {
            throw new NotSupportedException("frmSelecionarEntregador.ConfigurarJanelaPesquisa");
        }
    }
}
