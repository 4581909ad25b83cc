/*
 * Computes the tax amounts and final value of the current NFSe record and locks the form's
 * controls according to the record's status. Edits to discount or deductions rebuild the
 * calculation base through AnalisarImpostos, which then recomputes every tax. Edits to a single
 * rate recompute only that tax through AnalisarUltimoImposto. Each recomputation ends in
 * RenderizarCampos, which derives ValorFinal from the amounts stored on the record. The simulation
 * toggle decides whether discount and deduction edits recompute anything.
 */
using System;
using Gestor.Models.Fiscal;
using Gestor.Views.Core;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Gestor.Views.Fiscal
{
    public partial class frmNFSe : JanelaDados
    {
        /// <summary>
        /// Authorized, cancelling and cancellation-error records are forced locked whatever the
        /// caller passes. Each of the three status-dependent bar items is shown for exactly one
        /// status and hidden when there is no record.
        /// </summary>
        public void AtualizarCampos(bool travar)
        {
            var nfse = RegistroAtual<NFSe>();

            if (nfse != null)
            {
                if (nfse.Status == NFSeStatus.Autorizado || nfse.Status == NFSeStatus.Cancelamento || nfse.Status == NFSeStatus.ErroCancelamento)
                    travar = true;
            }

            /* Operações */
            c6502d28ac66982cd449a06d7625bb9d4.Edit.ReadOnly = travar;
            // The simulation button stays read-only while locked, and also whenever the
            // configuration has simulation disabled.
            btnSimular.Properties.ReadOnly = travar || !NFSeValidador.Configuracao.SimularHabilitado;
            c76503db4da089cd42b308c2f8ae942e2.Visibility = nfse != null && nfse.Status == NFSeStatus.Autorizado ? BarItemVisibility.Always : BarItemVisibility.Never;
            c260bdb5d7f44547a71cc1604d3dff49a.Visibility = nfse != null && nfse.Status == NFSeStatus.Cancelamento ? BarItemVisibility.Always : BarItemVisibility.Never;
            c12f9ed9bbf93ebb5726720705e67afde.Visibility = nfse != null && nfse.Status == NFSeStatus.Erro ? BarItemVisibility.Always : BarItemVisibility.Never;
            // With no current record, simulation counts as off.
            var simulacao = nfse != null && nfse.Simulacao;
            var controles = new Control[]
            {
                txtValorTotal
            };

            TravarDestravarControles(simulacao, controles);
        }

        /// <summary>
        /// Applies the same status rule as AtualizarCampos, so a caller cannot unlock an authorized
        /// or cancelling record. It then applies the result to both the main panel and the items
        /// tab.
        /// </summary>
        public override void TravarDestravarCampos(bool travar)
        {
            var nfse = RegistroAtual<NFSe>();

            if (nfse != null)
            {
                if (nfse.Status == NFSeStatus.Autorizado || nfse.Status == NFSeStatus.Cancelamento || nfse.Status == NFSeStatus.ErroCancelamento)
                    travar = true;
            }

            AdapterJanela.travarDestravarPainelPrincipal(this, travar);
            AdapterJanela.TravarDestravarGuiaItens(this, travar);
        }

        /// <summary>
        /// Toggles simulation mode for the current record. Turning it off runs a full
        /// recomputation, which overwrites any amounts entered while simulating.
        /// </summary>
        private void btnSimular_Click(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var nfse = RegistroAtual<NFSe>();

            nfse.Simulacao = !nfse.Simulacao;

            var controles = new Control[]
            {
                txtValorTotal
            };

            TravarDestravarControles(nfse.Simulacao, controles);

            if (!nfse.Simulacao)
            {
                AnalisarImpostos();
            }
        }

        /// <summary>
        /// Applies a percentage rate and rounds halves away from zero. For example, 10.10 at 5
        /// gives 0.505, which becomes 0.51 rather than the banker's 0.50.
        /// </summary>
        private decimal RoundTo2(decimal value1, decimal value2)
        {
            return ((decimal)Math.Round((decimal)(value1 * value2 / 100), 2, MidpointRounding.AwayFromZero));
        }

        /// <summary>
        /// Without retention, the final value is simply ValorServicos. With retention it is
        /// ValorTotal minus all seven withheld amounts. For example, 1000.00 minus ISS 25.00 and IR
        /// 15.00 leaves 960.00.
        /// </summary>
        private void RenderizarCampos()
        {
            var nfse = RegistroAtual<NFSe>();

            nfse.ValorFinal = nfse.ValorServicos;

            if (nfse.ReterImpostos)
            {
                nfse.ValorFinal = nfse.ValorTotal - (nfse.USimples + nfse.UIcms + nfse.UCofins + nfse.UCsll + nfse.UPis + nfse.UIss + nfse.UIr);
            }
        }

        private void AnalisarImpostos()
        {
            var nfse = RegistroAtual<NFSe>();

            // The base is services minus discount minus deductions. For example, 1000 - 50 - 0 =
            // 950, and every rate is applied to this figure.
            nfse.BaseCalculo = nfse.ValorServicos - nfse.ValorDesconto - nfse.ValorDeducoes;
            AnalisarUltimoImposto(AnaliseUltimoImposto.Todos);
        }

        private void AnalisarUltimoImposto(AnaliseUltimoImposto ultimoImposto)
        {
            var nfse = RegistroAtual<NFSe>();

            if (ultimoImposto == AnaliseUltimoImposto.Todos
                || ultimoImposto == AnaliseUltimoImposto.Iss)
            {
                // The ISS rate feeds exactly one of two amounts. A retained ISS goes to UIss,
                // otherwise the same value goes to USimples, and the other amount is zeroed so it
                // is not subtracted twice in RenderizarCampos.
                if (nfse.IssRetido)
                {
                    nfse.UIss = RoundTo2(nfse.BaseCalculo, nfse.PIss);
                    nfse.USimples = decimal.Zero;
                }
                else
                {
                    nfse.USimples = RoundTo2(nfse.BaseCalculo, nfse.PIss);
                    nfse.UIss = decimal.Zero;
                }
            }

            if (ultimoImposto == AnaliseUltimoImposto.Todos
                || ultimoImposto == AnaliseUltimoImposto.Ir)
            {
                nfse.UIr = RoundTo2(nfse.BaseCalculo, nfse.PIr);
            }

            if (ultimoImposto == AnaliseUltimoImposto.Todos
                || ultimoImposto == AnaliseUltimoImposto.Pis)
            {
                nfse.UPis = RoundTo2(nfse.BaseCalculo, nfse.PPis);
            }

            if (ultimoImposto == AnaliseUltimoImposto.Todos
                || ultimoImposto == AnaliseUltimoImposto.Cofins)
            {
                nfse.UCofins = RoundTo2(nfse.BaseCalculo, nfse.PCofins);
            }

            if (ultimoImposto == AnaliseUltimoImposto.Todos
                || ultimoImposto == AnaliseUltimoImposto.Csll)
            {
                nfse.UCsll = RoundTo2(nfse.BaseCalculo, nfse.PCsll);
            }

            if (ultimoImposto == AnaliseUltimoImposto.Todos
                || ultimoImposto == AnaliseUltimoImposto.Icms)
            {
                nfse.UIcms = RoundTo2(nfse.BaseCalculo, nfse.PIcms);
            }

            RenderizarCampos();
        }

        private void txtValorTotal_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
        }

        #region Eventos
        private void txtDesconto_EditValueChanged(object sender, EventArgs e)
        {
            // The focus check limits recomputation to user edits, so values set on the control
            // while it lacks focus leave the taxes untouched. In simulation mode the amounts are
            // left as typed.
            if (txtDesconto.Focused)
            {
                if (!RegistroAtual<NFSe>().Simulacao)
                {
                    AnalisarImpostos();
                }
            }
        }

        private void txtDeducoes_EditValueChanged(object sender, EventArgs e)
        {
            if (txtDeducoes.Focused)
            {
                if (!RegistroAtual<NFSe>().Simulacao)
                {
                    AnalisarImpostos();
                }
            }
        }

        /// <summary>
        /// Rate handlers recompute their own tax regardless of simulation mode.
        /// </summary>
        private void txtPIss_EditValueChanged(object sender, EventArgs e)
        {
            if (txtPIss.Focused)
            {
                AnalisarUltimoImposto(AnaliseUltimoImposto.Iss);
            }
        }

        private void txtPIr_EditValueChanged(object sender, EventArgs e)
        {
            if (txtPIr.Focused)
            {
                AnalisarUltimoImposto(AnaliseUltimoImposto.Ir);
            }
        }

        private void txtPPis_EditValueChanged(object sender, EventArgs e)
        {
            if (txtPPis.Focused)
            {
                AnalisarUltimoImposto(AnaliseUltimoImposto.Pis);
            }
        }

        private void txtPPCofins_EditValueChanged(object sender, EventArgs e)
        {
            if (txtPPCofins.Focused)
            {
                AnalisarUltimoImposto(AnaliseUltimoImposto.Cofins);
            }
        }

        private void txtPPCsll_EditValueChanged(object sender, EventArgs e)
        {
            if (txtPPCsll.Focused)
            {
                AnalisarUltimoImposto(AnaliseUltimoImposto.Csll);
            }
        }

        private void txtPPIcms_EditValueChanged(object sender, EventArgs e)
        {
            if (txtPPIcms.Focused)
            {
                AnalisarUltimoImposto(AnaliseUltimoImposto.Icms);
            }
        }

        private void txtValorTotal_EditValueChanged(object sender, EventArgs e)
        {
            if (txtValorTotal.Focused)
            {
                // Reapplies every rate to the existing base; it does not recompute BaseCalculo.
                AnalisarUltimoImposto(AnaliseUltimoImposto.Todos);
            }
        }

        private void txtValorFinal_EditValueChanged(object sender, EventArgs e)
        {
        }

        private enum AnaliseUltimoImposto
        {
            Iss,
            Ir,
            Pis,
            Cofins,
            Csll,
            Icms,
            Todos
        }
        #endregion
    }
}
