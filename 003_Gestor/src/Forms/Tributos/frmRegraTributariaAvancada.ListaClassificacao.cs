/*
 * Refills the tax-classification editor's item list with the classifications whose description
 * contains the filter, replacing earlier results; errors are logged to Sentry and rethrown.
 */
using DevExpress.XtraEditors;
using Gestor.Modelos;
using System;
using System.Linq;

namespace Gestor.Forms.Tributos
{
    public partial class frmRegraTributariaAvancada : Padrao.JanelaSemDados
    {
        private void ListarClassificacao(string filtro)
        {
            try
            {
                // Clearing first keeps repeated searches from piling up old matches.
                repClassificacaoTributaria.Items.Clear();

                var lista = ClassificacaoTributariaDAO.Get(x =>
                    x.Descricao.Contains(filtro)
                );

                lista
                .ToList()
                .ForEach((x) => repClassificacaoTributaria.Items.Add(x));
            }
            catch (Exception e)
            {
                Sentry.SentryLog.Send(e, this);
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
        }
    }
}
