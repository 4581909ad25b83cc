/*
 * Decides whether a receivable installment has one particular status by passing it through two
 * delegate lookups and comparing the result with an integer constant. Any failure is logged and
 * then rethrown.
 */
using System;
using Gestor.Modelos;
using Gestor.Padrao;
using Singletons;

namespace Gestor
{
    public partial class frmReceberPagar : JanelaPadrao
    {
        [Serializable]
        internal sealed class InstallmentFilters
        {
            public static readonly InstallmentFilters Instance = new InstallmentFilters();

            public static Func<ReceberParcela, bool> StatusPredicate;

            public InstallmentFilters()
            {
            }

            internal bool MatchesStatus(ReceberParcela parcela)
            {
                try
                {
                    // The installment goes through SingletonHolder1288 and then SlotHolder055. The
                    // result is compared with IntConstants.GetIndex(320612), and an exception from
                    // any of these three calls reaches the catch below.
                    return (int)SlotHolder055.Invoke(
                               SingletonHolder1288.Invoke(parcela)) ==
                           IntConstants.GetIndex(320612);
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, parcela);
                    // A bare throw keeps the original stack trace, so callers still see the
                    // failure after it has been logged.
                    throw;
                }
            }
        }
    }
}
