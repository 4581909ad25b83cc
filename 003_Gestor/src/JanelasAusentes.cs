using System;
using System.Windows.Forms;
using Gestor.Enums;
using Gestor.Modelos;

namespace Gestor
{
    // Janelas e consultas que a janela principal abre e que o código não traz: as que nada diz o que mostram ou fazem lançam.

    public class frmObterEmpresa : Form
    {
        public frmObterEmpresa()
        {
            throw new NotSupportedException("A janela frmObterEmpresa não existe em parte alguma (não está oculta).");
        }
    }

    public class frmConhecimentoTransporteLacre : Form
    {
        public frmConhecimentoTransporteLacre()
        {
            throw new NotSupportedException("A janela frmConhecimentoTransporteLacre não existe em parte alguma (não está oculta); quem a abre não lhe passa nem lê nada.");
        }
    }

    public class frmConhecimentoTransporteOutrosDocumentos : Form
    {
        public frmConhecimentoTransporteOutrosDocumentos()
        {
            throw new NotSupportedException("A janela frmConhecimentoTransporteOutrosDocumentos não existe em parte alguma (não está oculta); a tela do CT-e a cria, mostra e lê só por chamadas ocultas.");
        }
    }

    public class MovimentoDAO
    {
        public static MovimentoDAO GetInstanceComTransacao()
        {
            return new MovimentoDAO();
        }

        public Movimento BuscarViagemNaoEncerrada(ContaCorrente contaCorrente, Correntista correntista, DateTime dataEncerramento)
        {
            throw new NotSupportedException("MovimentoDAO.BuscarViagemNaoEncerrada não existe em parte alguma (não está oculta).");
        }
    }

    public partial class frmPrincipal
    {
        // A retirada de dinheiro do caixa: o lançamento manual de uma conta a outra, do tipo Sangria.
        private void SangriaRetiradaDinheiroCaixaMostrarForm(Action aoConcluir)
        {
            if (new DFLancamentoManual(TipoTransferenciaEnum.Sangria).ShowDialog() == DialogResult.OK)
                aoConcluir();
        }

        private void EncerrarViagem(Movimento movimento, bool confirmar)
        {
            throw new NotSupportedException("frmPrincipal.EncerrarViagem não existe em parte alguma (não está oculta).");
        }
    }
}
