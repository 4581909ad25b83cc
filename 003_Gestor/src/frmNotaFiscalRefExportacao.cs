/*
 * Lets the user tie one item of a given invoice to an export declaration number and a sales order.
 * On load, the invoice's items are read through the session and bound for selection. F2 or the OK
 * button runs the validation in Confirmar, while Escape or the Cancel button closes with Cancel.
 * On success the new reference is exposed through NFeDocRefExportacao and the dialog closes with
 * OK.
 */
using Gestor.Modelos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmNotaFiscalRefExportacao : Padrao.JanelaSemDados
    {
        public frmNotaFiscalRefExportacao()
        {
            InitializeComponent();
        }

        private NotaFiscal notaFiscal = null;
        private NotaFiscalReferenciadaExportacao notaFiscalRefExportacao = null;

        public virtual NotaFiscal NFe
        {
            get { return notaFiscal; }
            set { notaFiscal = value; }
        }

        public virtual NotaFiscalReferenciadaExportacao NFeDocRefExportacao
        {
            get { return notaFiscalRefExportacao; }
            set { notaFiscalRefExportacao = value; }
        }

        private void frmNotaFiscalRefExportacao_Load(object sender, EventArgs e)
        {
            // Only items of NFe are listed, so the caller has to assign NFe before the form loads.
            var itens = SessionFactory.GetSession().QueryOver<NotaFiscalItem>().Where(x => x.NotaFiscal == NFe).List();
            NotaFiscalItemBS.DataSource = itens;
        }

        private void frmNotaFiscalRefExportacao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                Confirmar();
            else if (e.KeyCode == Keys.Escape)
                Cancelar();
        }

        private void Cancelar()
        {
            // Setting DialogResult on a modal form closes it and returns that result from
            // ShowDialog.
            this.DialogResult = DialogResult.Cancel;
        }

        private void Confirmar()
        {
            try
            {
                // An EditValue that is not a NotaFiscalItem also becomes null through the as cast,
                // and the check below reports it.
                var itemNF = slItensNF.EditValue != null 
                    ? slItensNF.EditValue as NotaFiscalItem
                    : null;
                
                if (string.IsNullOrWhiteSpace(txtPedidoVenda.Text))
                    throw new GestorException("Não foi possível preencher o Pedido de venda!");
                
                if (string.IsNullOrWhiteSpace(txtNumeroDE.Text))
                    throw new GestorException("Não foi possível preencher o número da Declaração de Exportação!");
                
                if (itemNF == null)
                    throw new GestorException("Não foi possível preencher itens deste pedido!");

                // Matching is by item Id, and the null-conditional operators skip null entries or
                // entries without an item. For example, if item Id 5 is already referenced,
                // selecting it again fails here.
                if (NFe.DocumentoRerenciadosExportacao.Where(x => x?.NotaFiscalItem?.Id == itemNF.Id).Any())
                    throw new GestorException("Este item de venda já possui registro de Nota Fiscal de Exportação!");

                var refItem = new NotaFiscalReferenciadaExportacao()
                {
                    NotaFiscal = NFe,                    
                    NotaFiscalItem = itemNF,
                    NumeroRegistro = txtNumeroDE.Text,
                    PedidoVenda = txtPedidoVenda.Text
                };

                // The record is only exposed through this property, and this form does not add it
                // to the invoice's collection.
                NFeDocRefExportacao = refItem;

                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Any failure leaves DialogResult unset, so the dialog stays open for correction.
                MessageBox.Show(ex.Message, "Gestor", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Confirmar();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Cancelar();
        }
    }
}
