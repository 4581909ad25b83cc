// Stand-in for DevExpress WinForms (which can't be had here): DevExpress.Data enums, filter criteria and mask managers.
using System;
using System.Collections.Generic;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum SummaryMode { Mixed, AllRows, Selection }
    public enum CustomSummaryProcess { Start, Calculate, Finalize }
    public class SelectionChangedEventArgs : EventArgs { }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}

namespace DevExpress.Data.Filtering
{
    // A filter criterion kept as its text with the '?' placeholders filled from the parameters.
    public class CriteriaOperator
    {
        protected CriteriaOperator(string text, object[] parameters) { Text = text; Parameters = parameters ?? new object[0]; }
        public string Text { get; }
        public object[] Parameters { get; }
        public static CriteriaOperator Parse(string criteria, params object[] parameters)
        {
            return string.IsNullOrEmpty(criteria) ? null : new CriteriaOperator(criteria, parameters);
        }
        public override string ToString()
        {
            var parts = Text.Split('?');
            var sb = new System.Text.StringBuilder(parts[0]);
            for (int i = 1; i < parts.Length; i++)
            {
                object p = i - 1 < Parameters.Length ? Parameters[i - 1] : null;
                sb.Append(p == null ? "null" : p is string s ? "'" + s.Replace("'", "''") + "'" : Convert.ToString(p, System.Globalization.CultureInfo.InvariantCulture));
                sb.Append(parts[i]);
            }
            return sb.ToString();
        }
        public static string ToString(CriteriaOperator criteria) { return criteria?.ToString(); }
    }
}

namespace DevExpress.Data.Mask
{
    public abstract class MaskManager { }
    public class RegExpMaskManager : MaskManager { }
    public class NumericMaskManager : MaskManager { }
    public class DateTimeMaskManager : MaskManager { }
    public class SimpleMaskManager : MaskManager { }
}
