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
            throw new NotSupportedException("GeradorRelatorios.OnGetCustomValue não está oculto, mas nada no código diz o que faz.");
        }

        public static void OnGetFormatedValue(object sender, StiGetFormatedValueEventArgs e)
        {
            throw new NotSupportedException("GeradorRelatorios.OnGetFormatedValue não está oculto, mas nada no código diz o que faz.");
        }

        public static void OnGetFormatedDate(object sender, StiGetFormatedValueEventArgs e)
        {
            throw new NotSupportedException("GeradorRelatorios.OnGetFormatedDate não está oculto, mas nada no código diz o que faz.");
        }

        public static void OnGetFormatedDecimal(object sender, StiGetFormatedValueEventArgs e)
        {
            throw new NotSupportedException("GeradorRelatorios.OnGetFormatedDecimal não está oculto, mas nada no código diz o que faz.");
        }
    }
}
