/*
 * Lists a client's products for a withdrawal so the user can pick quantities, building on the
 * generic product-selection form. The constructor retargets the inherited grid columns and adds
 * two more. On Load, LoadProducts queries the database using Cliente, BaixaRetirarId and the
 * search box text, turns each row into a BaixaRetirarItem and binds the list to the grid. Cliente
 * must be set before the form loads, or LoadProducts throws. The properties at the end let callers
 * set the same state under other names, including the base flag for refreshing after each
 * selection.
 */
using DevExpress.XtraGrid.Columns;
using Gestor.Forms;
using Gestor.Modelos;
using MySql.Data.MySqlClient;
using Singletons;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Gestor.Forms.Retirar
{
    public class frmSelecaoProdutoRetirar : frmSelecionarProduto
    {
        private Correntista _cliente;
        public Correntista Cliente
        {
            get { return _cliente; }
            set { _cliente = value; }
        }

        private int _baixaRetirarId;
        public int BaixaRetirarId
        {
            get { return _baixaRetirarId; }
            set { _baixaRetirarId = value; }
        }

        private System.ComponentModel.IContainer components;

        public frmSelecaoProdutoRetirar()
        {
            InitializeComponent();
            FormAuxiliar = typeof(frmAuxProdutoBaixaRetirar);

            // Inherited columns are adjusted in place by index. Some get new captions or
            // positions, and two are rebound by FieldName so they read other properties of the
            // bound items.
            productGridView.Columns[IntConstants.GetIndex(308744)].Caption = StringTable.GetString(661180);
            productGridView.Columns[IntConstants.GetIndex(308748)].VisibleIndex = IntConstants.GetIndex(308752);
            productGridView.Columns[IntConstants.GetIndex(308756)].Caption = StringTable.GetString(661199);
            productGridView.Columns[IntConstants.GetIndex(308760)].VisibleIndex = IntConstants.GetIndex(308764);
            productGridView.Columns[IntConstants.GetIndex(308768)].Caption = StringTable.GetString(661232);
            productGridView.Columns[IntConstants.GetIndex(308772)].FieldName = StringTable.GetString(31266);
            productGridView.Columns[IntConstants.GetIndex(308776)].VisibleIndex = IntConstants.GetIndex(308780);
            productGridView.Columns[IntConstants.GetIndex(308784)].Caption = StringTable.GetString(661261);
            productGridView.Columns[IntConstants.GetIndex(308788)].FieldName = StringTable.GetString(12539);

            // Two extra columns are appended after the inherited ones, and each is visible only
            // when its looked-up constant is nonzero.
            GridColumn colunaAdicional1 = productGridView.Columns.Add();
            colunaAdicional1.FieldName = StringTable.GetString(661296);
            colunaAdicional1.Caption = StringTable.GetString(661323);
            colunaAdicional1.Visible = IntConstants.GetIndex(308792) != 0;
            colunaAdicional1.VisibleIndex = IntConstants.GetIndex(308796);

            GridColumn colunaAdicional2 = productGridView.Columns.Add();
            colunaAdicional2.FieldName = StringTable.GetString(661348);
            colunaAdicional2.Caption = StringTable.GetString(661367);
            colunaAdicional2.Visible = IntConstants.GetIndex(308800) != 0;
            colunaAdicional2.VisibleIndex = IntConstants.GetIndex(308804);
        }

        internal override void LoadProducts()
        {
            // Checked before any database work because Cliente.Id is a required query parameter.
            if (Cliente == null)
            {
                throw ExceptionFactory.CreateException(StringTable.GetString(657562));
            }

            List<BaixaRetirarItem> itens = new List<BaixaRetirarItem>();
            using (MySqlCommand comando = Conexao.RetornarInstancia().CreateCommand())
            {
                comando.CommandText = StringTable.GetString(657613);
                // The filter clause and its parameter are added together, and only when the search
                // box has text. An empty box lists every row the base query returns.
                if (!string.IsNullOrEmpty(searchTextBox.Text))
                {
                    comando.CommandText = comando.CommandText + StringTable.GetString(660835);
                    // The typed text is wrapped between two characters and passed as a parameter
                    // rather than spliced into the SQL.
                    comando.Parameters.AddWithValue(StringTable.GetString(189768), string.Concat((char)IntConstants.GetIndex(308704), searchTextBox.Text, (char)IntConstants.GetIndex(308708)));
                }
                // The client and withdrawal ids are bound on every call, with or without a search
                // filter.
                comando.Parameters.AddWithValue(StringTable.GetString(274722), Cliente.Id);
                comando.Parameters.AddWithValue(StringTable.GetString(503486), BaixaRetirarId);

                using (MySqlDataReader leitor = comando.ExecuteReader())
                {
                    while (leitor.Read())
                    {
                        BaixaRetirarItem item = new BaixaRetirarItem();
                        item.ProdutoId = Convert.ToInt32(leitor[StringTable.GetString(640187)]);
                        item.Codigo = Convert.ToInt32(leitor[StringTable.GetString(229121)]);
                        item.Descricao = leitor[StringTable.GetString(189768)].ToString();
                        item.Quantidade = Convert.ToDecimal(leitor[StringTable.GetString(399016)]);
                        // The balance is the first column minus the second, so values of 10 and 3
                        // give a balance of 7.
                        item.Saldo = decimal.Subtract(Convert.ToDecimal(leitor[StringTable.GetString(660896)]), Convert.ToDecimal(leitor[StringTable.GetString(660923)]));
                        item.UnidadeId = Convert.ToInt32(leitor[StringTable.GetString(660954)]);
                        item.ValorUnitario = Convert.ToDecimal(leitor[StringTable.GetString(189800)]);
                        // Starts at zero so nothing is withdrawn until the user enters a quantity.
                        item.QuantidadeRetirar = decimal.Zero;
                        itens.Add(item);
                    }
                }
            }
            // Each load builds a new list and replaces the grid's data with it.
            productGrid.DataSource = itens;
        }

        private void frmSelecionarProdutoRetirar_Load(object sender, EventArgs e)
        {
            LoadProducts();

            // Relies on LoadProducts having bound a list. When that list is empty, the user gets a
            // message and the form's DialogResult is set.
            if ((productGrid.DataSource as IList).Count == 0)
            {
                MessageBox.Show(StringTable.GetString(660969), StringTable.GetString(661074), (MessageBoxButtons)IntConstants.GetIndex(308712), (MessageBoxIcon)IntConstants.GetIndex(308716));
                this.DialogResult = (DialogResult)IntConstants.GetIndex(308720);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on explicit disposal, and before the base
            // form's own cleanup.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(IntConstants.GetSingle(308724), IntConstants.GetSingle(308728));
            this.ClientSize = new Size(IntConstants.GetIndex(308732), IntConstants.GetIndex(308736));
            this.Name = StringTable.GetString(661131);
            this.Load += new EventHandler(this.frmSelecionarProdutoRetirar_Load);
            this.ResumeLayout(IntConstants.GetIndex(308740) != 0);
            this.PerformLayout();
        }

        // Os nomes com que frmBaixaRetirar a configura: o correntista e a retirada são Cliente e BaixaRetirarId;
        // na seleção múltipla a lista (com os saldos) é recarregada depois de cada item escolhido.
        public Correntista Correntista { get => Cliente; set => Cliente = value; }
        public int IdBaixaRetirar { get => BaixaRetirarId; set => BaixaRetirarId = value; }
        /// <summary>
        /// Forwards to the base form's refresh-after-selection flag, so setting either name changes
        /// the same value.
        /// </summary>
        public bool SelecaoMultipla { get => AtualizarRegistrosAposSelecao; set => AtualizarRegistrosAposSelecao = value; }
    }
}
