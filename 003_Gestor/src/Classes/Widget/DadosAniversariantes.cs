using System;
using System.Globalization;

namespace Gestor.Classes.Widget
{
    public class DadosAniversariantes
    {
        public DadosAniversariantes()
        {
        }

        public string Nome { get; set; }
        public int Dia { get; set; }
        public int Mes { get; set; }

        public string DataStr
        {
            get
            {
                // This DateTime throws ArgumentOutOfRangeException for an invalid month; a day past the
                // month's end (for example 29/2 in a non-leap year) is clamped, and the result is not returned.
                var dataFormatadaComAnoAtual = new DateTime(DateTime.Now.Year, Mes, Math.Min(Dia, DateTime.DaysInMonth(DateTime.Now.Year, Mes))).ToString("d", CultureInfo.CreateSpecificCulture("pt-BR"));
                // Not zero padded: day 5 month 3 gives "5/3".
                return $"{Dia}/{Mes}";
            }

        }



    }
}
