using System;
using Stimulsoft.Report.Events;

namespace Gestor.Infrastructure.Bootstrap
{
    /// <summary>
    /// As funções de formatação que o ReportBootstrapper registra no motor de relatórios; o código não diz
    /// que formato cada uma aplica.
    /// </summary>
    public static class GeradorRelatorios
    {
        public static void OnGetCustomValue(object sender, StiGetFormatedValueEventArgs e)
        {
            throw new NotSupportedException("GeradorRelatorios.OnGetCustomValue");
        }

        public static void OnGetFormatedValue(object sender, StiGetFormatedValueEventArgs e)
        {
            throw new NotSupportedException("GeradorRelatorios.OnGetFormatedValue");
        }

        public static void OnGetFormatedDate(object sender, StiGetFormatedValueEventArgs e)
        {
            throw new NotSupportedException("GeradorRelatorios.OnGetFormatedDate");
        }

        public static void OnGetFormatedDecimal(object sender, StiGetFormatedValueEventArgs e)
        {
            throw new NotSupportedException("GeradorRelatorios.OnGetFormatedDecimal");
        }
    }
}
