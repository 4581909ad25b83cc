using Gestor.Controles;
using Gestor.Views.Core;

namespace Gestor.TelasRelatorios.Estoque
{
    public class frmFiltroAjusteSintetico : frmFiltroRelatorio
    {
        private System.ComponentModel.IContainer components = null;
        public FiltroPeriodo filtroPeriodo;
        public DevExpress.XtraEditors.GroupControl groupControl8;
        private DevExpress.XtraEditors.ComboBoxEdit agrupamento;
        public DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.CheckedComboBoxEdit status;
        
        public frmFiltroAjusteSintetico() : base()
        {
            InitializeComponent();
            AddOptions("Orcamento", "Status", "E");
            agrupamento.Properties.Items.AddRange(Agrupamentos);
            agrupamento.SelectedIndex = 0;
        }
        public override void GerarRelatorio()
        {
            PreencherAgrupamentosPeriodo(filtroPeriodo);
            AdicionarEntidades(status, "P", "Status");

            AdicionarOpcoesAgrupamentos(agrupamento);
            this.AdicionarOpcoesOrderbym2();
        }
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.filtroPeriodo = new FiltroPeriodo();
            this.groupControl8 = new DevExpress.XtraEditors.GroupControl();
            this.agrupamento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.status = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).BeginInit();
            this.groupControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.agrupamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.status.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // filtroPeriodo
            // 
            this.filtroPeriodo.IndicePeriodo = 0;
            this.filtroPeriodo.Location = new System.Drawing.Point(6, 6);
            this.filtroPeriodo.Margin = new System.Windows.Forms.Padding(4);
            this.filtroPeriodo.Name = "filtroPeriodo";
            this.filtroPeriodo.Size = new System.Drawing.Size(383, 81);
            this.filtroPeriodo.TabIndex = 3;
            this.filtroPeriodo.Titulo = "Período";
            // 
            // groupControl8
            // 
            this.groupControl8.Controls.Add(this.agrupamento);
            this.groupControl8.Location = new System.Drawing.Point(6, 93);
            this.groupControl8.Name = "groupControl8";
            this.groupControl8.Size = new System.Drawing.Size(383, 66);
            this.groupControl8.TabIndex = 11;
            this.groupControl8.Text = "Agrupamento";
            // 
            // agrupamento
            // 
            this.agrupamento.EditValue = "Valores";
            this.agrupamento.Location = new System.Drawing.Point(3, 24);
            this.agrupamento.Name = "agrupamento";
            this.agrupamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.agrupamento.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.agrupamento.Size = new System.Drawing.Size(239, 20);
            this.agrupamento.TabIndex = 0;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.status);
            this.groupControl2.Location = new System.Drawing.Point(6, 165);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(383, 62);
            this.groupControl2.TabIndex = 36;
            this.groupControl2.Text = "Status";
            // 
            // status
            // 
            this.status.EditValue = "Realizado, Carrinho, Finalizado";
            this.status.Location = new System.Drawing.Point(3, 24);
            this.status.Name = "status";
            this.status.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.status.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Realizado, Carrinho, Finalizado", "Realizado, Carrinho, Finalizado", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Cancelado", "Cancelados")});
            this.status.Size = new System.Drawing.Size(239, 20);
            this.status.TabIndex = 0;
            // 
            // frmFiltroAjusteSintetico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(398, 310);
            this.Controls.Add(this.groupControl8);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.filtroPeriodo);
            this.Name = "frmFiltroAjusteSintetico";
            this.Text = "Relatório de Ajuste de Estoque Sintético";
            this.Controls.SetChildIndex(this.filtroPeriodo, 0);
            this.Controls.SetChildIndex(this.groupControl2, 0);
            this.Controls.SetChildIndex(this.groupControl8, 0);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).EndInit();
            this.groupControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.agrupamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.status.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
