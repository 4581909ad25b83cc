#region Using

using FluentNHibernate.Conventions;
using FluentNHibernate.Mapping;
using Gestor.Enums;
using System;
using System.Collections.Generic;
using System.Linq;

#endregion

namespace Gestor.Modelos
{
    /// <summary>
    /// Shift record of a point-of-sale terminal, holding its opening, closing and totals and its
    /// entries, withdrawals and supplies; SincronizarMovimento mirrors it into a back-office
    /// Movimento.
    /// </summary>
    public class PDVMovimento : ModeloSincronizacao
    {
        #region Construtores

        /// <summary>
        /// The three collections start empty rather than null, so a new shift can be synchronised
        /// without null checks on Titulos, Sangrias or Suprimentos.
        /// </summary>
        public PDVMovimento()
        {
            Titulos = new List<PDVMovimentoTitulo>();
            Sangrias = new List<PDVSangria>();
            Suprimentos = new List<PDVSuprimento>();
        }

        #endregion

        #region Propriedades

        /// <summary>
        /// Propriedades que armazenam o valor da propriedade
        /// </summary>
        private DateTime dataAbertura;
        private string horaAbertura;
        private DateTime? dataFechamento;
        private string horaFechamento;
        private Correntista funcionario;
        private decimal valorAbertura;
        private StatusMovimentoEnum status;
        private IList<PDVMovimentoTitulo> titulos;
        private IList<PDVSangria> sangrias;
        private IList<PDVSuprimento> suprimentos;
        private Boolean sincronizadoAbertura;
        private Boolean sincronizadoFechamento;
        private decimal totalSuprimento;
        private decimal totalSangria;
        private decimal totalEntrada;
        private decimal totalSaida;
        private decimal saldo;

        /// <summary>
        /// Data da abertura do movimento
        /// </summary>
        public virtual DateTime DataAbertura
        {
            get { return dataAbertura; }
            set { dataAbertura = value; }
        }

        public virtual String HoraAbertura
        {
            get { return horaAbertura; }
            set { horaAbertura = value; }
        }

        public virtual DateTime? DataFechamento
        {
            get { return dataFechamento; }
            set { dataFechamento = value; }
        }

        public virtual String HoraFechamento
        {
            get { return horaFechamento; }
            set { horaFechamento = value; }
        }

        /// <summary>
        /// Colaborador responsável pelo movimento
        /// </summary>
        public virtual Correntista Funcionario
        {
            get { return funcionario; }
            set { funcionario = value; }
        }

        public virtual decimal ValorAbertura
        {
            get { return valorAbertura; }
            set { valorAbertura = value; }
        }

        public virtual StatusMovimentoEnum Status
        {
            get { return status; }
            set { status = value; }
        }

        public virtual IList<PDVMovimentoTitulo> Titulos
        {
            get { return titulos; }
            set { titulos = value; }
        }

        public virtual IList<PDVSangria> Sangrias
        {
            get { return sangrias; }
            set { sangrias = value; }
        }

        public virtual IList<PDVSuprimento> Suprimentos
        {
            get { return suprimentos; }
            set { suprimentos = value; }
        }

        /// <summary>
        /// Flag que indica se o movimento foi sincronizado
        /// com o retorno referenete a abertura
        /// </summary>
        public virtual Boolean SincronizadoAbertura
        {
            get { return sincronizadoAbertura; }
            set { sincronizadoAbertura = value; }
        }

        /// <summary>
        /// Flag que indica se o movimento foi sincronizado
        /// com o retorno referenete ao fechamento
        /// </summary>
        public virtual Boolean SincronizadoFechamento
        {
            get { return sincronizadoFechamento; }
            set { sincronizadoFechamento = value; }
        }

        /// <summary>
        /// Valor total de suprimentos
        /// </summary>
        public virtual decimal TotalSuprimento
        {
            get { return totalSuprimento; }
            set { totalSuprimento = value; }
        }

        /// <summary>
        /// Valor total de sangrias
        /// </summary>
        public virtual decimal TotalSangria
        {
            get { return totalSangria; }
            set { totalSangria = value; }
        }

        /// <summary>
        /// Valor de entrada, ou seja, apenas das contas em dinheiro
        /// </summary>
        public virtual decimal TotalEntrada
        {
            get { return totalEntrada; }
            set { totalEntrada = value; }
        }

