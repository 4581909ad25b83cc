namespace Gestor
{
    partial class frmAuditoria
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(frmAuditoria));
            panel1 = new global::System.Windows.Forms.Panel();
            btnConfirmar = new global::DevExpress.XtraEditors.SimpleButton();
            chkOperacao = new global::DevExpress.XtraEditors.CheckedListBoxControl();
            label10 = new global::System.Windows.Forms.Label();
            groupControl1 = new global::DevExpress.XtraEditors.GroupControl();
            dateFim = new global::DevExpress.XtraEditors.DateEdit();
            dateInicio = new global::DevExpress.XtraEditors.DateEdit();
            label6 = new global::System.Windows.Forms.Label();
            label7 = new global::System.Windows.Forms.Label();
            txtUsuario = new global::DevExpress.XtraEditors.TextEdit();
            txtID = new global::DevExpress.XtraEditors.TextEdit();
            label3 = new global::System.Windows.Forms.Label();
            label5 = new global::System.Windows.Forms.Label();
            gridControl1 = new global::DevExpress.XtraGrid.GridControl();
            gridView1 = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            colUsuarioNome = new global::DevExpress.XtraGrid.Columns.GridColumn();
            colDataTime = new global::DevExpress.XtraGrid.Columns.GridColumn();
            colRegistroId = new global::DevExpress.XtraGrid.Columns.GridColumn();
            colOperacaoDescricao = new global::DevExpress.XtraGrid.Columns.GridColumn();
            colOperacao = new global::DevExpress.XtraGrid.Columns.GridColumn();
            panel1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)chkOperacao).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)dateFim.Properties.CalendarTimeProperties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)dateFim.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)dateInicio.Properties.CalendarTimeProperties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)dateInicio.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)txtUsuario.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)txtID.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();

            panel1.AutoSize = true;
            panel1.BackColor = global::System.Drawing.Color.WhiteSmoke;
            panel1.Controls.Add(btnConfirmar);
            panel1.Controls.Add(chkOperacao);
            panel1.Controls.Add(label10);
            panel1.Controls.Add(txtUsuario);
            panel1.Controls.Add(txtID);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(label5);
            panel1.Controls.Add(groupControl1);
            panel1.Dock = global::System.Windows.Forms.DockStyle.Top;
            panel1.ForeColor = global::System.Drawing.Color.Black;
            panel1.Location = new global::System.Drawing.Point(0, 0);
            panel1.Margin = new global::System.Windows.Forms.Padding(2);
            panel1.Name = "panel1";
            panel1.Size = new global::System.Drawing.Size(916, 292);
            panel1.TabIndex = 2;

            btnConfirmar.Appearance.Font = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Bold);
            btnConfirmar.Appearance.Options.UseFont = true;
            btnConfirmar.Location = new global::System.Drawing.Point(1, 240);
            btnConfirmar.Name = "btnConfirmar";
            btnConfirmar.Size = new global::System.Drawing.Size(912, 25);
            btnConfirmar.TabIndex = 1;
            btnConfirmar.Text = "Confirmar";
            btnConfirmar.Click += new global::System.EventHandler(btnConfirmar_Click);

            chkOperacao.Appearance.Font = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            chkOperacao.Items.AddRange(new global::DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
                new global::DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Alterar", global::System.Windows.Forms.CheckState.Unchecked),
                new global::DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Apagar", global::System.Windows.Forms.CheckState.Unchecked),
                new global::DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Inserir", global::System.Windows.Forms.CheckState.Unchecked)
            });
            chkOperacao.Location = new global::System.Drawing.Point(3, 203);
            chkOperacao.Name = "chkOperacao";
            chkOperacao.Size = new global::System.Drawing.Size(168, 46);
            chkOperacao.TabIndex = 48;

            label10.AutoSize = true;
            label10.Location = new global::System.Drawing.Point(2, 187);
            label10.Name = "label10";
            label10.Size = new global::System.Drawing.Size(88, 15);
            label10.TabIndex = 49;
            label10.Text = "Operações";

            groupControl1.Controls.Add(dateFim);
            groupControl1.Controls.Add(dateInicio);
            groupControl1.Controls.Add(label6);
            groupControl1.Controls.Add(label7);
            groupControl1.Location = new global::System.Drawing.Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new global::System.Drawing.Size(912, 252);
            groupControl1.TabIndex = 0;
            groupControl1.Text = "Parametros";

            dateFim.EditValue = null;
            dateFim.Location = new global::System.Drawing.Point(124, 48);
            dateFim.Name = "dateFim";
            dateFim.Properties.Appearance.Font = new global::System.Drawing.Font("Segoe UI", 11F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            dateFim.Properties.Appearance.Options.UseFont = true;
            dateFim.Properties.AppearanceDisabled.Font = new global::System.Drawing.Font("Segoe UI", 11F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            dateFim.Properties.AppearanceDisabled.Options.UseFont = true;
            dateFim.Properties.AppearanceFocused.Font = new global::System.Drawing.Font("Segoe UI", 11F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            dateFim.Properties.AppearanceFocused.Options.UseFont = true;
            dateFim.Properties.AppearanceReadOnly.Font = new global::System.Drawing.Font("Segoe UI", 11F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            dateFim.Properties.AppearanceReadOnly.Options.UseFont = true;
            dateFim.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateFim.Properties.CalendarTimeEditing = global::DevExpress.Utils.DefaultBoolean.True;
            dateFim.Properties.CalendarTimeProperties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateFim.Properties.CalendarView = global::DevExpress.XtraEditors.Repository.CalendarView.Vista;
            dateFim.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            dateFim.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.DateTime;
            dateFim.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            dateFim.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.DateTime;
            dateFim.Properties.Mask.EditMask = "dd/MM/yyyy";
            dateFim.Properties.VistaCalendarViewStyle = global::DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
            dateFim.Properties.VistaDisplayMode = global::DevExpress.Utils.DefaultBoolean.True;
            dateFim.Size = new global::System.Drawing.Size(127, 22);
            dateFim.TabIndex = 59;

            dateInicio.EditValue = null;
            dateInicio.Location = new global::System.Drawing.Point(124, 22);
            dateInicio.Name = "dateInicio";
            dateInicio.Properties.Appearance.Font = new global::System.Drawing.Font("Segoe UI", 11F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            dateInicio.Properties.Appearance.Options.UseFont = true;
            dateInicio.Properties.AppearanceDisabled.Font = new global::System.Drawing.Font("Segoe UI", 11F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            dateInicio.Properties.AppearanceDisabled.Options.UseFont = true;
            dateInicio.Properties.AppearanceFocused.Font = new global::System.Drawing.Font("Segoe UI", 11F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            dateInicio.Properties.AppearanceFocused.Options.UseFont = true;
            dateInicio.Properties.AppearanceReadOnly.Font = new global::System.Drawing.Font("Segoe UI", 11F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            dateInicio.Properties.AppearanceReadOnly.Options.UseFont = true;
            dateInicio.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateInicio.Properties.CalendarTimeEditing = global::DevExpress.Utils.DefaultBoolean.True;
            dateInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateInicio.Properties.CalendarView = global::DevExpress.XtraEditors.Repository.CalendarView.Vista;
            dateInicio.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            dateInicio.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.DateTime;
            dateInicio.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            dateInicio.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.DateTime;
            dateInicio.Properties.Mask.EditMask = "dd/MM/yyyy";
            dateInicio.Properties.VistaCalendarViewStyle = global::DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
            dateInicio.Properties.VistaDisplayMode = global::DevExpress.Utils.DefaultBoolean.True;
            dateInicio.Size = new global::System.Drawing.Size(127, 22);
            dateInicio.TabIndex = 58;

            label6.AutoSize = true;
            label6.Location = new global::System.Drawing.Point(69, 25);
            label6.Name = "label6";
            label6.Size = new global::System.Drawing.Size(47, 15);
            label6.TabIndex = 55;
            label6.Text = "Inicio ->";

            label7.AutoSize = true;
            label7.Location = new global::System.Drawing.Point(69, 51);
            label7.Name = "label7";
            label7.Size = new global::System.Drawing.Size(44, 15);
            label7.TabIndex = 56;
            label7.Text = "Fim-> ";

            txtUsuario.Location = new global::System.Drawing.Point(451, 76);
            txtUsuario.Name = "txtUsuario";
            txtUsuario.Properties.Appearance.Font = new global::System.Drawing.Font("Segoe UI", 11F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            txtUsuario.Properties.Appearance.Options.UseFont = true;
            txtUsuario.Properties.AppearanceDisabled.Font = new global::System.Drawing.Font("Segoe UI", 11F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            txtUsuario.Properties.AppearanceDisabled.Options.UseFont = true;
            txtUsuario.Properties.AppearanceFocused.Font = new global::System.Drawing.Font("Segoe UI", 11F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            txtUsuario.Properties.AppearanceFocused.Options.UseFont = true;
            txtUsuario.Properties.AppearanceReadOnly.Font = new global::System.Drawing.Font("Segoe UI", 11F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            txtUsuario.Properties.AppearanceReadOnly.Options.UseFont = true;
            txtUsuario.Size = new global::System.Drawing.Size(218, 22);
            txtUsuario.TabIndex = 50;

            txtID.Location = new global::System.Drawing.Point(451, 102);
            txtID.Name = "txtID";
            txtID.Properties.Appearance.Font = new global::System.Drawing.Font("Segoe UI", 11F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            txtID.Properties.Appearance.Options.UseFont = true;
            txtID.Properties.AppearanceDisabled.Font = new global::System.Drawing.Font("Segoe UI", 11F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            txtID.Properties.AppearanceDisabled.Options.UseFont = true;
            txtID.Properties.AppearanceFocused.Font = new global::System.Drawing.Font("Segoe UI", 11F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            txtID.Properties.AppearanceFocused.Options.UseFont = true;
            txtID.Properties.AppearanceReadOnly.Font = new global::System.Drawing.Font("Segoe UI", 11F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            txtID.Properties.AppearanceReadOnly.Options.UseFont = true;
            txtID.Size = new global::System.Drawing.Size(218, 22);
            txtID.TabIndex = 21;

            label3.AutoSize = true;
            label3.Location = new global::System.Drawing.Point(2, 111);
            label3.Name = "label3";
            label3.Size = new global::System.Drawing.Size(79, 15);
            label3.TabIndex = 19;
            label3.Text = "Responsavel";

            label5.AutoSize = true;
            label5.Location = new global::System.Drawing.Point(6, 25);
            label5.Name = "label5";
            label5.Size = new global::System.Drawing.Size(64, 15);
            label5.TabIndex = 54;
            label5.Text = "RegistroId";

            gridControl1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            gridControl1.Location = new global::System.Drawing.Point(0, 292);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new global::System.Drawing.Size(916, 236);
            gridControl1.TabIndex = 4;
            gridControl1.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });

            gridView1.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[] { colUsuarioNome, colDataTime, colRegistroId, colOperacaoDescricao, colOperacao });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowGroupPanel = false;

            colUsuarioNome.Caption = "Responsavel";
            colUsuarioNome.FieldName = "UsuarioNome";
            colUsuarioNome.Name = "colUsuarioNome";
            colUsuarioNome.Visible = true;
            colUsuarioNome.VisibleIndex = 6;

            colDataTime.Caption = "Data";
            colDataTime.FieldName = "DataTime";
            colDataTime.Name = "colDataTime";
            colDataTime.Visible = true;
            colDataTime.VisibleIndex = 2;

            colRegistroId.Caption = "RegistroId";
            colRegistroId.FieldName = "RegistroId";
            colRegistroId.Name = "colRegistroId";
            colRegistroId.Visible = true;
            colRegistroId.VisibleIndex = 3;

            colOperacaoDescricao.Caption = "OperacaoDescricao";
            colOperacaoDescricao.FieldName = "OperacaoDescricao";
            colOperacaoDescricao.Name = "colOperacaoDescricao";
            colOperacaoDescricao.Visible = true;
            colOperacaoDescricao.VisibleIndex = 5;

            colOperacao.Caption = "Operações";
            colOperacao.FieldName = "Operacao";
            colOperacao.Name = "colOperacao";
            colOperacao.Visible = true;
            colOperacao.VisibleIndex = 4;

            AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 15F);
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new global::System.Drawing.Size(916, 528);
            Controls.Add(gridControl1);
            Controls.Add(panel1);
            Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Name = "frmAuditoria";
            StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Auditoria";
            WindowState = global::System.Windows.Forms.FormWindowState.Maximized;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)chkOperacao).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)dateFim.Properties.CalendarTimeProperties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)dateFim.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)dateInicio.Properties.CalendarTimeProperties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)dateInicio.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)txtUsuario.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)txtID.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private global::System.Windows.Forms.Panel panel1;
        private global::System.Windows.Forms.Label label5;
        private global::System.Windows.Forms.Label label3;
        private global::DevExpress.XtraEditors.GroupControl groupControl1;
        private global::System.Windows.Forms.Label label10;
        private global::System.Windows.Forms.Label label6;
        private global::System.Windows.Forms.Label label7;
        private global::DevExpress.XtraEditors.TextEdit txtID;
        private global::DevExpress.XtraEditors.TextEdit txtUsuario;
        private global::DevExpress.XtraEditors.CheckedListBoxControl chkOperacao;
        private global::DevExpress.XtraEditors.DateEdit dateInicio;
        private global::DevExpress.XtraEditors.SimpleButton btnConfirmar;
        private global::DevExpress.XtraEditors.DateEdit dateFim;
        private global::DevExpress.XtraGrid.GridControl gridControl1;
        private global::DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private global::DevExpress.XtraGrid.Columns.GridColumn colUsuarioNome;
        private global::DevExpress.XtraGrid.Columns.GridColumn colDataTime;
        private global::DevExpress.XtraGrid.Columns.GridColumn colRegistroId;
        private global::DevExpress.XtraGrid.Columns.GridColumn colOperacaoDescricao;
        private global::DevExpress.XtraGrid.Columns.GridColumn colOperacao;
    }
}
