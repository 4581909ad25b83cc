using System;
using System.Collections.Generic;
using FluentNHibernate.Mapping;
using NHibernate;

using Gestor.Interfaces;
using Gestor.Enums;

namespace Gestor.Modelos
{
    /// <summary>
    /// Accounts-payable entry; only entries whose Origem is a purchase (MovimentacaoEstoque) can delete
    /// themselves.
    /// </summary>
    public class Pagar : ReceberPagar, IRegistroExclusao
    {
        private DateTime? ultimoPagamento;
        private decimal    valorPagar;

        /// <summary>
        /// Starts with an empty list so Pagamentos is never null on a new object.
        /// </summary>
        public Pagar() { this.Pagamentos = new List<PagarParcela>(); }

        /// <summary>
        /// Mostrá a data do último pagamento realizado
        /// </summary>
        public virtual DateTime? UltimoPagamento
        {
            get { return this.ultimoPagamento; }
            set { this.ultimoPagamento = value; }
        }

        /// <summary>
        /// Mostra o valor restante para ser pago
        /// </summary>
        public virtual decimal ValorPagar
        {
            get { return this.valorPagar; }
            set { this.valorPagar = value; }
        }

        /// <summary>
        /// Mostra o valor total pago até o momento
        /// </summary>
        private decimal valorPago;
        public virtual decimal ValorPago
        {
            get { return this.valorPago; }
            set { this.valorPago = value; }
        }

        /// <summary>
        /// Armazena a lista de pagamentos efetuados
        /// </summary>
        private IList<PagarParcela> pagamentos;
        /// <summary>
        /// Virtual members let NHibernate build lazy-loading proxies.
        /// </summary>
        public virtual IList<PagarParcela> Pagamentos
        {
            get { return this.pagamentos; }
            set { this.pagamentos = value; }
        }

        /// <summary>
        /// Opens its own session and transaction; returns true only after the commit succeeds,
        /// otherwise it throws.
        /// </summary>
        public virtual Boolean ExcluirRegistro()
        {
            ISession   sessao    = null;
            ITransaction transacao = null;
            Boolean     exclusao   = false;

            sessao = Conexao.AbrirSessao();
            transacao = sessao.BeginTransaction();

            try
            {
                // Checked inside the try so the refusal also rolls back the already-opened
                // transaction.
                if (this.Origem != OrigemReceberPagarEnum.MovimentacaoEstoque)
                    throw new Exception("A parcela não pode ser removida!\nSomente parcelas de compras podem ser removidas!");

                sessao.Delete(this);

                transacao.Commit();
                exclusao = true;
            }
            catch (Exception ex)
            {
                // Skips rollback when the commit went through and the failure came afterwards.
                if (!transacao.WasCommitted) 
                    transacao.Rollback();

                // Rethrowing with "throw ex" resets the stack trace to this method.
                throw ex;
            }

            return exclusao;
        }
    }
}
