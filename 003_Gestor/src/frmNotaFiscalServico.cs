/*
 * A DevExpress WinForms window for editing a NotaFiscalServico. InitializeComponent binds each
 * editor to a property of the inherited bsDados source. The Load handler fills Cidades from an
 * NHibernate query, so the grdEstado lookup has rows to choose from. Every handler logs an
 * exception through ExceptionLogger and then rethrows it, so callers still see the failure.
 */
using System;
using System.Windows.Forms;
using NHibernate;
using Gestor.Modelos;
using Singletons;

namespace Gestor
	{
	public class frmNotaFiscalServico : Gestor.Padrao.JanelaPadrao
		{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.TextEdit txtCId;
		private System.Windows.Forms.Label label14;
		private DevExpress.XtraEditors.TextEdit txtNumero;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label18;
		private DevExpress.XtraEditors.DateEdit DataEmissao;
		private System.Windows.Forms.Label label12;
		private DevExpress.XtraEditors.SearchLookUpEdit grdCorrentista;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
		private DevExpress.XtraEditors.GroupControl groupControl7;
		private DevExpress.XtraEditors.MemoEdit txtObs;
		private System.Windows.Forms.Label label1;
		private DevExpress.XtraEditors.GroupControl groupControl6;
		private DevExpress.XtraEditors.TextEdit txtENumero;
		private DevExpress.XtraEditors.TextEdit txtENomeBairro;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Label label24;
		private DevExpress.XtraEditors.TextEdit txtENomeMunicipio;
		private DevExpress.XtraEditors.TextEdit txtECidigoMunicipio;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private DevExpress.XtraEditors.TextEdit txtENomeLogradouro;
		private DevExpress.XtraEditors.TextEdit txtEIdentificacao;
		private DevExpress.XtraEditors.TextEdit textEdit1;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label2;
		private DevExpress.XtraEditors.SearchLookUpEdit grdEstado;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.BindingSource Cidades;

		public frmNotaFiscalServico()
			{
			// This must run first, because it creates every control field; all of them stay null
			// until it returns.
			InitializeComponent();
			}

		private void groupControl6_Paint(object sender, PaintEventArgs e)
			{
			try
				{

				}
			catch (Exception ex)
				{
				ExceptionLogger.TratarErro(ex, this, sender, e);
				throw;
				}
			}

		private void frmNotaFiscalServico_Load(object sender, EventArgs e)
			{
			try
				{
				// Opens a session from InternalHolder010 and lists every Correntista row;
				// grdEstado shows each row's Nome and writes its Id into the bound Estado
				// property.
				Cidades.DataSource = InternalHolder010.OpenSession().QueryOver<Gestor.Modelos.Correntista>().List();
				}
			catch (Exception ex)
				{
				ExceptionLogger.TratarErro(ex, this, sender, e);
				throw;
				}
			}

		protected override void Dispose(bool disposing)
			{
			try
				{
				if (disposing)
					{
					if (components != null)
						components.Dispose();
					}
				// This runs even when disposing is false, so the base form still releases its own
				// resources.
				base.Dispose(disposing);
				}
			catch (Exception ex)
				{
				ExceptionLogger.LogSetterError(ex, this, disposing);
				throw;
				}
			}

		/// <summary>
		/// bsDados and barra are inherited from JanelaPadrao; the BeginInit/EndInit pairs hold back
		/// each component's setup until all of its properties are set.
		/// </summary>
		private void InitializeComponent()
			{
			try
				{
				this.components = new System.ComponentModel.Container();
				this.txtCId = new DevExpress.XtraEditors.TextEdit();
				this.label14 = new System.Windows.Forms.Label();
				this.txtNumero = new DevExpress.XtraEditors.TextEdit();
				this.label16 = new System.Windows.Forms.Label();
				this.label18 = new System.Windows.Forms.Label();
				this.DataEmissao = new DevExpress.XtraEditors.DateEdit();
				this.label12 = new System.Windows.Forms.Label();
				this.grdCorrentista = new DevExpress.XtraEditors.SearchLookUpEdit();
				this.gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
				this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
				this.txtObs = new DevExpress.XtraEditors.MemoEdit();
				this.label1 = new System.Windows.Forms.Label();
				this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
				this.txtENumero = new DevExpress.XtraEditors.TextEdit();
				this.txtENomeBairro = new DevExpress.XtraEditors.TextEdit();
				this.label42 = new System.Windows.Forms.Label();
				this.label24 = new System.Windows.Forms.Label();
				this.txtENomeMunicipio = new DevExpress.XtraEditors.TextEdit();
				this.txtECidigoMunicipio = new DevExpress.XtraEditors.TextEdit();
				this.label6 = new System.Windows.Forms.Label();
				this.label7 = new System.Windows.Forms.Label();
				this.txtENomeLogradouro = new DevExpress.XtraEditors.TextEdit();
				this.txtEIdentificacao = new DevExpress.XtraEditors.TextEdit();
				this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
				this.label31 = new System.Windows.Forms.Label();
				this.label35 = new System.Windows.Forms.Label();
				this.label2 = new System.Windows.Forms.Label();
				this.grdEstado = new DevExpress.XtraEditors.SearchLookUpEdit();
				this.gridView11 = new DevExpress.XtraGrid.Views.Grid.GridView();
				this.label28 = new System.Windows.Forms.Label();
				this.Cidades = new System.Windows.Forms.BindingSource(this.components);
				((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.txtCId.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.txtNumero.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.DataEmissao.Properties.CalendarTimeProperties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.DataEmissao.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.grdCorrentista.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.gridView8)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
				this.groupControl7.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.txtObs.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
				this.groupControl6.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.txtENumero.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.txtENomeBairro.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.txtENomeMunicipio.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.txtECidigoMunicipio.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.txtENomeLogradouro.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.txtEIdentificacao.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.grdEstado.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.gridView11)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.Cidades)).BeginInit();
				this.SuspendLayout();
				// 
				// bsDados
				// 
				this.bsDados.DataSource = typeof(Gestor.Modelos.NotaFiscalServico);
				// 
				// txtCId
				// 
				this.txtCId.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "Id", true));
				this.txtCId.Location = new System.Drawing.Point(12, 47);
				this.txtCId.Name = "txtCId";
				this.txtCId.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
				this.txtCId.Size = new System.Drawing.Size(76, 20);
				this.txtCId.TabIndex = 7928;
				// 
				// label14
				// 
				this.label14.AutoSize = true;
				this.label14.Location = new System.Drawing.Point(9, 31);
				this.label14.Name = "label14";
				this.label14.Size = new System.Drawing.Size(35, 13);
				this.label14.TabIndex = 7929;
				this.label14.Text = "Cidigo";
				// 
				// txtNumero
				// 
				this.txtNumero.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "Numero", true));
				this.txtNumero.Location = new System.Drawing.Point(94, 47);
				this.txtNumero.Name = "txtNumero";
				this.txtNumero.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
				this.txtNumero.Size = new System.Drawing.Size(46, 20);
				this.txtNumero.TabIndex = 7926;
				// 
				// label16
				// 
				this.label16.AutoSize = true;
				this.label16.Location = new System.Drawing.Point(91, 31);
				this.label16.Name = "label16";
				this.label16.Size = new System.Drawing.Size(41, 13);
				this.label16.TabIndex = 7927;
				this.label16.Text = "Numero";
				// 
				// label18
				// 
				this.label18.AutoSize = true;
				this.label18.Location = new System.Drawing.Point(393, 31);
				this.label18.Name = "label18";
				this.label18.Size = new System.Drawing.Size(65, 13);
				this.label18.TabIndex = 7925;
				this.label18.Text = "Data Emissao";
				// 
				// DataEmissao
				// 
				this.DataEmissao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "DataEmissao", true));
				this.DataEmissao.EditValue = null;
				this.DataEmissao.Location = new System.Drawing.Point(393, 47);
				this.DataEmissao.MenuManager = this.barra;
				this.DataEmissao.Name = "DataEmissao";
				this.DataEmissao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
				this.DataEmissao.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
				this.DataEmissao.Properties.Appearance.Options.UseTextOptions = true;
				this.DataEmissao.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
				this.DataEmissao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
				this.DataEmissao.Properties.EditFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
				this.DataEmissao.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
				this.DataEmissao.Properties.Mask.EditMask = "dd/MM/yyyy HH:mm:ss";
				this.DataEmissao.Properties.Mask.UseMaskAsDisplayFormat = true;
				this.DataEmissao.Size = new System.Drawing.Size(118, 20);
				this.DataEmissao.TabIndex = 7924;
				// 
				// label12
				// 
				this.label12.AutoSize = true;
				this.label12.Location = new System.Drawing.Point(9, 85);
				this.label12.Name = "label12";
				this.label12.Size = new System.Drawing.Size(64, 13);
				this.label12.TabIndex = 7923;
				this.label12.Text = "Correntista";
				// 
				// grdCorrentista
				// 
				this.grdCorrentista.Location = new System.Drawing.Point(12, 101);
				this.grdCorrentista.MenuManager = this.barra;
				this.grdCorrentista.Name = "grdCorrentista";
				this.grdCorrentista.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
				this.grdCorrentista.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
				this.grdCorrentista.Properties.ImmediatePopup = true;
				this.grdCorrentista.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
				this.grdCorrentista.Properties.View = this.gridView8;
				this.grdCorrentista.Size = new System.Drawing.Size(351, 20);
				this.grdCorrentista.TabIndex = 7922;
				// 
				// gridView8
				// 
				this.gridView8.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
				this.gridView8.Name = "gridView8";
				this.gridView8.OptionsSelection.MultiSelect = true;
				this.gridView8.OptionsView.ShowGroupPanel = false;
				// 
				// groupControl7
				// 
				this.groupControl7.Controls.Add(this.txtObs);
				this.groupControl7.Controls.Add(this.label1);
				this.groupControl7.Controls.Add(this.grdCorrentista);
				this.groupControl7.Controls.Add(this.label12);
				this.groupControl7.Location = new System.Drawing.Point(12, 574);
				this.groupControl7.Name = "groupControl7";
				this.groupControl7.Size = new System.Drawing.Size(845, 58);
				this.groupControl7.TabIndex = 7930;
				this.groupControl7.Text = "Mensagens do Documento Fiscal";
				// 
				// txtObs
				// 
				this.txtObs.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Obs", true));
				this.txtObs.Location = new System.Drawing.Point(5, 19);
				this.txtObs.MenuManager = this.barra;
				this.txtObs.Name = "txtObs";
				this.txtObs.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
				this.txtObs.Size = new System.Drawing.Size(835, 34);
				this.txtObs.TabIndex = 7893;
				// 
				// label1
				// 
				this.label1.AutoSize = true;
				this.label1.Location = new System.Drawing.Point(6, 239);
				this.label1.Name = "label1";
				this.label1.Size = new System.Drawing.Size(75, 13);
				this.label1.TabIndex = 7892;
				this.label1.Text = "Inscrio ICMS";
				// 
				// groupControl6
				// 
				this.groupControl6.Controls.Add(this.txtENumero);
				this.groupControl6.Controls.Add(this.txtENomeBairro);
				this.groupControl6.Controls.Add(this.label42);
				this.groupControl6.Controls.Add(this.label24);
				this.groupControl6.Controls.Add(this.txtENomeMunicipio);
				this.groupControl6.Controls.Add(this.txtECidigoMunicipio);
				this.groupControl6.Controls.Add(this.label6);
				this.groupControl6.Controls.Add(this.label7);
				this.groupControl6.Controls.Add(this.txtENomeLogradouro);
				this.groupControl6.Controls.Add(this.txtEIdentificacao);
				this.groupControl6.Controls.Add(this.label31);
				this.groupControl6.Controls.Add(this.label35);
				this.groupControl6.Controls.Add(this.textEdit1);
				this.groupControl6.Controls.Add(this.label2);
				this.groupControl6.Location = new System.Drawing.Point(12, 135);
				this.groupControl6.Name = "groupControl6";
				this.groupControl6.ShowCaption = false;
				this.groupControl6.Size = new System.Drawing.Size(842, 98);
				this.groupControl6.TabIndex = 7938;
				this.groupControl6.Text = "groupControl6";
				this.groupControl6.Paint += new System.Windows.Forms.PaintEventHandler(this.groupControl6_Paint);
				// 
				// txtENumero
				// 
				this.txtENumero.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "ENumero", true));
				this.txtENumero.EditValue = "";
				this.txtENumero.Location = new System.Drawing.Point(768, 28);
				this.txtENumero.Name = "txtENumero";
				this.txtENumero.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
				this.txtENumero.Size = new System.Drawing.Size(65, 20);
				this.txtENumero.TabIndex = 7928;
				// 
				// txtENomeBairro
				// 
				this.txtENomeBairro.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "ENomeBairro", true));
				this.txtENomeBairro.EditValue = "";
				this.txtENomeBairro.Location = new System.Drawing.Point(609, 71);
				this.txtENomeBairro.Name = "txtENomeBairro";
				this.txtENomeBairro.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
				this.txtENomeBairro.Size = new System.Drawing.Size(224, 20);
				this.txtENomeBairro.TabIndex = 7921;
				// 
				// label42
				// 
				this.label42.AutoSize = true;
				this.label42.Location = new System.Drawing.Point(771, 13);
				this.label42.Name = "label42";
				this.label42.Size = new System.Drawing.Size(41, 13);
				this.label42.TabIndex = 7927;
				this.label42.Text = "Numero";
				// 
				// label24
				// 
				this.label24.AutoSize = true;
				this.label24.Location = new System.Drawing.Point(609, 54);
				this.label24.Name = "label24";
				this.label24.Size = new System.Drawing.Size(28, 13);
				this.label24.TabIndex = 7918;
				this.label24.Text = "Bairro";
				// 
				// txtENomeMunicipio
				// 
				this.txtENomeMunicipio.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "ENomeMunicipio", true));
				this.txtENomeMunicipio.EditValue = "";
				this.txtENomeMunicipio.Location = new System.Drawing.Point(138, 71);
				this.txtENomeMunicipio.Name = "txtENomeMunicipio";
				this.txtENomeMunicipio.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
				this.txtENomeMunicipio.Size = new System.Drawing.Size(227, 20);
				this.txtENomeMunicipio.TabIndex = 7915;
				// 
				// txtECidigoMunicipio
				// 
				this.txtECidigoMunicipio.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "ECodigoMunicipio", true));
				this.txtECidigoMunicipio.EditValue = "";
				this.txtECidigoMunicipio.Location = new System.Drawing.Point(8, 71);
				this.txtECidigoMunicipio.Name = "txtECidigoMunicipio";
				this.txtECidigoMunicipio.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
				this.txtECidigoMunicipio.Size = new System.Drawing.Size(127, 20);
				this.txtECidigoMunicipio.TabIndex = 7914;
				// 
				// label6
				// 
				this.label6.AutoSize = true;
				this.label6.Location = new System.Drawing.Point(141, 56);
				this.label6.Name = "label6";
				this.label6.Size = new System.Drawing.Size(85, 13);
				this.label6.TabIndex = 7912;
				this.label6.Text = "Nome do Municpio";
				// 
				// label7
				// 
				this.label7.AutoSize = true;
				this.label7.Location = new System.Drawing.Point(11, 56);
				this.label7.Name = "label7";
				this.label7.Size = new System.Drawing.Size(118, 13);
				this.label7.TabIndex = 7911;
				this.label7.Text = "Cdigo do Estrangeiro";
				// 
				// txtENomeLogradouro
				// 
				this.txtENomeLogradouro.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "ENomeLogradouro", true));
				this.txtENomeLogradouro.EditValue = "";
				this.txtENomeLogradouro.Location = new System.Drawing.Point(453, 28);
				this.txtENomeLogradouro.Name = "txtENomeLogradouro";
				this.txtENomeLogradouro.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
				this.txtENomeLogradouro.Size = new System.Drawing.Size(309, 20);
				this.txtENomeLogradouro.TabIndex = 7887;
				// 
				// txtEIdentificacao
				// 
				this.txtEIdentificacao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "EIdentificacao", true));
				this.txtEIdentificacao.EditValue = "";
				this.txtEIdentificacao.Location = new System.Drawing.Point(3, 28);
				this.txtEIdentificacao.Name = "txtEIdentificacao";
				this.txtEIdentificacao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
				this.txtEIdentificacao.Size = new System.Drawing.Size(188, 20);
				this.txtEIdentificacao.TabIndex = 7884;
				// 
				// textEdit1
				// 
				this.textEdit1.EditValue = "";
				this.textEdit1.Location = new System.Drawing.Point(197, 28);
				this.textEdit1.Name = "textEdit1";
				this.textEdit1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
				this.textEdit1.Size = new System.Drawing.Size(250, 20);
				this.textEdit1.TabIndex = 7885;
				// 
				// label31
				// 
				this.label31.AutoSize = true;
				this.label31.Location = new System.Drawing.Point(456, 13);
				this.label31.Name = "label31";
				this.label31.Size = new System.Drawing.Size(57, 13);
				this.label31.TabIndex = 7886;
				this.label31.Text = "Logradouro";
				// 
				// label35
				// 
				this.label35.AutoSize = true;
				this.label35.Location = new System.Drawing.Point(3, 13);
				this.label35.Name = "label35";
				this.label35.Size = new System.Drawing.Size(163, 13);
				this.label35.TabIndex = 7883;
				this.label35.Text = "Identificao do Tomador do Servio";
				// 
				// label2
				// 
				this.label2.AutoSize = true;
				this.label2.Location = new System.Drawing.Point(194, 13);
				this.label2.Name = "label2";
				this.label2.Size = new System.Drawing.Size(35, 13);
				this.label2.TabIndex = 7888;
				this.label2.Text = "label2";
				// 
				// grdEstado
				// 
				this.grdEstado.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Estado", true));
				this.grdEstado.Location = new System.Drawing.Point(197, 28);
				this.grdEstado.MenuManager = this.barra;
				this.grdEstado.Name = "grdEstado";
				this.grdEstado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
				this.grdEstado.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
				this.grdEstado.Properties.DataSource = this.Cidades;
				this.grdEstado.Properties.DisplayMember = "Nome";
				this.grdEstado.Properties.ValueMember = "Id";
				this.grdEstado.Properties.ImmediatePopup = true;
				this.grdEstado.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
				this.grdEstado.Properties.View = this.gridView11;
				this.grdEstado.Size = new System.Drawing.Size(250, 20);
				this.grdEstado.TabIndex = 7859;
				// 
				// Cidades
				// 
				this.Cidades.DataSource = typeof(Gestor.Modelos.Correntista);
				// 
				// gridView11
				// 
				this.gridView11.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
				this.gridView11.Name = "gridView11";
				this.gridView11.OptionsSelection.MultiSelect = true;
				this.gridView11.OptionsView.ShowGroupPanel = false;
				// 
				// label28
				// 
				this.label28.AutoSize = true;
				this.label28.Location = new System.Drawing.Point(194, 13);
				this.label28.Name = "label28";
				this.label28.Size = new System.Drawing.Size(34, 13);
				this.label28.TabIndex = 7860;
				this.label28.Text = "Estado";
				// 
				// frmNotaFiscalServico
				// 
				this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
				this.ClientSize = new System.Drawing.Size(866, 555);
				this.Controls.Add(this.grdEstado);
				this.Controls.Add(this.label28);
				this.Controls.Add(this.groupControl6);
				this.Controls.Add(this.groupControl7);
				this.Controls.Add(this.DataEmissao);
				this.Controls.Add(this.label18);
				this.Controls.Add(this.txtNumero);
				this.Controls.Add(this.label16);
				this.Controls.Add(this.txtCId);
				this.Controls.Add(this.label14);
				this.Name = "frmNotaFiscalServico";
				this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Text = "Nota Fiscal de Serviço";
				this.Load += new System.EventHandler(this.frmNotaFiscalServico_Load);
				this.Controls.SetChildIndex(this.label14, 0);
				this.Controls.SetChildIndex(this.txtCId, 0);
				this.Controls.SetChildIndex(this.label16, 0);
				this.Controls.SetChildIndex(this.txtNumero, 0);
				this.Controls.SetChildIndex(this.label18, 0);
				this.Controls.SetChildIndex(this.DataEmissao, 0);
				this.Controls.SetChildIndex(this.groupControl7, 0);
				this.Controls.SetChildIndex(this.groupControl6, 0);
				this.Controls.SetChildIndex(this.label28, 0);
				this.Controls.SetChildIndex(this.grdEstado, 0);
				((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.txtCId.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.txtNumero.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.DataEmissao.Properties.CalendarTimeProperties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.DataEmissao.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.grdCorrentista.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.gridView8)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
				this.groupControl7.ResumeLayout(false);
				this.groupControl7.PerformLayout();
				((System.ComponentModel.ISupportInitialize)(this.txtObs.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
				this.groupControl6.ResumeLayout(false);
				this.groupControl6.PerformLayout();
				((System.ComponentModel.ISupportInitialize)(this.txtENumero.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.txtENomeBairro.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.txtENomeMunicipio.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.txtECidigoMunicipio.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.txtENomeLogradouro.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.txtEIdentificacao.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.grdEstado.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.gridView11)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.Cidades)).EndInit();
				this.ResumeLayout(false);
				this.PerformLayout();
				}
			catch (Exception ex)
				{
				ExceptionLogger.LogGetterError(ex, this);
				throw;
				}
			}
		}
	}
