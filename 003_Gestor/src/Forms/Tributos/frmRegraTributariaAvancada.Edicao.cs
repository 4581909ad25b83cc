/*
 * Handles the editing side of an advanced tax-rule window. Salvar copies a few edited fields onto
 * the rule held in the save button's Tag and loads the parent movement type by IdTipoMovimentacao.
 * In write mode it then just flushes the session; otherwise it builds a new output or input tax
 * entry from the rule, adds it to the parent's matching list, saves and flushes, and closes.
 * Escape routes to Cancelar and F10 to Salvar, and F5 inside an editor changes which tax fields
 * are shown. Other members set the tab order, refill the ICMS CST choices when a profile combo
 * changes, and release components on disposal.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Gestor.Modelos;

namespace Gestor.Forms.Tributos
{
    public partial class frmRegraTributariaAvancada : Gestor.Padrao.JanelaSemDados
    {
        private void Salvar()
        {
            try
            {
                // Moving focus to the save button takes it away from whichever editor was active
                // before the values below are read.
                btnSalvar.Focus();

                // The rule travels in the button's Tag; without one the method returns silently
                // and the window stays open.
                var _regra = btnSalvar.Tag as TributoTipoMovimentacaoRegra;
                if (_regra == null) return;

                _regra.Descricao = lookTipoMovimentacao.Text;
                // A null value becomes zero, and a decimal is converted by rounding to nearest
                // with ties to even, so 2.5 gives 2 and 3.5 gives 4; a value that cannot be
                // converted throws.
                _regra.Prioridade = Convert.ToInt32(txtPrioridade.EditValue ?? decimal.Zero);
                _regra.NCMSH = Convert.ToInt32(txtNCM.EditValue ?? decimal.Zero);
                _regra.TributacaoICMS = Convert.ToInt32(txtTributacaoICMS.EditValue ?? decimal.Zero);


                // If the parent is not found, the method returns before any save or flush, though
                // the fields above have already been written onto the rule object.
                TributoTipoMovimentacao _parent = Session.Get<TributoTipoMovimentacao>(IdTipoMovimentacao);
                if (_parent == null) return;

                // In write mode the rule's edits are persisted by flushing the session as it
                // stands; no new entry is created and nothing is added to the parent.
                if (isEscrita)
                {
                    Session.Flush();
                    Close();
                    return;
                }

                // Any operation type other than Saida falls to the input branch. Both branches
                // copy the same set of fields, so a new rule field needs copying in each.
                if (TipoOperacao == Enumeradores.TipoNroOperacao.Saida)
                {
                    TributoTipoMovimentacaoSai _tributo = new TributoTipoMovimentacaoSai();
                    _tributo.Parent = _parent;

                    _tributo.RegimeTributario = _regra.RegimeTributario;
                    _tributo.ClassificacaoTributaria = _regra.ClassificacaoTributaria;
                    _tributo.MotDesoneracao = _regra.MotDesoneracao;
                    _tributo.MotReducao = _regra.MotReducao;
                    _tributo.ModBC = _regra.ModBC;
                    _tributo.ModBCST = _regra.ModBCST;

                    _tributo.ICMS_Aliquota = _regra.ICMS_Aliquota;
                    _tributo.ICMS_ReducaoBC = _regra.ICMS_ReducaoBC;
                    _tributo.ICMS_AliquotaST = _regra.ICMS_AliquotaST;
                    _tributo.ICMS_ReducaoBCST = _regra.ICMS_ReducaoBCST;

                    _tributo.Descricao = _regra.Descricao;
                    _tributo.IPI_Aliquota = _regra.IPI_Aliquota;
                    _tributo.TributacaoICMS = _regra.TributacaoICMS;
                    _tributo.NCMSH = _regra.NCMSH;
                    _tributo.Prioridade = _regra.Prioridade;

                    _tributo.PIS_Aliquota = _regra.PIS_Aliquota;
                    _tributo.COFINS_Aliquota = _regra.COFINS_Aliquota;
                    _tributo.FECP_Aliquota = _regra.FECP_Aliquota;

                    // Adding to the parent's collection keeps the in-memory parent in step with
                    // the child's Parent reference before the child is saved.
                    _parent.TributosSaida.Add(_tributo);
                    Session.Save(_tributo);
                }
                else
                {
                    TributoTipoMovimentacaoEnt _tributo = new TributoTipoMovimentacaoEnt();
                    _tributo.Parent = _parent;

                    _tributo.RegimeTributario = _regra.RegimeTributario;
                    _tributo.ClassificacaoTributaria = _regra.ClassificacaoTributaria;
                    _tributo.MotDesoneracao = _regra.MotDesoneracao;
                    _tributo.MotReducao = _regra.MotReducao;
                    _tributo.ModBC = _regra.ModBC;
                    _tributo.ModBCST = _regra.ModBCST;

                    _tributo.ICMS_Aliquota = _regra.ICMS_Aliquota;
                    _tributo.ICMS_ReducaoBC = _regra.ICMS_ReducaoBC;
                    _tributo.ICMS_AliquotaST = _regra.ICMS_AliquotaST;
                    _tributo.ICMS_ReducaoBCST = _regra.ICMS_ReducaoBCST;

                    _tributo.Descricao = _regra.Descricao;
                    _tributo.IPI_Aliquota = _regra.IPI_Aliquota;
                    _tributo.TributacaoICMS = _regra.TributacaoICMS;
                    _tributo.NCMSH = _regra.NCMSH;
                    _tributo.Prioridade = _regra.Prioridade;

                    _tributo.PIS_Aliquota = _regra.PIS_Aliquota;
                    _tributo.COFINS_Aliquota = _regra.COFINS_Aliquota;
                    _tributo.FECP_Aliquota = _regra.FECP_Aliquota;

                    _parent.TributosEntrada.Add(_tributo);
                    Session.Save(_tributo);
                }

                // Flushing writes the pending save to the database before the form closes.
                Session.Flush();
                Close();
            }
            catch (Exception _Excecao)
            {

                throw;
            }
        }

        private void Cancelar()
        {
            try
            {
                Close();
            }
            catch (Exception _Excecao)
            {

                throw;
            }
        }

        /// <summary>
        /// Form-level key handler; setting Handled keeps Escape and F10 from being processed
        /// further once they have triggered cancel or save.
        /// </summary>
        private void frmTipoMovimentacaoRegraAvancada_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (e.KeyCode == Keys.Escape)
                {
                    e.Handled = true;
                    Cancelar();
                    return;
                }
                if (e.KeyCode == Keys.F10)
                {
                    e.Handled = true;
                    Salvar();
                    return;
                }

            }
            catch (Exception _Excecao)
            {

                throw;
            }
        }

        /// <summary>
        /// Tab indices are assigned in listed order starting at 0, so cboUFDestino gets 0, txtCFOP
        /// 1 and so on up to btnCancelar at 19; moving a line changes the order users tab through.
        /// </summary>
        private void DefinirOrdemTabulacao()
        {
            int _indice = 0;
            try
            {
                cboUFDestino.TabIndex = _indice++;
                txtCFOP.TabIndex = _indice++;
                txtCST.TabIndex = _indice++;
                txtCSOSN.TabIndex = _indice++;
                txtAliquotaICMS.TabIndex = _indice++;
                txtReducaoBC.TabIndex = _indice++;
                txtAliquotaST.TabIndex = _indice++;
                txtMVA.TabIndex = _indice++;
                txtAliquotaIPI.TabIndex = _indice++;
                txtAliquotaPIS.TabIndex = _indice++;
                lookTipoMovimentacao.TabIndex = _indice++;
                slkCFOP.TabIndex = _indice++;
                txtPrioridade.TabIndex = _indice++;
                txtTributacaoICMS.TabIndex = _indice++;
                txtNCM.TabIndex = _indice++;
                txtAliquotaCOFINS.TabIndex = _indice++;
                txtAliquotaFCP.TabIndex = _indice++;
                txtCodigoBeneficio.TabIndex = _indice++;
                btnConfirmar.TabIndex = _indice++;
                btnCancelar.TabIndex = _indice++;
            }
            catch (Exception _Excecao)
            {

                throw;
            }
        }

        /// <summary>
        /// SuppressKeyPress as well as Handled keeps F5 from reaching the editor itself before the
        /// visibility of the tax fields is changed for the current tax type.
        /// </summary>
        private void setCtrlsEditor(Object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F5)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    AlterarVisibilidadeCamposTributacao(ObterTipoImposto(), true, false, false, false);
                }

            }
            catch (Exception _Excecao)
            {
                throw;
            }


        }

        /// <summary>
        /// The profile comes from the sender only when it is a ComboBoxEdit; otherwise it stays
        /// empty, and a null EditValue also yields null.
        /// </summary>
        private void ValidarCampos(Object sender, EventArgs e)
        {
            try
            {
                var _combo = sender as ComboBoxEdit;
                String _perfilICMS = "";
                if (_combo != null)
                    _perfilICMS = _combo.EditValue == null ? null : _combo.EditValue.ToString();
                // The CST list is rebuilt for every change, including an empty profile, and
                // becomes the combo's new data source.
                var _CSTs = BuscarCTSICM(ObterCSOSN(_perfilICMS));
                cboCSTICM.Properties.DataSource = _CSTs;
                // With no profile chosen the previous CST selection is cleared, since it may not
                // belong to the new list.
                if (string.IsNullOrEmpty(_perfilICMS))
                    cboCSTICM.EditValue = null;

            }
            catch (Exception _Excecao)
            {

                throw;
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            //Não faz nada
        }

        /// <summary>
        /// Disposes the designer's components container only when called with disposing true, then
        /// lets the base window release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
