using System;
using System.Windows.Forms;
using Gestor.Enums;
using Gestor.Modelos;

namespace Gestor
{
    // Janelas e consultas que a janela principal abre e que o código não traz: nada diz o que mostram ou fazem.

    public class frmObterEmpresa : Form
    {
        public frmObterEmpresa()
        {
            throw new NotSupportedException("A janela frmObterEmpresa não faz parte do primeiro commit (não está oculta: não existe em parte alguma).");
        }
    }

    public class frmFiltraPorValor : Form
    {
        public frmFiltraPorValor(DevExpress.XtraGrid.Columns.GridColumn coluna, System.Drawing.Point posicao)
        {
            throw new NotSupportedException("frmFiltraPorValor");
        }
    }

    public class frmOpcoesGrid : Form
    {
        public frmOpcoesGrid(DevExpress.XtraGrid.Views.Grid.GridView grade)
        {
            throw new NotSupportedException("frmOpcoesGrid");
        }
    }

    public class frmConhecimentoTransporteLacre : Form
    {
        public frmConhecimentoTransporteLacre()
        {
            throw new NotSupportedException("A janela frmConhecimentoTransporteLacre não faz parte do primeiro commit (não está oculta: não existe em parte alguma).");
        }
    }

    public class frmConhecimentoTransporteOutrosDocumentos : Form
    {
        public frmConhecimentoTransporteOutrosDocumentos()
        {
            throw new NotSupportedException("A janela frmConhecimentoTransporteOutrosDocumentos não faz parte do primeiro commit (não está oculta: não existe em parte alguma).");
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
            throw new NotSupportedException("MovimentoDAO.BuscarViagemNaoEncerrada não faz parte do primeiro commit (não está oculta: não existe em parte alguma).");
        }
    }

    public partial class frmPrincipal
    {
        private void SangriaRetiradaDinheiroCaixaMostrarForm(Action aoConcluir)
        {
            throw new NotSupportedException("frmPrincipal.SangriaRetiradaDinheiroCaixaMostrarForm");
        }

        private void EncerrarViagem(Movimento movimento, bool confirmar)
        {
            throw new NotSupportedException("frmPrincipal.EncerrarViagem não faz parte do primeiro commit (não está oculta: não existe em parte alguma).");
        }
    }
}
