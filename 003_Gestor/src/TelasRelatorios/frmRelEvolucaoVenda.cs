/*
 * Builds the parameter list for a report from a period filter (start and end date) and a criterion
 * chosen in a combo box. GerarRelatorio clears Parametros and calls MontarPeriodos, which appends
 * a start-date entry and a start and end entry for each of a chain of consecutive periods.
 * GerarRelatorio then appends one entry for the whole filtered range and hands off to the base
 * form's GerarRelatorio. The criterion text sets the step size and picks one of three loops: day
 * steps, month steps ending on a month's last day, or year steps ending on 31 December.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Gestor.Modelos;
using Singletons;

namespace Gestor.TelasRelatorios
{
	public class frmRelEvolucaoVenda : frmGerarRelatorio
	{
		private System.ComponentModel.IContainer components = null;

		private Gestor.Controles.FiltroPeriodo periodFilter;

		private DevExpress.XtraEditors.GroupControl filterGroup;

		private DevExpress.XtraEditors.ComboBoxEdit cbCriterioData;

		public frmRelEvolucaoVenda()
		{
			InitializeComponent();
		}

		public override void GerarRelatorio()
		{
			// Parametros must be cleared first because MontarPeriodos and the lines below only
			// append; otherwise a second run would repeat every entry.
			Parametros.Clear();
			// Only one range is ever added, so the Join below yields just that single formatted
			// start–end text.
			List<string> periodos = new List<string>();
			MontarPeriodos(cbCriterioData.EditValue.ToString());
			string formato = StringTable.GetString(470978);
			DateTime dataInicio = periodFilter.DataInicio;
			string inicio = dataInicio.ToString(StringTable.GetString(6924));
			DateTime dataFim = periodFilter.DataFim;
			periodos.Add(string.Format(formato, inicio, dataFim.ToString(StringTable.GetString(6924))));
			Parametros.Add(string.Concat(StringTable.GetString(471115), string.Join(StringTable.GetString(60998), periodos)));
			base.GerarRelatorio();
		}

		private void MontarPeriodos(string criterio)
		{
			// dtAte carries the end of the previous period; each later period starts at dtAte
			// shifted by a looked-up day offset, which is what chains the periods together.
			DateTime dtDe = periodFilter.DataInicio.Date;
			DateTime dtAte = periodFilter.DataInicio.Date;
			string formatoData = StringTable.GetString(192334);
			Parametros.Add(StringTable.GetString(192301) + periodFilter.DataInicio.Date.ToString(formatoData));
			IList<Orcamento> orcamentos = InternalHolder010.OpenSession().QueryOver<Orcamento>().List<Orcamento>();
			// Default step size, replaced only when the criterion matches one of the checks below;
			// the combo's default criterion matches none of them and keeps this value.
			int incremento = IntConstants.GetIndex(241548);
			if (criterio == StringTable.GetString(473349))
			{
				incremento = IntConstants.GetIndex(241552);
			}
			if (criterio == StringTable.GetString(473368))
			{
				incremento = IntConstants.GetIndex(241556);
			}
			if (criterio == StringTable.GetString(473389))
			{
				incremento = IntConstants.GetIndex(241560);
			}
			if (criterio == StringTable.GetString(473408))
			{
				incremento = IntConstants.GetIndex(241564);
			}
			if (criterio == StringTable.GetString(473421))
			{
				incremento = IntConstants.GetIndex(241568);
			}
			if (criterio == StringTable.GetString(473436))
			{
				incremento = IntConstants.GetIndex(241572);
			}
			// Day-based criteria: each period's end is its start plus incremento days.
			if (criterio == StringTable.GetString(473408) || criterio == StringTable.GetString(473436) || criterio == StringTable.GetString(473421))
			{
				for (int periodo = IntConstants.GetIndex(241576); periodo <= IntConstants.GetIndex(241596); periodo += IntConstants.GetIndex(241592))
				{
					if (periodo == 0)
					{
						DateTime inicio = dtDe;
						// The message does not stop the run; the loop continues using the empty
						// start date.
						if (dtDe.Date == DateTime.MinValue)
						{
							MessageBox.Show(StringTable.GetString(473455));
						}
						DateTime fim = inicio.AddDays(incremento);
						dtAte = fim;
						Parametros.Add(StringTable.GetString(473589) + periodo + StringTable.GetString(473608) + inicio.ToString(formatoData));
						Parametros.Add(StringTable.GetString(473617) + periodo + StringTable.GetString(473608) + fim.ToString(formatoData));
					}
					else
					{
						DateTime inicio = dtAte.AddDays(IntConstants.GetDouble(241580));
						DateTime fim = inicio.AddDays(incremento);
						dtAte = fim;
						Parametros.Add(StringTable.GetString(473589) + periodo + StringTable.GetString(473608) + inicio.ToString(formatoData));
						Parametros.Add(StringTable.GetString(473617) + periodo + StringTable.GetString(473608) + fim.ToString(formatoData));
						if (periodo == IntConstants.GetIndex(241588))
						{
							Parametros.Add(StringTable.GetString(192355) + fim.ToString(formatoData));
						}
					}
				}
				return;
			}
			// Month-based criteria, including the combo's default value.
			if (criterio == StringTable.GetString(473389) || criterio == StringTable.GetString(473368) || criterio == StringTable.GetString(473349) || criterio == StringTable.GetString(192469))
			{
				for (int periodo = IntConstants.GetIndex(241600); periodo <= IntConstants.GetIndex(241632); periodo += IntConstants.GetIndex(241628))
				{
					if (periodo == 0)
					{
						DateTime inicio = dtDe;
						// With no start date, the first period begins on a fixed month and day in
						// the year of the CriadoEm of one loaded Orcamento.
						if (dtDe.Date == DateTime.MinValue)
						{
							DateTime criacao = orcamentos[IntConstants.GetIndex(241604)].CriadoEm.Value;
							inicio = new DateTime(criacao.Year, IntConstants.GetIndex(241608), IntConstants.GetIndex(241612));
						}
						DateTime referencia = inicio.AddMonths(incremento);
						// The end snaps to the last day of the stepped-to month: if inicio were 10
						// January and incremento 2, referencia is 10 March and fim is 31 March.
						DateTime fim = new DateTime(referencia.Year, referencia.Month, DateTime.DaysInMonth(referencia.Year, referencia.Month));
						dtAte = fim;
						Parametros.Add(StringTable.GetString(473589) + periodo + StringTable.GetString(473608) + inicio.ToString(formatoData));
						Parametros.Add(StringTable.GetString(473617) + periodo + StringTable.GetString(473608) + fim.ToString(formatoData));
					}
					else
					{
						DateTime inicio = dtAte.AddDays(IntConstants.GetDouble(241616));
						DateTime referencia = inicio.AddMonths(incremento);
						DateTime fim = new DateTime(referencia.Year, referencia.Month, DateTime.DaysInMonth(referencia.Year, referencia.Month));
						dtAte = fim;
						Parametros.Add(StringTable.GetString(473589) + periodo + StringTable.GetString(473608) + inicio.ToString(formatoData));
						Parametros.Add(StringTable.GetString(473617) + periodo + StringTable.GetString(473608) + fim.ToString(formatoData));
						// When periodo reaches this looked-up index, one extra entry with that
						// period's end is appended.
						if (periodo == IntConstants.GetIndex(241624))
						{
							Parametros.Add(StringTable.GetString(192355) + fim.ToString(formatoData));
						}
					}
				}
				return;
			}
			// Fallback for any criterion not matched above, including two of the combo's listed
			// items.
			for (int periodo = IntConstants.GetIndex(241636); periodo <= IntConstants.GetIndex(241668); periodo += IntConstants.GetIndex(241664))
			{
				if (periodo == 0)
				{
					DateTime inicio = dtDe;
					if (dtDe.Date == DateTime.MinValue && orcamentos != null)
					{
						DateTime criacao = orcamentos[IntConstants.GetIndex(241640)].CriadoEm.Value;
						inicio = new DateTime(criacao.Year, IntConstants.GetIndex(241644), IntConstants.GetIndex(241648));
					}
					// DateTime.MaxValue.Month is 12, so fim is 31 December of inicio's year; an
					// inicio in March gives 31 December of that same year.
					DateTime fim = new DateTime(inicio.Year, DateTime.MaxValue.Month, DateTime.DaysInMonth(inicio.Year, DateTime.MaxValue.Month));
					dtAte = fim;
					Parametros.Add(StringTable.GetString(473589) + periodo + StringTable.GetString(473608) + inicio.ToString(formatoData));
					Parametros.Add(StringTable.GetString(473617) + periodo + StringTable.GetString(473608) + fim.ToString(formatoData));
				}
				else
				{
					DateTime inicio = dtAte.AddDays(IntConstants.GetDouble(241652));
					DateTime fim = new DateTime(inicio.Year, DateTime.MaxValue.Month, DateTime.DaysInMonth(inicio.Year, DateTime.MaxValue.Month));
					dtAte = fim;
					Parametros.Add(StringTable.GetString(473589) + periodo + StringTable.GetString(473608) + inicio.ToString(formatoData));
					Parametros.Add(StringTable.GetString(473617) + periodo + StringTable.GetString(473608) + fim.ToString(formatoData));
					// Same extra end entry as in the other loops, added when periodo equals this
					// looked-up index.
					if (periodo == IntConstants.GetIndex(241660))
					{
						Parametros.Add(StringTable.GetString(192355) + fim.ToString(formatoData));
					}
				}
			}
		}

		/// <summary>
		/// Releases the designer container, then lets the base form dispose its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The combo's typing is disabled, so the criterion comes from its item
		/// list, and its initial value is one of the month-based criteria.
		/// </summary>
		private void InitializeComponent()
		{
			periodFilter = new Gestor.Controles.FiltroPeriodo();
			filterGroup = new GroupControl();
			cbCriterioData = new ComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)filterGroup).BeginInit();
			filterGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)cbCriterioData.Properties).BeginInit();
			SuspendLayout();
			periodFilter.TipoPeriodo = IntConstants.GetIndex(241764);
			periodFilter.Location = new System.Drawing.Point(IntConstants.GetIndex(241768), IntConstants.GetIndex(241772));
			periodFilter.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(241776), IntConstants.GetIndex(241780), IntConstants.GetIndex(241784), IntConstants.GetIndex(241788));
			periodFilter.Name = StringTable.GetString(16191);
			periodFilter.Size = new System.Drawing.Size(IntConstants.GetIndex(241792), IntConstants.GetIndex(241796));
			periodFilter.TabIndex = IntConstants.GetIndex(241800);
			filterGroup.Controls.Add(cbCriterioData);
			filterGroup.Location = new System.Drawing.Point(IntConstants.GetIndex(241804), IntConstants.GetIndex(241808));
			filterGroup.Name = StringTable.GetString(9888);
			filterGroup.Size = new System.Drawing.Size(IntConstants.GetIndex(241812), IntConstants.GetIndex(241816));
			filterGroup.TabIndex = IntConstants.GetIndex(241820);
			filterGroup.Text = StringTable.GetString(473636);
			cbCriterioData.EditValue = StringTable.GetString(192469);
			cbCriterioData.Location = new System.Drawing.Point(IntConstants.GetIndex(241824), IntConstants.GetIndex(241828));
			cbCriterioData.Name = StringTable.GetString(473663);
			cbCriterioData.Properties.Appearance.Options.UseTextOptions = true;
			cbCriterioData.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			cbCriterioData.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			cbCriterioData.Properties.AppearanceDropDown.Options.UseTextOptions = true;
			cbCriterioData.Properties.AppearanceDropDown.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			cbCriterioData.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			cbCriterioData.Properties.Items.AddRange(new object[]
			{
				StringTable.GetString(473408),
				StringTable.GetString(473421),
				StringTable.GetString(473436),
				StringTable.GetString(192469),
				StringTable.GetString(473349),
				StringTable.GetString(473694),
				StringTable.GetString(473389),
				StringTable.GetString(473715)
			});
			cbCriterioData.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			cbCriterioData.Size = new System.Drawing.Size(IntConstants.GetIndex(241904), IntConstants.GetIndex(241908));
			cbCriterioData.TabIndex = IntConstants.GetIndex(241912);
			AutoScaleDimensions = new System.Drawing.SizeF(IntConstants.GetSingle(241916), IntConstants.GetSingle(241920));
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(IntConstants.GetIndex(241928), IntConstants.GetIndex(241932));
			Controls.Add(filterGroup);
			Controls.Add(periodFilter);
			Name = StringTable.GetString(473726);
			Text = StringTable.GetString(473765);
			Controls.SetChildIndex(periodFilter, IntConstants.GetIndex(241936));
			Controls.SetChildIndex(filterGroup, IntConstants.GetIndex(241940));
			((System.ComponentModel.ISupportInitialize)filterGroup).EndInit();
			filterGroup.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)cbCriterioData.Properties).EndInit();
			ResumeLayout(false);
		}
	}
}
