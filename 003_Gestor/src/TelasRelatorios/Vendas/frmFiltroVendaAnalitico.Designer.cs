namespace Gestor.TelasRelatorios.Vendas
{
    partial class frmFiltroVendaAnalitico
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.cmcUsuario = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.cmcEmpresa = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.cmcMarca = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.fcmCategoria = new Gestor.Controles.CheckedComboBoxFilter();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.fcmGrupo = new Gestor.Controles.CheckedComboBoxFilter();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.fcmSetores = new Gestor.Controles.CheckedComboBoxFilter();
            this.filtroPeriodo = new Gestor.Controles.FiltroPeriodo();
            this.groupFiltroMovimento = new DevExpress.XtraEditors.GroupControl();
            this.fcmCategoriaMovimento = new Gestor.Controles.CheckedComboBoxFilter();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmcUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmcEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmcMarca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupFiltroMovimento)).BeginInit();
            this.groupFiltroMovimento.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl7
            // 
            this.groupControl7.Controls.Add(this.cmcUsuario);
            this.groupControl7.Location = new System.Drawing.Point(0, 398);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(1308, 70);
            this.groupControl7.TabIndex = 8;
            this.groupControl7.Text = "Filtrar por usuário: ";
            // 
            // cmcUsuario
            // 
            this.cmcUsuario.EditValue = "";
            this.cmcUsuario.Location = new System.Drawing.Point(5, 29);
            this.cmcUsuario.Name = "cmcUsuario";
            this.cmcUsuario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmcUsuario.Properties.DisplayMember = "";
            this.cmcUsuario.Properties.NullText = "";
            this.cmcUsuario.Properties.ValueMember = "";
            this.cmcUsuario.Size = new System.Drawing.Size(327, 20);
            this.cmcUsuario.TabIndex = 0;
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.cmcEmpresa);
            this.groupControl5.Location = new System.Drawing.Point(0, 328);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(1308, 70);
            this.groupControl5.TabIndex = 7;
            this.groupControl5.Text = "Filtrar por empresa: ";
            // 
            // cmcEmpresa
            // 
            this.cmcEmpresa.EditValue = "";
            this.cmcEmpresa.Location = new System.Drawing.Point(5, 29);
            this.cmcEmpresa.Name = "cmcEmpresa";
            this.cmcEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmcEmpresa.Properties.DisplayMember = "";
            this.cmcEmpresa.Properties.NullText = "";
            this.cmcEmpresa.Properties.ValueMember = "";
            this.cmcEmpresa.Size = new System.Drawing.Size(327, 20);
            this.cmcEmpresa.TabIndex = 0;
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.cmcMarca);
            this.groupControl4.Location = new System.Drawing.Point(0, 258);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(1308, 70);
            this.groupControl4.TabIndex = 6;
            this.groupControl4.Text = "Filtrar por marca: ";
            // 
            // cmcMarca
            // 
            this.cmcMarca.EditValue = "";
            this.cmcMarca.Location = new System.Drawing.Point(5, 29);
            this.cmcMarca.Name = "cmcMarca";
            this.cmcMarca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmcMarca.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Todos\\Sem marca", "Todos\\Sem marca", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Todos\\Com marca", "Todos\\Com marca", System.Windows.Forms.CheckState.Checked)});
            this.cmcMarca.Size = new System.Drawing.Size(327, 20);
            this.cmcMarca.TabIndex = 0;
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.fcmCategoria);
            this.groupControl3.Location = new System.Drawing.Point(0, 188);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(1308, 70);
            this.groupControl3.TabIndex = 5;
            this.groupControl3.Text = "Filtrar por categoria: ";
            // 
            // fcmCategoria
            // 
            this.fcmCategoria.campoPesquisa = "";
            this.fcmCategoria.descricaoLabel = "";
            this.fcmCategoria.grupoPesquisa = null;
            this.fcmCategoria.Location = new System.Drawing.Point(5, 29);
            this.fcmCategoria.modeloPesquisa = null;
            this.fcmCategoria.Name = "fcmCategoria";
            this.fcmCategoria.pesquisaPadrao = null;
            this.fcmCategoria.Size = new System.Drawing.Size(327, 20);
            this.fcmCategoria.TabIndex = 0;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.fcmGrupo);
            this.groupControl2.Location = new System.Drawing.Point(0, 118);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1308, 70);
            this.groupControl2.TabIndex = 3;
            this.groupControl2.Text = "Filtrar por grupo: ";
            // 
            // fcmGrupo
            // 
            this.fcmGrupo.campoPesquisa = "";
            this.fcmGrupo.descricaoLabel = "";
            this.fcmGrupo.grupoPesquisa = null;
            this.fcmGrupo.Location = new System.Drawing.Point(5, 29);
            this.fcmGrupo.modeloPesquisa = null;
            this.fcmGrupo.Name = "fcmGrupo";
            this.fcmGrupo.pesquisaPadrao = null;
            this.fcmGrupo.Size = new System.Drawing.Size(327, 20);
            this.fcmGrupo.TabIndex = 0;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.fcmSetores);
            this.groupControl1.Location = new System.Drawing.Point(0, 48);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1308, 70);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Filtrar por Setor: ";
            // 
            // fcmSetores
            // 
            this.fcmSetores.campoPesquisa = "";
            this.fcmSetores.descricaoLabel = "";
            this.fcmSetores.grupoPesquisa = null;
            this.fcmSetores.Location = new System.Drawing.Point(5, 29);
            this.fcmSetores.modeloPesquisa = null;
            this.fcmSetores.Name = "fcmSetores";
            this.fcmSetores.pesquisaPadrao = null;
            this.fcmSetores.Size = new System.Drawing.Size(327, 20);
            this.fcmSetores.TabIndex = 0;
            // 
            // filtroPeriodo
            // 
            this.filtroPeriodo.Dock = System.Windows.Forms.DockStyle.Top;
            this.filtroPeriodo.Location = new System.Drawing.Point(0, 23);
            this.filtroPeriodo.Margin = new System.Windows.Forms.Padding(4);
            this.filtroPeriodo.Name = "filtroPeriodo";
            this.filtroPeriodo.Size = new System.Drawing.Size(1308, 25);
            this.filtroPeriodo.TabIndex = 4;
            this.filtroPeriodo.Titulo = "";
            // 
            // groupFiltroMovimento
            // 
            this.groupFiltroMovimento.Controls.Add(this.fcmCategoriaMovimento);
            this.groupFiltroMovimento.Location = new System.Drawing.Point(0, 468);
            this.groupFiltroMovimento.Name = "groupFiltroMovimento";
            this.groupFiltroMovimento.Size = new System.Drawing.Size(1308, 70);
            this.groupFiltroMovimento.TabIndex = 9;
            this.groupFiltroMovimento.Text = "Filtrar Movimento: ";
            // 
            // fcmCategoriaMovimento
            // 
            this.fcmCategoriaMovimento.campoPesquisa = "";
            this.fcmCategoriaMovimento.descricaoLabel = "";
            this.fcmCategoriaMovimento.grupoPesquisa = null;
            this.fcmCategoriaMovimento.Location = new System.Drawing.Point(5, 29);
            this.fcmCategoriaMovimento.modeloPesquisa = null;
            this.fcmCategoriaMovimento.Name = "fcmCategoriaMovimento";
            this.fcmCategoriaMovimento.pesquisaPadrao = null;
            this.fcmCategoriaMovimento.Size = new System.Drawing.Size(327, 20);
            this.fcmCategoriaMovimento.TabIndex = 0;
            // 
            // frmFiltroVendaAnalitico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1308, 835);
            this.Controls.Add(this.groupFiltroMovimento);
            this.Controls.Add(this.groupControl7);
            this.Controls.Add(this.groupControl5);
            this.Controls.Add(this.groupControl4);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.filtroPeriodo);
            this.Name = "frmFiltroVendaAnalitico";
            this.Text = "frmFiltroVendaAnalitico";
            this.Load += new System.EventHandler(this.frmFiltroVendaAnalitico_Load);
            this.Controls.SetChildIndex(this.filtroPeriodo, 0);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.groupControl2, 0);
            this.Controls.SetChildIndex(this.groupControl3, 0);
            this.Controls.SetChildIndex(this.groupControl4, 0);
            this.Controls.SetChildIndex(this.groupControl5, 0);
            this.Controls.SetChildIndex(this.groupControl7, 0);
            this.Controls.SetChildIndex(this.groupFiltroMovimento, 0);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmcUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmcEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmcMarca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupFiltroMovimento)).EndInit();
            this.groupFiltroMovimento.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        public DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cmcUsuario;
        public DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cmcEmpresa;
        public DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cmcMarca;
        public DevExpress.XtraEditors.GroupControl groupControl3;
        private Controles.CheckedComboBoxFilter fcmCategoria;
        public DevExpress.XtraEditors.GroupControl groupControl2;
        private Controles.CheckedComboBoxFilter fcmGrupo;
        public DevExpress.XtraEditors.GroupControl groupControl1;
        private Controles.CheckedComboBoxFilter fcmSetores;
        public Controles.FiltroPeriodo filtroPeriodo;
        public DevExpress.XtraEditors.GroupControl groupFiltroMovimento;
        private Controles.CheckedComboBoxFilter fcmCategoriaMovimento;
    }
}
