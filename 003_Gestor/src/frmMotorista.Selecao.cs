using System;

namespace Gestor
{
    /// <summary>
    /// O que frmSelecionarCliente chama ao incluir um motorista. Nada diz o que o parâmetro muda na janela nem onde ela
    /// guarda o motorista digitado.
    /// </summary>
    partial class frmMotorista : Padrao.JanelaPadrao
    {
        public frmMotorista() { }

        public frmMotorista(bool p1)
        {
            throw new NotSupportedException("frmMotorista(bool) não está oculto, mas nada no código diz o que faz.");
        }

        public dynamic entradaDados
        {
            get { throw new NotSupportedException("frmMotorista.entradaDados não está oculto, mas nada no código diz o que faz."); }
        }
    }
}
