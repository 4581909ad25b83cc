using System;
using System.Windows.Forms;

namespace Gestor.Pesquisas
{
	partial class frmPesquisarAgendamento
	{
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private DevExpress.XtraScheduler.SchedulerStorage schedulerStorage1;
		private DevExpress.XtraScheduler.SchedulerControl scAgenda;
		private DevExpress.XtraTab.XtraTabControl tcConteudo;
		private DevExpress.XtraTab.XtraTabPage tpLancamentos;
		private DevExpress.XtraTab.XtraTabPage tpDados;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gLancamento;
		private DevExpress.XtraScheduler.SchedulerControl scHora;

		public frmPesquisarAgendamento() : base()
		{
			InitializeComponent();
		}

		public frmPesquisarAgendamento(Type tpJanela, string nomeTabela) : base(tpJanela, nomeTabela, null)
		{
			InitializeComponent();
			Grid = gridControl1;
		
			DynamicPageRoot(this, true);
		}

		public frmPesquisarAgendamento(Type tpJanela, string nomeTabela, object[] parametrosCadastro = null) : base(tpJanela, nomeTabela, null)
		{
			InitializeComponent();
			Grid = gridControl1;
		
			DynamicPageRoot(this, true);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			DevExpress.XtraScheduler.TimeRuler timeRuler1 = default, timeRuler2 = default, timeRuler3 = default, timeRuler4 = default, timeRuler5 = default, timeRuler6 = default;
			System.ComponentModel.ComponentResourceManager resources = default;

			this.components = new System.ComponentModel.Container();
			timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
			timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
			timeRuler3 = new DevExpress.XtraScheduler.TimeRuler();
			timeRuler4 = new DevExpress.XtraScheduler.TimeRuler();
			timeRuler5 = new DevExpress.XtraScheduler.TimeRuler();
			timeRuler6 = new DevExpress.XtraScheduler.TimeRuler();
			resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPesquisarAgendamento));
			this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.schedulerStorage1 = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
			this.scAgenda = new DevExpress.XtraScheduler.SchedulerControl();
			this.tcConteudo = new DevExpress.XtraTab.XtraTabControl();
			this.tpLancamentos = new DevExpress.XtraTab.XtraTabPage();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.gLancamento = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.tpDados = new DevExpress.XtraTab.XtraTabPage();
			this.scHora = new DevExpress.XtraScheduler.SchedulerControl();
			((System.ComponentModel.ISupportInitialize)(this.schedulerStorage1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.scAgenda)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tcConteudo)).BeginInit();
			this.tcConteudo.SuspendLayout();
			this.tpLancamentos.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gLancamento)).BeginInit();
			this.tpDados.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.scHora)).BeginInit();
			this.SuspendLayout();
			// 
			// xtraTabPage1
			// 
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.Size = new System.Drawing.Size(408, 332);
			this.xtraTabPage1.Text = "xtraTabPage1";
			// 
			// schedulerStorage1
			// 
			this.schedulerStorage1.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping(Constantes.ConstantesXml.ID_REGISTRO, ""));
			// 
			// scAgenda
			// 
			this.scAgenda.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scAgenda.Location = new System.Drawing.Point(0, 0);
			this.scAgenda.MenuManager = this.barManager1;
			this.scAgenda.Name = "scAgenda";
			this.scAgenda.Size = new System.Drawing.Size(432, 418);
			this.scAgenda.Start = new System.DateTime(2024, 1, 2, 0, 0, 0, 0);
			this.scAgenda.Storage = this.schedulerStorage1;
			this.scAgenda.TabIndex = 0;
			this.scAgenda.Views.DayView.TimeRulers.Add(timeRuler1);
			this.scAgenda.Views.FullWeekView.Enabled = true;
			this.scAgenda.Views.FullWeekView.TimeRulers.Add(timeRuler2);
			this.scAgenda.Views.WeekView.Enabled = false;
			this.scAgenda.Views.WorkWeekView.TimeRulers.Add(timeRuler3);
			// 
			// tcConteudo
			// 
			this.tcConteudo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tcConteudo.Location = new System.Drawing.Point(0, 0);
			this.tcConteudo.Name = "tcConteudo";
			this.tcConteudo.SelectedTabPage = this.tpLancamentos;
			this.tcConteudo.Size = new System.Drawing.Size(672, 420);
			this.tcConteudo.TabIndex = 1;
			this.tcConteudo.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpLancamentos,
            this.tpDados});
			// 
			// tpLancamentos
			// 
			this.tpLancamentos.Controls.Add(this.gridControl1);
			this.tpLancamentos.Name = "tpLancamentos";
			this.tpLancamentos.Size = new System.Drawing.Size(670, 395);
			// 
			// gridControl1
			// 
			this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl1.Location = new System.Drawing.Point(0, 0);
			this.gridControl1.MainView = this.gLancamento;
			this.gridControl1.MenuManager = this.barManager1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.Size = new System.Drawing.Size(670, 395);
			this.gridControl1.TabIndex = 0;
			this.gridControl1.Views.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gLancamento});
			// 
			// gLancamento
			// 
			this.gLancamento.GridControl = this.gridControl1;
			this.gLancamento.Name = "gLancamento";
			this.gLancamento.OptionsView.ShowAutoFilterRow = true;
			this.gLancamento.OptionsView.ShowGroupPanel = false;
			// 
			// tpDados
			// 
			this.tpDados.Controls.Add(this.scHora);
			this.tpDados.Name = "tpDados";
			this.tpDados.Size = new System.Drawing.Size(670, 395);
			// 
			// scHora
			// 
			this.scHora.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scHora.Location = new System.Drawing.Point(0, 0);
			this.scHora.MenuManager = this.barManager1;
			this.scHora.Name = "scHora";
			this.scHora.Size = new System.Drawing.Size(670, 395);
			this.scHora.Start = new System.DateTime(2024, 1, 2, 0, 0, 0, 0);
			this.scHora.Storage = this.schedulerStorage1;
			this.scHora.TabIndex = 0;
			this.scHora.Text = "schedulerControl1";
			this.scHora.Views.DayView.AppointmentDisplayOptions.AllowHtmlText = true;
			this.scHora.Views.DayView.TimeRulers.Add(timeRuler4);
			this.scHora.Views.FullWeekView.Enabled = true;
			this.scHora.Views.FullWeekView.TimeRulers.Add(timeRuler5);
			this.scHora.Views.WeekView.Enabled = false;
			this.scHora.Views.WorkWeekView.TimeRulers.Add(timeRuler6);
			this.scHora.EditAppointmentFormShowing += new DevExpress.XtraScheduler.AppointmentFormEventHandler(this.ScAgenda_AppointmentFormShowing);
			// 
			// frmPesquisarAgendamento
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(672, 420);
			this.Controls.Add(this.tcConteudo);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmPesquisarAgendamento";
			this.Text = "Pesquisar Agendamentos";
			this.Load += new System.EventHandler(this.frmPesquisarAgendamento_Load);
			this.Controls.SetChildIndex(this.tcConteudo, 0);
			((System.ComponentModel.ISupportInitialize)(this.schedulerStorage1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.scAgenda)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tcConteudo)).EndInit();
			this.tcConteudo.ResumeLayout(false);
			this.tpLancamentos.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gLancamento)).EndInit();
			this.tpDados.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.scHora)).EndInit();
			this.ResumeLayout(false);

		}


	}
}
