/*
 * Lists orders awaiting payment in a grid and lets the cashier settle, invoice, reverse or inspect
 * the focused one. Pesquisar rebuilds the list from the period and text filters; it runs on load,
 * on the search button and after each settlement. ReceberAPrazo settles an order. EmitirNotaFiscal
 * and Cancelar first look for an existing fiscal note. If none exists, they settle the order
 * through ReceberAPrazo(false) and continue only when its status reads Final.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Gestor.Controles;
using Gestor.Modelos;
using NHibernate.Criterion;

namespace Gestor
{
	public class frmRecebimentoCaixa : Padrao.JanelaSemDados
	{
		/// <summary>
		/// Employee given to the constructor; it is passed to QuitarOrcamento as the one settling
		/// the order.
		/// </summary>
		private Correntista vendedor;
		private System.ComponentModel.IContainer components = null;
		private Panel pnlFiltro;
		private FiltroPeriodo periodo;
		private TextEdit txtFiltro;
		private SimpleButton btnPesquisar;
		private GroupControl grpFiltro;
		private Panel pnlBotoes;
		private SimpleButton btnDetalhes;
		private Panel pnlEspaco3;
		private SimpleButton btnReceber;
		private GridControl grdVendas;
		private GridView grvVendas;
		private GridColumn colNumero;
		private GridColumn colNomeCliente;
		private GridColumn colFuncionario;
		private GridColumn colValor;
		private GridColumn colData;
		private SimpleButton btnNotaFiscal;
		private Panel pnlEspaco1;
		private SimpleButton btnCancelar;
		private Panel pnlEspaco2;

        public frmRecebimentoCaixa(Correntista funcionario)
        {
			InitializeComponent();
			vendedor = funcionario;
		}

        private void Pesquisar()
        {
			// Evicts every entity loaded so far, so the query returns fresh rows instead of
			// instances cached from a previous search or settlement.
			Instancia.Session.Clear();

			var criteria = Instancia.Session.CreateCriteria<Orcamento>()
				.Add(Expression.Eq("Status", Enums.StatusOrcamentoEnum.AguardandoPagamento))
				.CreateAlias("Funcionario", "Funcionario");

			criteria
				.Add(Expression.Between("DataEmissao", periodo.Inicio, periodo.Fim));

			// Free text is OR-ed across fields. For "123" the Id = 123 test is added along with
			// name or fiscal number containing "123". For "ana" only the two substring tests
			// apply.
			if (!txtFiltro.Text.IsEmpty())
			{
				Disjunction caixa = Expression.Disjunction();
				int codigo;

				if (int.TryParse(txtFiltro.Text, out codigo))
				{
					caixa.Add(Expression.Eq("Id", codigo));
				}

				caixa
					.Add(Expression.Like("NomeCliente", txtFiltro.Text, MatchMode.Anywhere))
					.Add(Expression.Like("NumeroDocumentoFiscal", txtFiltro.Text, MatchMode.Anywhere));

				criteria.Add(caixa);
			}

			// Newest orders first, by descending Id.
			criteria
				.AddOrder(Order.Desc("Id"));

			grdVendas.DataSource = criteria.List<Orcamento>();
		}

		private void btnPesquisar_Click(object sender, EventArgs e)
        {
			Pesquisar();
		}

		/// <summary>
		/// Takes payment on the focused order and settles it. When codigoDeBarras is false the
		/// barcode question is skipped and the order is settled without one, which is how the
		/// invoice and reversal paths call it.
		/// </summary>
		private void ReceberAPrazo(bool codigoDeBarras = true)
        {
			Orcamento orcamento = null;

			try
			{
				// Each action works on the focused row, and does nothing when the grid has no
				// selection or the row is not an Orcamento.
				if (grvVendas.SelectedRowsCount <= 0)
					return;

				orcamento = (grvVendas.GetFocusedRow() as Orcamento);

				if (orcamento == null)
					return;

				// The entry dialog opens only when a payment has a Titulo. Its date is then
				// stamped on each such payment. Cancelling the dialog ends the method with nothing
				// settled.
				if (orcamento.Pagamentos.Where(c => c.Titulo != null).Count() > 0)
				{
					using (var telaPgto = new frmRecebimentoEntrada(orcamento))
					{
						if (telaPgto.ShowDialog() != DialogResult.OK)
							return;

						foreach (var pagamento in orcamento.Pagamentos.Where(c => c.Titulo != null).ToList())
						{
							pagamento.DataPagamento = telaPgto.DataPagamento;
						}
					}
				}

				// The answer only says whether the barcode is issued; the order is settled either way.
				bool codigoBarras = codigoDeBarras &&
					Instancia.Mostrar("Deseja emitir o Código de Barras?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
					DialogResult.Yes;
				// The catch closes the wait form too, so a failure inside QuitarOrcamento does not
				// leave it on screen.
				SplashScreenManager.ShowDefaultWaitForm(null, "Processando...");
				OrcamentoGateway.QuitarOrcamento(orcamento, true, true, vendedor, codigoBarras);
				SplashScreenManager.CloseForm();
				// Reloading drops the settled order from the grid when its status no longer
				// matches the AguardandoPagamento filter.
				Pesquisar();
			}
			catch (System.Exception ex)
			{
				SplashScreenManager.CloseForm();
				Instancia.Mostrar(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

        private void grvVendas_DoubleClick(object sender, EventArgs e)
        {
			ReceberAPrazo();
		}

        private void frmRecebimentoCaixa_Load(object sender, EventArgs e)
        {
			Pesquisar();
		}

        private void btnReceber_Click(object sender, EventArgs e)
        {
			ReceberAPrazo();
		}

        private void EmitirNotaFiscal()
        {
			if (grvVendas.SelectedRowsCount <= 0)
				return;

			Orcamento orcamento = grvVendas.GetFocusedRow() as Orcamento;

			if (orcamento == null)
				return;

			try
			{
				// Taking one result keeps UniqueResult from throwing when several notes reference
				// the same order.
				NotaFiscal nota = Instancia.Session.CreateCriteria<NotaFiscal>()
					.Add(Expression.Eq("Orcamento", orcamento))
					.SetMaxResults(1)
					.UniqueResult<NotaFiscal>();

				if (nota != null)
				{
					if (Instancia.Mostrar(string.Format("Já existe a nota fiscal {0} para este orçamento. Deseja abri-la?", nota.Numero), "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						Instancia.AbrirTela<frmNotaFiscal>(nota, true, false);
					}

					return;
				}

				if (Instancia.Mostrar(string.Format("Deseja emitir a nota fiscal do orçamento {0}?", orcamento.Id), "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					// ReceberAPrazo reports its own errors and returns normally. If payment was
					// not completed, the Final check below stops the flow with an error message.
					if (orcamento.Status == Enums.StatusOrcamentoEnum.AguardandoPagamento)
					{
						ReceberAPrazo(false);
					}

					if (orcamento.Status != Enums.StatusOrcamentoEnum.Final)
					{
						throw new ApplicationException("Não é possível estornar a operação porque a mesma não está quitada.");
					}

					// The new note is checked and then opened in frmNotaFiscal for the user to
					// continue.
					NotaFiscal novaNota = NotaFiscalGateway.GerarNotaFiscal(orcamento, true, null);
					novaNota.VerificarSituacao(true, false, false);
					Instancia.AbrirTela<frmNotaFiscal>(novaNota, true, false);
				}
			}
			catch (System.Exception exc)
			{
				Instancia.Mostrar(exc.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

        private void Cancelar()
        {
			if (grvVendas.SelectedRowsCount <= 0)
				return;

			Orcamento orcamento = grvVendas.GetFocusedRow() as Orcamento;

			if (orcamento == null)
				return;

			try
			{
				NotaFiscal nota = Instancia.Session.CreateCriteria<NotaFiscal>()
					.Add(Expression.Eq("Orcamento", orcamento))
					.SetMaxResults(1)
					.UniqueResult<NotaFiscal>();

				// When a note exists, the only offer is to open it; the order is neither settled
				// nor reversed here.
				if (nota != null)
				{
					if (Instancia.Mostrar(string.Format("Este orçamento possui a nota fiscal {0}. Deseja abri-la para o cancelamento?", nota.Numero), "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						Instancia.AbrirTela<frmNotaFiscal>(nota, true, false);
					}

					return;
				}

				if (Instancia.Mostrar("Confirma o cancelamento da nota?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
				{
					// Same settle-then-verify sequence as EmitirNotaFiscal.
					// OrcamentoGateway.Estornar is reached only for an order whose status reads
					// Final.
					if (orcamento.Status == Enums.StatusOrcamentoEnum.AguardandoPagamento)
					{
						ReceberAPrazo(false);
					}

					if (orcamento.Status != Enums.StatusOrcamentoEnum.Final)
					{
						throw new ApplicationException("Não é possível estornar a operação porque a mesma não está quitada.");
					}

					OrcamentoGateway.Estornar(orcamento, true);
				}
			}
			catch (System.Exception exc)
			{
				Instancia.Mostrar(exc.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

        private void Detalhes()
        {
			if (grvVendas.SelectedRowsCount <= 0)
				return;

			Orcamento orcamento = grvVendas.GetFocusedRow() as Orcamento;

			if (orcamento == null)
				return;

			// Opens the order in frmOrcamento.
			Instancia.AbrirTela<frmOrcamento>(orcamento, true);
		}

        private void btnNotaFiscal_Click(object sender, EventArgs e)
        {
			EmitirNotaFiscal();
		}

        private void btnCancelar_Click(object sender, EventArgs e)
        {
			Cancelar();
		}

        private void btnDetalhes_Click(object sender, EventArgs e)
        {
			Detalhes();
		}

        protected override void Dispose(bool disposing)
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

		/// <summary>
		/// The filter panel docks top, the button panel bottom and the grid fills the rest.
		/// Right-docked buttons are laid out from the last added, so Receber sits rightmost (x 671)
		/// and Nota Fiscal leftmost (x 326). The columns bind to Orcamento properties, and Valor
		/// shows ValorTotal as currency with two decimals.
		/// </summary>
		private void InitializeComponent()
		{
			this.pnlFiltro = new Panel();
			this.grpFiltro = new GroupControl();
			this.txtFiltro = new TextEdit();
			this.btnPesquisar = new SimpleButton();
			this.periodo = new FiltroPeriodo();
			this.pnlBotoes = new Panel();
			this.btnNotaFiscal = new SimpleButton();
			this.pnlEspaco1 = new Panel();
			this.btnCancelar = new SimpleButton();
			this.pnlEspaco2 = new Panel();
			this.btnDetalhes = new SimpleButton();
			this.pnlEspaco3 = new Panel();
			this.btnReceber = new SimpleButton();
			this.grdVendas = new GridControl();
			this.grvVendas = new GridView();
			this.colNumero = new GridColumn();
			this.colNomeCliente = new GridColumn();
			this.colFuncionario = new GridColumn();
			this.colValor = new GridColumn();
			this.colData = new GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
			this.pnlFiltro.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpFiltro)).BeginInit();
			this.grpFiltro.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtFiltro.Properties)).BeginInit();
			this.pnlBotoes.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdVendas)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvVendas)).BeginInit();
			this.SuspendLayout();
			// 
			// imgLogo
			// 
			this.imgLogo.Size = new Size(784, 56);
			// 
			// pnlFiltro
			// 
			this.pnlFiltro.Controls.Add(this.grpFiltro);
			this.pnlFiltro.Controls.Add(this.periodo);
			this.pnlFiltro.Dock = DockStyle.Top;
			this.pnlFiltro.Location = new Point(0, 56);
			this.pnlFiltro.Name = "pnlFiltro";
			this.pnlFiltro.Size = new Size(784, 70);
			this.pnlFiltro.TabIndex = 1;
			// 
			// grpFiltro
			// 
			this.grpFiltro.Controls.Add(this.txtFiltro);
			this.grpFiltro.Controls.Add(this.btnPesquisar);
			this.grpFiltro.Location = new Point(211, 5);
			this.grpFiltro.Name = "grpFiltro";
			this.grpFiltro.Size = new Size(568, 60);
			this.grpFiltro.TabIndex = 1;
			this.grpFiltro.Text = "Pesquisar";
			// 
			// txtFiltro
			// 
			this.txtFiltro.Location = new Point(5, 26);
			this.txtFiltro.Name = "txtFiltro";
			this.txtFiltro.Properties.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtFiltro.Properties.Appearance.Options.UseFont = true;
			this.txtFiltro.Size = new Size(470, 26);
			this.txtFiltro.TabIndex = 0;
			// 
			// btnPesquisar
			// 
			this.btnPesquisar.Image = global::Gestor.Properties.Resources.Pesquisar;
			this.btnPesquisar.Location = new Point(481, 24);
			this.btnPesquisar.Name = "btnPesquisar";
			this.btnPesquisar.Size = new Size(82, 30);
			this.btnPesquisar.TabIndex = 1;
			this.btnPesquisar.Text = "Pesquisar";
			this.btnPesquisar.Click += new EventHandler(this.btnPesquisar_Click);
			// 
			// periodo
			// 
			this.periodo.Dias = 0;
			this.periodo.Location = new Point(5, 5);
			this.periodo.Name = "periodo";
			this.periodo.Size = new Size(200, 60);
			this.periodo.TabIndex = 0;
			// 
			// pnlBotoes
			// 
			this.pnlBotoes.Controls.Add(this.btnNotaFiscal);
			this.pnlBotoes.Controls.Add(this.pnlEspaco1);
			this.pnlBotoes.Controls.Add(this.btnCancelar);
			this.pnlBotoes.Controls.Add(this.pnlEspaco2);
			this.pnlBotoes.Controls.Add(this.btnDetalhes);
			this.pnlBotoes.Controls.Add(this.pnlEspaco3);
			this.pnlBotoes.Controls.Add(this.btnReceber);
			this.pnlBotoes.Dock = DockStyle.Bottom;
			this.pnlBotoes.Location = new Point(0, 421);
			this.pnlBotoes.Name = "pnlBotoes";
			this.pnlBotoes.Padding = new Padding(3, 3, 3, 3);
			this.pnlBotoes.Size = new Size(784, 40);
			this.pnlBotoes.TabIndex = 2;
			// 
			// btnNotaFiscal
			// 
			this.btnNotaFiscal.Dock = DockStyle.Right;
			this.btnNotaFiscal.Image = global::Gestor.Properties.Resources.NotaFiscal;
			this.btnNotaFiscal.Location = new Point(326, 3);
			this.btnNotaFiscal.Name = "btnNotaFiscal";
			this.btnNotaFiscal.Size = new Size(110, 34);
			this.btnNotaFiscal.TabIndex = 0;
			this.btnNotaFiscal.Text = "Nota Fiscal";
			this.btnNotaFiscal.Click += new EventHandler(this.btnNotaFiscal_Click);
			// 
			// pnlEspaco1
			// 
			this.pnlEspaco1.Dock = DockStyle.Right;
			this.pnlEspaco1.Location = new Point(436, 3);
			this.pnlEspaco1.Name = "pnlEspaco1";
			this.pnlEspaco1.Size = new Size(5, 34);
			this.pnlEspaco1.TabIndex = 1;
			// 
			// btnCancelar
			// 
			this.btnCancelar.Dock = DockStyle.Right;
			this.btnCancelar.Image = global::Gestor.Properties.Resources.Cancelar;
			this.btnCancelar.Location = new Point(441, 3);
			this.btnCancelar.Name = "btnCancelar";
			this.btnCancelar.Size = new Size(110, 34);
			this.btnCancelar.TabIndex = 2;
			this.btnCancelar.Text = "Cancelar";
			this.btnCancelar.Click += new EventHandler(this.btnCancelar_Click);
			// 
			// pnlEspaco2
			// 
			this.pnlEspaco2.Dock = DockStyle.Right;
			this.pnlEspaco2.Location = new Point(551, 3);
			this.pnlEspaco2.Name = "pnlEspaco2";
			this.pnlEspaco2.Size = new Size(5, 34);
			this.pnlEspaco2.TabIndex = 3;
			// 
			// btnDetalhes
			// 
			this.btnDetalhes.Dock = DockStyle.Right;
			this.btnDetalhes.Image = global::Gestor.Properties.Resources.Detalhes;
			this.btnDetalhes.Location = new Point(556, 3);
			this.btnDetalhes.Name = "btnDetalhes";
			this.btnDetalhes.Size = new Size(110, 34);
			this.btnDetalhes.TabIndex = 4;
			this.btnDetalhes.Text = "Detalhes";
			this.btnDetalhes.Click += new EventHandler(this.btnDetalhes_Click);
			// 
			// pnlEspaco3
			// 
			this.pnlEspaco3.Dock = DockStyle.Right;
			this.pnlEspaco3.Location = new Point(666, 3);
			this.pnlEspaco3.Name = "pnlEspaco3";
			this.pnlEspaco3.Size = new Size(5, 34);
			this.pnlEspaco3.TabIndex = 5;
			// 
			// btnReceber
			// 
			this.btnReceber.Dock = DockStyle.Right;
			this.btnReceber.Image = global::Gestor.Properties.Resources.Receber;
			this.btnReceber.Location = new Point(671, 3);
			this.btnReceber.Name = "btnReceber";
			this.btnReceber.Size = new Size(110, 34);
			this.btnReceber.TabIndex = 6;
			this.btnReceber.Text = "Receber";
			this.btnReceber.Click += new EventHandler(this.btnReceber_Click);
			// 
			// grdVendas
			// 
			this.grdVendas.Dock = DockStyle.Fill;
			this.grdVendas.Location = new Point(0, 126);
			this.grdVendas.MainView = this.grvVendas;
			this.grdVendas.Name = "grdVendas";
			this.grdVendas.Size = new Size(784, 295);
			this.grdVendas.TabIndex = 3;
			this.grdVendas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.grvVendas});
			// 
			// grvVendas
			// 
			this.grvVendas.Columns.AddRange(new GridColumn[] {
			this.colNumero,
			this.colNomeCliente,
			this.colFuncionario,
			this.colValor,
			this.colData});
			this.grvVendas.GridControl = this.grdVendas;
			this.grvVendas.Name = "grvVendas";
			this.grvVendas.OptionsBehavior.Editable = false;
			this.grvVendas.OptionsBehavior.ReadOnly = true;
			this.grvVendas.OptionsView.ShowGroupPanel = false;
			this.grvVendas.DoubleClick += new EventHandler(this.grvVendas_DoubleClick);
			// 
			// colNumero
			// 
			this.colNumero.Caption = "Número";
			this.colNumero.FieldName = "Id";
			this.colNumero.Name = "colNumero";
			this.colNumero.Visible = true;
			this.colNumero.VisibleIndex = 0;
			this.colNumero.Width = 80;
			// 
			// colNomeCliente
			// 
			this.colNomeCliente.Caption = "Cliente";
			this.colNomeCliente.FieldName = "NomeCliente";
			this.colNomeCliente.Name = "colNomeCliente";
			this.colNomeCliente.Visible = true;
			this.colNomeCliente.VisibleIndex = 1;
			this.colNomeCliente.Width = 300;
			// 
			// colFuncionario
			// 
			this.colFuncionario.Caption = "Funcionario";
			this.colFuncionario.FieldName = "Funcionario";
			this.colFuncionario.Name = "colFuncionario";
			this.colFuncionario.Visible = true;
			this.colFuncionario.VisibleIndex = 2;
			this.colFuncionario.Width = 150;
			// 
			// colValor
			// 
			this.colValor.Caption = "Valor";
			this.colValor.DisplayFormat.FormatString = "c2";
			this.colValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colValor.FieldName = "ValorTotal";
			this.colValor.Name = "colValor";
			this.colValor.Visible = true;
			this.colValor.VisibleIndex = 3;
			this.colValor.Width = 100;
			// 
			// colData
			// 
			this.colData.Caption = "Emissão";
			this.colData.FieldName = "DataEmissao";
			this.colData.Name = "colData";
			this.colData.Visible = true;
			this.colData.VisibleIndex = 4;
			this.colData.Width = 100;
			// 
			// frmRecebimentoCaixa
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.ClientSize = new Size(784, 461);
			this.Controls.Add(this.grdVendas);
			this.Controls.Add(this.pnlBotoes);
			this.Controls.Add(this.pnlFiltro);
			this.Name = "frmRecebimentoCaixa";
			this.Padding = new Padding(0, 0, 0, 0);
			this.Text = "Recebimento no Caixa";
			this.Load += new EventHandler(this.frmRecebimentoCaixa_Load);
			this.Controls.SetChildIndex(this.imgLogo, 3);
			this.Controls.SetChildIndex(this.pnlFiltro, 2);
			this.Controls.SetChildIndex(this.pnlBotoes, 1);
			this.Controls.SetChildIndex(this.grdVendas, 0);
			((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
			this.pnlFiltro.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grpFiltro)).EndInit();
			this.grpFiltro.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtFiltro.Properties)).EndInit();
			this.pnlBotoes.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdVendas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvVendas)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
