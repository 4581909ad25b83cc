/*
 * Collects the filter choices of a service-list report form into text parameters and hands them to
 * the base report generation. The constructor binds the checked-combo filters to their model
 * types. GerarRelatorio rebuilds the parameter list on each run from FiltroData,
 * TextBoxCorrentista, TextBoxStatus and TextBoxCliente.
 */
using System.Collections.Generic;

namespace Gestor.TelasRelatorios
{
    public class frmRelListaServicos : frmGerarRelatorio
    {
        private System.ComponentModel.IContainer components;
        private Controles.FiltroPeriodo FiltroData;
        private DevExpress.XtraEditors.GroupControl GroupControlFiltros;
        private System.Windows.Forms.Label LabelStatus;
        private Controles.CheckedComboBoxFilter TextBoxStatus;
        private System.Windows.Forms.Label LabelCliente;
        private System.Windows.Forms.Label LabelCorrentista;
        private System.Windows.Forms.TextBox TextBoxCliente;
        private Controles.CheckedComboBoxFilter TextBoxCorrentista;
        public frmRelListaServicos()
        {
            InitializeComponent();

            // These assignments must follow InitializeComponent, which sets ModelType and
            // SpaceholderText to null on both filters; if placed earlier they would be
            // overwritten.
            TextBoxCorrentista.ModelType = typeof(Modelos.Correntista);
            TextBoxCorrentista.SpaceholderText = "Digite o nome";
            TextBoxStatus.ModelType = typeof(Modelos.OrdemServicoStatus);
        }

