/*
 * Dialog for choosing which documents to print for one quote (an Orcamento): the landscape quote,
 * the portrait quote and its bank slips. The constructor stores the quote, sets the three check
 * boxes and keeps any report codes passed in. Imprimir runs from the print button or the Enter
 * key. It checks that at least one box is ticked, then prints the ticked items in a fixed order:
 * landscape, then portrait, then slips. Any exception is shown as an error and leaves the dialog
 * open. DialogResult becomes OK only when every ticked print finished without throwing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Gestor.Modelos;
using Gestor.Properties;
using NHibernate.Criterion;
using static Gestor.Controles.cNumericoEx;
using static Gestor.Funcoes.FuncoesArquivos;

namespace Gestor
{
	public class frmOrcamentoImpressao : Padrao.JanelaSemDados
	{
		private Orcamento vendaSelecionada;

		private ICriterion expr;

		private System.ComponentModel.IContainer components = null;

		private CheckEdit radioVenda;

		private Label label1;

		private CheckEdit radioDuplicatas;

		private SimpleButton btnImprimir;

		private SimpleButton btnCancelar;

		private CheckEdit radioBoleto;

		/// <summary>
		/// Report code for the landscape quote. When it is empty, imprimirOrcamento chooses a
		/// default and stores it here, so a later print reuses that choice.
		/// </summary>
		private string relatorioVenda = "";

		private string relatorioDuplicata = "";

		public ICriterion Expresison
		{
			get
			{
				return this.expr;
			}
			private set
			{
				this.expr = value;
			}
		}

		/// <summary>
		/// By default the landscape and portrait prints are ticked and the slip print is not. Empty
		/// report codes leave the choice of layout to the print methods.
		/// </summary>
		public frmOrcamentoImpressao(Orcamento venda, bool impVenda = true, bool impDup = true, bool impBol = false, string codRelatorioVenda = "", string codRelatorioDuplicata = "")
		{
			this.InitializeComponent();
			UtilMensagem.GetCancelar();
			this.vendaSelecionada = venda;
			int num = (from w in DaoOrcamentoPagamento.CarregarPeloOrcamento(venda)
					   where w.Tipo == TipoRecebimento.Boleto
					   select w).Count<OrcamentoPagamento>();
			this.radioVenda.SetValor(impVenda);
			this.radioDuplicatas.SetValor(impDup);
			this.radioBoleto.SetValor(impBol);
			this.relatorioVenda = codRelatorioVenda;
			this.relatorioDuplicata = codRelatorioDuplicata;
		}

		private void Imprimir()
		{
			try
			{
				// When nothing is ticked, this exception goes to the catch below, so the user sees
				// the message and the dialog stays open.
				if (!this.radioVenda.GetValor() && !this.radioDuplicatas.GetValor() && !this.radioBoleto.GetValor())
				{
					throw new FriendlyException("Selecione ao menos um dos relatorios para serem impressos.");
				}
				if (this.radioVenda.GetValor())
				{
					if (AppInfo.Configuracao.ImprimirDiretoOrcamento)
					{
						UtilMensagem.GetPreencherCampos(null, "Preencher Campos");
					}
					this.imprimirOrcamento();
					if (AppInfo.Configuracao.ImprimirDiretoOrcamento)
					{
						UtilMensagem.GetCancelar();
					}
				}
				if (this.radioDuplicatas.GetValor())
				{
					if (AppInfo.Configuracao.ImprimirDiretoOrcamentoRetrato)
					{
						UtilMensagem.GetPreencherCampos(null, "Preencher Campos");
					}
					this.imprimirOrcamentoRetrato();
					if (AppInfo.Configuracao.ImprimirDiretoOrcamentoRetrato)
					{
						UtilMensagem.GetCancelar();
					}
				}
				if (this.radioBoleto.GetValor())
				{
					this.imprimirBoleto();
				}
				// Reached only if no print step threw. A failure partway leaves the documents
				// printed before it already sent.
				base.DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				UtilMensagem.GetCancelar();
				UtilMensagem.MensagemErro(ex.Message, "Falha ao imprimir Orcamento", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void imprimirOrcamentoRetrato()
		{
			// An empty code falls back to the default portrait layout, which is kept for later
			// calls.
			if (string.IsNullOrEmpty(this.relatorioDuplicata))
			{
				this.relatorioDuplicata = "frm-Relatorio-Orcamento-Duplicata";
			}
			Relatorio relatorio = DaoRelatorio.CarregarPeloCodigo(this.relatorioDuplicata);
			bool valor = AppInfo.Configuracao.ImprimirDiretoOrcamentoRetrato;
			if (relatorio != null)
			{
				byte[] configuracoes = relatorio.Configuracoes;
				// The report gets one field made of the literal "vendaSelecionada" followed
				// directly by the quote Id; for example, Id 42 gives "vendaSelecionada42".
				string[] campos = new string[] { "vendaSelecionada" + this.vendaSelecionada.Id };
				UtilRelatorio.ImprimirRelatorio(configuracoes, campos, "", valor, "", false, "", 1, null);
				return;
			}
			// Reached only when no stored report matches the code. Imprimir catches this and shows
			// it as an error.
			throw new FriendlyException("Não foi possível carregar o relatorio!!");
		}

		private void imprimirOrcamento()
		{
			if (string.IsNullOrEmpty(this.relatorioVenda))
			{
				// Consignment sales get the consignment layout, and every other sale type gets the
				// regular landscape layout.
				this.relatorioVenda = ((this.vendaSelecionada.Tipo != TipoVenda.Consignado) ? "frm-Relatorio-Orcamento_Paisagem" : "frm-Relatorio-Consignacao-Orcamento-Paisagem");
			}
			Relatorio relatorio = DaoRelatorio.CarregarPeloCodigo(this.relatorioVenda);
			bool valor = AppInfo.Configuracao.ImprimirDiretoOrcamento;
			if (relatorio != null)
			{
				byte[] configuracoes = relatorio.Configuracoes;
				string[] campos = new string[] { "vendaSelecionada" + this.vendaSelecionada.Id };
				// Unlike the portrait print, this call also passes the report code.
				UtilRelatorio.ImprimirRelatorio(configuracoes, campos, "", valor, "", false, this.relatorioVenda, 1, null);
				return;
			}
			throw new FriendlyException("Não foi possivel carregar o relatorio!!");
		}

		private void imprimirBoleto()
		{
			// The slip source depends on the configured boleto module. Any module other than
			// Padrao or Receber prints nothing.
			UtilMensagem.ExecutarComAguarde(delegate
			{
				if (AppInfo.Configuracao.ModuloBoleto == ModuloBoleto.Padrao)
				{
					IList<Boleto> item = NhibernateSessionHelper.Session.CreateCriteria<Boleto>().CreateAlias("Boleto", "Boleto").CreateAlias("Boleto.OrcamentoID", "Boleto.OrcamentoID").Add(Restrictions.Eq("Boleto.OrcamentoID", this.vendaSelecionada)).List<Boleto>();
					UtilMensagem.GetCancelar();
					// When the quote has no slips, nothing is printed and no error is raised.
					if (item.Count() > 0)
					{
						DaoBoleto.ImprimirBoletos(item.ToList());
					}
				}
				else if (AppInfo.Configuracao.ModuloBoleto == ModuloBoleto.Receber)
				{
					// In the Receber module, slip rows are read by the quote Id.
					List<Receber> item = DaoReceber.CarregarPorSql($"select i.* from tbOrcamentoBoleto i where i.OrcamentoID = {this.vendaSelecionada.Id}");
					if (item.Count() > 0)
					{
						DaoBoleto.ImprimirBoleto(item);
					}
				}
			});
		}

		private void btnImprimir_Click(object sender, EventArgs e)
		{
			this.Imprimir();
		}

		private void btnCancelar_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// KeyPreview is set, so the form receives these keys before its controls do. Escape
		/// cancels, Enter prints, and all other keys are ignored.
		/// </summary>
		private void radioOrcamento_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyData == Keys.Escape)
			{
				base.DialogResult = DialogResult.Cancel;
			}
			else if (e.KeyData == Keys.Return)
			{
				this.Imprimir();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.radioVenda = new CheckEdit();
			this.label1 = new Label();
			this.radioDuplicatas = new CheckEdit();
			this.btnImprimir = new SimpleButton();
			this.btnCancelar = new SimpleButton();
			this.radioBoleto = new CheckEdit();
			((ISupportInitialize)this.imgLogo).BeginInit();
			((ISupportInitialize)this.radioVenda.Properties).BeginInit();
			((ISupportInitialize)this.radioDuplicatas.Properties).BeginInit();
			((ISupportInitialize)this.radioBoleto.Properties).BeginInit();
			base.SuspendLayout();
			this.imgLogo.Size = new Size(341, 286);
			this.radioVenda.EditValue = true;
			this.radioVenda.Location = new Point(5, 292);
			this.radioVenda.Name = "radioVenda";
			this.radioVenda.Properties.Caption = "Orçamento";
			this.radioVenda.Size = new Size(200, 25);
			this.radioVenda.TabIndex = 51;
			this.label1.AutoSize = true;
			this.label1.Font = new Font("Tahoma", 16f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label1.Location = new Point(142, 62);
			this.label1.Name = "label1";
			this.label1.Size = new Size(116, 24);
			this.label1.TabIndex = 52;
			this.label1.Text = "Relatórios";
			this.radioDuplicatas.Location = new Point(5, 323);
			this.radioDuplicatas.Name = "radioDuplicatas";
			this.radioDuplicatas.Properties.Caption = "Orçamento Retrato";
			this.radioDuplicatas.Size = new Size(200, 25);
			this.radioDuplicatas.TabIndex = 53;
			this.btnImprimir.Image = Resources.tick;
			this.btnImprimir.Location = new Point(5, 383);
			this.btnImprimir.Name = "btnImprimir";
			this.btnImprimir.Size = new Size(160, 31);
			this.btnImprimir.TabIndex = 54;
			this.btnImprimir.Text = "Imprimir";
			this.btnImprimir.Click += new EventHandler(this.btnImprimir_Click);
			this.btnCancelar.Image = Resources.delete;
			this.btnCancelar.Location = new Point(174, 383);
			this.btnCancelar.Name = "btnCancelar";
			this.btnCancelar.Size = new Size(160, 31);
			this.btnCancelar.TabIndex = 55;
			this.btnCancelar.Text = "Cancelar";
			this.btnCancelar.Click += new EventHandler(this.btnCancelar_Click);
			this.radioBoleto.Location = new Point(5, 354);
			this.radioBoleto.Name = "radioBoleto";
			this.radioBoleto.Properties.Caption = "Boleto Bancario";
			this.radioBoleto.Size = new Size(200, 25);
			this.radioBoleto.TabIndex = 56;
			base.AutoScaleDimensions = new SizeF(6f, 15f);
			base.ClientSize = new Size(341, 420);
			base.Controls.Add(this.radioBoleto);
			base.Controls.Add(this.btnCancelar);
			base.Controls.Add(this.btnImprimir);
			base.Controls.Add(this.radioDuplicatas);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.radioVenda);
			base.KeyPreview = true;
			base.Name = "frmOrcamentoImpressao";
			this.Text = "Impressão de Orcamento";
			base.KeyDown += new KeyEventHandler(this.radioOrcamento_KeyDown);
			base.Controls.SetChildIndex(this.imgLogo, 0);
			base.Controls.SetChildIndex(this.radioVenda, 0);
			base.Controls.SetChildIndex(this.label1, 0);
			base.Controls.SetChildIndex(this.radioDuplicatas, 0);
			base.Controls.SetChildIndex(this.btnImprimir, 0);
			base.Controls.SetChildIndex(this.btnCancelar, 0);
			base.Controls.SetChildIndex(this.radioBoleto, 0);
			((ISupportInitialize)this.imgLogo).EndInit();
			((ISupportInitialize)this.radioVenda.Properties).EndInit();
			((ISupportInitialize)this.radioDuplicatas.Properties).EndInit();
			((ISupportInitialize)this.radioBoleto.Properties).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
