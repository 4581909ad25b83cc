/*
 * Rebalances a sale's payment installments after the amount in one grid cell is edited. The edited
 * row is saved, and the gap between the order total and the new sum is spread over the later
 * installments not tied to a receivable. The order is then saved, all in one transaction, before
 * the grid is reloaded.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Gestor.Models.Core;
using Gestor.Models.Venda;
using Gestor.Services;
using Gestor.Views.Core;
using NFe.Classes;
using Serilog;

namespace Gestor.Views.Venda {
    public partial class frmFechamentoVenda : JanelaSemDados {
        #region "Methods"
        #region "Private Methods"
		private void UpdatePagamentos(CellValueChangedEventArgs e) {
            var orcamentoPagamento = _dataGridViewPagamentos.GetRow(e.RowHandle) as OrcamentoPagamento;
            orcamentoPagamento.Valor = Conversor.ToDecimal(e.Value, true);

            var index = _orcamento.ListaPagamentos.IndexOf(orcamentoPagamento);
            var resultado = _orcamento.ListaPagamentos.Sum(x => x.Valor);
            // restante is the gap the later rows must absorb to bring the sum back to
            // _orcamento.Valor. It is negative when the edit raised the total.
            var restante = _orcamento.Valor - resultado;
            var maisUmCentavos = 0;

            // Only rows after the edited one without IdContaReceber are counted. Earlier rows and
            // rows already tied to a receivable keep their amounts.
            for (var i = index + 1; i <= _orcamento.ListaPagamentos.Count - 1; i++) {
                if (!_orcamento.ListaPagamentos[i].IdContaReceber.HasValue) {
                    maisUmCentavos++;
                }
            }

            var csd = ConnectionFactory.GetConnection().BeginTransaction();
			try {
				_pagamentoController.Update(orcamentoPagamento, csd, false);
                if (maisUmCentavos > 0) {
                    // Example: total 100, rows 40 (edited), 33.33, 33.34 give restante -6.67 over
                    // 2 rows. Each share is -3.34 and the leftover is 0.01, so the rows become
                    // 29.99 and 30.01.
                    var valorProximasAmais = Math.Round(restante / maisUmCentavos, 2, MidpointRounding.AwayFromZero);
                    var valorProximasAMenos = restante - (valorProximasAmais * maisUmCentavos);
                    for (int i = (index + 1); i <= _orcamento.ListaPagamentos.Count - 1; i++) {
                        if (!_orcamento.ListaPagamentos[i].IdContaReceber.HasValue) {
                            _orcamento.ListaPagamentos[i].ValorOriginal += valorProximasAmais;
                            _orcamento.ListaPagamentos[i].Valor += valorProximasAmais;
                            _pagamentoController.Update(_orcamento.ListaPagamentos[i], csd, false);
                        }
                    }

                    // The rounding leftover goes to the last row in the list, so the sum matches
                    // the total exactly.
                    _orcamento.ListaPagamentos.LastOrDefault().ValorOriginal += valorProximasAMenos;
                    _orcamento.ListaPagamentos.LastOrDefault().Valor += valorProximasAMenos;

                    // The rows are saved again so the leftover added to the last row is persisted.
                    for (int i = (index + 1); i <= _orcamento.ListaPagamentos.Count - 1; i++) {
                        if (!_orcamento.ListaPagamentos[i].IdContaReceber.HasValue) {
                            _pagamentoController.Update(_orcamento.ListaPagamentos[i], csd, false);
                        }
                    }
                }
                _pagamentoController.UpdateOrcamento(_orcamento, csd, null);
				csd.Commit();
                RefreshPagamentos();
			}catch (Exception exception) {
				// Undoes every update in this transaction, then passes the error on to the caller.
				csd.Rollback();
				throw exception;
			}
        }
        #endregion
        #endregion
    }
}
