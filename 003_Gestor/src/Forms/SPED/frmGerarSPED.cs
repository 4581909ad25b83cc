/*
 * A Windows form that reads a SPED type, a date range and two checkbox options, then has
 * criadorArquivo write a single text file into the configured SPED folder. The Tipo combo decides
 * which of the two generator calls runs. It also enables or disables the item checkbox through its
 * SelectedIndexChanged handler. A wait indicator covers generation and is closed on both the
 * success and failure paths before any message box appears.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Gestor.Padrao;

namespace Gestor.Forms.SPED
{
	/// <summary>
	/// SPED gerar.
	/// </summary>
	public class frmGerarSPED : JanelaSemDados
	{
		#region Constructors and Destructors

		/// <summary>
		/// Inicializar o formulário frm sped gerar.
		/// </summary>
		public frmGerarSPED()
		{
			// InitializeComponent has to run first: it creates every control the handlers read and
			// wires the Click, SelectedIndexChanged and Load events.
			InitializeComponent();
		}

		#endregion

		#region Methods

		/// <summary>
		/// Manipula o evento canc clique.
		/// </summary>
		/// <param name="sender">
		/// Origem do evento.
		/// </param>
		/// <param name="e">
		/// O event args.
		/// </param>
		private void btnCancClique(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Manipula o evento gera clique.
		/// </summary>
		/// <param name="sender">
		/// Origem do evento.
		/// </param>
		/// <param name="e">
		/// O event args.
		/// </param>
		private void btnGeraClique(object sender, EventArgs e)
		{
			String arquivo = string.Empty;
			try
			{
				Aguarde.mostrar(this, "Gerando arquivo SPED, aguarde...");
				arquivo = string.Empty;
				// Index 0 is "Contribuições", the first item added to cmbTipo; any other index,
				// including -1 when nothing is selected, takes the Fiscal branch.
				if (this.cmbTipo.SelectedIndex == 0)
				{
					// The file name is fixed for each type, so repeated runs of the same type
					// target the same path in preferencias.SPEDConfigPasta; the text in txtPasta
					// is not read here.
					arquivo = Path.Combine(preferencias.SPEDConfigPasta, "EFD_CONTRIBUICOES.TXT");
					criadorArquivo.criaSPEDContribuicoes(dtFinal.EditValue, dtInicial.EditValue, arquivo, chkITem.Checked);
				}
				else
				{
					arquivo = Path.Combine(preferencias.SPEDConfigPasta, "EFD_FISCAL.TXT");
					// chkSomenteNF feeds only this Fiscal call, while chkITem is passed only to
					// the Contribuições call above.
					criadorArquivo.criaSPEDFiscal(dtFinal.EditValue, dtInicial.EditValue, 0, arquivo, chkSomenteNF.Checked);
				}

				// Closed before the dialog so the wait indicator does not stay up behind the
				// message box.
				Aguarde.fechar();

				DialogResult result = Alerta2Botoes.mensagemPergunta("Arquivo gerado com sucesso.\n" + arquivo, "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

				// Runs only after the success prompt returns; an exception in either generator
				// jumps to the catch and skips it.
				DiretorioGerenciador.iniciar(preferencias.SPEDConfigPasta);
			}
			catch (Exception ex)
			{
				// Closing here as well keeps the indicator from staying open when generation
				// throws.
				Aguarde.fechar();
				DialogResult result = Alerta2Botoes.mensagemPergunta(ex.Message, "Problema ao gerar. Tentar gerar novamente?", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Manipula o evento de carregamento do formulário.
		/// </summary>
		/// <param name="sender">
		/// Origem do evento.
		/// </param>
		/// <param name="e">
		/// O event args.
		/// </param>
		private void btnVisualizarClique(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Manipula a troca do tipo de SPED selecionado.
		/// </summary>
		/// <param name="sender">
		/// Origem do evento.
		/// </param>
		/// <param name="e">
		/// O event args.
		/// </param>
		private void chkSomenteNFClique(object sender, EventArgs e)
		{
			// This compares object references, not string contents: chkITem is disabled only when
			// SelectedItem is the same string instance as this literal, and enabled in every other
			// case.
			if (cmbTipo.SelectedItem == (object)"Contribuições")
			{
				chkITem.Enabled = false;
			}
			else
			{
				chkITem.Enabled = true;
			}
		}

		/// <summary>
		/// Libera os recursos não gerenciados usados pelo JanelaSemDados e, opcionalmente, libera os recursos gerenciados.
		/// </summary>
		/// <param name="disposing">
		/// true para liberar os recursos gerenciados e não gerenciados; false para liberar apenas os recursos não gerenciados.
		/// </param>
		protected override void Dispose(Boolean disposing)
		{
			// Designer components are released only on an explicit Dispose, while base.Dispose
			// runs in both cases so the base window cleans up its own resources.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Inicializa o componente.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.lbTipo = new System.Windows.Forms.Label();
			this.dtInicial = new DevExpress.XtraEditors.DateEdit();
			this.dtFinal = new DevExpress.XtraEditors.DateEdit();
			this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
			this.cmbTipo = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lbPasta = new System.Windows.Forms.Label();
			this.txtPasta = new DevExpress.XtraEditors.ButtonEdit();
			this.lbDataInicial = new System.Windows.Forms.Label();
			this.btnGera = new DevExpress.XtraEditors.SimpleButton();
			this.btnCanc = new DevExpress.XtraEditors.SimpleButton();
			this.chkITem = new DevExpress.XtraEditors.CheckEdit();
			this.chkSomenteNF = new DevExpress.XtraEditors.CheckEdit();
			this.lbOpcao = new System.Windows.Forms.Label();
			this.cmbOpcao = new DevExpress.XtraEditors.ComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)this.imgLogo).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.groupControl1).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.cmbTipo.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dtInicial.Properties.CalendarTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dtInicial.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dtFinal.Properties.CalendarTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dtFinal.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.groupControl2).BeginInit();
			this.groupControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.chkITem.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.chkSomenteNF.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtPasta.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cmbOpcao.Properties).BeginInit();
			this.SuspendLayout();
			// 
			// imgLogo
			// 
			this.imgLogo.Margin = new System.Windows.Forms.Padding(0);
			this.imgLogo.Size = new System.Drawing.Size(200, 75);
			// 
			// groupControl1
			// 
			this.groupControl1.Controls.Add(this.lbTipo);
			this.groupControl1.Controls.Add(this.cmbTipo);
			this.groupControl1.Controls.Add(this.lbDataInicial);
			this.groupControl1.Controls.Add(this.dtInicial);
			this.groupControl1.Controls.Add(this.dtFinal);
			this.groupControl1.Location = new System.Drawing.Point(0, 101);
			this.groupControl1.Margin = new System.Windows.Forms.Padding(3);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(410, 80);
			this.groupControl1.TabIndex = 50;
			this.groupControl1.Text = "Tipo e período";
			// 
			// lbTipo
			// 
			this.lbTipo.AutoSize = true;
			this.lbTipo.Margin = new System.Windows.Forms.Padding(3);
			this.lbTipo.Location = new System.Drawing.Point(15, 25);
			this.lbTipo.Name = "lbTipo";
			this.lbTipo.Size = new System.Drawing.Size(51, 13);
			this.lbTipo.TabIndex = 54;
			this.lbTipo.Text = "Tipo SPED";
			// 
			// dtInicial
			// 
			this.dtInicial.EditValue = null;
			this.dtInicial.Location = new System.Drawing.Point(104, 50);
			this.dtInicial.Margin = new System.Windows.Forms.Padding(3);
			this.dtInicial.Name = "dtInicial";
			this.dtInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtInicial.Size = new System.Drawing.Size(96, 20);
			this.dtInicial.TabIndex = 52;
			// 
			// dtFinal
			// 
			this.dtFinal.EditValue = null;
			this.dtFinal.Location = new System.Drawing.Point(206, 50);
			this.dtFinal.Margin = new System.Windows.Forms.Padding(3);
			this.dtFinal.Name = "dtFinal";
			this.dtFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtFinal.Size = new System.Drawing.Size(96, 20);
			this.dtFinal.TabIndex = 55;
			// 
			// groupControl2
			// 
			this.groupControl2.Controls.Add(this.chkITem);
			this.groupControl2.Controls.Add(this.chkSomenteNF);
			this.groupControl2.Controls.Add(this.txtPasta);
			this.groupControl2.Controls.Add(this.lbPasta);
			this.groupControl2.Controls.Add(this.lbOpcao);
			this.groupControl2.Controls.Add(this.cmbOpcao);
			this.groupControl2.Location = new System.Drawing.Point(0, 181);
			this.groupControl2.Margin = new System.Windows.Forms.Padding(3);
			this.groupControl2.Name = "groupControl2";
			this.groupControl2.Size = new System.Drawing.Size(410, 122);
			this.groupControl2.TabIndex = 54;
			this.groupControl2.Text = "Opções";
			// 
			// cmbTipo
			// 
			this.cmbTipo.EditValue = "Contribuições";
			this.cmbTipo.Location = new System.Drawing.Point(104, 22);
			this.cmbTipo.Margin = new System.Windows.Forms.Padding(3);
			this.cmbTipo.Name = "cmbTipo";
			this.cmbTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbTipo.Properties.Items.AddRange(new object[] {
            "Contribuições",
            "Fiscal"});
			this.cmbTipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cmbTipo.Size = new System.Drawing.Size(135, 20);
			this.cmbTipo.TabIndex = 58;
			this.cmbTipo.SelectedIndexChanged += new System.EventHandler(this.chkSomenteNFClique);
			// 
			// lbPasta
			// 
			this.lbPasta.AutoSize = true;
			this.lbPasta.Margin = new System.Windows.Forms.Padding(3);
			this.lbPasta.Location = new System.Drawing.Point(25, 54);
			this.lbPasta.Name = "lbPasta";
			this.lbPasta.Size = new System.Drawing.Size(77, 13);
			this.lbPasta.TabIndex = 56;
			this.lbPasta.Text = "SPED Gravação*";
			// 
			// txtPasta
			// 
			this.txtPasta.Location = new System.Drawing.Point(104, 51);
			this.txtPasta.Margin = new System.Windows.Forms.Padding(3);
			this.txtPasta.Name = "txtPasta";
			this.txtPasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.txtPasta.Size = new System.Drawing.Size(288, 20);
			this.txtPasta.TabIndex = 57;
			// 
			// lbDataInicial
			// 
			this.lbDataInicial.AutoSize = true;
			this.lbDataInicial.Margin = new System.Windows.Forms.Padding(3);
			this.lbDataInicial.Location = new System.Drawing.Point(32, 53);
			this.lbDataInicial.Name = "label3";
			this.lbDataInicial.Size = new System.Drawing.Size(70, 13);
			this.lbDataInicial.TabIndex = 52;
			this.lbDataInicial.Text = "Data Inicial*";
			// 
			// lbOpcao
			// 
			this.lbOpcao.AutoSize = true;
			this.lbOpcao.Location = new System.Drawing.Point(15, 28);
			this.lbOpcao.Margin = new System.Windows.Forms.Padding(3);
			this.lbOpcao.Name = "lbOpcao";
			this.lbOpcao.Size = new System.Drawing.Size(40, 13);
			this.lbOpcao.TabIndex = 55;
			this.lbOpcao.Text = "Opção";
			// 
			// cmbOpcao
			// 
			this.cmbOpcao.EditValue = "Opção 1";
			this.cmbOpcao.Location = new System.Drawing.Point(104, 25);
			this.cmbOpcao.Margin = new System.Windows.Forms.Padding(3);
			this.cmbOpcao.Name = "cmbOpcao";
			this.cmbOpcao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbOpcao.Properties.Items.AddRange(new object[] {
            "Opção 1",
            "Opção 2"});
			this.cmbOpcao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cmbOpcao.Size = new System.Drawing.Size(135, 20);
			this.cmbOpcao.TabIndex = 53;
			// 
			// btnGera
			// 
			this.btnGera.Location = new System.Drawing.Point(206, 309);
			this.btnGera.Margin = new System.Windows.Forms.Padding(3);
			this.btnGera.Name = "btnGera";
			this.btnGera.Size = new System.Drawing.Size(96, 23);
			this.btnGera.TabIndex = 53;
			this.btnGera.Text = "Gerar";
			this.btnGera.Click += new System.EventHandler(this.btnGeraClique);
			// 
			// btnCanc
			// 
			this.btnCanc.Location = new System.Drawing.Point(308, 309);
			this.btnCanc.Margin = new System.Windows.Forms.Padding(3);
			this.btnCanc.Name = "btnCanc";
			this.btnCanc.Size = new System.Drawing.Size(96, 23);
			this.btnCanc.TabIndex = 54;
			this.btnCanc.Text = "Cancelar";
			// 
			// chkITem
			// 
			this.chkITem.Location = new System.Drawing.Point(104, 98);
			this.chkITem.Margin = new System.Windows.Forms.Padding(3);
			this.chkITem.Name = "chkITem";
			this.chkITem.Properties.Caption = "Somente item com NF 1 e NF2";
			this.chkITem.Size = new System.Drawing.Size(199, 19);
			this.chkITem.TabIndex = 55;
			this.chkITem.Enabled = false;
			// 
			// chkSomenteNF
			// 
			this.chkSomenteNF.Location = new System.Drawing.Point(104, 77);
			this.chkSomenteNF.Margin = new System.Windows.Forms.Padding(3);
			this.chkSomenteNF.Name = "chkSomenteNF";
			this.chkSomenteNF.Properties.Caption = "Somente registro com NFs";
			this.chkSomenteNF.Size = new System.Drawing.Size(199, 19);
			this.chkSomenteNF.TabIndex = 54;
			// 
			// frmGerarSPED
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(410, 340);
			this.Controls.Add(this.btnCanc);
			this.Controls.Add(this.btnGera);
			this.Controls.Add(this.groupControl2);
			this.Controls.Add(this.groupControl1);
			this.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
			this.Name = "frmGerarSPED";
			this.Text = "Gerar SPED";
			this.Load += new System.EventHandler(this.btnVisualizarClique);
			this.Controls.SetChildIndex(this.imgLogo, 0);
			this.Controls.SetChildIndex(this.groupControl1, 0);
			this.Controls.SetChildIndex(this.groupControl2, 0);
			this.Controls.SetChildIndex(this.btnGera, 0);
			this.Controls.SetChildIndex(this.btnCanc, 0);
			((System.ComponentModel.ISupportInitialize)this.imgLogo).EndInit();
			((System.ComponentModel.ISupportInitialize)this.groupControl1).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.cmbTipo.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dtInicial.Properties.CalendarTimeProperties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dtInicial.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dtFinal.Properties.CalendarTimeProperties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dtFinal.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.groupControl2).EndInit();
			this.groupControl2.ResumeLayout(false);
			this.groupControl2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.chkITem.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.chkSomenteNF.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtPasta.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cmbOpcao.Properties).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		#region Fields

		/// <summary>
		/// Componentes necessários no designer.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Controle do grupo.
		/// </summary>
		private GroupControl groupControl1;

		/// <summary>
		/// Seletor de data da hora inicial.
		/// </summary>
		private DateEdit dtInicial;

		/// <summary>
		/// Seletor de data da hora final.
		/// </summary>
		private DateEdit dtFinal;

		/// <summary>
		/// Controle do grupo 2.
		/// </summary>
		private GroupControl groupControl2;

		/// <summary>
		/// Caixa de combinação tipo.
		/// </summary>
		private ComboBoxEdit cmbTipo;

		/// <summary>
		/// O label pasta.
		/// </summary>
		private Label lbPasta;

		/// <summary>
		/// O texto pasta.
		/// </summary>
		private ButtonEdit txtPasta;

		/// <summary>
		/// O label data inicial.
		/// </summary>
		private Label lbDataInicial;

		/// <summary>
		/// Clique no botão gera.
		/// </summary>
		private SimpleButton btnGera;

		/// <summary>
		/// Clique no botão canc.
		/// </summary>
		private SimpleButton btnCanc;

		/// <summary>
		/// Checkbox chk somente nf.
		/// </summary>
		private CheckEdit chkSomenteNF;

		/// <summary>
		/// Checkbox chk item.
		/// </summary>
		private CheckEdit chkITem;

		/// <summary>
		/// O label tipo.
		/// </summary>
		private Label lbTipo;

		/// <summary>
		/// O label da opção.
		/// </summary>
		private Label lbOpcao;

		/// <summary>
		/// Caixa de combinação da opção.
		/// </summary>
		private ComboBoxEdit cmbOpcao;
		#endregion
	}
}
