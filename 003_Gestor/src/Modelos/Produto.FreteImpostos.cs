/*
 * Recomputes a product's apportioned IPI, freight and ICMS ST amounts, each as a percentage of the
 * product value minus its PIS value. Each rate comes from that tax's ValorCalculo, and the result
 * goes to the matching Rateio property. A rate that is not above zero sets that amount to zero.
 */
using System;
using System.Runtime.CompilerServices;
using Singletons;
using Gestor.Interfaces;
using NFe.Classes;
using FiscalBr.Common.Models.Base;
using FiscalBr.Common;
using Newtonsoft.Json;
using NFe.Utils.Converter;
using FiscalBr.NFCe;
using FiscalBr.NFCe.Persistencia;

namespace Gestor.Modelos {
    public partial class Produto : ModeloSincronizacao, IRegistroExclusao, ISelecaoRegistro {
        #region Procedimentos

        /// <summary>
		/// Recalcular os valores de frete, IPI e ICMS da substituição tributária.
		/// </summary>
		public virtual void recalcularValoresFreteIpiIcms() {
            try {
                if (this.IPI.ValorCalculo > 0) {
                    // The base is val_prod minus PIS; for example, val_prod 200, PIS 20 and rate
                    // 10 give (180/100)*10 = 18.
                    this.ValorIPIRateio = (decimal)(((this.val_prod - this.vLiquidoPis.valorPis) / 100) * (this.IPI.ValorCalculo == null ? 0 : this.IPI.ValorCalculo));
                } else {
                    this.ValorIPIRateio = 0;
                }
                if (this.FRETE.ValorCalculo > 0) {
                    // When PIS is zero, both branches use the same base, the full val_prod.
                    if (this.vLiquidoPis.valorPis == 0) {
                        this.ValorFRETERateio = (decimal)(((this.val_prod) / 100) * (this.FRETE.ValorCalculo == null ? 0 : this.FRETE.ValorCalculo));
                    } else {
                        this.ValorFRETERateio = (decimal)(((this.val_prod - this.vLiquidoPis.valorPis) / 100) * (this.FRETE.ValorCalculo == null ? 0 : this.FRETE.ValorCalculo));
                    }
                } else {
                    this.ValorFRETERateio = 0;
                }
                if (this.ICMSST.ValorCalculo > 0) {
                    this.ValorICMSSTRateio = (decimal)(((this.val_prod - this.vLiquidoPis.valorPis) / 100) * (this.ICMSST.ValorCalculo == null ? 0 : this.ICMSST.ValorCalculo));
                } else {
                    this.ValorICMSSTRateio = 0;
                }
            } catch (Exception exc) {
                // The handler receives this product for context, and throw; rethrows the exception
                // with its original stack trace.
                ComumJuvenil.ExceptionHandle(exc, this);
                throw;
            }
        }

        #endregion
    }
}
