/*
 * Persistent payment-method record mapped through NHibernate. It holds descriptions, PDV and NFC-e
 * flags, a TEF manager, a ContaCorrente and two InstituicaoFinanceira links, plus a TipoTituloEnum
 * that drives the fiscal codes. Most accessors wrap plain field access in try/catch blocks that
 * hand the exception and the current object to Comum.Util.LogDeErro, then rethrow. ExcluirRegistro
 * uses the current session to count the OrcamentoPagamento, NotaFiscalFatura and
 * MovimentacaoEstoqueFatura rows that reference this record, in that order. It deletes and flushes
 * only when all three counts are zero. GetIndPag and GetTpag turn TipoTitulo into numeric payment
 * codes, each with a default branch for unlisted values.
 */
using Gestor.Enums;
using Gestor.Interfaces;
using NHibernate;
using System;
using System.Data.SqlTypes;
using System.Linq;

namespace Gestor.Modelos
{
    /// <summary>
    /// Classe que representa um registro na tabela Titulo do banco de dados.
    /// </summary>
    public class Titulo : ModeloSincronizacao, IRegistroExclusao
    {

        #region Variáveis internas

        private String descricao;
        /// <summary>
        /// Backing field of the CodigoPDV property; there is no property named DescricaoPDV, so
        /// search by either name when tracing this value.
        /// </summary>
        private String descricaoPDV;
        private Boolean permitirPDV;
        private String descricaoECF;
        private TipoTefEnum gerenciadorTEF;
        private ContaCorrente contaCorrente;
        private Boolean autoNFCe;
        /// <summary>
        /// Stays 0 on a new instance until IdMercos is assigned.
        /// </summary>
        private Int32 idMercos;
        private InstituicaoFinanceira pagadora;
        private InstituicaoFinanceira intermediadora;
        /// <summary>
        /// Defaults to Dinheiro, so a freshly constructed Titulo gives 0 from GetIndPag and 1 from
        /// GetTpag.
        /// </summary>
        private TipoTituloEnum tipoTitulo = TipoTituloEnum.Dinheiro;

        #endregion

        #region Construtores

        /// <summary>
        /// Construtor padrão do objeto.
        /// </summary>
        public Titulo()
        {
            // Assigns through the property rather than the field, so a new instance starts with
            // SEM_GERENCIADOR instead of the enum's zero value.
            GerenciadorTEF = TipoTefEnum.SEM_GERENCIADOR;
        }

        #endregion

