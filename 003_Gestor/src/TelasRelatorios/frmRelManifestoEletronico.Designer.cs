using System.ComponentModel;
namespace Gestor.TelasRelatorios
{
    public partial class frmRelManifestoEletronico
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.filtroPeriodo = new Gestor.Controles.FiltroPeriodo();
            this.SuspendLayout();
            // 
            // filtroPeriodo
            // 
            this.filtroPeriodo.IndicePeriodo = Singletons.IntConstants.GetIndex(243788);
            this.filtroPeriodo.Location = new System.Drawing.Point(18, 205);
            this.filtroPeriodo.Name = "filtroPeriodo";
            this.filtroPeriodo.Size = new System.Drawing.Size(276, 105);
            this.filtroPeriodo.TabIndex = 32;
            // 
            // frmRelManifestoEletronico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(337, 363);
            this.Controls.Add(this.filtroPeriodo);
            this.Name = "frmRelManifestoEletronico";
            this.Text = Singletons.StringTable.GetString(475689);
            this.Load += new System.EventHandler(this.frmRelManifestoEletronico_Load);
            this.Controls.SetChildIndex(this.filtroPeriodo, Singletons.IntConstants.GetIndex(243832));
            this.ResumeLayout(false);
        }

        private Controles.FiltroPeriodo filtroPeriodo;

        #endregion
    }
}
