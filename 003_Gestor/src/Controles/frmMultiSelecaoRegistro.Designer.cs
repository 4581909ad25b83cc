namespace Gestor.Controles {
    partial class frmMultiSelecaoRegistro {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.pnlCabecalho = new System.Windows.Forms.Panel();
            this.pnlFiltro = new System.Windows.Forms.Panel();
            this.lblFiltro = new System.Windows.Forms.Label();
            this.txtFiltro = new DevExpress.XtraEditors.TextEdit();
            this.pnlRodape = new System.Windows.Forms.Panel();
            this.lstRegistros = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.lblSelecionarTodos = new System.Windows.Forms.Label();
            this.pnlCabecalho.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltro.Properties)).BeginInit();
            this.pnlRodape.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstRegistros)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCabecalho
            // 
            this.pnlCabecalho.Controls.Add(this.txtFiltro);
            this.pnlCabecalho.Controls.Add(this.pnlFiltro);
            this.pnlCabecalho.Controls.Add(this.lblFiltro);
            this.pnlCabecalho.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCabecalho.Location = new System.Drawing.Point(0, 0);
            this.pnlCabecalho.Name = "pnlCabecalho";
            this.pnlCabecalho.Padding = new System.Windows.Forms.Padding(8);
            this.pnlCabecalho.Size = new System.Drawing.Size(734, 49);
            this.pnlCabecalho.TabIndex = 0;
            // 
            // pnlFiltro
            // 
            this.pnlFiltro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFiltro.Location = new System.Drawing.Point(8, 8);
            this.pnlFiltro.Name = "pnlFiltro";
            this.pnlFiltro.Size = new System.Drawing.Size(718, 33);
            this.pnlFiltro.TabIndex = 0;
            // 
            // lblFiltro
            // 
            this.lblFiltro.AutoSize = true;
            this.lblFiltro.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblFiltro.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFiltro.Location = new System.Drawing.Point(0, 0);
            this.lblFiltro.Name = "lblFiltro";
            this.lblFiltro.Size = new System.Drawing.Size(46, 24);
            this.lblFiltro.TabIndex = 0;
            this.lblFiltro.Text = "Filtro:";
            // 
            // txtFiltro
            // 
            this.txtFiltro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFiltro.Location = new System.Drawing.Point(0, 0);
            this.txtFiltro.Name = "txtFiltro";
            this.txtFiltro.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFiltro.Properties.Appearance.Options.UseFont = true;
            this.txtFiltro.Size = new System.Drawing.Size(718, 33);
            this.txtFiltro.TabIndex = 1;
            this.txtFiltro.TextChanged += new System.EventHandler(this.txtFiltro_TextChanged);
            // 
            // pnlRodape
            // 
            this.pnlRodape.Controls.Add(this.lblSelecionarTodos);
            this.pnlRodape.Controls.Add(this.btnCancelar);
            this.pnlRodape.Controls.Add(this.btnOk);
            this.pnlRodape.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlRodape.Location = new System.Drawing.Point(0, 571);
            this.pnlRodape.Name = "pnlRodape";
            this.pnlRodape.Size = new System.Drawing.Size(734, 91);
            this.pnlRodape.TabIndex = 1;
            // 
            // lstRegistros
            // 
            this.lstRegistros.Appearance.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstRegistros.Appearance.Options.UseFont = true;
            this.lstRegistros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstRegistros.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.lstRegistros.Location = new System.Drawing.Point(0, 49);
            this.lstRegistros.Name = "lstRegistros";
            this.lstRegistros.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstRegistros.Size = new System.Drawing.Size(734, 522);
            this.lstRegistros.TabIndex = 2;
            this.lstRegistros.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.lstRegistros_ItemCheck);
            this.lstRegistros.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.lstRegistros_DrawItem);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(556, 8);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(170, 75);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "&OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(378, 8);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(178, 75);
            this.btnCancelar.TabIndex = 1;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // lblSelecionarTodos
            // 
            this.lblSelecionarTodos.AutoSize = true;
            this.lblSelecionarTodos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelecionarTodos.Location = new System.Drawing.Point(8, 8);
            this.lblSelecionarTodos.Name = "lblSelecionarTodos";
            this.lblSelecionarTodos.Size = new System.Drawing.Size(100, 13);
            this.lblSelecionarTodos.TabIndex = 3;
            this.lblSelecionarTodos.Text = "Selecionar Todos (F4)";
            // 
            // frmMultiSelecaoRegistro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 662);
            this.Controls.Add(this.lstRegistros);
            this.Controls.Add(this.pnlRodape);
            this.Controls.Add(this.pnlCabecalho);
            this.KeyPreview = true;
            this.Name = "frmMultiSelecaoRegistro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Seleção de Registros";
            this.Load += new System.EventHandler(this.frmMultiSelecaoRegistro_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMultiSelecaoRegistro_KeyDown);
            this.pnlCabecalho.ResumeLayout(false);
            this.pnlCabecalho.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltro.Properties)).EndInit();
            this.pnlRodape.ResumeLayout(false);
            this.pnlRodape.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstRegistros)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlCabecalho;
        private System.Windows.Forms.Panel pnlFiltro;
        private System.Windows.Forms.Label lblFiltro;
        private DevExpress.XtraEditors.TextEdit txtFiltro;
        private System.Windows.Forms.Panel pnlRodape;
        private DevExpress.XtraEditors.CheckedListBoxControl lstRegistros;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private System.Windows.Forms.Label lblSelecionarTodos;
    }
}
