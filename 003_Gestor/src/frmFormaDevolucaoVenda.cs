/*
 * Shows a sale return for the caller to confirm. The constructor writes the Orcamento's id, its
 * total and the return amount into labels, and lists read-only the Receber rows whose Venda is
 * that Orcamento. The caller reads the outcome from DialogResult: OK from the Ok button, Cancel
 * from the Cancel button or Escape, and Yes from F4. Every handler logs an exception through
 * RegistrarErro and then rethrows it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NHibernate;
using NHibernate.Criterion;

namespace Gestor
{
	public class frmFormaDevolucaoVenda : Gestor.Padrao.JanelaSemDados
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lblOrcamento;
		private System.Windows.Forms.Label lblQuantidade;
		private System.Windows.Forms.Label lblID;
		private System.Windows.Forms.Label lblProduto;
		private System.Windows.Forms.Label lblCliente;
		private System.Windows.Forms.Label lblVendedor;
		private System.Windows.Forms.Label lblStatus;
		private DevExpress.XtraEditors.SimpleButton btnCancelar;
		private DevExpress.XtraEditors.SimpleButton btnOk;
		private DevExpress.XtraEditors.RadioGroup rgpOpcao;
		private DevExpress.XtraGrid.GridControl grdReceber;
		private DevExpress.XtraGrid.Views.Grid.GridView grvReceber;
		private DevExpress.XtraGrid.Columns.GridColumn colParcela;
		private DevExpress.XtraGrid.Columns.GridColumn colV;
		private DevExpress.XtraGrid.Columns.GridColumn colVencimento;
		private DevExpress.XtraGrid.Columns.GridColumn colReceber;
		public frmFormaDevolucaoVenda(Modelos.OrcamentoDevolucao devolucao)
		{
			InitializeComponent();
			// The design-time captions of these three labels are replaced. For example, a
			// ValorTotal of 1234.5 shows as 1,234.50 under an en-US culture's n2 format.
			lblQuantidade.Text = Convert.ToString(devolucao.Orcamento.Id);
			lblProduto.Text = devolucao.Orcamento.ValorTotal.ToString("n2");
			lblVendedor.Text = devolucao.ValorDevolucao.ToString("n2");
			// Matches on the Venda association of each Receber against the Orcamento entity, using
			// the shared Instancia.Session. An empty result leaves the grid with no rows.
			IList<Modelos.Receber> receber = Instancia.Session.CreateCriteria<Modelos.Receber>().Add(Restrictions.Eq("Venda", devolucao.Orcamento)).List<Modelos.Receber>();
			grdReceber.DataSource = receber;
		}
		void btnOk_Click(object sender, EventArgs e)
		{
			try
			{
				// Assigning DialogResult on a form shown with ShowDialog closes it, so no explicit
				// Close is needed.
				DialogResult = DialogResult.OK;
			}
			catch (Exception exception)
			{
				this.RegistrarErro(exception, sender, e);
				throw;
			}
		}
		void btnCancelar_Click(object sender, EventArgs e)
		{
			try
			{
				DialogResult = DialogResult.Cancel;
			}
			catch (Exception exception)
			{
				this.RegistrarErro(exception, sender, e);
				throw;
			}
		}
		/// <summary>
		/// Wired to KeyDown despite its name. Keys other than Escape and F4 do nothing.
		/// </summary>
		void frmFormaDevolucaoVenda_KeyPress(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Escape)
				{
					DialogResult = DialogResult.Cancel;
					return;
				}
				else if (e.KeyCode == Keys.F4)
				{
					// F4 gives Yes, an outcome distinct from the OK set by the Ok button.
					DialogResult = DialogResult.Yes;
				}
			}
			catch (Exception exception)
			{
				this.RegistrarErro(exception, sender, e);
				throw;
			}
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing)
				{
					if (components != null)
					{
						components.Dispose();
					}
				}
				base.Dispose(disposing);
			}
			catch (Exception exception)
			{
				this.RegistrarErro(exception, disposing);
				throw;
			}
		}
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			try
			{
				this.lblOrcamento = new System.Windows.Forms.Label();
				this.lblQuantidade = new System.Windows.Forms.Label();
				this.lblID = new System.Windows.Forms.Label();
				this.lblProduto = new System.Windows.Forms.Label();
				this.lblCliente = new System.Windows.Forms.Label();
				this.lblVendedor = new System.Windows.Forms.Label();
				this.lblStatus = new System.Windows.Forms.Label();
				this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
				this.btnOk = new DevExpress.XtraEditors.SimpleButton();
				this.rgpOpcao = new DevExpress.XtraEditors.RadioGroup();
				this.grdReceber = new DevExpress.XtraGrid.GridControl();
				this.grvReceber = new DevExpress.XtraGrid.Views.Grid.GridView();
				this.colReceber = new DevExpress.XtraGrid.Columns.GridColumn();
				this.colParcela = new DevExpress.XtraGrid.Columns.GridColumn();
				this.colV = new DevExpress.XtraGrid.Columns.GridColumn();
				this.colVencimento = new DevExpress.XtraGrid.Columns.GridColumn();
				((System.ComponentModel.ISupportInitialize)(this.rgpOpcao.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.grdReceber)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.grvReceber)).BeginInit();
				this.SuspendLayout();
				this.lblOrcamento.AutoSize = true;
				this.lblOrcamento.Location = new System.Drawing.Point(21, 27);
				this.lblOrcamento.Name = "lblOrcamento";
				this.lblOrcamento.Size = new System.Drawing.Size(60, 13);
				this.lblOrcamento.TabIndex = 40;
				this.lblOrcamento.Text = "Orçamento";
				this.lblQuantidade.AutoSize = true;
				this.lblQuantidade.Location = new System.Drawing.Point(26, 111);
				this.lblQuantidade.Name = "lblQuantidade";
				this.lblQuantidade.Size = new System.Drawing.Size(55, 13);
				this.lblQuantidade.TabIndex = 41;
				this.lblQuantidade.Text = "Quantidade";
				this.lblID.AutoSize = true;
				this.lblID.Location = new System.Drawing.Point(5, 3);
				this.lblID.Name = "lblID";
				this.lblID.Size = new System.Drawing.Size(76, 13);
				this.lblID.TabIndex = 42;
				this.lblID.Text = "Id Movimento";
				this.lblProduto.AutoSize = true;
				this.lblProduto.Location = new System.Drawing.Point(48, 87);
				this.lblProduto.Name = "lblProduto";
				this.lblProduto.Size = new System.Drawing.Size(33, 13);
				this.lblProduto.TabIndex = 43;
				this.lblProduto.Text = "Prdoduto";
				this.lblCliente.AutoSize = true;
				this.lblCliente.Location = new System.Drawing.Point(56, 51);
				this.lblCliente.Name = "lblCliente";
				this.lblCliente.Size = new System.Drawing.Size(25, 13);
				this.lblCliente.TabIndex = 44;
				this.lblCliente.Text = "Cliente";
				this.lblVendedor.AutoSize = true;
				this.lblVendedor.Location = new System.Drawing.Point(47, 135);
				this.lblVendedor.Name = "lblVendedor";
				this.lblVendedor.Size = new System.Drawing.Size(34, 13);
				this.lblVendedor.TabIndex = 45;
				this.lblVendedor.Text = "Motivo";
				this.lblStatus.AutoSize = true;
				this.lblStatus.Location = new System.Drawing.Point(298, 135);
				this.lblStatus.Name = "lblStatus";
				this.lblStatus.Size = new System.Drawing.Size(64, 13);
				this.lblStatus.TabIndex = 46;
				this.lblStatus.Text = "Observação";
				this.btnCancelar.Image = global::Gestor.Properties.Resources.cancelar;
				this.btnCancelar.Location = new System.Drawing.Point(520, 546);
				this.btnCancelar.Name = "btnCancelar";
				this.btnCancelar.Size = new System.Drawing.Size(86, 30);
				this.btnCancelar.TabIndex = 48;
				this.btnCancelar.Text = "&Cancelar";
				this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
				this.btnOk.Image = global::Gestor.Properties.Resources.ok;
				this.btnOk.Location = new System.Drawing.Point(612, 546);
				this.btnOk.Name = "btnOk";
				this.btnOk.Size = new System.Drawing.Size(86, 30);
				this.btnOk.TabIndex = 47;
				this.btnOk.Text = "&Ok";
				this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
				this.rgpOpcao.Location = new System.Drawing.Point(84, 162);
				this.rgpOpcao.Name = "rgpOpcao";
				this.rgpOpcao.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
		new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Gerar crédito"),
		new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Deletar")});
				this.rgpOpcao.Size = new System.Drawing.Size(211, 25);
				this.rgpOpcao.TabIndex = 49;
				this.rgpOpcao.Visible = false;
				this.grdReceber.Location = new System.Drawing.Point(12, 193);
				this.grdReceber.MainView = this.grvReceber;
				this.grdReceber.Name = "grdReceber";
				this.grdReceber.Size = new System.Drawing.Size(686, 347);
				this.grdReceber.TabIndex = 50;
				this.grdReceber.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
		this.grvReceber});
				this.grvReceber.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
		this.colReceber,
		this.colParcela,
		this.colV,
		this.colVencimento});
				this.grvReceber.GridControl = this.grdReceber;
				this.grvReceber.Name = "grvReceber";
				this.grvReceber.OptionsBehavior.Editable = false;
				this.grvReceber.OptionsBehavior.ReadOnly = true;
				this.grvReceber.OptionsView.ShowGroupPanel = false;
				this.colReceber.Caption = "Parcela";
				this.colReceber.FieldName = "Id";
				this.colReceber.Name = "colReceber";
				this.colReceber.Visible = true;
				this.colReceber.VisibleIndex = 0;
				this.colReceber.Width = 100;
				this.colParcela.Caption = "Parcela";
				this.colParcela.FieldName = "DocumentoParcela";
				this.colParcela.Name = "colParcela";
				this.colParcela.Visible = true;
				this.colParcela.VisibleIndex = 1;
				this.colParcela.Width = 200;
				this.colV.Caption = "Valor";
				this.colV.DisplayFormat.FormatString = "c2";
				this.colV.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.colV.FieldName = "Valor";
				this.colV.Name = "colV";
				this.colV.Visible = true;
				this.colV.VisibleIndex = 3;
				this.colV.Width = 150;
				this.colVencimento.Caption = "Vencimento";
				this.colVencimento.DisplayFormat.FormatString = "d";
				this.colVencimento.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
				this.colVencimento.FieldName = "Vencimento";
				this.colVencimento.Name = "colVencimento";
				this.colVencimento.Visible = true;
				this.colVencimento.VisibleIndex = 2;
				this.colVencimento.Width = 150;
				this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
				this.ClientSize = new System.Drawing.Size(710, 581);
				this.Controls.Add(this.grdReceber);
				this.Controls.Add(this.rgpOpcao);
				this.Controls.Add(this.btnCancelar);
				this.Controls.Add(this.btnOk);
				this.Controls.Add(this.lblStatus);
				this.Controls.Add(this.lblVendedor);
				this.Controls.Add(this.lblCliente);
				this.Controls.Add(this.lblProduto);
				this.Controls.Add(this.lblID);
				this.Controls.Add(this.lblQuantidade);
				this.Controls.Add(this.lblOrcamento);
				this.Name = "frmFormaDevolucaoVenda";
				this.Text = "Forma de Devolução";
				this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmFormaDevolucaoVenda_KeyPress);
				this.Controls.SetChildIndex(this.lblOrcamento, 0);
				this.Controls.SetChildIndex(this.lblQuantidade, 0);
				this.Controls.SetChildIndex(this.lblID, 0);
				this.Controls.SetChildIndex(this.lblProduto, 0);
				this.Controls.SetChildIndex(this.lblCliente, 0);
				this.Controls.SetChildIndex(this.lblVendedor, 0);
				this.Controls.SetChildIndex(this.lblStatus, 0);
				this.Controls.SetChildIndex(this.btnOk, 0);
				this.Controls.SetChildIndex(this.btnCancelar, 0);
				this.Controls.SetChildIndex(this.rgpOpcao, 0);
				this.Controls.SetChildIndex(this.grdReceber, 0);
				((System.ComponentModel.ISupportInitialize)(this.rgpOpcao.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.grdReceber)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.grvReceber)).EndInit();
				this.ResumeLayout(false);
				this.PerformLayout();
			}
			catch (Exception exception)
			{
				this.RegistrarErro(exception);
				throw;
			}
		}
	}
}
