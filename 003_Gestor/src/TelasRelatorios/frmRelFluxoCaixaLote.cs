/*
 * Builds a report-parameter form with one combo box offering constControleFinanceiro and
 * constControleFiscal, starting on constControleFinanceiro. GerarRelatorio adds the selected text
 * as a parameter keyed by the RelFluxoCaixaLote report type, then shows the report. Each method
 * shows any exception to the user and rethrows it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using static EnvGlobal;
using static Gestor.Entidades.Utilidades.Alertas;
using static Gestor.Entidades.Utilidades.Relatorios;
using static Gestor.Entidades.Utilidades.ServicosRelatorios;
using static global::Gestor.Persistencia.Diversos.FrameworkLocal;

namespace Gestor.TelasRelatorios
{
    public class frmRelFluxoCaixaLote : frmGerarRelatorio
    {
        public frmRelFluxoCaixaLote()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            try
            {
                #region Atribuindo valores...

                filterGroup = new DevExpress.XtraEditors.GroupControl();
                comboBoxFluxoTipo = new DevExpress.XtraEditors.ComboBoxEdit();

                #endregion

                #region ...

                ((ISupportInitialize)filterGroup).BeginInit();
                filterGroup.SuspendLayout();
                ((ISupportInitialize)comboBoxFluxoTipo.Properties).BeginInit();
                SuspendLayout();

                #endregion

                #region filterGroup

                filterGroup.Controls.Add(comboBoxFluxoTipo);
                filterGroup.Location = new Point(11, 9);
                filterGroup.Name = "filterGroup";
                filterGroup.Size = new Size(661, 84);
                filterGroup.TabIndex = 0;
                filterGroup.Text = "Tipo das movimentações";

                #endregion

                #region comboBoxFluxoTipo

                comboBoxFluxoTipo.EditValue = constControleFinanceiro;
                comboBoxFluxoTipo.Location = new Point(15, 42);
                comboBoxFluxoTipo.Name = "comboBoxFluxoTipo";
                var properties = comboBoxFluxoTipo.Properties;
                properties.Appearance.Options.UseTextOptions = true;
                properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                properties.Buttons.AddRange(new[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
                properties.Items.AddRange(new object[] { constControleFinanceiro, constControleFiscal });
                comboBoxFluxoTipo.Size = new Size(611, 30);
                comboBoxFluxoTipo.TabIndex = 9;

                #endregion

                #region frmRelFluxoCaixaLote

                AutoScaleDimensions = new SizeF(9F, 20F);
                Size = new Size(504, 102);
                Controls.Add(filterGroup);
                Name = "frmRelFluxoCaixaLote";
                Controls.SetChildIndex(filterGroup, 0);
                ((ISupportInitialize)filterGroup).EndInit();
                filterGroup.ResumeLayout(false);
                ((ISupportInitialize)comboBoxFluxoTipo.Properties).EndInit();
                ResumeLayout(false);

                #endregion
            }
            catch (Exception excE)
            {
                ExitemErroPorExcecaoRetornarMensagemEMostrar(excE, this);
                throw;
            }
        }

        private IContainer components;

        private DevExpress.XtraEditors.GroupControl filterGroup;

        private DevExpress.XtraEditors.ComboBoxEdit comboBoxFluxoTipo;
        
        public override void GerarRelatorio()
        {
            try
            {
                // The combo's Text is used, so the value passed is whichever of the two constants
                // is displayed.
                Parametros.Add(new Parametro(TipoRelatorio.RelFluxoCaixaLote.ToString(), comboBoxFluxoTipo.Text));
                VisualizarRelatorio(this);
            }
            catch (Exception excE)
            {
                ExitemErroPorExcecaoRetornarMensagemEMostrar(excE, this);
                // Rethrowing after the message lets the caller still see the failure.
                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    // The null-conditional call lets disposal proceed when components is null.
                    components?.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception e)
            {
                ExitemErroPorExcecaoRetornarMensagemEMostrar(e, this, disposing);
                throw;
            }
        }
    }
}
