/*
 * Dialog for choosing a checking account from a search lookup. Both the Continuar button and the
 * Enter key call Confirmar, which sets DialogResult to OK only when an account is selected. The
 * caller then reads ContaCorrente.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Controles;

namespace Gestor.Views.Financeiro
{
    public partial class frmSelecaoContaCorrente : Core.JanelaSemDados
    {
        public frmSelecaoContaCorrente()
        {
            InitializeComponent();

            cbxContaCorrente.AsLookup<Models.Financeiro.ContaCorrente>(Controles.Lookup.ContaCorrenteBoleto);
        }

        public Models.Financeiro.ContaCorrente ContaCorrente
        {
            get
            {
                // Yields null when nothing is selected, or when the value is not a ContaCorrente,
                // because of the as cast.
                return cbxContaCorrente.EditValue as Models.Financeiro.ContaCorrente;
            }
        }

        void Confirmar()
        {
            if (cbxContaCorrente.EditValue == null)
            {
                Gestor.Utils.Mensagem.Alerta("Atenção", "Você precisa selecionar uma conta");
                return;
            }

            // Setting DialogResult closes a modal form with OK; the early return above keeps it
            // open instead.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        void Repo_Click(object sender, EventArgs e)
        {
            Confirmar();
        }

        private void frmSelecaoContaCorrente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Confirmar();
            }
        }
    }
}
