/*
 * A report form that reads a payment status and a date range, turns them into filter strings on
 * the inherited Parametros list, and then hands off to the base GerarRelatorio.
 */
using Gestor.Controles;
using System;
using System.Collections.Generic;

namespace Gestor.TelasRelatorios
{
	public class frmRelPagarPlanoConta : frmGerarRelatorio
	{
		private System.ComponentModel.IContainer components;

		private DevExpress.XtraEditors.GroupControl filterGroup;

		private DevExpress.XtraEditors.ComboBoxEdit _cboSituacao;

		private FiltroPeriodo _filPeriodo;

		public frmRelPagarPlanoConta()
		{
			InitializeComponent();
		}

		public override void GerarRelatorio()
		{
			List<string> dt = new List<string>();
			// The combo's index is appended right after the field name, so "Em aberto" (index 1)
			// gives "...Situacao1".
			Parametros.Add("Gestor.dsPercentual.Situacao" + _cboSituacao.SelectedIndex);
			dt.Add("Situação: " + _cboSituacao.Text);
			Parametros.Add("Gestor.dsPercentual.Vencimento >= '" + _filPeriodo.DataInicial.ToString("yyyy-MM-dd") + "'");
			Parametros.Add("Gestor.dsPercentual.Vencimento <= '" + _filPeriodo.DataFinal.ToString("yyyy-MM-dd") + "'");

			// A DataInicial of DateTime.MinValue counts as having no start date.
			if (_filPeriodo.DataInicial != DateTime.MinValue)
			{
				dt.Add("mp.DataPagamento BETWEEN '" + _filPeriodo.DataInicial.ToString("dd/MM/yyyy") + "' AND '" + _filPeriodo.DataFinal.ToString("dd/MM/yyyy") + "'");
			}
			else
			{
				dt.Add("Período: Todos");
			}
			Parametros.Add("Gestor.dsPercentual.PlanoConta  IN " + string.Join(", ", dt));
			// Runs only after every Parametros entry has been added.
			base.GerarRelatorio();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			filterGroup = new DevExpress.XtraEditors.GroupControl();
			_cboSituacao = new DevExpress.XtraEditors.ComboBoxEdit();
			_filPeriodo = new FiltroPeriodo();
			((System.ComponentModel.ISupportInitialize)(filterGroup)).BeginInit();
			filterGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(_cboSituacao.Properties)).BeginInit();
			SuspendLayout();
			filterGroup.Controls.Add(_cboSituacao);
			filterGroup.Location = new System.Drawing.Point(8, 168);
			filterGroup.Name = "filterGroup";
			filterGroup.Size = new System.Drawing.Size(416, 60);
			filterGroup.TabIndex = 1;
			filterGroup.Text = "Situação do pagamento";
			_cboSituacao.EditValue = "Todas";
			_cboSituacao.Location = new System.Drawing.Point(5, 26);
			_cboSituacao.Name = "cboSituacao";
			_cboSituacao.Properties.Appearance.Options.UseTextOptions = true;
			_cboSituacao.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			_cboSituacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			_cboSituacao.Properties.Items.AddRange(new object[] {
				"Todas",
				"Em aberto",
				"Liquidada"});
			_cboSituacao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			_cboSituacao.Size = new System.Drawing.Size(120, 20);
			_cboSituacao.TabIndex = 11;
			_filPeriodo.Intervalo = 1;
			_filPeriodo.Location = new System.Drawing.Point(8, 7);
			_filPeriodo.Name = "filPeriodo";
			_filPeriodo.Size = new System.Drawing.Size(124, 132);
			_filPeriodo.TabIndex = 12;
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 14f);
			ClientSize = new System.Drawing.Size(485, 318);
			Controls.Add(_filPeriodo);
			Controls.Add(filterGroup);
			Name = "relPagarPlanoConta";
			Text = "Relatório: Contas a Pagar Por Plano de Contas";
			Controls.SetChildIndex(filterGroup, 0);
			Controls.SetChildIndex(_filPeriodo, 0);
			((System.ComponentModel.ISupportInitialize)(filterGroup)).EndInit();
			filterGroup.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(_cboSituacao.Properties)).EndInit();
			ResumeLayout(false);
		}
	}
}
