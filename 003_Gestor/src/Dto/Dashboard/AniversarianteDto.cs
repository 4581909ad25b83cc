/*
 * Birthday entry for the dashboard widget, stored as day and month; JSON razaoSocial maps to Nome,
 * and DataStr places the date in the current year.
 */
using Gestor.Atributos;
using Newtonsoft.Json;
using System;

namespace Gestor.Dto.Dashboard
{
    [Endpoint("dashboard/widget/aniversariante")]
    public class AniversarianteDto
    {
        public int Id { get; set; }
        [JsonProperty("razaoSocial")]
        public string Nome { get; set; }
        public int Dia { get; set; }
        public int Mes { get; set; }

        public string DataStr
        {
            get
            {
                int ano = DateTime.Now.Year;
                // Clamps the day to the month's length this year, so Dia 29 with Mes 2 in a
                // non-leap year becomes 28 and the DateTime constructor does not throw.
                int dia = Math.Min(Dia, DateTime.DaysInMonth(ano, Mes));
                // MMMM uses the current culture's month name; the quoted de is literal.
                return new DateTime(ano, Mes, dia).ToString("dd 'de' MMMM");
            }
        }
    }
}