        public override void GerarRelatorio()
        {
            // Clearing first keeps filters from an earlier run out of this report's parameters.
            Parametros.Clear();

            Parametros.Add("Filtro0=Período de" +
                FiltroData.DataInicial.ToString("dd/MM/yyyy"));

            Parametros.Add("Filtro1=Período  até" +
                FiltroData.DataFinal.ToString("dd/MM/yyyy"));

            // Each optional filter is added only when set, so keys Filtro2 to Filtro4 may be
            // absent while Filtro0 and Filtro1 are always present.
            if (TextBoxCorrentista.PossuiFiltro)
            {
                Parametros.Add("Filtro2=Correntista: " + TextBoxCorrentista.CheckedItemsFiltro);
            }

            if (TextBoxStatus.PossuiFiltro)
            {
                Parametros.Add("Filtro3=Status: " + TextBoxStatus.CheckedItemsFiltro);
            }

            // Blank or whitespace-only text adds nothing; the text "Silva" adds "Filtro4=Cliente:
            // Silva".
            if (!string.IsNullOrWhiteSpace(TextBoxCliente.Text))
            {
                Parametros.Add("Filtro4=Cliente: " + TextBoxCliente.Text);
            }

            // The base call runs last so it sees the complete parameter list.
            base.GerarRelatorio();
        }
        #region Windows Form Designer generated code
        ///		<param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelListaServicos));
            this.FiltroData = new Controles.FiltroPeriodo();
            this.GroupControlFiltros = new DevExpress.XtraEditors.GroupControl();
            this.TextBoxCliente = new System.Windows.Forms.TextBox();
            this.TextBoxStatus = new Controles.CheckedComboBoxFilter();
            this.LabelCliente = new System.Windows.Forms.Label();
            this.LabelStatus = new System.Windows.Forms.Label();
            this.TextBoxCorrentista = new Controles.CheckedComboBoxFilter();
            this.LabelCorrentista = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)GroupControlFiltros).BeginInit();
            GroupControlFiltros.SuspendLayout();
            SuspendLayout();
            // 
            // FiltroData
            // 
            FiltroData.Intervalo = 0;
            FiltroData.Location = new System.Drawing.Point(12, 39);
            FiltroData.Name = "FiltroData";
            FiltroData.Size = new System.Drawing.Size(302, 152);
            FiltroData.TabIndex = 12;
            // 
            // GroupControlFiltros
            // 
            GroupControlFiltros.Controls.Add(TextBoxCliente);
            GroupControlFiltros.Controls.Add(TextBoxStatus);
            GroupControlFiltros.Controls.Add(LabelCorrentista);
            GroupControlFiltros.Controls.Add(TextBoxCorrentista);
            GroupControlFiltros.Controls.Add(LabelStatus);
            GroupControlFiltros.Controls.Add(LabelCliente);
            GroupControlFiltros.Location = new System.Drawing.Point(12, 197);
            GroupControlFiltros.Name = "GroupControlFiltros";
            GroupControlFiltros.Size = new System.Drawing.Size(302, 334);
            GroupControlFiltros.TabIndex = 13;
            GroupControlFiltros.Text = "Filtros";
            // 
            // TextBoxCliente
            // 
            TextBoxCliente.Location = new System.Drawing.Point(12, 255);
            TextBoxCliente.Name = "TextBoxCliente";
            TextBoxCliente.Size = new System.Drawing.Size(271, 20);
            TextBoxCliente.TabIndex = 17;
            // 
            // TextBoxStatus
            // 
            TextBoxStatus.CheckedIndexsObjectsType = null;
            TextBoxStatus.SpaceholderText = null;
            TextBoxStatus.Location = new System.Drawing.Point(12, 205);
            TextBoxStatus.Margin = new System.Windows.Forms.Padding(0);
            TextBoxStatus.ModelType = null;
            TextBoxStatus.Name = "TextBoxStatus";
            TextBoxStatus.DataSource = (List<object>)resources.GetObject("TextBoxStatus.tbProperties.DataSource");
            TextBoxStatus.Size = new System.Drawing.Size(271, 20);
            TextBoxStatus.TabIndex = 18;
            TextBoxStatus.ValidateOnlyOnLosingFocus = true;
            // 
            // LabelCliente
            // 
            LabelCliente.AutoSize = true;
            LabelCliente.Location = new System.Drawing.Point(9, 239);
            LabelCliente.Name = "LabelCliente";
            LabelCliente.Size = new System.Drawing.Size(41, 13);
            LabelCliente.TabIndex = 16;
            LabelCliente.Text = "Cliente:";
            // 
            // LabelStatus
            // 
            LabelStatus.AutoSize = true;
            LabelStatus.Location = new System.Drawing.Point(9, 189);
            LabelStatus.Name = "LabelStatus";
            LabelStatus.Size = new System.Drawing.Size(40, 13);
            LabelStatus.TabIndex = 15;
            LabelStatus.Text = "Status:";
            // 
            // TextBoxCorrentista
            // 
            TextBoxCorrentista.CheckedIndexsObjectsType = null;
            TextBoxCorrentista.SpaceholderText = null;
            TextBoxCorrentista.Location = new System.Drawing.Point(12, 156);
            TextBoxCorrentista.Margin = new System.Windows.Forms.Padding(0);
            TextBoxCorrentista.ModelType = null;
            TextBoxCorrentista.Name = "TextBoxCorrentista";
            TextBoxCorrentista.DataSource = (List<object>)resources.GetObject("TextBoxCorrentista.tbProperties.DataSource");
            TextBoxCorrentista.Size = new System.Drawing.Size(271, 20);
            TextBoxCorrentista.TabIndex = 19;
            TextBoxCorrentista.ValidateOnlyOnLosingFocus = true;
            // 
            // LabelCorrentista
            // 
            LabelCorrentista.AutoSize = true;
            LabelCorrentista.Location = new System.Drawing.Point(9, 140);
            LabelCorrentista.Name = "LabelCorrentista";
            LabelCorrentista.Size = new System.Drawing.Size(58, 13);
            LabelCorrentista.TabIndex = 14;
            LabelCorrentista.Text = "Correntista:";
            // 
            // frmRelListaServicos
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(320, 568);
            Controls.Add(GroupControlFiltros);
            Controls.Add(FiltroData);
            Name = "frmRelListaServicos";
            Text = "Lista de Serviços";
            Controls.SetChildIndex(FiltroData, 0);
            Controls.SetChildIndex(GroupControlFiltros, 0);
            ((System.ComponentModel.ISupportInitialize)GroupControlFiltros).EndInit();
            GroupControlFiltros.ResumeLayout(false);
            GroupControlFiltros.PerformLayout();
            ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
