/*
 * A DevExpress edit window for one product group, built on JanelaPadrao, binding the description
 * box and a "Report" check box to a binding source typed as GrupoProduto. Incluir and Editar run
 * the base behaviour and then put the cursor in the description box. Salvar calls the base save
 * only when the description has text, and otherwise shows a localized message. Screen texts come
 * from the assembly resources through the nested Resources helper.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Gestor.Modelos.Estoque;
using Gestor.Padrao;
using System;
using System.Windows.Forms;

namespace Gestor
{
    public class frmGrupoProduto : JanelaPadrao
    {
        #region Construtor

        public frmGrupoProduto()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so this localized title replaces the caption set
            // there from the resource string.
            this.SetTitulo(HelperIdioma.GetValue(201666));
        }

        private void frmGrupoProduto_Load(object sender, EventArgs e)
        {
        }
        #endregion

        #region Métodos

        public override void Incluir()
        {
            base.Incluir();
            tbDescricao.Focus();
        }

        public override void Editar()
        {
            base.Editar();
            tbDescricao.Focus();
        }

        public override void Salvar()
        {
            // Only null or empty text is rejected, so a description of spaces still reaches
            // base.Salvar.
            if (string.IsNullOrEmpty(tbDescricao.Text))
            {
                Mensagem.Exibir(HelperIdioma.GetValue(192815), HelperIdioma.GetValue(201547), MessageBoxButtons.OK, MessageBoxIcon.Information);

                tbDescricao.Focus();
                return;
            }

            base.Salvar();
        }

        #endregion Métodos

        #region Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and this branch skips
            // the call.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            cbeInventario = new CheckEdit();
            lblEditor1 = new Label();
            tbDescricao = new TextEdit();
            lblEditor2 = new LabelControl();
            lblEditor4 = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbeInventario.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbDescricao.Properties).BeginInit();
            this.SuspendLayout();
            // 
            // bsDados
            // 
            this.bsDados.DataSource = typeof(Gestor.Modelos.Estoque.GrupoProduto);
            // 
            // cbeInventario
            // 
            this.cbeInventario.DataBindings.Add(new System.Windows.Forms.Binding("Checked", bsDados, "Report", true));
            this.cbeInventario.Location = new System.Drawing.Point(107, 60);
            this.cbeInventario.Name = "cbeInventario";
            this.cbeInventario.Properties.Caption = "Report";
            this.cbeInventario.Size = new System.Drawing.Size(79, 19);
            this.cbeInventario.TabIndex = 1;
            // 
            // lblEditor1
            // 
            this.lblEditor1.AutoSize = true;
            this.lblEditor1.Location = new System.Drawing.Point(10, 63);
            this.lblEditor1.Name = "lblEditor1";
            this.lblEditor1.Size = new System.Drawing.Size(43, 13);
            this.lblEditor1.TabIndex = 441;
            this.lblEditor1.Text = Resources.Resource.Inventario1;
            // 
            // tbDescricao
            // 
            this.tbDescricao.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsDados, "Descricao", true));
            this.tbDescricao.Location = new System.Drawing.Point(107, 34);
            this.tbDescricao.Name = "tbDescricao";
            this.tbDescricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbDescricao.Size = new System.Drawing.Size(598, 20);
            this.tbDescricao.TabIndex = 0;
            // 
            // lblEditor2
            // 
            this.lblEditor2.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblEditor2.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEditor2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEditor2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEditor2.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsDados, "GrupoProdutoPrincipal.Descricao", true, DataSourceUpdateMode.OnPropertyChanged));
            this.lblEditor2.Location = new System.Drawing.Point(10, 37);
            this.lblEditor2.Name = "lblEditor2";
            this.lblEditor2.Size = new System.Drawing.Size(95, 13);
            this.lblEditor2.TabIndex = 438;
            this.lblEditor2.Text = Resources.Resource.Descricao2;
            // 
            // lblEditor4
            // 
            this.lblEditor4.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblEditor4.Location = new System.Drawing.Point(107, 85);
            this.lblEditor4.Name = "lblEditor4";
            this.lblEditor4.Size = new System.Drawing.Size(11, 13);
            this.lblEditor4.TabIndex = 442;
            this.lblEditor4.Text = "---";
            // 
            // frmGrupoProduto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(710, 116);
            this.Controls.Add(this.lblEditor2);
            this.Controls.Add(this.lblEditor4);
            this.Controls.Add(this.cbeInventario);
            this.Controls.Add(this.lblEditor1);
            this.Controls.Add(this.tbDescricao);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGrupoProduto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = Resources.Resource.GrupoOuCategoriaDeProdutos;
            this.Load += new System.EventHandler(this.frmGrupoProduto_Load);
            this.Controls.SetChildIndex(this.tbDescricao, 0);
            this.Controls.SetChildIndex(this.lblEditor1, 0);
            this.Controls.SetChildIndex(this.cbeInventario, 0);
            this.Controls.SetChildIndex(this.lblEditor4, 0);
            this.Controls.SetChildIndex(this.lblEditor2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbeInventario.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbDescricao.Properties).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #endregion Designer

        #region Variáveis Locais

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Bound to the Report property of the current GrupoProduto.
        /// </summary>
        private CheckEdit cbeInventario;
        private Label lblEditor1;
        private TextEdit tbDescricao;
        private LabelControl lblEditor2;
        private LabelControl lblEditor4;

        #endregion

        private void SetTitulo(string titulo)
        {
            this.Text = titulo;
        }

        /// <summary>
        /// Textos de tela lidos pelo nome dos recursos do assembly (Properties/Resources.resx).
        /// </summary>
        private static class Resources
        {
            internal static class Resource
            {
                /// <summary>
                /// ResourceManager.GetString returns null for a missing name, which leaves the
                /// bound label or title blank.
                /// </summary>
                private static string Obter(string nome) { return Gestor.Properties.Resources.ResourceManager.GetString(nome); }
                internal static string Inventario1 { get { return Obter("Inventario1"); } }
                internal static string Descricao2 { get { return Obter("Descricao2"); } }
                internal static string GrupoOuCategoriaDeProdutos { get { return Obter("GrupoOuCategoriaDeProdutos"); } }
            }
        }
    }
}
