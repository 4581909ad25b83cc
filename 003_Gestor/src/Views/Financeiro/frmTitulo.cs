/*
 * Shows a data-bound form for Titulo records and enables the bank-account lookup only while the
 * payment-method combo reads "Pix", repeating that check on every combo edit.
 */
using System;
using DevExpress.XtraEditors;
using Gestor.Controles;

namespace Gestor.Views.Financeiro {
    public partial class frmTitulo : Gestor.Views.Core.JanelaDados {

        public frmTitulo() {
            InitializeComponent();
            Configurar();
            this.lkpConta.AsLookup<Gestor.Models.Financeiro.ContaCorrente>(Lookup.ContaCorrenteBoleto);
        }

        private void Configurar() {
            // The text must match exactly, so "Pagamento Instantâneo - PIX" leaves the lookup
            // disabled.
            this.lkpConta.Enabled = this.cboFormaPagamento.Text == "Pix";
        }

        private void cboFormaPagamento_EditValueChanged(object sender, EventArgs e) {
            Configurar();
        }
    }
}
