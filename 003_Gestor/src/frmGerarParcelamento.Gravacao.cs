/*
 * Nested helpers pass a batch of receivables to calls that take an NHibernate session; the boleto
 * scope reads the same list through the installment context it references.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Gestor.Modelos;
using DevExpress.XtraEditors;
using NHibernate.Criterion;
using NHibernate;
using Gestor.Padrao;
using Singletons;

namespace Gestor
{
    public partial class frmGerarParcelamento : JanelaSemDados
    {
        private sealed class InstallmentContext
        {
            public List<ReceberPagar> Receivables;

            internal void SaveReceivables(ISession session)
            {
                foreach (ReceberPagar receivable in Receivables)
                {
                    SingletonHolder145.c093289eb3e7cb49de9f810e3c8fb32ca(session, receivable);
                }
            }
        }

        private sealed class BoletoBatchScope
        {
            public ContaCorrente Account;
            public InstallmentContext Batch;

            internal void SaveBoletos(ISession session)
            {
                // The foreach casts each element to Receber, so every entry must be one or the
                // loop throws InvalidCastException.
                foreach (Receber receivable in Batch.Receivables)
                {
                    // Applied per receivable, with the account, before the same session call that
                    // SaveReceivables uses.
                    InstanceHolder1492.c093289eb3e7cb49de9f810e3c8fb32ca(receivable, Account, IntConstants.GetIndex(320328) != 0);
                    SingletonHolder145.c093289eb3e7cb49de9f810e3c8fb32ca(session, receivable);
                }
            }
        }
    }
}
