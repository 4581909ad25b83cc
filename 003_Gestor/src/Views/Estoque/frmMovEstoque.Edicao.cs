/*
 * Drives the edit side of the stock-movement form: the state of the movement record decides
 * whether its fields stay locked, which caption and icon the print button shows, and whether the
 * transfer layout or the cfcf2f13b9e47f0abdfa47433339296b2 item is visible. Editar and the
 * movement-type selection both refresh that visibility, and the Efetivado checkbox refreshes the
 * print button.
 */
using System;

namespace Gestor.Views.Estoque
{
    public partial class frmMovEstoque : Core.JanelaDados
    {
        private void btnEditar_Click(object sender, EventArgs e)
        {
            // Cycles the cca2f0a472ba260e865909f5f38df0118 text: "1" becomes "0" and stops, "S"
            // becomes "1", and any other value is left unchanged.
            if (cca2f0a472ba260e865909f5f38df0118.Text == "1")
            {
                cca2f0a472ba260e865909f5f38df0118.Text = "0"; return;
            }
            if (cca2f0a472ba260e865909f5f38df0118.Text == "S")
            {
                cca2f0a472ba260e865909f5f38df0118.Text = "1";
            }
        }

        /// <summary>
        /// When the movement is posted ("S"), its controls stay disabled whatever the lock request,
        /// so a posted record cannot be edited.
        /// </summary>
        public override void TravarDestravarCampos(bool travar)
        {
            if (this.RegistroAtual<Models.Estoque.MovEstoque>().Efetivado == "S")
            {
                this.desabilitarControles(this, true);
                return;
            }
            this.desabilitarControles(this, travar);
        }

        private void AtualizarBotaoImprimir()
        {
            Models.Estoque.MovEstoque rgModel = this.RegistroAtual<Models.Estoque.MovEstoque>();
            if (rgModel != null)
            { 
                // A null record, or any Efetivado value other than "S", falls through to the
                // disabled caption and icon below.
                if(rgModel.Efetivado == "S")
                {
                    btnImprimirMovimentacao.Caption = "Imprimir movimentação";
                    btnImprimirMovimentacao.LargeGlyph = Properties.Resources.Imprimir;
                    return;
                }
            }
            btnImprimirMovimentacao.Caption = "Movimentação não efetivada";
            btnImprimirMovimentacao.LargeGlyph = Properties.Resources.ImprimirDesabilitado;
        }

        private void VerificarTelaTransferencia()
        {
            Models.Estoque.MovEstoque rgModel = this.RegistroAtual<Models.Estoque.MovEstoque>();
            
            // With no current record, TipoMov is null, so the form is treated as not a transfer.
            string TipoMov = rgModel?.TipoMovimentacao;

            bool isTransferencia = TipoMov == "T";

            // The two visibilities are always opposite: "T" shows layoutTransferencia and hides
            // cfcf2f13b9e47f0abdfa47433339296b2, and every other value does the reverse.
            DevExpress.XtraLayout.Utils.LayoutVisibility VB = isTransferencia ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            DevExpress.XtraLayout.Utils.LayoutVisibility NOA = isTransferencia ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutTransferencia.Visibility = VB;
            cfcf2f13b9e47f0abdfa47433339296b2.Visibility = NOA;
        }

        private void cbxTipoMovimento_SelectedIndexChanged(object sender, EventArgs e)
        {
            VerificarTelaTransferencia();
        }

        public override void Editar()
        {
            // The base edit runs before the layout check, so visibility is set after the base
            // behaviour.
            base.Editar();
            VerificarTelaTransferencia();
        }

        public override void SetObjeto(object objeto)
        {
            // The base call runs first, so RegistroAtual is read only after the new object has
            // been handed to the form.
            base.SetObjeto(objeto);
            c8136ed2ab978861ff502d6c5bcec81fe.SetObjeto(this.RegistroAtual<Models.Estoque.MovEstoque>());
        }

        private void cxbEfetivado_CheckedChanged(object sender, EventArgs e)
        {
            AtualizarBotaoImprimir();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
