/*
 * Edits one TabelaGeral record in a small dialog. Three upper-case text editors are bound through
 * the inherited bsDados source to TabelaGeralTipo, Codigo and Descricao. Their bindings use
 * OnPropertyChanged, so each edit is written to the bound object at once instead of when focus
 * leaves the field.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Gestor.Modelos;
using Gestor.Padrao;

namespace Gestor {
    /// <summary>
    /// janela de cadastro de tabela geral
    /// </summary>
    public class frmTabelaGeral : JanelaPadrao {
        private IContainer components = null;

        /// <summary>
        /// construtor padrão
        /// </summary>
        public frmTabelaGeral() {
            // Runs after the base constructor, which must already have created bsDados, because
            // InitializeComponent configures bsDados without creating it.
            InitializeComponent();
        }

        /// <summary>
        /// Libera os recursos em uso.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent() {
            this.lblDescricao = new System.Windows.Forms.Label();
            this.teDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.teCodigo = new DevExpress.XtraEditors.TextEdit();
            this.lblTabelaGeralTipo = new System.Windows.Forms.Label();
            this.teTabelaGeralTipo = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTabelaGeralTipo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bsDados
            // 
            this.bsDados.DataSource = typeof(Modelos.TabelaGeral);
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(12, 67);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(55, 13);
            this.lblDescricao.TabIndex = 4;
            this.lblDescricao.Text = "Descrição";
            // 
            // teDescricao
            // 
            this.teDescricao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.teDescricao.EnterMoveNextControl = true;
            this.teDescricao.Location = new System.Drawing.Point(110, 64);
            this.teDescricao.Name = "teDescricao";
            this.teDescricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teDescricao.Size = new System.Drawing.Size(269, 20);
            this.teDescricao.TabIndex = 5;
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Location = new System.Drawing.Point(12, 41);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(40, 13);
            this.lblCodigo.TabIndex = 2;
            this.lblCodigo.Text = "Codigo";
            // 
            // teCodigo
            // 
            this.teCodigo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Codigo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.teCodigo.EnterMoveNextControl = true;
            this.teCodigo.Location = new System.Drawing.Point(110, 38);
            this.teCodigo.Name = "teCodigo";
            this.teCodigo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teCodigo.Size = new System.Drawing.Size(269, 20);
            this.teCodigo.TabIndex = 3;
            // 
            // lblTabelaGeralTipo
            // 
            this.lblTabelaGeralTipo.AutoSize = true;
            this.lblTabelaGeralTipo.Location = new System.Drawing.Point(12, 15);
            this.lblTabelaGeralTipo.Name = "lblTabelaGeralTipo";
            this.lblTabelaGeralTipo.Size = new System.Drawing.Size(84, 13);
            this.lblTabelaGeralTipo.TabIndex = 0;
            this.lblTabelaGeralTipo.Text = "TabelaGeralTipo";
            // 
            // teTabelaGeralTipo
            // 
            this.teTabelaGeralTipo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "TabelaGeralTipo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.teTabelaGeralTipo.EnterMoveNextControl = true;
            this.teTabelaGeralTipo.Location = new System.Drawing.Point(110, 12);
            this.teTabelaGeralTipo.Name = "teTabelaGeralTipo";
            this.teTabelaGeralTipo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teTabelaGeralTipo.Size = new System.Drawing.Size(269, 20);
            this.teTabelaGeralTipo.TabIndex = 1;
            // 
            // Self
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 13F);
            this.ClientSize = new System.Drawing.Size(391, 116);
            this.Controls.Add(this.lblTabelaGeralTipo);
            this.Controls.Add(this.teTabelaGeralTipo);
            this.Controls.Add(this.lblCodigo);
            this.Controls.Add(this.teCodigo);
            this.Controls.Add(this.lblDescricao);
            this.Controls.Add(this.teDescricao);
            this.Name = "frmTabelaGeral";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Informe os detalhes da Tabela";
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTabelaGeralTipo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label lblDescricao;
        private TextEdit teDescricao;
        private Label lblCodigo;
        private TextEdit teCodigo;
        private Label lblTabelaGeralTipo;
        private TextEdit teTabelaGeralTipo;
    }
}
