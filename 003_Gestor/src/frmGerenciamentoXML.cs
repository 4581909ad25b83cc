/*
 * Shows a month-and-year picker, a grid and buttons, and counts stored notes of one series within
 * the picked calendar month. The constructor lays out the controls and preselects the current
 * year. Each counting method opens its own NHibernate session and applies the same month range,
 * status and series filters. It then wraps the caller's projection in a SQL function named by the
 * string table. GetStartDate and GetEndDate read the combo boxes, so a month must be selected
 * before either count runs.
 */
#region Named Imports
using Gestor.Enums;
using Gestor.Modelos;
using Gestor.Padrao;
using Cybevia.DFe.Interop;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;
using NHibernate.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
#endregion
namespace Gestor
{
	public partial class frmGerenciamentoXML : JanelaSemDados
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lblPeriod;
		private DevExpress.XtraEditors.ComboBoxEdit cmbYear;
		private DevExpress.XtraEditors.ComboBoxEdit cmbMonth;
		private System.Windows.Forms.Label lblMonth;
		private DevExpress.XtraGrid.GridControl gridControl;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView;
		private DevExpress.XtraGrid.Columns.GridColumn columnNumber;
		private DevExpress.XtraGrid.Columns.GridColumn columnSeries;
		private DevExpress.XtraGrid.Columns.GridColumn columnStatus;
		private DevExpress.XtraGrid.Columns.GridColumn columnDate;
		private DevExpress.XtraEditors.SimpleButton buttonSearch;
		private DevExpress.XtraGrid.Columns.GridColumn columnFile;
		private DevExpress.XtraEditors.SimpleButton buttonExport;
		private DevExpress.XtraGrid.Columns.GridColumn columnMessage;
		private DevExpress.XtraEditors.CheckEdit checkSelectAll;
		private System.Windows.Forms.Label lblSeries;
		private System.Windows.Forms.Label lblStatus;
		private DevExpress.XtraEditors.SimpleButton buttonClose;
		private DevExpress.XtraEditors.CheckEdit checkIncludeCanceled;
		/// <summary>
		/// Starts as an empty list, so it is never null.
		/// </summary>
		private List<Modelos.RetornoEnvioNFePendente> pendingReturns = new List<Modelos.RetornoEnvioNFePendente>();
		public frmGerenciamentoXML()
		{
			InitializeLayout();
			int year = DateTime.Now.Year;
			// The year is set in its string form, so it is expected to match year items held as
			// strings.
			cmbYear.SelectedItem = year.ToString();
		}
		private int CountNotesForXmlSeries(IProjection projecao, Modelos.NotaFiscalSerie serie)
		{
			// A new session is opened on every call and is disposed once the count is read.
			using (ISession session = SessionFactory.OpenSession())
			{
			// The five status checks are ORed, so a note passes if "whewicntykzy" equals any one
			// of them.
			Disjunction disjunction = Restrictions.Disjunction();
			disjunction.Add(Restrictions.Eq("whewicntykzy", Gestor.Enums.StatusNotaFiscalEnum.WjuthqytYqqluwn));
			disjunction.Add(Restrictions.Eq("whewicntykzy", Gestor.Enums.StatusNotaFiscalEnum.RsrDzmEBkdoEluwn));
			disjunction.Add(Restrictions.Eq("whewicntykzy", Gestor.Enums.StatusNotaFiscalEnum.YxejTxsqFMuwn));
			disjunction.Add(Restrictions.Eq("whewicntykzy", Gestor.Enums.StatusNotaFiscalEnum.BcYristG2hW1NsuK));
			disjunction.Add(Restrictions.Eq("whewicntykzy", Gestor.Enums.StatusNotaFiscalEnum.GbIfxyyjjrIl3uK));
			String text = "";
			String propriedade = serie.ToString();
			// The series' string form picks the entity name for the criteria, and two different
			// series names share the "UdhMfw" entity.
			if (propriedade.Equals("UdhMfwtnHqNknL") || propriedade.Equals("SkvHwqspLwkqMuwnSRnrsk"))
			{
				text = "UdhMfw";
			}
			else if (propriedade.Equals("PlvJq"))
			{
				text = "PlvJq";
			}
			else if (propriedade.Equals("IimitpyVxsou"))
			{
				text = "IimitpyVxsou";
			}
			// Between includes both ends, and the filters on the date, the status and the series
			// are ANDed together.
			ICriteria criteria = session.CreateCriteria(text).Add(Restrictions.Between("dtofdAIuIYwK", GetStartDate(), GetEndDate())).Add(disjunction).Add(Restrictions.Eq("my2Zdf6YgYU", serie))
				.SetProjection(new IProjection[]
				{
					Projections.SqlFunction(Singletons.StringTable.GetString(112098), NHibernateUtil.Int32, projecao)
				});
			// The future query runs when Value is read, and a null result comes back as 0.
			int? total = criteria.FutureValue<int?>().Value;
			return total.GetValueOrDefault();
			}
		}
		private int CountPendingNotesForSeries(IProjection projecao, Modelos.NotaFiscalSerie serie)
		{
			using (ISession session = SessionFactory.OpenSession())
			{
			Disjunction disjunction = Restrictions.Disjunction();
			disjunction.Add(Restrictions.Eq("whewicntykzy", Gestor.Enums.StatusNotaFiscalEnum.WjuthqytYqqluwn));
			disjunction.Add(Restrictions.Eq("whewicntykzy", Gestor.Enums.StatusNotaFiscalEnum.RsrDzmEBkdoEluwn));
			disjunction.Add(Restrictions.Eq("whewicntykzy", Gestor.Enums.StatusNotaFiscalEnum.YxejTxsqFMuwn));
			disjunction.Add(Restrictions.Eq("whewicntykzy", Gestor.Enums.StatusNotaFiscalEnum.BcYristG2hW1NsuK));
			disjunction.Add(Restrictions.Eq("whewicntykzy", Gestor.Enums.StatusNotaFiscalEnum.GbIfxyyjjrIl3uK));
			// Same filters as the other count, but the query targets the mapped NotaFiscal type
			// rather than an entity name.
			ICriteria criteria = session.CreateCriteria<Modelos.NotaFiscal>().Add(Restrictions.Between("dtofdAIuIYwK", GetStartDate(), GetEndDate())).Add(disjunction).Add(Restrictions.Eq("my2Zdf6YgYU", serie))
				.SetProjection(new IProjection[]
				{
					Projections.SqlFunction(Singletons.StringTable.GetString(112098), NHibernateUtil.Int32, projecao)
				});
			int? total = criteria.FutureValue<int?>().Value;
			return total.GetValueOrDefault();
			}
		}
		private DateTime GetStartDate()
		{
			// With no year selected, Convert.ToInt32 of null gives 0, and DateTime then throws
			// ArgumentOutOfRangeException.
			int year = Convert.ToInt32(cmbYear.SelectedItem);
			// SelectedIndex is zero-based, so index 0 becomes month 1. With no selection the index
			// is -1, which gives month 0, and DateTime rejects it.
			int month = cmbMonth.SelectedIndex + 1;
			return new DateTime(year, month, 1);
		}
		private DateTime GetEndDate()
		{
			int year = Convert.ToInt32(cmbYear.SelectedItem);
			int month = cmbMonth.SelectedIndex + 1;
			// The last day comes from DaysInMonth, for example 29 for February in a leap year, at
			// midnight.
			return new DateTime(year, month, DateTime.DaysInMonth(year, month));
		}
	}
}
