/*
 * A WinForms user control that shows one product's description and price, lets the user set a
 * quantity with plus and minus buttons and tick additional descriptions, and turns that choice
 * into an order item. The constructor fills the labels, keeps the product in produtoBackup and
 * loads that product's additional descriptions into the checked list. Adding builds an
 * OrcamentoItem, appends it to frmPainelPedido.ListaItens, raises OnAdicionarProduto then OnFechar
 * and disposes the control. Cancelling raises OnCancelar then OnFechar and disposes. The quantity
 * exists only as the text of lblQtd, which both the buttons and the add handler parse.
 */
using DevExpress.XtraEditors;
using Gestor.Modelos;
using NHibernate.Criterion;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.Pedido
{
    public class ctrlDadosProduto : UserControl
    {
        /// <summary>
        /// The product shown, read again by btnAdicionar_Click to build the item.
        /// </summary>
        private Produto produtoBackup;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label lblProduto;
        private System.Windows.Forms.Label borderPreco;
        private System.Windows.Forms.Label lblPreco;
        private System.Windows.Forms.Label lblQtdadicionada;
        private System.Windows.Forms.Label lblQtd;
        private DevExpress.XtraEditors.SimpleButton btnQtdMais;
        private DevExpress.XtraEditors.SimpleButton btnQtdMenos;
        private DevExpress.XtraEditors.SimpleButton btnReimpressao;
        private DevExpress.XtraTab.XtraTabControl tabForm;
        private DevExpress.XtraTab.XtraTabPage pageDescricoesAdicionais;
        private System.Windows.Forms.Panel borderBotoes;
        private DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.SimpleButton btnAdicionar;
        private DevExpress.XtraEditors.CheckedListBoxControl listDescricaoAdicional;

        /// <summary>
        /// Any exception during setup is caught and ignored, so the control can still appear with
        /// the designer's placeholder text and an empty list.
        /// </summary>
        public ctrlDadosProduto(Produto produto)
        {
            try
            {
                InitializeComponent();
                lblProduto.Text = produto.Descricao;
                lblPreco.Text = ((decimal)produto.ValorVenda).ToString("C2");
                produtoBackup = produto;

                // Loads the rows whose "produto" property equals this product; the list shows
                // their Descricao through the DisplayMember set in InitializeComponent.
                listDescricaoAdicional.DataSource = FactoryNHibernate.OpenSession().CreateCriteria<ProdutoDescricaoAdicional>().Add(Restrictions.Eq("produto", produto)).List<ProdutoDescricaoAdicional>();

            }
            catch (System.Exception)
            {

            }
        }

        public event FecharHandler OnFechar;

        public delegate void FecharHandler(object sender, EventArgs e);

        /// <summary>
        /// Raised only after OnAdicionarProduto or OnCancelar, so subscribers to this event always
        /// hear it second.
        /// </summary>
        internal void RaiseFechar()
        {
            if (this.OnFechar != null)
            {
                this.OnFechar(this, EventArgs.Empty);
            }
        }


        public event AdicionarProdutoHandler OnAdicionarProduto;

        public delegate void AdicionarProdutoHandler(object sender, EventArgs e);

        internal void RaiseAdicionarProduto()
        {
            if (this.OnAdicionarProduto != null)
            {
                this.OnAdicionarProduto(this, EventArgs.Empty);
            }
        }

        public event CancelarHandler OnCancelar;

        public delegate void CancelarHandler(object sender, EventArgs e);

        internal void RaiseCancelar()
        {
            if (this.OnCancelar != null)
            {
                this.OnCancelar(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Parses lblQtd, with unparsable text read as 0, and adds value. Decreases apply only
        /// while the quantity is above zero: for "0" and -1 the label stays "0", and for "3" and -1
        /// it becomes "2".
        /// </summary>
        private void QuantidadeMais(decimal value)
        {
            decimal qtd = 0;
            decimal.TryParse(lblQtd.Text, out qtd);
            if (value > 0 || (value < 0 && qtd > 0))
            {
                qtd += value;
            }

            // Parsing and formatting both use the current culture, so group separators written
            // here are read back on the next click.
            lblQtd.Text = qtd.ToString("#,##0.##");
        }

        private void BtnQtdMais_Click(object sender, EventArgs e)
        {
            QuantidadeMais(1);
        }

        private void btnQtdMenos_Click(object sender, EventArgs e)
        {
            QuantidadeMais(-1);
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            decimal qtd = 0;
            decimal valorAcrescimo = 0;
            decimal preco = 0;
            try
            {
                decimal.TryParse(lblQtd.Text, out qtd);
                // Stops without creating an item when the label holds zero or unparsable text.
                if (qtd <= 0)
                {
                    DialogResult result = MessageBox.Show("Quantidade não preenchida", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                try
                {
                    // valorAcrescimo is always 0 here, so the second rounding only re-rounds the
                    // line total. For example, 4.50 × 3 gives 13.50 for both Total and
                    // ValorLiquido.
                    preco = Funcoes.Arredondar(((decimal)produtoBackup.ValorVenda) * qtd, 2, true);
                    preco = Funcoes.Arredondar(preco + valorAcrescimo, 2, true);
                    OrcamentoItem it = new OrcamentoItem();
                    it.DescricaoComplementar = produtoBackup.DescricaoComplementar;
                    it.Produto = produtoBackup;
                    it.Quantidade = qtd;
                    it.ValorUnitario = produtoBackup.ValorVenda;
                    it.ValorAcrescimo = valorAcrescimo;
                    it.Total = preco;
                    it.ValorLiquido = preco;
                    // The complementary description is appended with no separator.
                    it.Descricao = produtoBackup.Descricao + it.DescricaoComplementar;
                    it.DataCriacao = DateTime.Now;
                    it.HoraCriacao = DateTime.Now.TimeOfDay;
                    it.Vendedor = global::frmPainelPedido.Funcionario;
                    if (listDescricaoAdicional.CheckedItems.Count > 0)
                    {
                        // The ticked descriptions are trimmed and joined with ", ", then appended
                        // directly after Descricao, for example "LancheSem cebola, Extra queijo".
                        it.Observacao = it.Descricao + String.Join(", ", (listDescricaoAdicional.CheckedItems.OfType<ProdutoDescricaoAdicional>()).Select(x => x.Descricao.Trim()));
                    }

                    // The item is appended before the events fire, so handlers already see it in
                    // the list. Dispose comes last.
                    global::frmPainelPedido.ListaItens.Add(it);
                    this.RaiseAdicionarProduto();
                    this.RaiseFechar();
                    this.Dispose();
                }
                catch (System.Exception ex)
                {
                    // Shows the inner exception's message when one exists, otherwise the outer
                    // message.
                    DialogResult dialogResult = MessageBox.Show(!(ex.InnerException == null) ? ex.InnerException.Message : ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (System.Exception ex)
            {
                DialogResult dialogResult = MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Wired to btnFechar, whose caption reads CANCELAR.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.RaiseCancelar();
            this.RaiseFechar();
            this.Dispose();
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// tabForm fills the whole 498×444 area, and borderBotoes covers its bottom 112 pixels from
        /// y=332. The two action buttons are added to Controls first, which places them in front of
        /// both. btnReimpressao has no Click handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlDadosProduto));
            this.lblTitulo = new System.Windows.Forms.Label();
            this.lblProduto = new System.Windows.Forms.Label();
            this.borderPreco = new System.Windows.Forms.Label();
            this.lblPreco = new System.Windows.Forms.Label();
            this.lblQtdadicionada = new System.Windows.Forms.Label();
            this.lblQtd = new System.Windows.Forms.Label();
            this.btnQtdMais = new DevExpress.XtraEditors.SimpleButton();
            this.btnQtdMenos = new DevExpress.XtraEditors.SimpleButton();
            this.btnReimpressao = new DevExpress.XtraEditors.SimpleButton();
            this.tabForm = new DevExpress.XtraTab.XtraTabControl();
            this.pageDescricoesAdicionais = new DevExpress.XtraTab.XtraTabPage();
            this.listDescricaoAdicional = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.borderBotoes = new System.Windows.Forms.Panel();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdicionar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tabForm)).BeginInit();
            this.tabForm.SuspendLayout();
            this.pageDescricoesAdicionais.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listDescricaoAdicional)).BeginInit();
            this.borderBotoes.SuspendLayout();
            this.SuspendLayout();
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Location = new System.Drawing.Point(33, 8);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(86, 17);
            this.lblTitulo.TabIndex = 5;
            this.lblTitulo.Text = "Produto: ";
            this.lblProduto.AutoSize = true;
            this.lblProduto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProduto.ForeColor = System.Drawing.Color.Black;
            this.lblProduto.Location = new System.Drawing.Point(120, 8);
            this.lblProduto.Name = "lblProduto";
            this.lblProduto.Size = new System.Drawing.Size(64, 17);
            this.lblProduto.TabIndex = 10;
            this.lblProduto.Text = "R$ 00,00";
            this.borderPreco.AutoSize = true;
            this.borderPreco.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.borderPreco.ForeColor = System.Drawing.Color.Black;
            this.borderPreco.Location = new System.Drawing.Point(13, 48);
            this.borderPreco.Name = "borderPreco";
            this.borderPreco.Size = new System.Drawing.Size(99, 17);
            this.borderPreco.TabIndex = 6;
            this.borderPreco.Text = "Preço atual: ";
            this.lblPreco.AutoSize = true;
            this.lblPreco.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPreco.ForeColor = System.Drawing.Color.Black;
            this.lblPreco.Location = new System.Drawing.Point(120, 48);
            this.lblPreco.Name = "lblPreco";
            this.lblPreco.Size = new System.Drawing.Size(64, 17);
            this.lblPreco.TabIndex = 7;
            this.lblPreco.Text = "R$ 00,00";
            this.lblQtdadicionada.AutoSize = true;
            this.lblQtdadicionada.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQtdadicionada.ForeColor = System.Drawing.Color.Black;
            this.lblQtdadicionada.Location = new System.Drawing.Point(32, 315);
            this.lblQtdadicionada.Name = "lblQtdadicionada";
            this.lblQtdadicionada.Size = new System.Drawing.Size(137, 17);
            this.lblQtdadicionada.TabIndex = 11;
            this.lblQtdadicionada.Text = "Quantidade atual: ";
            this.lblQtd.AutoSize = true;
            this.lblQtd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQtd.ForeColor = System.Drawing.Color.Black;
            this.lblQtd.Location = new System.Drawing.Point(181, 315);
            this.lblQtd.Name = "lblQtd";
            this.lblQtd.Size = new System.Drawing.Size(16, 17);
            this.lblQtd.TabIndex = 9;
            this.lblQtd.Text = "0";
            this.btnQtdMais.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQtdMais.Appearance.Options.UseFont = true;
            this.btnQtdMais.Appearance.Options.UseTextOptions = true;
            this.btnQtdMais.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnQtdMais.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnQtdMais.Location = new System.Drawing.Point(229, 310);
            this.btnQtdMais.Name = "btnQtdMais";
            this.btnQtdMais.Size = new System.Drawing.Size(30, 23);
            this.btnQtdMais.TabIndex = 13;
            this.btnQtdMais.Text = "+";
            this.btnQtdMais.Click += new System.EventHandler(this.BtnQtdMais_Click);
            this.btnQtdMenos.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQtdMenos.Appearance.Options.UseFont = true;
            this.btnQtdMenos.Appearance.Options.UseTextOptions = true;
            this.btnQtdMenos.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnQtdMenos.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnQtdMenos.Location = new System.Drawing.Point(151, 310);
            this.btnQtdMenos.Name = "btnQtdMenos";
            this.btnQtdMenos.Size = new System.Drawing.Size(30, 23);
            this.btnQtdMenos.TabIndex = 12;
            this.btnQtdMenos.Text = "-";
            this.btnQtdMenos.Click += new System.EventHandler(this.btnQtdMenos_Click);
            this.btnReimpressao.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReimpressao.Appearance.Options.UseFont = true;
            this.btnReimpressao.Appearance.Options.UseTextOptions = true;
            this.btnReimpressao.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnReimpressao.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnReimpressao.Location = new System.Drawing.Point(14, 65);
            this.btnReimpressao.Name = "btnReimpressao";
            this.btnReimpressao.Size = new System.Drawing.Size(175, 24);
            this.btnReimpressao.TabIndex = 17;
            this.btnReimpressao.Text = "REIMPRESSÃO";
            this.tabForm.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabForm.AppearancePage.Header.Options.UseFont = true;
            this.tabForm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabForm.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabForm.HeaderButtons = DevExpress.XtraTab.TabButtons.None;
            this.tabForm.Location = new System.Drawing.Point(0, 0);
            this.tabForm.LookAndFeel.SkinName = "Office 2013";
            this.tabForm.Name = "tabForm";
            this.tabForm.SelectedTabPage = this.pageDescricoesAdicionais;
            this.tabForm.Size = new System.Drawing.Size(498, 444);
            this.tabForm.TabIndex = 16;
            this.tabForm.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageDescricoesAdicionais});
            this.pageDescricoesAdicionais.Controls.Add(this.listDescricaoAdicional);
            this.pageDescricoesAdicionais.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pageDescricoesAdicionais.Name = "pageDescricoesAdicionais";
            this.pageDescricoesAdicionais.Size = new System.Drawing.Size(491, 415);
            this.pageDescricoesAdicionais.Text = "Descrições adicionais";
            this.listDescricaoAdicional.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listDescricaoAdicional.Appearance.Options.UseFont = true;
            this.listDescricaoAdicional.CheckOnClick = true;
            this.listDescricaoAdicional.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.listDescricaoAdicional.DisplayMember = "Descricao";
            this.listDescricaoAdicional.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listDescricaoAdicional.Location = new System.Drawing.Point(0, 0);
            this.listDescricaoAdicional.Name = "listDescricaoAdicional";
            this.listDescricaoAdicional.PictureChecked = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            this.listDescricaoAdicional.Size = new System.Drawing.Size(491, 415);
            this.listDescricaoAdicional.TabIndex = 16;
            this.borderBotoes.Controls.Add(this.lblQtdadicionada);
            this.borderBotoes.Controls.Add(this.lblTitulo);
            this.borderBotoes.Controls.Add(this.btnReimpressao);
            this.borderBotoes.Controls.Add(this.lblProduto);
            this.borderBotoes.Controls.Add(this.btnQtdMenos);
            this.borderBotoes.Controls.Add(this.borderPreco);
            this.borderBotoes.Controls.Add(this.btnQtdMais);
            this.borderBotoes.Controls.Add(this.lblPreco);
            this.borderBotoes.Controls.Add(this.lblQtd);
            this.borderBotoes.Location = new System.Drawing.Point(0, 332);
            this.borderBotoes.Name = "borderBotoes";
            this.borderBotoes.Size = new System.Drawing.Size(498, 112);
            this.borderBotoes.TabIndex = 17;
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Image = global::Gestor.Properties.Resources.cancelar;
            this.btnFechar.Location = new System.Drawing.Point(325, 65);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(161, 27);
            this.btnFechar.TabIndex = 16;
            this.btnFechar.Text = "CANCELAR";
            this.btnFechar.Click += new System.EventHandler(this.btnCancelar_Click);
            this.btnAdicionar.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdicionar.Appearance.Options.UseFont = true;
            this.btnAdicionar.Image = global::Gestor.Properties.Resources.adicionar;
            this.btnAdicionar.Location = new System.Drawing.Point(311, 5);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(175, 54);
            this.btnAdicionar.TabIndex = 15;
            this.btnAdicionar.Text = "ADICIONAR";
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.btnAdicionar);
            this.Controls.Add(this.borderBotoes);
            this.Controls.Add(this.tabForm);
            this.Name = "ctrlDadosProduto";
            this.Size = new System.Drawing.Size(498, 444);
            ((System.ComponentModel.ISupportInitialize)(this.tabForm)).EndInit();
            this.tabForm.ResumeLayout(false);
            this.pageDescricoesAdicionais.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listDescricaoAdicional)).EndInit();
            this.borderBotoes.ResumeLayout(false);
            this.borderBotoes.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