        #region Propriedades/Getters/Setters
        /// <summary>
        /// Propriedade/coluna Descricao do banco de dados.
        /// </summary>
        public virtual String Descricao
        {
            // Every wrapped getter follows this shape: on an exception it passes the exception and
            // this object to LogDeErro, and the bare throw rethrows it with the original stack
            // trace.
            get
            {
                try
                {
                    return this.descricao;
                }
                catch (Exception ex)
                {
                    Comum.Util.LogDeErro(ex, this);
                    throw;
                }
            }
            // Wrapped setters also pass the incoming value to LogDeErro, so the log records both
            // the object and the value that was being assigned.
            set
            {
                try
                {
                    this.descricao = value;
                }
                catch (Exception ex)
                {
                    Comum.Util.LogDeErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Unlike most properties here, TipoTitulo has no logging wrapper; GetIndPag and GetTpag
        /// read it to pick their codes.
        /// </summary>
        public virtual TipoTituloEnum TipoTitulo { get => tipoTitulo; set => tipoTitulo = value; }

        /// <summary>
        /// Propriedade/coluna CodigoPDV do banco de dados.
        /// </summary>
        public virtual String CodigoPDV
        {
            get
            {
                try
                {
                    return this.descricaoPDV;
                }
                catch (Exception ex)
                {
                    Comum.Util.LogDeErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.descricaoPDV = value;
                }
                catch (Exception ex)
                {
                    Comum.Util.LogDeErro(ex, this, value);
                    throw;
                }
            }
        }


        /// <summary>
        /// Propriedade/coluna PermitirPDV do banco de dados.
        /// </summary>
        public virtual Boolean PermitirPDV
        {
            // Defaults to false on a new instance until it is assigned.
            get
            {
                try
                {
                    return this.permitirPDV;
                }
                catch (Exception ex)
                {
                    Comum.Util.LogDeErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.permitirPDV = value;
                }
                catch (Exception ex)
                {
                    Comum.Util.LogDeErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Propriedade/coluna DescricaoECF do banco de dados.
        /// </summary>
        public virtual String DescricaoECF
        {
            get
            {
                try
                {
                    return this.descricaoECF;
                }
                catch (Exception ex)
                {
                    Comum.Util.LogDeErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.descricaoECF = value;
                }
                catch (Exception ex)
                {
                    Comum.Util.LogDeErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Propriedade/coluna GerenciadorTEF do banco de dados.
        /// </summary>
        public virtual TipoTefEnum GerenciadorTEF
        {
            get
            {
                try
                {
                    return this.gerenciadorTEF;
                }
                catch (Exception ex)
                {
                    Comum.Util.LogDeErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.gerenciadorTEF = value;
                }
                catch (Exception ex)
                {
                    Comum.Util.LogDeErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Propriedade/coluna ContaCorrente do banco de dados.
        /// </summary>
        public virtual ContaCorrente ContaCorrente
        {
            // Holds an entity reference, not an id. The getter returns whatever object NHibernate
            // or the caller placed here, which may be null.
            get
            {
                try
                {
                    return this.contaCorrente;
                }
                catch (Exception ex)
                {
                    Comum.Util.LogDeErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.contaCorrente = value;
                }
                catch (Exception ex)
                {
                    Comum.Util.LogDeErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Propriedade/coluna AutoNFCe do banco de dados.
        /// </summary>
        public virtual Boolean AutoNFCe
        {
            get
            {
                try
                {
                    return this.autoNFCe;
                }
                catch (Exception ex)
                {
                    Comum.Util.LogDeErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.autoNFCe = value;
                }
                catch (Exception ex)
                {
                    Comum.Util.LogDeErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Propriedade/coluna IdMercos do banco de dados.
        /// </summary>
        public virtual Int32 IdMercos
        {
            get
            {
                try
                {
                    return this.idMercos;
                }
                catch (Exception ex)
                {
                    Comum.Util.LogDeErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.idMercos = value;
                }
                catch (Exception ex)
                {
                    Comum.Util.LogDeErro(ex, this, value);
                    throw;
                }
            }
        }


        #endregion
        #region Métodos de objeto

        /// <summary>
        /// Retorna uma string que representa/descreve o objeto atual.
        /// </summary>
        /// <returns>
        /// Uma string que representa o objeto
        /// </returns>
        public override String ToString()
        {
            try
            {
                // Identifies the record by its type name and Id, so two Titulo
                // instances with the same reference print alike.
                return String.Format("{0} - {1}", GetType().Name, Id);
            }
            catch (Exception ex)
            {
                Comum.Util.LogDeErro(ex, this);
                throw;
            }
        }

        #endregion

        #region IRegistrosExclusao

        /// <summary>
        /// Pagadora and Intermediadora are plain accessors with no logging wrapper. They are
        /// virtual like the other members, which NHibernate requires so it can proxy the entity.
        /// </summary>
        public virtual InstituicaoFinanceira Pagadora { get => pagadora; set => pagadora = value; }
        public virtual InstituicaoFinanceira Intermediadora { get => intermediadora; set => intermediadora = value; }
        
        /// <summary>
        /// Exclui o registro atual do banco de dados, caso não esteja em uso em orçamentos, notas fiscais ou movimentações de estoque.
        /// </summary>
        /// <returns>True se o registro foi excluído com sucesso, senão false.</returns>
        public virtual Boolean ExcluirRegistro()
        {
            // The counts start at 0 so that the catch logs show how far the checks got. For
            // example, quantidade 0 with quantidadeNf 2 means the budget check passed and the
            // invoice check stopped the deletion.
            Int32 quantidade = 0, quantidadeNf = 0, quantidadeMovtoEstoque = 0;
            Boolean resultado = false;

            // The method either returns true or throws. An in-use record surfaces as
            // ExcecaoRegistroEmUso, not as a false result.
            try
            {
                #region Verificar se registro pertence a Orçamentos
                // Builds a row-count query over OrcamentoPagamento, matching rows whose
                // TituloFinanceiro property references this entity.
                ICriteria CriteriosOrcamentoPagamento = Sessao.ObterSessaoAtual().CreateCriteria<OrcamentoPagamento>();
            CriteriosOrcamentoPagamento.Add(NHibernate.Criterion.Expression.Eq("TituloFinanceiro", this));
                CriteriosOrcamentoPagamento.SetProjection(NHibernate.Criterion.Projections.RowCount());

                // First() forces the future query to execute at this point. The count is therefore
                // known before the next check is built, and a nonzero result stops the method
                // before any later query runs.
                quantidade = CriteriosOrcamentoPagamento.Future<Int32>().First();

                // Any count above zero aborts the deletion. For example, 3 matching budgets
                // produce a message naming 3 Orçamentos, and the two remaining checks are never
                // run.
                if (quantidade > 0)
                    throw new ExcecaoRegistroEmUso("Registro não pode ser excluído pois existem " + quantidade + " Orçamentos com este registro!");
                #endregion

                #region Verificar se registro pertence a NotaFiscal

                // Same row-count pattern for NotaFiscalFatura; this query runs only after the
                // budget count came back 0.
                ICriteria CriteriosNotaFiscalFatura = Sessao.ObterSessaoAtual().CreateCriteria<NotaFiscalFatura>();
                CriteriosNotaFiscalFatura.Add(NHibernate.Criterion.Expression.Eq("TituloFinanceiro", this));
                CriteriosNotaFiscalFatura.SetProjection(NHibernate.Criterion.Projections.RowCount());

                quantidadeNf = CriteriosNotaFiscalFatura.Future<Int32>().First();

                if (quantidadeNf > 0)
                    throw new ExcecaoRegistroEmUso("Registro não pode ser excluído pois existem " + quantidadeNf + " Notas Fiscais com este registro!");
                #endregion

                #region Verificar se registro pertence a MovimentacaoEstoqueFatura

                // Third and last check, over MovimentacaoEstoqueFatura; it is reached only when
                // both earlier counts were 0.
                ICriteria CriteriosMovimentacaoEstoqueFatura = Sessao.ObterSessaoAtual().CreateCriteria<MovimentacaoEstoqueFatura>();
                CriteriosMovimentacaoEstoqueFatura.Add(NHibernate.Criterion.Expression.Eq("TituloFinanceiro", this));
                CriteriosMovimentacaoEstoqueFatura.SetProjection(NHibernate.Criterion.Projections.RowCount());

                quantidadeMovtoEstoque = CriteriosMovimentacaoEstoqueFatura.Future<Int32>().First();

                if (quantidadeMovtoEstoque > 0)
                    throw new ExcecaoRegistroEmUso("Registro não pode ser excluído pois existem " + quantidadeMovtoEstoque + " Movimentações de Estoque com este registro!");
                #endregion

                // Reached only when all three counts are zero. The entity is removed through the
                // same current session that ran the counts.
                Sessao.ObterSessaoAtual().Delete(this);
                // Flush sends the DELETE immediately, so database errors raised by it occur inside
                // this try block and are logged with the counts, rather than surfacing later
                // outside this method.
                Sessao.ObterSessaoAtual().Flush();
                resultado = true;
            }
            catch (Exception ex)
            {
                // Logs the ExcecaoRegistroEmUso raised by the checks and any session or flush
                // error alike, together with all three counts and the result flag, then rethrows.
                Comum.Util.LogDeErro(ex, this, quantidade, quantidadeNf, quantidadeMovtoEstoque, resultado);
                throw;
            }
            // Reached only after a successful delete and flush, so the value returned here is
            // always true.
            return resultado;
        }

        /// <summary>
        /// Retorna o Indicador de Pagamento conforme tabela de tipo de integração no NF-e (Antigo era o TPag do NFCe)
        /// </summary>
        /// <returns>Código relativo ao tipo de pagamento na NF-e</returns>
        public virtual Int32 GetIndPag()
        {
            // This local shadows the tipoTitulo field. It is initialized first so that the catch
            // block always has a value to log.
            TipoTituloEnum tipoTitulo = TipoTituloEnum.Dinheiro;
            try
            {
                // Reads through the virtual property rather than the field, so an NHibernate proxy
                // or an override supplies the value.
                tipoTitulo = TipoTitulo;

                // Cash, card types, TICKET, TED and CRIADOPORDEV return 0; vouchers, boletos,
                // duplicatas and OUTROS return 1. Any enum value not listed, including members added
                // later, falls through to default and returns 1.
                switch (tipoTitulo)
                {
                    case TipoTituloEnum.Dinheiro:
                    case TipoTituloEnum.TICKET:
                        return 0; // Dinheiro
                    case TipoTituloEnum.TED:
                        return 0; // Dinheiro
                    case TipoTituloEnum.VALETRANSPORTE:
                        return 1; // Parcelado
                    case TipoTituloEnum.ValeRefeicao:
                        return 1; // Parcelado
                    case TipoTituloEnum.VALEALIMENTACAO:
                        return 1; // Parcelado
                    case TipoTituloEnum.ValeCombustivel:
                        return 1; // Parcelado
                    case TipoTituloEnum.Boleto:
                        return 1; // Parcelado
                    case TipoTituloEnum.DUPLICATAMERCANTIL:
                        return 1; // Parcelado
                    case TipoTituloEnum.DUPLICATASERVICO:
                        return 1; // Parcelado
                    case TipoTituloEnum.CARTAOCREDITO:
                    case TipoTituloEnum.CartaoDebito:
                    case TipoTituloEnum.CARTAOLOJA:
                        return 0; // Dinheiro
                    case TipoTituloEnum.CRIADOPORDEV:
                        return 0; // Dinheiro
                    case TipoTituloEnum.OUTROS:
                    default:
                        return 1; // Parcelado

                }
            }
            catch (Exception ex)
            {
                Comum.Util.LogDeErro(ex, this, tipoTitulo);
                throw;
            }
        }
        
        /// <summary>
        /// Retorna o Tipo de Pagamento na NFC-e conforme tabela de tipo de integração no NFC-e
        /// </summary>
        /// <returns>Código relativo ao tipo de pagamento na NFC-e</returns>
        public virtual Int32 GetTpag()
        {
            // Same shadowing local as in GetIndPag, initialized first so the catch block always
            // has a value to log.
            TipoTituloEnum tipoTitulo = TipoTituloEnum.Dinheiro;
            try
            {
                tipoTitulo = TipoTitulo;

                // Each enum value maps to a distinct code except for shared fallbacks. For
                // example, CartaoDebito returns 4, CARTAOCREDITO returns 3, and Boleto and both
                // duplicata types return 15.
                switch (tipoTitulo)
                {
                    case TipoTituloEnum.Dinheiro:
                        return 1; // Dinheiro
                    // TICKET returns 18 here, while GetIndPag groups it with cash and returns 0.
                    case TipoTituloEnum.TICKET:
                        return 18;
                    case TipoTituloEnum.TED:
                        return 16; // Depósito bancário
                    case TipoTituloEnum.VALETRANSPORTE:
                        return 13;
                    // ValeRefeicao returns 10 and VALEALIMENTACAO returns 11, so the two voucher
                    // types get different codes.
                    case TipoTituloEnum.ValeRefeicao:
                        return 10; // Vale alimentação
                    case TipoTituloEnum.VALEALIMENTACAO:
                        return 11;
                    case TipoTituloEnum.ValeCombustivel:
                        return 12;
                    case TipoTituloEnum.Boleto:
                        return 15; // Boleto bancário
                    // Both duplicata types share Boleto's 15 in this method, and all three also
                    // return 1 from GetIndPag.
                    case TipoTituloEnum.DUPLICATAMERCANTIL:
                        return 15; // Boleto bancário
                    case TipoTituloEnum.DUPLICATASERVICO:
                        return 15; // Boleto bancário
                    case TipoTituloEnum.CARTAOCREDITO:
                        return 3;
                    case TipoTituloEnum.CartaoDebito:
                        return 4; // Cartão de debito
                    case TipoTituloEnum.CARTAOLOJA:
                        return 5; // Crédito em loja
                    // CRIADOPORDEV is the only case that returns 99.
                    case TipoTituloEnum.CRIADOPORDEV:
                        return 99; // Outros
                    case TipoTituloEnum.OUTROS:
                    // OUTROS and any value not listed above return 15, the same code as Boleto. A
                    // new enum member therefore becomes 15 here unless it gets its own case, and
                    // separately falls to 1 in GetIndPag.
                    default:
                        return 15;

                }
            }
            catch (Exception ex)
            {
                Comum.Util.LogDeErro(ex, this, tipoTitulo);
                throw;
            }
        }

        #endregion
    }
}
