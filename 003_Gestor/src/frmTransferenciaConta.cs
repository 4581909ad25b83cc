/*
 * A form that records a transfer between two current accounts, or shows one that already exists.
 * On load it fills both account pickers and sets a default date and time for a new record. Salvar
 * checks the fields in order and, only for an unsaved record, calls
 * TransferenciaConta.EfetuarTransferencia, then rebinds the result and returns to the Navegador
 * state. Excluir deletes inside a session transaction and closes the form with OK. Errors are
 * shown in a message box and do not propagate.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Enums;
using Gestor.Modelos;
using Gestor.Padrao;
using NHibernate;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Gestor
{
	public class frmTransferenciaConta : JanelaPadrao
	{
		private IContainer components;

		private Label label1;

		private SearchLookUpEdit slueContaOrigem;

		private GridView gridViewContaOrigem;

		private SearchLookUpEdit slueContaDestino;

		private GridView gridViewContaDestino;

		private Label label2;

		private DateEdit dteData;

		private Label label3;

		private TextEdit teValor;

		private Label label4;

		private MemoEdit meObservacao;

		private Label label5;

		private BindingSource contaCorrenteBindingSource;

		private GridColumn colunaDescricaoOrigem;

		private GridColumn colunaDescricaoDestino;

		private TextEdit teHora;

		private Label label6;

		private LabelControl bStatusDireito;
		private LabelControl bStatusEsquerdo;
		public frmTransferenciaConta()
		{
			InitializeComponent();
		}
		private void AntesDeExibir(object sender, EventArgs e)
		{
			// Both lookups use this one binding source, so a single query fills both the origin
			// and destination lists.
			contaCorrenteBindingSource.DataSource = Sessao.QueryOver<ContaCorrente>().List();
			TransferenciaConta modelo = bsDados.Current as TransferenciaConta;

			// An Id of 0 means the record is not yet persisted, so only then do the date and time
			// default to now.
			if (modelo == null || modelo.Id == 0)
			{
				dteData.DateTime = DateTime.Now.Date;
				teHora.Text = DateTime.Now.ToShortTimeString();
			}

			// Delete is available only for drafts; InitializeComponent makes it visible, and this
			// hides it for any other status.
			if (modelo != null && modelo.Status != StatusTransferencia.Rascunho)
			{
				btnExcluir.Visibility = BarItemVisibility.Never;
			}

			if (modelo != null && modelo.Id > 0)
			{
				this.AlterarSituacaoNavegacao(Enums.SituacaoNavegadorEnum.Navegador);
			}
		}

		public override void Salvar()
		{
			decimal valor = 0;
			TransferenciaConta modelo = null;
			// Each check focuses its control and throws, and the catch shows the message, so the
			// first failing check stops the save.
			try
			{
				var modeloContaOrigem = slueContaOrigem.GetSelectedDataRow() as ContaCorrente;
				if (modeloContaOrigem == null)
				{
					slueContaOrigem.Focus();
					throw new Exception("Selecione a conta origem");
				}

				var modeloContaDestino = slueContaDestino.GetSelectedDataRow() as ContaCorrente;
				if (modeloContaDestino == null)
				{
					slueContaDestino.Focus();
					throw new Exception("Selecione a conta destino");
				}

				// Accounts are compared by Id, so two different objects for the same account still
				// count as equal.
				if (modeloContaOrigem.Id == modeloContaDestino.Id)
				{
					slueContaDestino.Focus();
					throw new Exception("As contas de Origem e de Destino não podem ser as mesmas, selecione uma conta de Destino diferente");
				}

				if (dteData.DateTime == default(DateTime))
				{
					dteData.Focus();
					throw new Exception("Informe a data da transferência");
				}

				// The comparison is against today's date, so any time today is accepted, while
				// tomorrow is rejected.
				if (dteData.DateTime > DateTime.Now.Date)
				{
					dteData.Focus();
					throw new Exception("Não é permitido transferência para uma data futura");
				}

				if (string.IsNullOrEmpty(teHora.Text))
				{
					teHora.Focus();
					throw new Exception("Informe a hora da transferência");
				}

				// If the text does not parse, valor stays 0 and the zero check below rejects it.
				decimal.TryParse(teValor.Text, out valor);
				if (valor == 0)
				{
					teValor.Focus();
					throw new Exception("O valor a transferir não pode ser Zero (0.00)");
				}

				modelo = bsDados.Current as TransferenciaConta;
				// A record with Id > 0 is not transferred again; saving it only rebinds it.
				if (modelo != null && modelo.Id == 0)
				{
					// EfetuarTransferencia returns the new transfer, which replaces the bound object
					// so the form shows what was created.
					modelo = TransferenciaConta.EfetuarTransferencia(modeloContaOrigem, modeloContaDestino, valor, TipoTransferenciaEnum.Manual, null, true, dteData.DateTime, teHora.Text, meObservacao.Text);
				}
				if (modelo != null)
				{
					bsDados.DataSource = modelo;
				}
				// Passing false refreshes the values shown by the bound controls without
				// re-reading the property schema.
				bsDados.ResetBindings(false);
				this.AlterarSituacaoNavegacao(Enums.SituacaoNavegadorEnum.Navegador);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		public override void Editar()
		{
			base.Editar();
			TransferenciaConta modelo = bsDados.Current as TransferenciaConta;
			// A saved transfer returns to the Navegador state right after base.Editar.
			if (modelo != null && modelo.Id > 0)
			{
				this.AlterarSituacaoNavegacao(Enums.SituacaoNavegadorEnum.Navegador);
			}
		}

		public override void Excluir()
		{
			if (MessageBox.Show("EXCLUIR", "ERRO !!!", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.No)
			{
				return;
			}
			TransferenciaConta modelo = bsDados.Current as TransferenciaConta;
			// The rollback in the catch runs only if Commit was not reached, so a failure after
			// the commit is only reported.
			ITransaction transacao = Sessao.BeginTransaction();
			try
			{
				TransferenciaConta.ExcluirRegistro(modelo);
				transacao.Commit();
				// Callers can read this flag together with the OK result to know the data changed.
				DadosAlterados = true;
				this.FechaJanela(DialogResult.OK);
			}
			catch (Exception ex)
			{
				if (!transacao.WasCommitted)
				{
					transacao.Rollback();
				}
				MessageBox.Show(ex.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		protected override void Dispose(bool disposing)
		{
			// The container owns contaCorrenteBindingSource, so disposing it releases that source
			// too.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each editor binds to a bsDados property with OnPropertyChanged, so edits are written to
		/// the current TransferenciaConta as they happen; Load is wired to AntesDeExibir.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			label1 = new Label();
			slueContaOrigem = new SearchLookUpEdit();
			contaCorrenteBindingSource = new BindingSource(components);
			gridViewContaOrigem = new GridView();
			colunaDescricaoOrigem = new GridColumn();
			slueContaDestino = new SearchLookUpEdit();
			gridViewContaDestino = new GridView();
			colunaDescricaoDestino = new GridColumn();
			label2 = new Label();
			dteData = new DateEdit();
			label3 = new Label();
			teValor = new TextEdit();
			label4 = new Label();
			meObservacao = new MemoEdit();
			label5 = new Label();
			teHora = new TextEdit();
			label6 = new Label();
			bStatusDireito = new LabelControl();
			bStatusEsquerdo = new LabelControl();
			((ISupportInitialize)bsDados).BeginInit();
			((ISupportInitialize)barra).BeginInit();
			slueContaOrigem.Properties.BeginInit();
			((ISupportInitialize)contaCorrenteBindingSource).BeginInit();
			gridViewContaOrigem.BeginInit();
			slueContaDestino.Properties.BeginInit();
			gridViewContaDestino.BeginInit();
			dteData.Properties.CalendarTimeProperties.BeginInit();
			dteData.Properties.BeginInit();
			teValor.Properties.BeginInit();
			meObservacao.Properties.BeginInit();
			teHora.Properties.BeginInit();
			SuspendLayout();
			bsDados.DataSource = typeof(TransferenciaConta);
			btnExcluir.Visibility = BarItemVisibility.Always;
			label1.AutoSize = true;
			label1.Location = new Point(11, 10);
			label1.Name = "label1";
			label1.Size = new Size(85, 13);
			label1.TabIndex = 0;
			label1.Text = "Conta de Origem";
			slueContaOrigem.DataBindings.Add(new Binding("EditValue", bsDados, "ContaOrigem", true, DataSourceUpdateMode.OnPropertyChanged));
			slueContaOrigem.Location = new Point(106, 6);
			slueContaOrigem.MenuManager = barra;
			slueContaOrigem.Name = "slueContaOrigem";
			slueContaOrigem.Properties.Buttons.AddRange(new EditorButton[1]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			slueContaOrigem.Properties.DataSource = contaCorrenteBindingSource;
			slueContaOrigem.Properties.DisplayMember = "Descricao";
			slueContaOrigem.Properties.ValueMember = "Id";
			slueContaOrigem.Properties.View = gridViewContaOrigem;
			slueContaOrigem.Size = new Size(268, 20);
			slueContaOrigem.TabIndex = 1;
			contaCorrenteBindingSource.DataSource = typeof(ContaCorrente);
			gridViewContaOrigem.Columns.AddRange(new GridColumn[1]
			{
				colunaDescricaoOrigem
			});
			gridViewContaOrigem.FocusRectStyle = DrawFocusRectStyle.RowFocus;
			gridViewContaOrigem.Name = "gridViewPlanoContasAssociado";
			gridViewContaOrigem.OptionsSelection.EnableAppearanceFocusedCell = false;
			gridViewContaOrigem.OptionsView.ShowGroupPanel = false;
			colunaDescricaoOrigem.Caption = "Descrição da Conta";
			colunaDescricaoOrigem.FieldName = "Descricao";
			colunaDescricaoOrigem.Name = "colunaDescricao";
			colunaDescricaoOrigem.Visible = true;
			colunaDescricaoOrigem.VisibleIndex = 0;
			slueContaDestino.DataBindings.Add(new Binding("EditValue", bsDados, "ContaDestino", true, DataSourceUpdateMode.OnPropertyChanged));
			slueContaDestino.Location = new Point(106, 32);
			slueContaDestino.MenuManager = barra;
			slueContaDestino.Name = "slueContaDestino";
			slueContaDestino.Properties.Buttons.AddRange(new EditorButton[1]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			slueContaDestino.Properties.DataSource = contaCorrenteBindingSource;
			slueContaDestino.Properties.DisplayMember = "Descricao";
			slueContaDestino.Properties.ValueMember = "Id";
			slueContaDestino.Properties.View = gridViewContaDestino;
			slueContaDestino.Size = new Size(268, 20);
			slueContaDestino.TabIndex = 3;
			gridViewContaDestino.Columns.AddRange(new GridColumn[1]
			{
				colunaDescricaoDestino
			});
			gridViewContaDestino.FocusRectStyle = DrawFocusRectStyle.RowFocus;
			gridViewContaDestino.Name = "gridViewCentroCustoAssociado";
			gridViewContaDestino.OptionsSelection.EnableAppearanceFocusedCell = false;
			gridViewContaDestino.OptionsView.ShowGroupPanel = false;
			colunaDescricaoDestino.Caption = "Descrição da Conta";
			colunaDescricaoDestino.FieldName = "Descricao";
			colunaDescricaoDestino.Name = "colunaDescricao";
			colunaDescricaoDestino.Visible = true;
			colunaDescricaoDestino.VisibleIndex = 0;
			label2.AutoSize = true;
			label2.Location = new Point(11, 36);
			label2.Name = "label2";
			label2.Size = new Size(80, 13);
			label2.TabIndex = 2;
			label2.Text = "Conta de Destino";
			dteData.DataBindings.Add(new Binding("EditValue", bsDados, "Data", true, DataSourceUpdateMode.OnPropertyChanged));
			dteData.EditValue = null;
			dteData.Location = new Point(106, 58);
			dteData.MenuManager = barra;
			dteData.Name = "dteData";
			dteData.Properties.Buttons.AddRange(new EditorButton[1]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			dteData.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[1]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			dteData.Properties.Mask.MaskType = MaskType.DateTimeAdvancingCaret;
			dteData.Size = new Size(268, 20);
			dteData.TabIndex = 5;
			label3.AutoSize = true;
			label3.Location = new Point(11, 62);
			label3.Name = "label3";
			label3.Size = new Size(26, 13);
			label3.TabIndex = 4;
			label3.Text = "Data";
			teValor.DataBindings.Add(new Binding("EditValue", bsDados, "Valor", true, DataSourceUpdateMode.OnPropertyChanged));
			teValor.Location = new Point(106, 84);
			teValor.MenuManager = barra;
			teValor.Name = "teValor";
			teValor.Properties.Mask.EditMask = "n2";
			teValor.Properties.Mask.MaskType = MaskType.Numeric;
			teValor.Size = new Size(268, 20);
			teValor.TabIndex = 7;
			label4.AutoSize = true;
			label4.Location = new Point(11, 88);
			label4.Name = "label4";
			label4.Size = new Size(103, 13);
			label4.TabIndex = 6;
			label4.Text = "Valor";
			meObservacao.DataBindings.Add(new Binding("EditValue", bsDados, "Observacao", true, DataSourceUpdateMode.OnPropertyChanged));
			meObservacao.Location = new Point(106, 110);
			meObservacao.MenuManager = barra;
			meObservacao.Name = "meObservacao";
			meObservacao.Properties.CharacterCasing = CharacterCasing.Upper;
			meObservacao.Size = new Size(268, 64);
			meObservacao.TabIndex = 9;
			label5.AutoSize = true;
			label5.Location = new Point(11, 114);
			label5.Name = "label5";
			label5.Size = new Size(58, 13);
			label5.TabIndex = 8;
			label5.Text = "Observação";
			teHora.DataBindings.Add(new Binding("EditValue", bsDados, "Hora", true, DataSourceUpdateMode.OnPropertyChanged));
			teHora.Location = new Point(106, 180);
			teHora.MenuManager = barra;
			teHora.Name = "teHora";
			teHora.Properties.Mask.EditMask = "HH:mm";
			teHora.Properties.Mask.MaskType = MaskType.DateTime;
			teHora.Size = new Size(74, 20);
			teHora.TabIndex = 11;
			label6.AutoSize = true;
			label6.Location = new Point(11, 184);
			label6.Name = "label6";
			label6.Size = new Size(29, 13);
			label6.TabIndex = 10;
			label6.Text = "Hora";
			bStatusDireito.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			bStatusDireito.Appearance.ImageAlign = ContentAlignment.MiddleCenter;
			bStatusDireito.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			bStatusDireito.AutoSizeMode = LabelAutoSizeMode.None;
			bStatusDireito.DataBindings.Add(new Binding("Text", bsDados, "Status", true, DataSourceUpdateMode.OnPropertyChanged));
			bStatusDireito.Location = new Point(283, 230);
			bStatusDireito.Name = "bStatusDireito";
			bStatusDireito.Size = new Size(10, 84);
			bStatusDireito.TabIndex = 13;
			bStatusDireito.Text = "Status";
			bStatusEsquerdo.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			bStatusEsquerdo.Location = new Point(0, 230);
			bStatusEsquerdo.Name = "bStatusEsquerdo";
			bStatusEsquerdo.Size = new Size(10, 84);
			bStatusEsquerdo.TabIndex = 12;
			bStatusEsquerdo.Text = "Status";
			AutoScaleDimensions = new SizeF(6f, 13f);
			ClientSize = new Size(298, 278);
			Controls.Add(bStatusDireito);
			Controls.Add(bStatusEsquerdo);
			Controls.Add(label6);
			Controls.Add(teHora);
			Controls.Add(label5);
			Controls.Add(meObservacao);
			Controls.Add(label4);
			Controls.Add(teValor);
			Controls.Add(label3);
			Controls.Add(dteData);
			Controls.Add(slueContaDestino);
			Controls.Add(label2);
			Controls.Add(slueContaOrigem);
			Controls.Add(label1);
			FormBorderStyle = FormBorderStyle.SizableToolWindow;
			Name = "frmTransferenciaConta";
			StartPosition = FormStartPosition.CenterParent;
			Text = "Transferência entre contas";
			Load += AntesDeExibir;
			Controls.SetChildIndex(label1, 0);
			Controls.SetChildIndex(slueContaOrigem, 0);
			Controls.SetChildIndex(label2, 0);
			Controls.SetChildIndex(slueContaDestino, 0);
			Controls.SetChildIndex(dteData, 0);
			Controls.SetChildIndex(label3, 0);
			Controls.SetChildIndex(teValor, 0);
			Controls.SetChildIndex(label4, 0);
			Controls.SetChildIndex(meObservacao, 0);
			Controls.SetChildIndex(label5, 0);
			Controls.SetChildIndex(teHora, 0);
			Controls.SetChildIndex(label6, 0);
			Controls.SetChildIndex(bStatusEsquerdo, 0);
			Controls.SetChildIndex(bStatusDireito, 0);
			((ISupportInitialize)bsDados).EndInit();
			((ISupportInitialize)barra).EndInit();
			slueContaOrigem.Properties.EndInit();
			((ISupportInitialize)contaCorrenteBindingSource).EndInit();
			gridViewContaOrigem.EndInit();
			slueContaDestino.Properties.EndInit();
			gridViewContaDestino.EndInit();
			dteData.Properties.CalendarTimeProperties.EndInit();
			dteData.Properties.EndInit();
			teValor.Properties.EndInit();
			meObservacao.Properties.EndInit();
			teHora.Properties.EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		/// <summary>
		/// Fecha a janela devolvendo o resultado a quem a abriu.
		/// </summary>
		private void FechaJanela(DialogResult resultado)
		{
			DialogResult = resultado;
			Close();
		}
	}
}
