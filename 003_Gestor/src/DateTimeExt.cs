using System;
using System.Globalization;

namespace Gestor
{
    public static class DateTimeExt
    {
        /// <summary>
        /// First day of the week of the date, by the current culture's first weekday; with
        /// inicioDoDia the time of day is dropped.
        /// </summary>
        public static DateTime FirstDayOfWeek(DateTime data, bool inicioDoDia)
        {
            int dias = ((int)data.DayOfWeek - (int)CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek + 7) % 7;
            DateTime primeiroDia = data.AddDays(-dias);
            return inicioDoDia ? primeiroDia.Date : primeiroDia;
        }

        /// <summary>
        /// Last day of the week that starts on the given date's week.
        /// </summary>
        public static DateTime LastDayOfWeek(DateTime data)
        {
            return FirstDayOfWeek(data, true).AddDays(6);
        }
    }
}
