/*
 * Builds a date range for a chosen period type. GetDadosPeriodo creates a fresh instance, sets
 * TipoPeriodo, and then fills in a display text and an inclusive start and end based on the
 * current clock. Week ranges come from the DateTimeExt helpers, while month and year ranges come
 * from calendar arithmetic. Every end is moved to 23:59:59 of its last day.
 */
using System;

namespace Gestor.Classes
{
    public class RetornoFiltroPeriodo
    {
        public Enums.TipoPeriodoEnum TipoPeriodo { get; set; }

        public string Texto { get; set; }

        public DateTime DataInicial { get; set; }

        public DateTime DataFinal { get; set; }

        /// <summary>
        /// Each call reads DateTime.Now again, so the result depends on when it runs. Period values
        /// with no matching case come back with Texto null and both dates left at
        /// DateTime.MinValue.
        /// </summary>
        public static RetornoFiltroPeriodo GetDadosPeriodo(Enums.TipoPeriodoEnum periodo)
        {
            RetornoFiltroPeriodo retornoFiltroPeriodo = new RetornoFiltroPeriodo();
            retornoFiltroPeriodo.TipoPeriodo = periodo;
            RetornoFiltroPeriodo retornoFiltroPeriodo2 = retornoFiltroPeriodo;
            Enums.TipoPeriodoEnum tipoPeriodo = retornoFiltroPeriodo2.TipoPeriodo;
            switch (tipoPeriodo)
            {
                case Enums.TipoPeriodoEnum.Hoje:
                    retornoFiltroPeriodo2.Texto = DateTime.Now.ToShortDateString();
                    // Starts at midnight, so earlier entries today are included.
                    retornoFiltroPeriodo2.DataInicial = DateTime.Today;
                    // Same calendar day as today, ending one second before midnight.
                    retornoFiltroPeriodo2.DataFinal = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
                    break;
                case Enums.TipoPeriodoEnum.EstaSemana:
                    retornoFiltroPeriodo2.Texto = "Esta semana";
                    retornoFiltroPeriodo2.DataInicial = DateTimeExt.FirstDayOfWeek(DateTime.Now,true);
                    retornoFiltroPeriodo2.DataFinal = DateTimeExt.LastDayOfWeek(retornoFiltroPeriodo2.DataInicial);
                    // Rebuilding from year, month and day drops any time of day that LastDayOfWeek
                    // returned, then sets the end to 23:59:59.
                    retornoFiltroPeriodo2.DataFinal = new DateTime(retornoFiltroPeriodo2.DataFinal.Year, retornoFiltroPeriodo2.DataFinal.Month, retornoFiltroPeriodo2.DataFinal.Day, 23, 59, 59);
                    break;
                case Enums.TipoPeriodoEnum.ProximaSemana:
                    retornoFiltroPeriodo2.Texto = "Próxima semana";
                    DateTime dateTime = DateTimeExt.FirstDayOfWeek(DateTime.Now, true);
                    // Next week starts exactly seven days after this week's first day, and its end
                    // is found from that start the same way as in the case above.
                    retornoFiltroPeriodo2.DataInicial = dateTime.AddDays(7.0);
                    retornoFiltroPeriodo2.DataFinal = DateTimeExt.LastDayOfWeek(retornoFiltroPeriodo2.DataInicial);
                    retornoFiltroPeriodo2.DataFinal = new DateTime(retornoFiltroPeriodo2.DataFinal.Year, retornoFiltroPeriodo2.DataFinal.Month, retornoFiltroPeriodo2.DataFinal.Day, 23, 59, 59);
                    break;
                case Enums.TipoPeriodoEnum.EsteMes:
                    retornoFiltroPeriodo2.Texto = "Este mês";
                    retornoFiltroPeriodo2.DataInicial = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                    // Like the week cases, the month end is pushed to 23:59:59, so times after 00:00
                    // on the last day still match.
                    retornoFiltroPeriodo2.DataFinal = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month), 23, 59, 59);
                    break;
                case Enums.TipoPeriodoEnum.ProximoMes:
                    retornoFiltroPeriodo2.Texto = "Próximo mês";
                    // AddMonths on the first of the month rolls the year over, so in December this
                    // gives 1 January of the following year.
                    retornoFiltroPeriodo2.DataInicial = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(1);
                    // The end is built from DataInicial rather than from Now, so its year and
                    // month match the next month; for a February in a leap year DaysInMonth gives
                    // 29.
                    retornoFiltroPeriodo2.DataFinal = new DateTime(retornoFiltroPeriodo2.DataInicial.Year, retornoFiltroPeriodo2.DataInicial.Month, DateTime.DaysInMonth(retornoFiltroPeriodo2.DataInicial.Year, retornoFiltroPeriodo2.DataInicial.Month), 23, 59, 59);
                    break;
                case Enums.TipoPeriodoEnum.EsteAno:
                    retornoFiltroPeriodo2.Texto = "Este ano";
                    retornoFiltroPeriodo2.DataInicial = new DateTime(DateTime.Now.Year, 1, 1);
                    retornoFiltroPeriodo2.DataFinal = new DateTime(DateTime.Now.Year, 12, 31, 23, 59, 59);
                    break;
            }
            return retornoFiltroPeriodo2;
        }
    }
}
