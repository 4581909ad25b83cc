/*
 * Holds a stock movement persisted through NHibernate, with its items, installments, tax totals
 * and note data. Its members are virtual so NHibernate can proxy them. The constructor starts
 * every instance with empty item and installment lists and stamps it with the current date and
 * time. Numero is computed from Id and never stored. ExcluirRegistro deletes the stored row in a
 * session of its own, apart from any session the caller holds.
 */
using System;
using System.Collections.Generic;
using Gestor.Enums;
using Gestor.Interfaces;
using NHibernate;
namespace Gestor.Modelos {
    public partial class MovimentacaoEstoque : Modelo, IRegistroExclusao {
        private NotaFiscal notaFiscal;
        private string numeroDocumentoFiscal;
        /// <summary>
        /// Set to the current time by the constructor, like Data, so a new movement has an emission
        /// date before any is assigned.
        /// </summary>
        private DateTime dataEmissao;
        private DateTime dataEntSaiNFe;
        private TipoMovimentacao tipoMovimentacao;
        private decimal valorCreditoIcms;
        private decimal aliquotaCreditoIcms;
        private string observacaoNFe;
        private decimal valorIcmsDesonerado;

        public MovimentacaoEstoque() {
            // Both collections start empty rather than null, so callers can add items or
            // installments right away.
            Items = new List<MovimentacaoEstoqueItem>();
            Faturas = new List<MovimentacaoEstoqueFatura>();
            Data = DateTime.Now;
            // ToLongTimeString formats by the current thread culture, so the stored text depends
            // on the machine's regional settings.
            Hora = DateTime.Now.ToLongTimeString();
            // This is a default CFOP code that callers may overwrite.
            CFOP = "5949";
            dataEmissao = DateTime.Now;
        }

        public virtual DateTime Data { get; set; }
        public virtual TipoMovimentacaoEstoqueEnum Tipo { get; set; }
        public virtual string Hora { get; set; }
        public virtual string CFOP { get; set; }
        public virtual string Documento { get; set; }
        public virtual Correntista Fornecedor { get; set; }
        public virtual decimal ValorProdutos { get; set; }
        public virtual decimal ValorDesconto { get; set; }
        public virtual decimal ValorTotal { get; set; }
        public virtual IList<MovimentacaoEstoqueItem> Items { get; set; }
        public virtual IList<MovimentacaoEstoqueFatura> Faturas { get; set; }
        public virtual StatusMovimentacaoEstoqueEnum Status { get; set; }
        public virtual string Serie { get; set; }
        public virtual string Modelo { get; set; }
        public virtual string ChaveAcesso { get; set; }
        public virtual decimal BaseICMS { get; set; }
        public virtual decimal ValorICMS { get; set; }
        public virtual decimal BaseICMSST { get; set; }
        public virtual decimal ValorICMSST { get; set; }
        public virtual decimal Desconto { get; set; }
        public virtual decimal Frete { get; set; }
        public virtual decimal Seguro { get; set; }
        public virtual decimal OutrasDespesas { get; set; }
        public virtual decimal PIS { get; set; }
        public virtual decimal COFINS { get; set; }
        public virtual decimal IPI { get; set; }
        public virtual decimal TotalTributos { get; set; }
        public virtual decimal TotalProdutos { get; set; }
        public virtual decimal TotalNota { get; set; }
        public virtual decimal TotalCompra { get; set; }
        public virtual string Numero {
            get {
                // Derived from Id each time it is read. For example, Id 42 gives "000000042".
                // PadLeft never truncates, so an Id with ten digits stays ten characters long.
                int numero = Id;
                return numero.ToString().PadLeft(9, '0');
            }
        }
        public virtual bool GerarContaPagar { get; set; }
        public virtual string Observacoes { get; set; }

        /// <summary>
        /// Deletes the movement in its own session and transaction; items and installments go with it
        /// through the map's cascade. As in NotaFiscal, the record is reloaded first so it is deleted
        /// as stored.
        /// </summary>
        public virtual bool ExcluirRegistro() {
            using (ISession sessao = NHibernateHelper.CriarSessao()) {
                // The transaction belongs to this method's session only. The caller's session is
                // not involved.
                ITransaction transacao = sessao.BeginTransaction();
                try {
                    // Deleting the instance returned by Get on this session, rather than this
                    // object, keeps the delete within the new session.
                    sessao.Delete(sessao.Get<MovimentacaoEstoque>(Id));
                    transacao.Commit();
                    return true;
                }
                catch {
                    // Rolls back only if the commit did not finish. The exception is then
                    // rethrown, so the method reports failure by throwing and never returns false.
                    if (!transacao.WasCommitted)
                        transacao.Rollback();
                    throw;
                }
            }
        }

        /// <summary>
        /// Note with the movement's common data that GerarNFe starts from; the code does not say which
        /// data it copies.
        /// </summary>
        private NotaFiscal GerarDadosPadrao() {
            throw new NotSupportedException("MovimentacaoEstoque.GerarDadosPadrao não está oculto, mas nada no código diz o que faz.");
        }

        #region Campos gravados por PedidoCompra.GerarCompra
        /// <summary>
        /// This is an alias, so reading or writing DataMovimentacao reads or writes Data itself.
        /// </summary>
        public virtual DateTime DataMovimentacao { get { return Data; } set { Data = value; } }
        public virtual DateTime DataEntrada { get { return DataEntSaiNFe; } set { DataEntSaiNFe = value; } }
        public virtual Correntista Usuario { get; set; }
        public virtual string TextoCpfCnpj { get; set; }
        public virtual Transportadora Transportadora { get; set; }
        #endregion
    }
}
