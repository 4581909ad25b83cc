/*
 * Applies interest and fine values to the installments passed in by the caller. Saving requires a
 * calculation type from the lookup, then asks for confirmation. On Yes, each installment first
 * gets its interest and fine generated. When a checkbox is ticked, the typed value then replaces
 * the final interest or fine. Changed installments are merged in a single NHibernate transaction.
 * The two checkboxes enable their edit boxes through HabilitarCampos. Esc cancels and F10 saves.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Gestor.Enums;
using Gestor.Ferramentas;
using Gestor.Modelos;
using Gestor.Repositorios;
using NHibernate;

namespace Gestor
{
    public partial class frmAlterarJurosMulta : Padrao.JanelaSemDados
    {
        #region Ctor

        /// <summary>
        /// The same list object the caller passed, so Salvar changes the caller's items in place.
        /// </summary>
        List<ReceberPagar> _listaRecPag;


        public frmAlterarJurosMulta(List<ReceberPagar> listaRecPag)
        {
            InitializeComponent();

            _listaRecPag = listaRecPag;
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Ajusta o Juros e Multa a todas as Parcelas Selecionadas
        /// </summary>
        void Salvar()
        {
            TipoCalculo tipoCalculo;

            DialogResult dr;

            ISession session = null;

            ITransaction transacao = null;

            List<ReceberPagar>.Enumerator enumerador = default(List<ReceberPagar>.Enumerator);

            ReceberPagar recPag = null;

            decimal juros = 0, multa = 0;

            //Busca o Tipo de Cálculo selecionado
            if (!BuscaTipoCalculo(out tipoCalculo)) return;

            // Answering No closes the form with DialogResult.No without touching any installment.
            dr = MessageBox.Show("Deseja gerar o cálculo dos juros e multa antes de atualizar as parcelas?", "Aviso!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (dr == DialogResult.Yes)
            {
                session = NHibernateSession.AbrirSessao();

                transacao = session.BeginTransaction();

                try
                {
                    enumerador = _listaRecPag.GetEnumerator();

                    try
                    {
                        while (enumerador.MoveNext())
                        {
                            recPag = enumerador.Current;

                            // Runs before the overrides for every installment, so an unchecked box
                            // keeps the generated value and a checked one replaces it.
                            recPag.GerarJurosMultaAtraso(tipoCalculo);

                            if (ceJuros.Checked)
                            {
                                juros = 0;

                                ceEditarJuros.Text.ConvertStringNumericaInDecimal(out juros);

                                // The same typed value is set on every installment in the list.
                                recPag.ValorJurosFinal = juros;

                                recPag.Salvar();
                            }

                            if (ceMulta.Checked)
                            {
                                multa = 0;

                                ceEditarMulta.Text.ConvertStringNumericaInDecimal(out multa);

                                recPag.ValorMultaFinal = multa;

                                recPag.Salvar();
                            }

                            // With neither box checked, the installment skips the total
                            // recalculation and is not merged, so only its in-memory values
                            // change.
                            if (ceJuros.Checked == false && ceMulta.Checked == false) continue;

                            // The total is recomputed after the final interest and fine are set,
                            // so the merged state carries the new total.
                            recPag.CalcularTotalParcela(recPag.NomearParcela());

                            session.Merge(recPag);
                        }
                    }
                    finally
                    {
                        // The enumerator is disposed even when a save or merge throws, before the
                        // outer catch runs.
                        enumerador.Dispose();
                    }

                    // A single commit covers all installments, so an exception anywhere in the
                    // loop rolls back every merge.
                    transacao.Commit();

                    MessageBox.Show("Dados alterados com sucesso.", "Aviso!", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    Close(this, DialogResult.OK);
                }
                catch (Exception ex)
                {
                    // The WasCommitted check matters because the exception may come from the
                    // message box or Close after the commit succeeded.
                    if (!transacao.WasCommitted) transacao.Rollback();

                    MessageBox.Show(ex.Message, "Aviso!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // After a failed Yes path the form stays open so the user can retry.
            if (dr == DialogResult.No) Close(this, dr);
        }

        /// <summary>
        /// Busca o Tipo de Calculo Selecionado
        /// </summary>
        /// <param name="tipoCalculo">Recebe o Tipo de Calculo</param>
        /// <returns>Retorna se o Tipo de Calculo é valido</returns>
        Boolean BuscaTipoCalculo(out TipoCalculo tipoCalculo)
        {
            // Cleared first so that a valid choice removes an error left by an earlier attempt.
            luTipoCalculo.ErrorText = String.Empty;

            if (luTipoCalculo.EditValue == null)
            {
                luTipoCalculo.ErrorText = "Escolha o tipo de calculo.";

                // Opens the dropdown so the user can pick a type right away.
                luTipoCalculo.ShowPopup();

                tipoCalculo = default(TipoCalculo);

                return false;
            }

            // The cast assumes EditValue holds a TipoCalculo, which the Load handler provides by
            // filling the lookup from that enum.
            tipoCalculo = (TipoCalculo)luTipoCalculo.EditValue;

            return true;
        }

        /// <summary>
        /// Habilita os campos de Juros e Multa conforme as opções marcadas
        /// </summary>
        void HabilitarCampos()
        {
            // Also called on Shown, so the edit boxes start in a state that matches the
            // checkboxes.
            ceEditarJuros.Enabled = ceJuros.Checked;
            ceEditarMulta.Enabled = ceMulta.Checked;
        }

        #endregion

        #region Eventos

        private void btnSalvar_Click(Object sender, EventArgs e)
        {
            Salvar();
        }

        /// <summary>
        /// KeyPreview is set on the form, so these keys are caught even while an editor has focus.
        /// </summary>
        private void FrmEditarDesconto_KeyDown(Object sender, KeyEventArgs e)
        {
            //Sai da Tela
            if (e.KeyCode == Keys.Escape)
            {
                Close(this, DialogResult.Cancel);
                return;
            }

            //Salva os Dados na Tela
            if (e.KeyCode == Keys.F10)
            {
                Salvar();
            }
        }

        private void FrmEditarJurosMulta_Shown(Object sender, EventArgs e)
        {
            HabilitarCampos();
        }

        private void ceJuros_CheckedChanged(Object sender, EventArgs e)
        {
            HabilitarCampos();
        }

        private void ceMulta_CheckedChanged(Object sender, EventArgs e)
        {
            HabilitarCampos();
        }

        private void FrmEditarJurosMulta_Load(Object sender, EventArgs e)
        {
            luTipoCalculo.CarregarEnumLookUp(typeof(TipoCalculo), new Object[] { TipoCalculo.Original });
        }

        #endregion

        void Close(Form janela, DialogResult resultado)
        {
            // DialogResult is set before Close so the caller of ShowDialog receives this value.
            janela.DialogResult = resultado;
            janela.Close();
        }

        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
