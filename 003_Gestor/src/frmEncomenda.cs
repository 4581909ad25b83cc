using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Gestor.Modelos;

namespace Gestor
{
    /// <summary>
    /// Encomenda ao fornecedor dos produtos da venda (frmOrcamento.ProcessBudget). Só o que o chamador usa; nada diz o
    /// que a tela mostra nem grava.
    /// </summary>
    public class frmEncomenda : Form
    {
        public frmEncomenda(List<Produto> produtos, Correntista cliente, Correntista funcionario)
        {
            throw new NotSupportedException("frmEncomenda não está oculto, mas nada no código diz o que faz.");
        }
    }
}
