/*
 * Models a receivable or payable title that is persisted through NHibernate, holding its dates,
 * amounts and status, plus links to customer, account plan, cost center, contract and title. Late
 * fees are computed on each read: DiasAtraso compares the due date with the current clock, and
 * ValorJuros and ValorMulta apply the configured grace period and percentages to
 * ValorRestanteCorrigido, which is the total minus what the Receber or Pagar subtype has already
 * received or paid. GerarJurosMultaAtraso freezes those computed fees into ValorJurosFinal and
 * ValorMultaFinal, and the fee properties return the frozen values once the record is paid or
 * received. OnSalvar fills DocumentoOriginal and recalculates ValorRestante, while Estornar
 * deletes the settlement installments in its own session and transaction and then recalculates
 * balances for their movements. The fee members read AppInfo.Configuracao without a null check, so
 * the configuration must be loaded before fees are computed.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
using Gestor.Enums;
using NHibernate;
using NHibernate.Criterion;



namespace Gestor.Modelos {
    /// <summary>
    /// ReceberPagar
    /// </summary>
    public class ReceberPagar : Modelo {
        /// <summary>
        /// The issue date defaults to now and the due date to 30 days later. The `this is Receber`
        /// test works inside the base constructor because the runtime type is already the subclass.
        /// Only Receber copies the configured fine and interest percentages, so a Pagar starts at
        /// zero, and ValorCorrigido adds no fees to it until the percentages are set.
        /// </summary>
        public ReceberPagar() {
            DataEmissao = DateTime.Now;
            DataVencimento = DateTime.Now.AddDays(30);
            // Configurar juros e multa padrão conforme tipo
            if (AppInfo.Configuracao != null) {
                if (this is Receber) {
                    PercentualMulta = AppInfo.Configuracao.PercentualMulta;
                    PercentualJuros = AppInfo.Configuracao.PercentualJuros;
                }
            }
        }
        /// <summary>
        /// ValorJuros and ValorMulta test this value before anything else. GerarJurosMultaAtraso
        /// overwrites it, so the initial value only matters for reads made before that call.
        /// </summary>
        private TipoCalculo _tpCalculo = TipoCalculo.PRO_RATA_DIA;
        public virtual TipoCalculo TpCalculo {
            get {
                return _tpCalculo;
            }
            set {
                _tpCalculo = value;
            }
        }


        private StatusReceberPagarEnum _status;
        public virtual StatusReceberPagarEnum Status {
            get {
                return _status;
            }
            set {
                _status = value;
            }
        }

        /// <summary>
        /// Maps the status to a display label. Any value not matched by the five branches,
        /// including Desconsiderado as set by Estornar, falls through to the last label.
        /// </summary>
        public virtual String StatusTexto {
            get {
                if (Status == StatusReceberPagarEnum.Pendente) {
                    return "Pendente";
                } else if (Status == StatusReceberPagarEnum.Recebido) {
                    return "Recebido";
                } else if (Status == StatusReceberPagarEnum.Pago) {
                    return "Pago";
                } else if (Status == StatusReceberPagarEnum.Baixado) {
                    return "Baixado";
                } else if (Status == StatusReceberPagarEnum.EmAberto) {
                    return "Em Aberto";
                }
                return "Desconsiderado";                
            }
        }

        private string _historico;
        public virtual string Historico {
            get {
                return _historico;
            }
            set {
                _historico = value;
            }
        }

        private DateTime _dataEmissao;
        public virtual DateTime DataEmissao {
            get {
                return _dataEmissao;
            }
            set {
                _dataEmissao = value;
            }
        }

        /// <summary>
        /// This is a stored snapshot that RecalcularValorRestante sets during OnSalvar and that
        /// Estornar zeroes. The fee calculations do not read it; they use ValorRestanteCorrigido,
        /// which recomputes the same difference on every read.
        /// </summary>
        private decimal _valorRestante;
        public virtual decimal ValorRestante {
            get {
                return _valorRestante;
            }
            set {
                _valorRestante = value;
            }
        }

        private OrigemReceberPagarEnum _origem;
        public virtual OrigemReceberPagarEnum Origem {
            get {
                return _origem;
            }
            set {
                _origem = value;
            }
        }

        private Orcamento _orcamento;
        public virtual Orcamento Orcamento {
            get {
                return _orcamento;
            }
            set {
                _orcamento = value;
            }
        }

        private Correntista _cliente;
        public virtual Correntista Cliente {
            get {
                return _cliente;
            }
            set {
                _cliente = value;
            }
        }

        public virtual String NomeCliente {
            get {
                // Returns an empty string instead of null when no customer is linked, so callers
                // can use the name without a null check.
                if (Cliente == null) {
                    return "";
                }
                return Cliente.Nome;
            }
        }

        /// <summary>
        /// This is nullable. DiasAtraso returns 0 when it is null, but CalcularDiferenciaDias and
        /// the interest calls read it through GetValueOrDefault, which turns a missing date into
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? _dataVencimento;
        public virtual DateTime? DataVencimento {
            get {
                return _dataVencimento;
            }
            set {
                _dataVencimento = value;
            }
        }

        private String _observacoes;
        public virtual String Observacoes {
            get {
                return _observacoes;
            }
            set {
                _observacoes = value;
            }
        }

        private DateTime _dataAtualizacaoJuros;
        public virtual DateTime DataAtualizacaoJuros {
            get {
                return _dataAtualizacaoJuros;
            }
            set {
                _dataAtualizacaoJuros = value;
            }
        }

        private int _tituloId;
        public virtual int TituloId {
            get {
                return _tituloId;
            }
            set {
                _tituloId = value;
            }
        }

        private Titulo _titulo;
        public virtual Titulo Titulo {
            get {
                return _titulo;
            }
            set {
                _titulo = value;
                // Setting Titulo keeps TituloId in step and uses 0 when the title is cleared.
                // Setting TituloId directly leaves Titulo untouched.
                TituloId = value == null ? 0 : value.Id;
            }
        }

        private PlanoConta _planoConta;
        public virtual PlanoConta PlanoConta {
            get {
                return _planoConta;
            }
            set {
                _planoConta = value;
            }
        }

        private Correntista _funcionario;
        public virtual Correntista Funcionario {
            get {
                return _funcionario;
            }
            set {
                _funcionario = value;
            }
        }

        private Contrato _contrato;
        public virtual Contrato Contrato {
            get {
                return _contrato;
            }
            set {
                _contrato = value;
            }
        }
   
        private decimal _valorDocumento;
        public virtual decimal ValorDocumento {
            get {
                return _valorDocumento;
            }
            set {
                _valorDocumento = value;
            }
        }

        private decimal _valorTotal;
        public virtual decimal ValorTotal {
            get {
                return _valorTotal;
            }
            set {
                _valorTotal = value;
            }
        }

        /// <summary>
        /// Valor atual com juros e multa
        /// </summary>
        public virtual decimal ValorCorrigido {
            get {
                // Uses ValorDocumento as its base, while the fees themselves are computed on
                // ValorRestanteCorrigido. Each fee is added only when its percentage is positive,
                // and each discount is subtracted only when it is positive. Example: document
                // 1000, fine 20, interest 15, discount 50 and no settlement discount gives 1000 +
                // 20 + 15 − 50 = 985.
                return this.ValorDocumento + (this.PercentualMulta > 0 ? this.ValorMulta : 0) + (this.PercentualJuros > 0 ? this.ValorJuros : 0) - (this.ValorDesconto > 0 ? this.ValorDesconto : 0) - (ValorDescontoAplicadoBaixa > 0 ? this.ValorDescontoAplicadoBaixa : 0);
            }
        }

        /// <summary>
        /// Id formatado com zeros à esquerda
        /// </summary>
        public virtual String Numero {
            get {
                int id = this.Id;
                // Example: Id 42 gives "00042", and an unsaved record with Id 0 gives "00000".
                // PadLeft never truncates, so ids with more than five digits are returned in full.
                return id.ToString().PadLeft(5, '0');
            }
        }

        private string _documento;
        public virtual string Documento {
            get {
                return _documento;
            }
            set {
                _documento = value;
            }
        }
        
        private long _versao;
        public virtual long Versao {
            get {
                return _versao;
            }
            set {
                _versao = value;
            }
        }
                
        private decimal _percentualJuros;
        public virtual decimal PercentualJuros {
            get {
                return _percentualJuros;
            }
            set {
                _percentualJuros = value;
            }
        }

        
        private decimal _percentualMulta;
        public virtual decimal PercentualMulta {
            get {
                return _percentualMulta;
            }
            set {
                _percentualMulta = value;
            }
        }

        

        


        /// <summary>
        /// When TpCalculo is the enum default, this returns PercentualJuros itself, so the
        /// percentage is read as a fixed amount. For an open record, interest starts only after
        /// late days go above the CarenciaMultaJuros grace value. It is charged on the remaining
        /// amount and rounded to 2 places, and the configured TipoJurosReceberPagar picks which
        /// accumulation method is used. Paid or received records return the stored ValorJurosFinal.
        /// </summary>
        public virtual Decimal ValorJuros {
            get {
                if (TpCalculo == default(TipoCalculo)) {
                    return PercentualJuros;
                }
                // This check runs after the default-type branch, so ZerarJuros does not suppress
                // the raw percentage returned there.
                if (ZerarJuros) {
                    return decimal.Zero;
                }
                if (Status != StatusReceberPagarEnum.Pago && Status != StatusReceberPagarEnum.Recebido) {
                    // Interest starts only when the late days strictly exceed the grace value.
                    // Example: 10 days late with a grace of 5 gives 5 > 0, so interest is charged.
                    // Exactly 5 days late gives 0, so it is not.
                    if (DiasAtraso - AppInfo.Configuracao.CarenciaMultaJuros > 0) {
                        if (PercentualJuros > 0) {
                            if (AppInfo.Configuracao.TipoJurosReceberPagar == TipoPrecoEnum.Simples) {
                                return Math.Round(ModeloUtils.PercentualSobreValorAcumulativoHoje(ValorRestanteCorrigido, PercentualJuros, DateTime.Now, DataVencimento.GetValueOrDefault()), 2);
                            }
                            else {
                                return Math.Round(ModeloUtils.PercentualSobreValorAcumulativo(ValorRestanteCorrigido, PercentualJuros, DateTime.Now, DataVencimento.GetValueOrDefault()), 2);
                            }
                        }
                    }
                }
                // A settled record returns the value frozen by GerarJurosMultaAtraso. An open
                // record that is still within grace, or that has a zero percentage, returns zero.
                if (Status == StatusReceberPagarEnum.Pago || Status == StatusReceberPagarEnum.Recebido) {
                    return ValorJurosFinal;
                }
                return decimal.Zero;
            }
        }

        public virtual Decimal ValorMulta {
            get {
                if (TpCalculo == default(TipoCalculo)) {
                    return PercentualMulta;
                }
                if (ZerarMulta) {
                    return decimal.Zero;
                }
                // The fine is a flat percentage of the remaining amount and does not grow with
                // time. Example: 1000 remaining at 2 percent gives 20.00 whether the record is 6
                // or 60 days late, provided grace has passed.
                if (Status != StatusReceberPagarEnum.Pago) {
                    if (Status != StatusReceberPagarEnum.Recebido && DiasAtraso - AppInfo.Configuracao.CarenciaMultaJuros > 0) {
                        if (PercentualMulta > 0) {
                            return Math.Round(ModeloUtils.PercentualSobreValor(ValorRestanteCorrigido, PercentualMulta), 2);
                        }
                    }
                }
                if (Status == StatusReceberPagarEnum.Pago || Status == StatusReceberPagarEnum.Recebido) {
                    return ValorMultaFinal;
                }
                return decimal.Zero;
            }
        }


        /// <summary>
        /// Written only by GerarJurosMultaAtraso in the code shown. ValorJuros and ValorMulta
        /// return these frozen amounts only when the status is Pago or Recebido, the calculation
        /// type is not the default, and the matching Zerar flag is false.
        /// </summary>
        private decimal _valorJurosFinal;
        public virtual decimal ValorJurosFinal {
            get {
                return _valorJurosFinal;
            }
            set {
                _valorJurosFinal = value;
            }
        }

        private decimal _valorMultaFinal;
        public virtual decimal ValorMultaFinal {
            get {
                return _valorMultaFinal;
            }
            set {
                _valorMultaFinal = value;
            }
        }



        private bool _selecionar;
        public virtual bool Selecionar {
            get {
                return _selecionar;
            }
            set {
                _selecionar = value;
            }
        }

        public virtual int DiasAtraso {
            get {
                // The && binds before the ||. A Pago record therefore always yields 0, while a
                // Recebido record yields 0 only when its Id is non-zero, so an unsaved Recebido
                // record still counts late days.
                if ((Id != 0 && Status == StatusReceberPagarEnum.Recebido) || Status == StatusReceberPagarEnum.Pago) {
                    return 0;
                }
                DateTime? dtVenc = DataVencimento;
                if (dtVenc.HasValue) {
                    DateTime hoje = DateTime.Now;
                    dtVenc = DataVencimento;
                    // TimeSpan.Days truncates partial days. A record due yesterday at 10:00 and
                    // read today at 09:00 is 0 days late. A due date still in the future gives a
                    // negative count.
                    TimeSpan diferenca = hoje.Subtract(dtVenc.GetValueOrDefault());
                    return diferenca.Days;
                }
                return 0;
            }
        }

        public virtual string DocumentoOriginal {
            get {
                return _documentoOriginal;
            }

            set {
                _documentoOriginal = value;
            }
        }

        private String _documentoOriginal;

        private decimal _valorDesconto;
        public virtual decimal ValorDesconto {
            get {
                return _valorDesconto;
            }
            set {
                _valorDesconto = value;
            }
        }
            
        /// <summary>
        /// Both discounts are subtracted only in ValorCorrigido. Neither one lowers
        /// ValorRestanteCorrigido, so interest and fine are computed on the amount before
        /// discounts.
        /// </summary>
        private decimal _valorDescontoAplicadoBaixa = 0;
        public virtual decimal ValorDescontoAplicadoBaixa {
            get {
                return _valorDescontoAplicadoBaixa;
            }
            set {
                _valorDescontoAplicadoBaixa = value;
            }
        }

        private CentroCusto _centroCusto;
        public virtual CentroCusto CentroCusto {
            get {
                return _centroCusto;
            }
            set {
                _centroCusto = value;
            }
        }
        
        public virtual void Dispose() {
        }

        /// <summary>
        /// Only the Receber and Pagar subtypes are handled, and any other runtime type leaves
        /// ValorRestante unchanged. Example: total 500 with 200 received sets 300.
        /// </summary>
        public virtual void RecalcularValorRestante() {
            if (this is Receber) {
                ValorRestante = this.ValorTotal.Subtract(((Receber)this).ValorRecebido);                
            } else if (this is Pagar) {
                ValorRestante = this.ValorTotal.Subtract(((Pagar)this).ValorPago);                                             
            }
        }

        [NotMapped]
        public virtual Decimal ValorRestanteCorrigido {
            get {
                // Computes the same difference as RecalcularValorRestante, but on every read. It
                // returns zero for any other subtype, and that value is the base for the interest,
                // fine and forecast calculations.
                Receber recebImp = this as Receber;
                if (recebImp != null) {
                    Receber receber = recebImp;
                    return this.ValorTotal.Subtract(receber.ValorRecebido);                    
                }
                Pagar pagarImp = this as Pagar;
                if (pagarImp != null) {
                    Pagar pagar = pagarImp;
                    return this.ValorTotal.Subtract(pagar.ValorPago);                    
                }
                return decimal.Zero;
            }
        }

        /// <summary>
        /// Setting either flag suppresses the matching computed fee, including the frozen final
        /// amount. Both flags are checked only after the default-calculation-type branch, and
        /// neither forecast method reads them.
        /// </summary>
        private bool _zerarMulta;
        [NotMapped]
        public virtual bool ZerarMulta {
            get {
                return _zerarMulta;
            }
            set {
                _zerarMulta = value;
            }
        }

        private bool _zerarJuros;
        [NotMapped]
        public virtual bool ZerarJuros {
            get {
                return _zerarJuros;
            }
            set {
                _zerarJuros = value;
            }
        }

        /// <summary>
        /// Salva
        /// </summary>
        public override bool OnSalvar() {
            // Runs on each save. DocumentoOriginal is filled once, and ValorRestante is refreshed
            // from the subtype's received or paid total.
            AjustarDocumentos();
            this.RecalcularValorRestante();
            return true;
        }

        // Estorna o registro atual removendo as parcelas e guardando os movimentos gerados para recálculo
        public virtual void Estornar() {
            // Without the permission the method returns silently and leaves the record and its
            // installments unchanged, so a caller cannot tell this case apart from a successful
            // reversal.
            if (!Ferramentas.PermissaoUtil.VerificarPermissao("MovReceberPagarAlterar", TipoPermissaoEnum.Acessar)) {
                return;
            }
            // Uses a session and transaction of its own. The session is disposed in the finally
            // block on both success and failure.
            ISession sessao = Sessao.OpenSession();
            ITransaction transacao = sessao.BeginTransaction();
            List<Movimento> movimentosEstornados = new List<Movimento>();
            try {
                // 1. Remover movimentos associados
                if (this is Receber) {
                    Receber receberEstornar = this as Receber;
                    // Each installment's Movimento is kept before the installment is deleted, so
                    // the recalculation below can still read its account, date and sequence. The
                    // collection is cleared only after the loop, because removing items during a
                    // foreach would throw.
                    foreach (ReceberParcela parcela in receberEstornar.Recebimentos) {
                        movimentosEstornados.Add(parcela.Movimento);
                        sessao.Delete(parcela);
                    }
                    receberEstornar.Recebimentos.Clear();
                    receberEstornar.ValorRecebido = decimal.Zero;
                } else if (this is Pagar) {
                    Pagar pagarEstornar = this as Pagar;
                    foreach (PagarParcela parcela in pagarEstornar.Pagamentos) {
                        movimentosEstornados.Add(parcela.Movimento);
                        sessao.Delete(parcela);
                    }
                    pagarEstornar.Pagamentos.Clear();
                    pagarEstornar.ValorPago = decimal.Zero;
                }

                this.ValorRestante = decimal.Zero;
                // The record is not deleted. It stays in place with zero remaining and the status
                // Desconsiderado, and it is persisted through Salvar and also through this
                // session's Update.
                this.Status = StatusReceberPagarEnum.Desconsiderado;
                this.Salvar();
                sessao.Update(this);

                // Transação de recálculo
                if (AppInfo.UsarRecalculoSaldo && movimentosEstornados.Count > 0) {
                    foreach (Movimento movimentoEstorno in movimentosEstornados) {
                        TransacaoRepositorio.Recalcular(movimentoEstorno.ContaCorrente, movimentoEstorno.DataAbertura, movimentoEstorno.Sequencia, movimentoEstorno.SubSequencia, true);
                    }
                }
                transacao.Commit();
            }
            catch (Exception err) {
                // Rolls back only if the transaction has not already been rolled back, then
                // rethrows the error to the caller.
                if (!transacao.WasRolledBack) {
                    transacao.Rollback();
                }
                throw err;                
            }
            finally {
                sessao.Dispose();
            }
        }

        public virtual Int32 CalcularDiferenciaDias(DateTime dataFinal) {
            // Positive when dataFinal falls after the due date, with partial days truncated.
            // Example: due on the 1st and paid on the 11th gives 10.
            return dataFinal.Subtract(DataVencimento.GetValueOrDefault()).Days;
        }

        public virtual Decimal PrevisaoMulta(DateTime dataPagamento) {
            // Unlike ValorMulta, this uses the given payment date instead of the current clock,
            // and it ignores ZerarMulta and the calculation type.
            if (Status == StatusReceberPagarEnum.Pago || Status == StatusReceberPagarEnum.Recebido) {
                return decimal.Zero;
            }
            if (CalcularDiferenciaDias(dataPagamento) - AppInfo.Configuracao.CarenciaMultaJuros > 0 && PercentualMulta > 0) {
                return Math.Round(ModeloUtils.PercentualSobreValor(ValorRestanteCorrigido, PercentualMulta), 2);
            }
            return decimal.Zero;
        }

        /// <summary>
        /// This always uses PercentualSobreValorAcumulativo, whatever TipoJurosReceberPagar is set to,
        /// and ignores ZerarJuros.
        /// </summary>
        public virtual Decimal PrevisaoJuros(DateTime dataPagamento) {
            // Example: due on the 1st, payment on the 20th and grace 5 gives 19 − 5 = 14 > 0, so
            // interest accumulates on the remaining amount up to dataPagamento.
            if (Status != StatusReceberPagarEnum.Pago && Status != StatusReceberPagarEnum.Recebido && CalcularDiferenciaDias(dataPagamento) - AppInfo.Configuracao.CarenciaMultaJuros > 0 && PercentualJuros > 0) {
                return Math.Round(ModeloUtils.PercentualSobreValorAcumulativo(ValorRestanteCorrigido, PercentualJuros, dataPagamento, DataVencimento.GetValueOrDefault()), 2);
            }
            return decimal.Zero;
        }
        public virtual Decimal PrevisaoValorCorrigido(DateTime dataPagamento) {
            // Adds forecast interest and fine to the remaining amount without subtracting
            // discounts, unlike ValorCorrigido. Example: remaining 1000, interest 12.34 and fine
            // 20 gives 1032.34.
            return ValorRestanteCorrigido.Add(PrevisaoJuros(dataPagamento)).Add(PrevisaoMulta(dataPagamento));
        }

        /// <summary>
        /// DocumentoOriginal guarda o documento com que o título foi salvo pela primeira vez;
        /// enquanto estiver vazio, recebe o Documento atual.
        /// </summary>
        protected virtual void AjustarDocumentos() {
            if (String.IsNullOrEmpty(DocumentoOriginal)) {
                DocumentoOriginal = Documento;
            }
        }

        /// <summary>
        /// Juros e multa do atraso pelo tipo de cálculo escolhido, guardados em ValorJurosFinal e ValorMultaFinal.
        /// </summary>
        public virtual void GerarJurosMultaAtraso(TipoCalculo tipoCalculo) {
            // TpCalculo is set first because both getters branch on it. With the default type, the
            // percentages themselves are stored as the final amounts. Once the status is Pago or
            // Recebido the getters return the stored finals, so calling this on a settled record
            // leaves them unchanged unless the default type is given.
            TpCalculo = tipoCalculo;
            ValorJurosFinal = ValorJuros;
            ValorMultaFinal = ValorMulta;
        }

        public virtual string NomearParcela() { throw new NotSupportedException("ReceberPagar.NomearParcela não está oculto, mas nada no código diz o que faz."); }

        public virtual void CalcularTotalParcela(string parcela) { throw new NotSupportedException("ReceberPagar.CalcularTotalParcela não está oculto, mas nada no código diz o que faz."); }

        public virtual string ToStringCodigoBarra() { throw new NotSupportedException("ReceberPagar.ToStringCodigoBarra não está oculto, mas nada no código diz o que faz."); }
    }


}
