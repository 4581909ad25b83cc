/*
 * Shows an imported invoice's header and item lines, and lets the user link each item to a
 * registered Produto. The constructor binds the item grid to the invoice's Produtos and copies
 * header values into text edits. It also loads the candidate product list into
 * productBindingSource. The lookup editor's button handler opens frmProduto, reloads that list,
 * checks the chosen product against the NHibernate session, and then stores it on the selected
 * item. Each item that handler touches gets the form's FormaCalculo copied onto it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using NHibernate.Linq;
using NHibernate;
using Gestor.Modelos;
using Gestor.Classes;

namespace Gestor
{
	public partial class frmDadosImportacaoXML : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Public reference to the invoice given to the constructor. Its Produtos list is the same
		/// object the item grid displays, so links set on grid rows land on it.
		/// </summary>
		public Gestor.Classes.XmlNotaFiscal XML;
		/// <summary>
		/// Backing field of FormaCalculo. It comes from the constructor argument (default 1) and is
		/// copied onto each item the product button handler updates.
		/// </summary>
		private int formaCalculo;
		private System.ComponentModel.IContainer components;
		private GroupControl groupControlItems;
		private System.Windows.Forms.Label labelCaption1;
		private TextEdit textEditHolder;
		private System.Windows.Forms.Label labelCaption2;
		private TextEdit textEditIssueDate;
		private System.Windows.Forms.Label labelCaption3;
		private TextEdit textEditNumber;
		private System.Windows.Forms.Label labelCaption4;
		private System.Windows.Forms.Label labelCaption5;
		private TextEdit textEditTotal;
		private System.Windows.Forms.BindingSource productBindingSource;
		private System.Windows.Forms.Panel panelTop;
		private SimpleButton buttonConfirm;
		private DevExpress.XtraGrid.GridControl gridControlItens;
		private DevExpress.XtraGrid.Views.Grid.GridView gridItens;
		private GridColumn columnItemCode;
		private GridColumn columnItemDescription;
		private GridColumn columnItemQuantity;
		private GridColumn columnItemValue;
		private RepositoryItemSearchLookUpEdit repositoryProductLookUp;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewLookUp;
		private GridColumn columnLookUpCode;
		private GridColumn columnLookUpName;
		private GridColumn columnLookUpNcm;
		private TextEdit textEditCustomerName;
		private System.Windows.Forms.Panel panelMiddle;
		private SimpleButton buttonCancel;
		private System.Windows.Forms.Panel panelBottom;
		private GroupControl groupControlTotals;
		private System.Windows.Forms.Label labelCaption6;
		private System.Windows.Forms.Label labelCaption7;
		private System.Windows.Forms.Label labelCaption8;
		private System.Windows.Forms.Label labelCaption9;
		private System.Windows.Forms.Label labelCaption10;
		private System.Windows.Forms.Label labelCaption11;
		private System.Windows.Forms.Label labelCaption12;
		private System.Windows.Forms.Label labelCaption13;
		private System.Windows.Forms.Label labelCaption14;
		private System.Windows.Forms.Label labelCaption15;
		private System.Windows.Forms.Label labelCaption16;
		private System.Windows.Forms.Label labelCaption17;
		private System.Windows.Forms.Label labelCaption18;
		private TextEdit textEditTaxBase;
		private TextEdit textEditIcms;
		private TextEdit firstTextEdit;
		private TextEdit textEditCofins;
		private System.Windows.Forms.Label labelCaption19;
		private System.Windows.Forms.Label labelCaption20;
		private TextEdit secondTextEdit;
		private TextEdit textEditIi;
		private System.Windows.Forms.Label labelCaption21;
		private TextEdit textEditFreight;
		private System.Windows.Forms.Label labelCaption22;
		private TextEdit textEditInsurance;
		private System.Windows.Forms.Label labelCaption23;
		private TextEdit textEditOtherCharges;
		private System.Windows.Forms.Label labelCaption24;
		private System.Windows.Forms.Label labelCaption25;
		private System.Windows.Forms.Label labelCaption26;
		private System.Windows.Forms.Label labelCaption27;
		private TextEdit textEditDiscount;
		private TextEdit textEditAddition;
		private TextEdit textEditDeduction;
		private System.Windows.Forms.Label labelCaption28;
		private TextEdit textEditNetValue;
		private System.Windows.Forms.Panel panelSummary;
		private System.Windows.Forms.Label labelCaption29;
		private System.Windows.Forms.Label labelCaption30;
		private System.Windows.Forms.Panel panelDetail;
		private System.Windows.Forms.Label labelCaption31;
		private System.Windows.Forms.Label labelCaption32;
		private System.Windows.Forms.Panel panelSearch;
		private System.Windows.Forms.Label labelCaption33;
		private SearchLookUpEdit searchLookUpTipoMovimentacao;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewSearch;
		private System.Windows.Forms.BindingSource bindingSourceTipoMovimentacao;
		private GridColumn columnSearchCode;
		private GridColumn columnSearchName;

		public frmDadosImportacaoXML(Gestor.Classes.XmlNotaFiscal xmlNFe, int formaCalculo = 1)
		{
			InitializeComponent();
			// Adds a Plus button beside the editor's other buttons; OnSelectProductButtonPressed
			// tells the buttons apart by their Kind.
			this.repositoryProductLookUp.Buttons.Add(new EditorButton(ButtonPredefines.Plus));
			this.repositoryProductLookUp.ButtonClick += OnSelectProductButtonPressed;

			// The grid holds the invoice's own item objects, so assigning ProdutoGestor to a row
			// object changes XML.Produtos directly.
			this.gridControlItens.DataSource = xmlNFe.Produtos;
			this.XML = xmlNFe;
			this.textEditNumber.Text = xmlNFe.NumeroNota;
			this.textEditHolder.Text = xmlNFe.ChaveAcesso;
			this.textEditIssueDate.Text = xmlNFe.DataEmissao;
			// A null Correntista leaves the field empty instead of failing on ToString.
			this.textEditCustomerName.Text = xmlNFe.Correntista != null ? xmlNFe.Correntista.ToString() : null;
			this.textEditTotal.Text = xmlNFe.ValorTotal.ToString();

			// Fills the product list before the grid's lookup is used; the Plus handler calls this
			// again after each registration dialog.
			LoadProducts();

			// Sets an explicit tab order for the totals fields, replacing the order of their
			// declaration.
			this.textEditIcms.TabIndex = 1;
			this.textEditInsurance.TabIndex = 2;
			this.textEditTaxBase.TabIndex = 3;
			this.textEditIi.TabIndex = 4;
			this.secondTextEdit.TabIndex = 5;
			this.textEditCofins.TabIndex = 6;
			this.firstTextEdit.TabIndex = 7;
			this.textEditOtherCharges.TabIndex = 8;
			this.textEditFreight.TabIndex = 9;
			this.textEditNetValue.TabIndex = 10;
			this.textEditDeduction.TabIndex = 11;

			// Four of the totals fields share the paint handler OnDesenharCampo.
			this.textEditTaxBase.Paint += OnDesenharCampo;
			this.firstTextEdit.Paint += OnDesenharCampo;
			this.secondTextEdit.Paint += OnDesenharCampo;
			this.textEditFreight.Paint += OnDesenharCampo;

			this.FormaCalculo = formaCalculo;
			// Completes the lookup repository item's initialization now rather than on first use.
			this.repositoryProductLookUp.ForceInitialize();
		}

		public int FormaCalculo { get => formaCalculo; set => formaCalculo = value; }

		/// <summary>
		/// Despacha a consulta ao banco de dados
		/// </summary>
		private void LoadProducts()
		{
			// Queries only active products whose TipoMercadoria is "00". List runs the query at
			// once, so the binding holds a snapshot that changes only when this method runs again.
			productBindingSource.DataSource = NHibernateHelper.Sessao.QueryOver<Produto>()
				.Where(p => p.Inativo == false && p.TipoMercadoria == "00")
				.List<Produto>();
		}

		private void OnSelectProductButtonPressed(object sender, ButtonPressedEventArgs e)
		{
			Classes.XmlItemNotaFiscal produto;
			frmProduto frmCad;
			int index;
			// Plus opens the registration form for the selected item, and Ellipsis opens the
			// linked product for editing. Any other button kind is ignored.
			if (e.Button.Kind == ButtonPredefines.Plus)
			{
				// An empty grid has no item to link, so a Plus press does nothing.
				if (gridItens.RowCount > 0)
				{
					index = gridItens.GetSelectedRows()[0];

					produto = (Classes.XmlItemNotaFiscal)gridItens.GetRow(index);

					// frmProduto is built from the invoice item. After its modal dialog closes,
					// its CurrentObject is read as the product to link.
					frmCad = new frmProduto(produto);
					DialogResult dialogResult = frmCad.ShowDialog();
					// Reloads before linking so a product just saved in the dialog appears among
					// the lookup's choices.
					LoadProducts();

					// A null CurrentObject keeps the item's current link, but FormaCalculo and
					// PreencherCampos are still applied below.
					if (frmCad.CurrentObject != null)
					{
						Modelos.Produto produtoM = frmCad.CurrentObject as Modelos.Produto;
						// A non-Produto result or an Id of 0 is treated as a product with no
						// database row. The early return leaves the item unchanged and its row
						// unrefreshed.
						if (null == produtoM || 0 == produtoM.Id)
						{
							DialogResult dr = MessageBox.Show("Produto selecionado não existe, provavelmente o mesmo foi excluído! \r Por favor selecionar outro produto", "",
							MessageBoxButtons.OK, MessageBoxIcon.Question);
							return;
						}
						else
						{
							// Re-reads the product by Id through the session to confirm it still
							// exists before linking it.
							var pr = NHibernateHelper.Sessao.Get<Gestor.Modelos.Produto>(produtoM.Id);
							if (null == pr)
							{
								var x = MessageBox.Show("O produto não está cadastrado no sistema: " + produto.ProdutoGestor);
								// Clears the link so the item does not point at a product missing
								// from the database.
								produto.ProdutoGestor = null;
							}
							else
							{
								// Links the instance returned by the dialog rather than pr, the
								// session's copy.
								produto.ProdutoGestor = frmCad.CurrentObject as Modelos.Produto;
							}
						}
					}

					produto.FormaCalculo = FormaCalculo;
					PreencherCampos(produto);
					// Redraws only this row so the grid shows the new link.
					gridItens.RefreshRow(index);
				}
			}
			else if (e.Button.Kind == ButtonPredefines.Ellipsis)
			{
				index = gridItens.GetSelectedRows()[0];
				produto = (Classes.XmlItemNotaFiscal)gridItens.GetRow(index);
				// Editing needs an existing link, so Ellipsis on an unlinked item does nothing.
				if (produto.ProdutoGestor != null)
				{
					frmProduto frmProduto = new frmProduto();
					try
					{
						// Same existence check as the Plus path. A missing product clears the link
						// and returns before any editing.
						if (NHibernateHelper.Sessao.Get<Gestor.Modelos.Produto>(produto.ProdutoGestor.Id) == null)
						{
							MessageBox.Show("O produto não está cadastrado no sistema: " + produto.ProdutoGestor);
							produto.ProdutoGestor = null;
							return;
						}
						// Opens the linked product for editing, then reapplies FormaCalculo and
						// fills and recomputes the item. Unlike the Plus path, this path also
						// calls CalcularTotalItem.
						frmProduto.EditarProduto(produto.ProdutoGestor, true);
						produto.FormaCalculo = FormaCalculo;
						PreencherCampos(produto);
						CalcularTotalItem(produto);
					}
					finally
					{
						// The finally block disposes the form even after the early return or an
						// exception from Get or EditarProduto.
						if (frmProduto != null)
						{
							frmProduto.Dispose();
						}
					}
				}
			}
		}

		/// <summary>
		/// The handler has the Load event signature and passes straight to ImportarItens. Its work
		/// therefore runs after the constructor has bound the grid and loaded the product list.
		/// </summary>
		private void OnFormLoad2(object sender, EventArgs e)
		{
			ImportarItens();
		}
	}
}
