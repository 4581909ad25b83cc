using System;
using System.Windows.Forms;
using Gestor.Modelos;

namespace Gestor
{
    /// <summary>
    /// Cadastro rápido de cliente (frmSelecionarCliente.NovoCliente). Só o que o chamador usa; nada diz que campos a
    /// tela tem nem como grava.
    /// </summary>
    public class frmCadastroClienteRapido : Form
    {
        public frmCadastroClienteRapido()
        {
            throw new NotSupportedException("frmCadastroClienteRapido não está oculto, mas nada no código diz o que faz.");
        }

        public Correntista Cliente { get; set; }
    }
}
