/*
 * A form that edits an ImpressaoPerfil record held in the inherited bsDados source, with a layout
 * choice, a lookup and an uppercase text field. On load it fills bsGrupo with the product groups
 * whose Inativo flag is false, and that list feeds the lookup. Each binding writes back to bsDados
 * on every property change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Gestor.Modelos.Estoque;

namespace Gestor {
    public class frmImpressaoPerfil : Gestor.Padrao.JanelaPadrao {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SearchLookUpEdit cmbEmpresa;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGruposProdutos;
        private System.Windows.Forms.Label lblTecnico;
        private System.Windows.Forms.BindingSource bsGrupo;
        private DevExpress.XtraGrid.Columns.GridColumn coldsGrupo;
        private DevExpress.XtraEditors.TextEdit mktLGPD;
        private System.Windows.Forms.Label lblLgpd;
        private System.Windows.Forms.Label lblPrimeiraLinha;
        private DevExpress.XtraEditors.ComboBoxEdit cmbLayoutDanfeOp;
        private DevExpress.XtraEditors.LabelControl lblLayoutDanfeOp;
        private DevExpress.XtraEditors.LabelControl lblTituloEmpresa;

        public frmImpressaoPerfil() {
            InitializeComponent();
        }

        /// <summary>
        /// Runs after InitializeComponent, replacing bsGrupo's type-only source with the queried
        /// list.
        /// </summary>
        private void frmSerialTerminal_Load(object sender, EventArgs e) {
            // Buscando apenas os grupos ativos
            bsGrupo.DataSource = SessionFactory.GetSession().QueryOver<GrupoProduto>()
                .Where(x => x.Inativo == false)
                .List();
        }

        /// <summary>
        /// Frees the designer's container, which owns bsGrupo, before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer Generated Code

        /// <summary>
        /// The BeginInit/EndInit pairs defer each component's setup until all its properties are
        /// set.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.cmbEmpresa = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.bsGrupo = new System.Windows.Forms.BindingSource(this.components);
            this.gvGruposProdutos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coldsGrupo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblTecnico = new System.Windows.Forms.Label();
            this.mktLGPD = new DevExpress.XtraEditors.TextEdit();
            this.lblLgpd = new System.Windows.Forms.Label();
            this.lblPrimeiraLinha = new System.Windows.Forms.Label();
            this.cmbLayoutDanfeOp = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblLayoutDanfeOp = new DevExpress.XtraEditors.LabelControl();
            this.lblTituloEmpresa = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGrupo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGruposProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mktLGPD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLayoutDanfeOp.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbEmpresa
            // 
            this.cmbEmpresa.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "EMP_CODIGO", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbEmpresa.Location = new System.Drawing.Point(157, 56);
            this.cmbEmpresa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbEmpresa.MenuManager = this.barra;
            this.cmbEmpresa.Name = "cmbEmpresa";
            this.cmbEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbEmpresa.Properties.DataSource = this.bsGrupo;
            this.cmbEmpresa.Properties.DisplayMember = "Descricao";
            this.cmbEmpresa.Properties.ValueMember = "CODIGO";
            this.cmbEmpresa.Properties.View = this.gvGruposProdutos;
            this.cmbEmpresa.Size = new System.Drawing.Size(180, 26);
            this.cmbEmpresa.TabIndex = 1;
            // 
            // bsDados
            // 
            this.bsDados.DataSource = typeof(Gestor.Modelos.ImpressaoPerfil);
            // 
            // bsGrupo
            // 
            this.bsGrupo.DataSource = typeof(Gestor.Modelos.Estoque.GrupoProduto);
            // 
            // gvGruposProdutos
            // 
            this.gvGruposProdutos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coldsGrupo});
            this.gvGruposProdutos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvGruposProdutos.Name = "gvGruposProdutos";
            this.gvGruposProdutos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvGruposProdutos.OptionsView.ShowGroupPanel = false;
            // 
            // coldsGrupo
            // 
            this.coldsGrupo.FieldName = "Descricao";
            this.coldsGrupo.Name = "coldsGrupo";
            this.coldsGrupo.Visible = true;
            this.coldsGrupo.VisibleIndex = 0;
            // 
            // lblTecnico
            // 
            this.lblTecnico.AutoSize = true;
            this.lblTecnico.Location = new System.Drawing.Point(137, 89);
            this.lblTecnico.Name = "lblTecnico";
            this.lblTecnico.Size = new System.Drawing.Size(49, 19);
            this.lblTecnico.TabIndex = 134;
            this.lblTecnico.Text = "Técnico";
            // 
            // mktLGPD
            // 
            this.mktLGPD.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "LGPD", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.mktLGPD.EnterMoveNextControl = true;
            this.mktLGPD.Location = new System.Drawing.Point(157, 114);
            this.mktLGPD.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.mktLGPD.Name = "mktLGPD";
            this.mktLGPD.Properties.CharacterCasing = CharacterCasing.Upper;
            this.mktLGPD.Size = new System.Drawing.Size(731, 26);
            this.mktLGPD.TabIndex = 2;
            // 
            // lblLgpd
            // 
            this.lblLgpd.AutoSize = true;
            this.lblLgpd.Location = new System.Drawing.Point(59, 136);
            this.lblLgpd.Name = "lblLgpd";
            this.lblLgpd.Size = new System.Drawing.Size(89, 19);
            this.lblLgpd.TabIndex = 136;
            this.lblLgpd.Text = "LGPD (Parte 2)";
            // 
            // lblPrimeiraLinha
            // 
            this.lblPrimeiraLinha.AutoSize = true;
            this.lblPrimeiraLinha.Location = new System.Drawing.Point(115, 63);
            this.lblPrimeiraLinha.Name = "lblPrimeiraLinha";
            this.lblPrimeiraLinha.Size = new System.Drawing.Size(33, 19);
            this.lblPrimeiraLinha.TabIndex = 135;
            this.lblPrimeiraLinha.Text = "Todos";
            // 
            // cmbLayoutDanfeOp
            // 
            this.cmbLayoutDanfeOp.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "IMP_LAYOUT_OP", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbLayoutDanfeOp.EditValue = Program.LayoutPerfilCompleto;
            this.cmbLayoutDanfeOp.Location = new System.Drawing.Point(157, 28);
            this.cmbLayoutDanfeOp.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cmbLayoutDanfeOp.Name = "cmbLayoutDanfeOp";
            this.cmbLayoutDanfeOp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLayoutDanfeOp.Properties.Items.AddRange(new object[] {
            Program.LayoutPerfilCompleto,
            Program.LayoutPerfilResumido});
            this.cmbLayoutDanfeOp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbLayoutDanfeOp.Size = new System.Drawing.Size(180, 26);
            this.cmbLayoutDanfeOp.TabIndex = 0;
            // 
            // lblLayoutDanfeOp
            // 
            this.lblLayoutDanfeOp.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblLayoutDanfeOp.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLayoutDanfeOp.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblLayoutDanfeOp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLayoutDanfeOp.Location = new System.Drawing.Point(59, 31);
            this.lblLayoutDanfeOp.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblLayoutDanfeOp.Name = "lblLayoutDanfeOp";
            this.lblLayoutDanfeOp.Size = new System.Drawing.Size(91, 14);
            this.lblLayoutDanfeOp.TabIndex = 133;
            this.lblLayoutDanfeOp.Text = "LAYOUT PERFIL:";
            // 
            // lblTituloEmpresa
            // 
            this.lblTituloEmpresa.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTituloEmpresa.Location = new System.Drawing.Point(113, 59);
            this.lblTituloEmpresa.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblTituloEmpresa.Name = "lblTituloEmpresa";
            this.lblTituloEmpresa.Size = new System.Drawing.Size(35, 14);
            this.lblTituloEmpresa.TabIndex = 132;
            this.lblTituloEmpresa.Text = "EMPRESA:";
            // 
            // frmImpressaoPerfil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.ClientSize = new System.Drawing.Size(899, 189);
            this.Controls.Add(this.cmbEmpresa);
            this.Controls.Add(this.lblTecnico);
            this.Controls.Add(this.mktLGPD);
            this.Controls.Add(this.lblLgpd);
            this.Controls.Add(this.lblPrimeiraLinha);
            this.Controls.Add(this.cmbLayoutDanfeOp);
            this.Controls.Add(this.lblLayoutDanfeOp);
            this.Controls.Add(this.lblTituloEmpresa);
            this.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.Name = "frmImpressaoPerfil";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Impressão do perfil";
            this.Load += new System.EventHandler(this.frmSerialTerminal_Load);
            this.Controls.SetChildIndex(this.lblTecnico, 0);
            this.Controls.SetChildIndex(this.cmbEmpresa, 0);
            this.Controls.SetChildIndex(this.lblLgpd, 0);
            this.Controls.SetChildIndex(this.mktLGPD, 0);
            this.Controls.SetChildIndex(this.lblPrimeiraLinha, 0);
            this.Controls.SetChildIndex(this.cmbLayoutDanfeOp, 0);
            this.Controls.SetChildIndex(this.lblTituloEmpresa, 0);
            this.Controls.SetChildIndex(this.lblLayoutDanfeOp, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGrupo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGruposProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mktLGPD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLayoutDanfeOp.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
