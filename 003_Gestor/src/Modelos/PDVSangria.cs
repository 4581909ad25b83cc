/*
 * Records a cash withdrawal taken at a PDV and, on confirmation, posts it to the back office as an
 * account transfer. ConfirmarSangria opens its own NHibernate session and transaction. It builds a
 * TransferenciaConta from the till's account to the configured default account, then saves it with
 * this record flagged as synchronised, so both commit or neither does.
 */
using NHibernate;
using NHibernate.Criterion;

namespace Gestor.Modelos {
    public class PDVSangria : Modelo {

		#region Propriedades

		System.DateTime _Data;
        public virtual System.DateTime Data {
            get { return this._Data; }
            set { this._Data = value; }
        }

        /// <summary>
        /// Time kept as text and passed unchanged to TransferenciaConta.NovaSangria alongside Data.
        /// </summary>
        string _Hora;
        public virtual string Hora {
            get { return this._Hora; }
            set { this._Hora = value; }
        }

        string _Historico;
        public virtual string Historico {
            get { return this._Historico; }
            set { this._Historico = value; }
        }

        string _CodigoRetaguarda;
        public virtual string CodigoRetaguarda {
            get { return this._CodigoRetaguarda; }
            set { this._CodigoRetaguarda = value; }
        }

        PDVMovimento _Movimento;
        public virtual PDVMovimento Movimento {
            get { return this._Movimento; }
            set { this._Movimento = value; }
        }

        decimal _Valor;
        public virtual decimal Valor {
            get { return this._Valor; }
            set { this._Valor = value; }
        }

        bool _Sincronizado;
        public virtual bool Sincronizado {
            get { return this._Sincronizado; }
            set { this._Sincronizado = value; }
        }

        /// <summary>
        /// Só as confirmadas viram transferência em PDVMovimento.SincronizarMovimento (não é gravada: PDVSangriaMap).
        /// </summary>
        public virtual Gestor.Enums.TipoSituacaoSuprimentoSangriaEnum Situacao { get; set; }
        #endregion

        #region Métodos
        public virtual void ConfirmarSangria() {
            ISession sessao = null;
            ITransaction transacao = null;
            Movimento mov = null;
            TransferenciaConta tc = null;

            // Opened here and disposed in finally, so this work commits or rolls back on its own.
            sessao = Session.SessionFactory.OpenSession();
            transacao = sessao.BeginTransaction();

            try {
                // Reloads the till and configuration from the database so the account and
                // ContaPadrao read below are current.
                sessao.Refresh(this.Movimento.Caixa);

                sessao.Refresh(AppInfo.Configuracao);

                ContaCorrente cCorrente = this.Movimento.Caixa.ContaCorrente;
                if (cCorrente == null)
                    throw new System.Exception("Caixa sem conta corrente vinculada.");

                mov = null;

                if (this.Movimento != null)
                    mov = sessao.CreateCriteria<Movimento>().Add(Expression.Eq("Serie", this.Movimento.CodigoRetaguarda)).SetMaxResults(1).UniqueResult<Movimento>();

                tc = TransferenciaConta.NovaSangria(cCorrente, AppInfo.Configuracao.ContaPadrao, this.Historico, Gestor.Enums.TipoTransferenciaEnum.Comum, mov, true, this.Data, this.Hora, this.CodigoRetaguarda);

                sessao.Save(tc);

                this.Sincronizado = true;
                object saveResult = sessao.Save(this);
                transacao.Commit();
            }
            catch (System.Exception) {
                // After a rollback the database keeps neither the transfer nor the flag, though
                // Sincronizado may already be true in memory; the rethrow keeps the original stack
                // trace.
                if (!transacao.WasRolledBack)
                    transacao.Rollback();

                throw;
            }
            finally {
                transacao.Dispose();
                sessao.Dispose();
            }
        }
        #endregion
    }
}
