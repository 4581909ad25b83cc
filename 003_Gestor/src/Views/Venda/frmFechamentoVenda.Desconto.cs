/*
 * Handles the discount and payment-method events of the sale-closing form. A discount entered as a
 * percentage or as an amount is written to _orcamento, the controller recalculates its total, and
 * MontarOrcamentoCondicoesPagamento rebuilds the payment conditions. Before the payment method is
 * changed, a nonzero ValorAPagar makes the user either let the controller adjust the payments or
 * have the change cancelled.
 */
using DevExpress.XtraEditors;
using Gestor.Controllers.Venda;
using Gestor.Dto;
using Gestor.Models.Venda;
using Gestor.Views.Core;
using System;
using System.Windows.Forms;

namespace Gestor.Views.Venda
{
    public partial class frmFechamentoVenda : JanelaSemDados
    {
        /// <summary>
        /// F8 in the discount box moves focus straight to the payment-method lookup.
        /// </summary>
        void _txtDesconto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
                _lucFormaPagamento.Focus();
        }

        void _btnAplicarDesconto_Click(object sender, EventArgs e)
        {
            decimal desconto;
            // If the text does not parse, desconto stays zero, so a zero discount is written.
            decimal.TryParse(_txtDesconto.Text, out desconto);

            // The text is read as a percentage of ValorProdutos: 10 with ValorProdutos 200 gives
            // 20.
            var valorDescontado = (desconto / 100) * _orcamento.ValorProdutos;

            _orcamento.PercentualDesconto = desconto;
            _orcamento.ValorDesconto = valorDescontado;
            // The total is recalculated only after both discount fields are set, so it includes
            // this discount before the payment conditions are rebuilt.
            _controllerOrcamento.CalcularValorTotal(_orcamento);

            MontarOrcamentoCondicoesPagamento();
        }

        void _txtValorADescontar_LostFocus(object sender, EventArgs e)
        {
            // An empty box keeps the current discount, while non-numeric text writes a zero
            // discount.
            if (!_txtValorADescontar.IsEmpty)
            {
                decimal valorADecontar;
                decimal.TryParse(_txtValorADescontar.Text, out valorADecontar);

                _orcamento.ValorDesconto = valorADecontar;
                // The percentage is derived from the typed amount and ValorProdutos, so both
                // fields describe the same discount.
                _orcamento.PercentualDesconto = Modules.Sistema.Numero.PercentualDe((int)StringHelper.For("100"), valorADecontar, _orcamento.ValorProdutos);

                _controllerOrcamento.CalcularValorTotal(_orcamento);

                MontarOrcamentoCondicoesPagamento();
            }
        }

        void _lucFormaPagamento_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // A positive ValorAPagar means the payments fall short. Generating a payment for
            // exactly that amount lets the change go ahead, and declining cancels it.
            if (_orcamento.ValorAPagar > decimal.Zero)
            {
                if (MessageBox.Show("Valor a pagar não esta totalmente coberto, deseja cadastrar o pagamento agora?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    _controllerOrcamento.GerarPagamento(_orcamento, _orcamento.ValorAPagar);
                    MontarOrcamentoCondicoesPagamento();

                    return;
                }

                e.Cancel = true;

                return;
            }

            // A negative value means the entries exceed the sale, and the user may remove boleto
            // entries or have the change cancelled. At zero the change proceeds untouched.
            if (_orcamento.ValorAPagar < decimal.Zero)
            {
                if (MessageBox.Show("Valor da venda esta maior que os lançamentos, deseja remover os pagamentos de boleto agora?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    _controllerOrcamento.RemoverLancamentoBoleto(_orcamento, _orcamento.ValorAPagar);
                    MontarOrcamentoCondicoesPagamento();

                    return;
                }

                e.Cancel = true;
            }
        }
        
        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal, not during finalization.
            if (disposing)
            {
                if (_components != null)
                    _components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
