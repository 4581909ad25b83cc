/*
 * Holds a renegotiation record as an NHibernate entity, with every property virtual and backed by
 * a private field. The constructor sets the status, the emission date and two empty child lists.
 * Deletion uses one session and two transactions: the linked documents and installments are
 * deleted and committed first, then the record itself is deleted, flushed and committed.
 * RecalcularValores rebuilds the gross and net totals from the documents and the stored discount
 * and surcharge amounts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Gestor.Enums;
using Gestor.Interfaces;
using NHibernate;
using Singletons;

namespace Gestor.Modelos
{
    /// <summary>
    /// Deletion goes through ExcluirRegistro, which refuses records whose status is Finalizado.
    /// </summary>
    public class ReparcelamentoRenegociacao : Modelo, IRegistroExclusao
    {
        private DateTime _dataEmissao;
        private PlanoConta _planoConta;
        private CentroCusto _centroCusto;
        private string _observacao;
        private StatusReparcelamentoRenegociacaoEnum _status;
        private decimal _valorBruto;
        private decimal _valorInformado;
        private decimal _valorLiquido;
        private decimal _valorDesconto;
        private decimal _valorAcrescimo;
        private decimal _valorPago;
        private decimal _valorTroco;
        private PlanoPagamento _planoPagamento;
        private Correntista _faturador;
        private Movimento _movimento;
        private Empresa _empresa;
        private Correntista _cliente;
        private decimal _percentualDesconto;
        private decimal _percentualAcrescimo;
        private IList<ReparcelamentoRenegociacaoParcela> _parcelas;
        private IList<ReparcelamentoRenegociacaoDocumento> _documentos;
        /// <summary>
        /// The lists start empty and not null, so a new instance can be summed and deleted without
        /// any extra checks.
        /// </summary>
        public ReparcelamentoRenegociacao()
        {
            _status = StatusReparcelamentoRenegociacaoEnum.Aberto;
            // DateTime.Now gives the local machine time, not UTC.
            _dataEmissao = DateTime.Now;
            _parcelas = new List<ReparcelamentoRenegociacaoParcela>();
            _documentos = new List<ReparcelamentoRenegociacaoDocumento>();
        }
        public virtual DateTime DataEmissao
        {
            get
            {
                return _dataEmissao;
            }
            set
            {
                _dataEmissao = value;
            }
        }
        public virtual PlanoConta PlanoConta
        {
            get
            {
                return _planoConta;
            }
            set
            {
                _planoConta = value;
            }
        }
        public virtual CentroCusto CentroCusto
        {
            get
            {
                return _centroCusto;
            }
            set
            {
                _centroCusto = value;
            }
        }
        public virtual string Observacao
        {
            get
            {
                return _observacao;
            }
            set
            {
                _observacao = value;
            }
        }
        /// <summary>
        /// The setter accepts any value. ExcluirRegistro reads this field, and only Finalizado
        /// blocks deletion.
        /// </summary>
        public virtual StatusReparcelamentoRenegociacaoEnum Status
        {
            get
            {
                return _status;
            }
            set
            {
                _status = value;
            }
        }
        /// <summary>
        /// RecalcularValores overwrites this value whenever Documentos is not null, so a value set
        /// by hand is lost on the next recalculation.
        /// </summary>
        public virtual decimal ValorBruto
        {
            get
            {
                return _valorBruto;
            }
            set
            {
                _valorBruto = value;
            }
        }
        public virtual decimal ValorInformado
        {
            get
            {
                return _valorInformado;
            }
            set
            {
                _valorInformado = value;
            }
        }
        /// <summary>
        /// Also replaced by RecalcularValores. It is not clamped, so documents totalling 30 with a
        /// ValorDesconto of 50 give -20.
        /// </summary>
        public virtual decimal ValorLiquido
        {
            get
            {
                return _valorLiquido;
            }
            set
            {
                _valorLiquido = value;
            }
        }
        /// <summary>
        /// This is an absolute amount that RecalcularValores subtracts from the documents' sum.
        /// Changing it has no effect on the net total until that method runs again.
        /// </summary>
        public virtual decimal ValorDesconto
        {
            get
            {
                return _valorDesconto;
            }
            set
            {
                _valorDesconto = value;
            }
        }
        /// <summary>
        /// This is an absolute amount that RecalcularValores adds to the net total.
        /// </summary>
        public virtual decimal ValorAcrescimo
        {
            get
            {
                return _valorAcrescimo;
            }
            set
            {
                _valorAcrescimo = value;
            }
        }
        public virtual decimal ValorPago
        {
            get
            {
                return _valorPago;
            }
            set
            {
                _valorPago = value;
            }
        }
        public virtual decimal ValorTroco
        {
            get
            {
                return _valorTroco;
            }
            set
            {
                _valorTroco = value;
            }
        }
        public virtual PlanoPagamento PlanoPagamento
        {
            get
            {
                return _planoPagamento;
            }
            set
            {
                _planoPagamento = value;
            }
        }
        public virtual Correntista Faturador
        {
            get
            {
                return _faturador;
            }
            set
            {
                _faturador = value;
            }
        }
        public virtual Movimento Movimento
        {
            get
            {
                return _movimento;
            }
            set
            {
                _movimento = value;
            }
        }
        public virtual Empresa Empresa
        {
            get
            {
                return _empresa;
            }
            set
            {
                _empresa = value;
            }
        }
        public virtual Correntista Cliente
        {
            get
            {
                return _cliente;
            }
            set
            {
                _cliente = value;
            }
        }
        public virtual decimal PercentualDesconto
        {
            get
            {
                return _percentualDesconto;
            }
            set
            {
                _percentualDesconto = value;
            }
        }
        public virtual decimal PercentualAcrescimo
        {
            get
            {
                return _percentualAcrescimo;
            }
            set
            {
                _percentualAcrescimo = value;
            }
        }
        /// <summary>
        /// ExcluirRegistro iterates this list, so replacing it with null makes deletion throw
        /// inside the first transaction, which then rolls back.
        /// </summary>
        public virtual IList<ReparcelamentoRenegociacaoParcela> Parcelas
        {
            get
            {
                return _parcelas;
            }
            set
            {
                _parcelas = value;
            }
        }
        /// <summary>
        /// Summed by RecalcularValores and deleted by ExcluirRegistro. If it is set to null, the
        /// recalculation is skipped and the stored totals stay as they were.
        /// </summary>
        public virtual IList<ReparcelamentoRenegociacaoDocumento> Documentos
        {
            get
            {
                return _documentos;
            }
            set
            {
                _documentos = value;
            }
        }
        /// <summary>
        /// Returns true only when both transactions commit. Every failure is rethrown, so the
        /// method never returns false.
        /// </summary>
        public virtual bool ExcluirRegistro()
        {
            try
            {
                // This check runs before any session opens, so a finalized record leaves the
                // database untouched.
                if (Status == StatusReparcelamentoRenegociacaoEnum.Finalizado)
                {
                    throw new Exception(StringTable.GetString(519729));
                }
                // The using block disposes the session on every exit path, including the rethrows
                // below.
                using (ISession session = InternalHolder010.OpenSession())
                {
                // The first transaction covers only the child rows, documents before installments.
                ITransaction transaction = session.BeginTransaction();
                try
                {
                    foreach (ReparcelamentoRenegociacaoDocumento documento in Documentos)
                    {
                        session.Delete(documento);
                    }
                    foreach (ReparcelamentoRenegociacaoParcela parcela in Parcelas)
                    {
                        session.Delete(parcela);
                    }
                    // After this commit the child deletions are permanent, even if deleting the
                    // record itself fails in the second transaction.
                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    // Rollback is skipped when NHibernate has already rolled the transaction back.
                    if (!transaction.WasRolledBack)
                    {
                        transaction.Rollback();
                    }
                    throw ex;
                }
                // The second transaction reuses the same session, so the children deleted above
                // are still known to it when the record is deleted.
                transaction = session.BeginTransaction();
                try
                {
                    // Only this record is deleted here, because its children were removed in the
                    // first transaction.
                    session.Delete(this);
                    // Flush sends the pending delete to the database while still inside the try,
                    // so a database error reaches the rollback below.
                    session.Flush();
                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    if (!transaction.WasRolledBack)
                    {
                        transaction.Rollback();
                    }
                    throw ex;
                }
                return true;
                }
            }
            catch (Exception ex)
            {
                // This catches and rethrows everything, including the Finalizado exception thrown
                // above.
                throw ex;
            }
        }
        /// <summary>
        /// Gross is the sum of the linked documents' values; net is gross minus ValorDesconto plus
        /// ValorAcrescimo. The percentages are not applied here, so the amount fields must already
        /// hold any discount or surcharge. For example, documents of 100 and 50 with a discount of
        /// 15 and a surcharge of 5 give a gross of 150 and a net of 140. With no documents both
        /// totals become 0; a document with a null Receber throws.
        /// </summary>
        public virtual void RecalcularValores()
        {
            // An empty list makes both sums 0, while a null list leaves ValorBruto and
            // ValorLiquido unchanged.
            if (Documentos != null)
            {
                ValorBruto = Documentos.Sum(documento => documento.Receber.Valor);
                // The documents are summed again here instead of reading ValorBruto. For example,
                // documents of 80 and 20 with no discount and a surcharge of 10 give a ValorBruto
                // of 100 and a ValorLiquido of 110.
                ValorLiquido = Documentos.Sum(documento => documento.Receber.Valor) - ValorDesconto + ValorAcrescimo;
            }
        }
    }
}
