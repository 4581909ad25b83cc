/*
 * Models a cash supply added to a point-of-sale till and records it as a transfer between
 * accounts. ConfirmarSuprimento opens its own NHibernate session and transaction. It moves the
 * amount from the configured default account into the account with the till's Id, flags this entry
 * as Sincronizado, and commits both changes together.
 */
using System;
using NHibernate;
using Gestor.Enums;

namespace Gestor.Modelos
{
    public class PDVSuprimento : Modelo
    {
        public PDVSuprimento()
        {
        }

        public virtual PDVMovimento Movimento { get; set; }

        public virtual DateTime Data { get; set; }

        public virtual string Hora { get; set; }

        public virtual decimal Valor { get; set; }

        public virtual string Historico { get; set; }

        public virtual bool Sincronizado { get; set; }

        public virtual string CodigoRetaguarda { get; set; }

        /// <summary>
        /// Só os confirmados viram transferência em PDVMovimento.SincronizarMovimento (não é gravada: PDVSuprimentoMap).
        /// </summary>
        public virtual TipoSituacaoSuprimentoSangriaEnum Situacao { get; set; }

        public virtual void ConfirmarSuprimento()
        {
            ISession s = null;
            ITransaction t = null;
            ContaCorrente conta = null;
            Movimento movimento = null;
            TransferenciaConta transf = null;

            s = NH.CriarSessao();
            t = s.BeginTransaction();

            try
            {
                // Reloading the till and the configuration from the database means ContaPadrao and
                // the till reflect stored values, not in-memory copies.
                s.Refresh(this.Movimento.Caixa);
                s.Refresh(AppInfo.Configuracao);

                // A missing account throws before anything is saved, so the rollback below leaves
                // no partial data.
                conta = s.Get<ContaCorrente>(this.Movimento.Caixa.Id);

                if (conta == null)
                    throw new Exception("Não foi possível encontrar a conta onde será colocado o suprimento.");

                if (this.Movimento != null)
                    movimento = s.CreateCriteria<Movimento>()
                        .Add(NHibernate.Criterion.Expression.Eq("PDVSuprimento", this.Movimento.Id))
                        .SetMaxResults(1)
                        .UniqueResult<Movimento>();

                // The linked Movimento found above may be null if no row matched.
                transf = new TransferenciaConta(AppInfo.Configuracao.ContaPadrao, conta, this.Valor, TipoTransferenciaEnum.SuprimentoCaixa, movimento, true, this.Data, this.Hora, this.Historico);

                s.Save(transf);

                // Set before saving so the flag is committed in the same transaction as the
                // transfer.
                this.Sincronizado = true;

                s.Save(this);

                t.Commit();
            }
            catch (Exception ex)
            {
                // The exception is rethrown to the caller after any rollback.
                if (!t.WasCommitted)
                {
                    t.Rollback();
                }
                throw ex;
            }
            finally
            {
                t.Dispose();
                s.Dispose();
            }
        }
    }
}