        /// <summary>
        /// Valor de saída, ou seja, as sangrias
        /// mais os pagamentos feitos em contas que não sejam
        /// em dinheiro
        /// </summary>
        public virtual decimal TotalSaida
        {
            get { return totalSaida; }
            set { totalSaida = value; }
        }

        /// <summary>
        /// Saldo final do movimento
        /// </summary>
        public virtual decimal Saldo
        {
            get { return saldo; }
            set { saldo = value; }
        }

        /// <summary>
        /// Terminal do movimento (não é gravado: PDVMovimentoMap).
        /// </summary>
        public virtual Terminal Terminal { get; set; }

        /// <summary>
        /// Conta caixa do colaborador, como SincronizarMovimento a escolhe (null sem contas).
        /// </summary>
        public virtual FuncionarioContaCorrente Caixa =>
            Funcionario?.Contas?.FirstOrDefault(c => c.ContaCorrente?.TipoContaCorrente == TipoContaCorrenteEnum.Caixa);

        #endregion

        #region Métodos

        /// <summary>
        /// Realiza a sincronização do movimento atual
        /// com a retaguarda
        /// </summary>
        public virtual void SincronizarMovimento()
        {
            // Everything below runs in one session and transaction; only the Commit at the end
            // persists it, and any exception rolls all of it back. Both are disposed on every
            // way out, which rolls back a transaction left uncommitted.
            using var session = Sessao.OpenSession();
            using var trans = session.BeginTransaction();

            // Merge attaches the employee to this session, so its Contas collection can be read
            // from here.
            var funcionarioCaixa = session.Merge(Funcionario);

            // Null when the employee has no accounts at all; if accounts exist but none has type
            // Caixa, First throws before the try block and only the disposal rolls back.
            ContaCorrente contaCaixa =
                funcionarioCaixa.Contas == null || !funcionarioCaixa.Contas.Any()
                ? null
                : funcionarioCaixa.Contas.First(c => c.ContaCorrente.TipoContaCorrente == TipoContaCorrenteEnum.Caixa).ContaCorrente;

            try
            {
                // The back office builds or completes the Movimento from this shift; any other
                // location only ensures a Movimento exists for the terminal.
                if (AppInfo.Configuracao.TipoInterno == TipoLocalEnum.Retaguarda)
                {
                    // The link to the back-office movement is CodigoRetaguarda, which is set to
                    // this shift's Id when the movement is created.
                    Movimento movimento =
                        session.QueryOver<Movimento>().Where(m => m.CodigoRetaguarda == this.CodigoRetaguarda).SingleOrDefault();
                    if (movimento == null)
                    {
                        movimento = new Movimento();

                        movimento.DataAbertura = DataAbertura;
                        movimento.Terminal = Terminal;
                        movimento.ValorAbertura = ValorAbertura;
                        movimento.Funcionario = session.QueryOver<Correntista>()
                            .Where(c => c.Id == Funcionario.Id).SingleOrDefault();
                        movimento.Status = StatusMovimentoEnum.Aberto;
                        // Id must already have a value here (0 before the shift is saved).
                        movimento.CodigoRetaguarda = Id.ToString();
                        movimento.ContaCorrente = contaCaixa;

                        // Set before the Merge of this shift below, so the flag is persisted in
                        // the same transaction.
                        SincronizadoAbertura = true;
                        movimento = session.Merge(movimento);
                    }

                    if (Status == StatusMovimentoEnum.Fechado)
                    {
                        // Looks for finalised, non-obsolete sales of this shift; any match means
                        // sales are still pending.
                        int vendas = session.CreateCriteria<PDVVenda>()
                            .Add(NHibernate.Criterion.Restrictions.Eq("Movimento", this))
                            .Add(NHibernate.Criterion.Restrictions.Eq("Obsoleto", false))
                            .Add(NHibernate.Criterion.Restrictions.Eq("Status", StatusPDVVendaEnum.Finalizado))
                            .SetProjection(NHibernate.Criterion.Projections.Id())
                            .FutureValue<int>()
                            .Value;

                        // Verifica se todas as vendas desse movimento voltaram da sincronização
                        if (vendas > 0)
                        {
                            // Returning here commits nothing and leaves both flags as they were,
                            // so a later call can close the shift once the sales have arrived.
                            return;
                        }

                        // Entries without an account are skipped. An existing back-office entry
                        // with the same account is reused and its value replaced, not added to, so
                        // repeated synchronisation does not duplicate entries.
                        foreach (PDVMovimentoTitulo mt in Titulos.Where(t => t.ContaCorrente != null))
                        {
                            // Procuro um titulo com a mesma conta
                            // Se não encontrar, crio novo
                            MovimentoTitulo titulo =
                                movimento.Titulos.Where(
                                    t => t.ContaCorrente == mt.ContaCorrente).Take(
                                        1).SingleOrDefault();

                            if (titulo == null)
                            {
                                titulo = new MovimentoTitulo();
                                titulo.ContaCorrente = mt.ContaCorrente;
                            }

                            titulo.Correntista = mt.Correntista;
                            titulo.ValorLancamento = mt.ValorLancamento;
                            titulo.Movimento = movimento;

                            session.Save(titulo);
                        }

                        // This check comes after the loop on purpose: entries already saved are
                        // undone by the rollback in the catch block when the shift has none.
                        if (Titulos.Count() == 0)
                        {
                            throw new ApplicationException("Nenhum lançamento contabilizado no movimento.");
                        }

                        // Sincroniza sangrias e suprimentos
                        if (AppInfo.Configuracao.ContaPadrao != null && contaCaixa != null)
                        {
                            // Only confirmed supplies count. Each one moves money from the
                            // configured account into the cash account; withdrawals below go the
                            // other way.
                            foreach (PDVSuprimento suprimento in Suprimentos.Where(s => s.Situacao == TipoSituacaoSuprimentoSangriaEnum.Confirmado))
                            {
                                var transferencia =
                                    new TransferenciaConta(AppInfo.Configuracao.ContaPadrao, contaCaixa, suprimento.Valor,
                                        TipoTransferenciaEnum.Suprimento, movimento, movimento.Status == StatusMovimentoEnum.Fechado,
                                        new DateTime(), "", "");
                                session.Save(transferencia);
                            }

                            foreach (PDVSangria sangria in Sangrias.Where(s => s.Situacao == TipoSituacaoSuprimentoSangriaEnum.Confirmado))
                            {
                                var transferencia =
                                    new TransferenciaConta(contaCaixa, AppInfo.Configuracao.ContaPadrao, sangria.Valor,
                                        TipoTransferenciaEnum.Sangria, movimento, movimento.Status == StatusMovimentoEnum.Fechado,
                                        new DateTime(), "", "");
                                session.Save(transferencia);
                            }
                        }

                        // The back-office movement is only flagged as synchronised once the
                        // closing data has been written.
                        movimento.Sincronizado = true;

                        SincronizadoAbertura = true;
                        SincronizadoFechamento = true;
                    }

                    // Saves a newly created movement or updates an existing one; the Merge of this
                    // shift then stores the updated flags.
                    session.SaveOrUpdate(movimento);
                    PDVMovimento nMovimento = session.Merge(this);
                }
                else
                {
                    // Verifico se um movimento já veio existente da retaguarda
                    Movimento movimento = session.CreateCriteria<Movimento>()
                        .Add(NHibernate.Criterion.Restrictions.Eq("CodigoRetaguarda", Id))
                        .Add(NHibernate.Criterion.Restrictions.Eq("Terminal", Terminal))
                        .Add(NHibernate.Criterion.Restrictions.Eq("Status", StatusMovimentoEnum.Aberto))
                        .SetMaxResults(1).UniqueResult<Movimento>();

                    if (movimento == null)
                    {
                        // When none came back, a new movement is opened for the terminal with the
                        // cash account and opening value.
                        movimento = new Movimento(null, Terminal, contaCaixa, ValorAbertura);
                    }

                    // The closing flag is only set for a closed shift, while the opening flag is
                    // always set on this path.
                    if (Status == StatusMovimentoEnum.Fechado)
                    {
                        SincronizadoFechamento = true;
                    }
                    SincronizadoAbertura = true;

                    session.SaveOrUpdate(movimento);
                    PDVMovimento nMovimento = session.Merge(this);
                }

                trans.Commit();
            }
            catch (Exception ex)
            {
                // The rollback is guarded so a transaction that NHibernate has already rolled back
                // is not rolled back a second time.
                if (!trans.WasRolledBack)
                {
                    trans.Rollback();
                }
                throw ex;
            }
        }

        #endregion
    }
}
