/*
 * Subscribes four GeradorRelatorios handlers to the Stimulsoft global GetFormatedValue event, so
 * each raise of that event calls all of them.
 */
using Gestor.Abstractions;
using Stimulsoft.Report;

namespace Gestor.Infrastructure.Bootstrap
{
    public sealed class ReportBootstrapper : IBootstrapStep
    {
        public string Nome { get { return "Registro de funções de relatório"; } }

        public void Executar(IBootstrapContext contexto)
        {
            // Each += adds another subscription, so running Executar twice would call every
            // handler twice.
            StiOptions.Engine.GlobalEvents.GetFormatedValue += GeradorRelatorios.OnGetCustomValue;
            StiOptions.Engine.GlobalEvents.GetFormatedValue += GeradorRelatorios.OnGetFormatedValue;
            StiOptions.Engine.GlobalEvents.GetFormatedValue += GeradorRelatorios.OnGetFormatedDate;
            StiOptions.Engine.GlobalEvents.GetFormatedValue += GeradorRelatorios.OnGetFormatedDecimal;
        }
    }
}
