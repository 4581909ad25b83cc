/*
 * Period report form: when the report is generated, it reads the start and end dates from its
 * period filter control, adds three formatted entries to the inherited Parametros list and then
 * closes itself. The filter control is created and placed by InitializeComponent, which the
 * constructor calls. Failures are logged with the form and the value involved, then rethrown.
 */
using System;

using System.Drawing;
using System.Windows.Forms;
using Gestor.Controles;
using Singletons;

namespace Gestor.TelasRelatorios
{
    public class frmRelPeriodo : Gestor.TelasRelatorios.frmGerarRelatorio
    {
        private System.ComponentModel.IContainer components;

        private FiltroPeriodo filtroPeriodo;

        #region Construtores
        public frmRelPeriodo()
        {
            InitializeComponent();
        }
        #endregion
        #region Metodos


        public override void GerarRelatorio()
        {
            // Declared before the try so the catch can log the date that was last read.
            DateTime d = default(DateTime);
            try
            {
                d = filtroPeriodo.DataInicial;
                Parametros.Add(string.Format(StringTable.GetString(192301), d.ToString(StringTable.GetString(192334))));
                d = filtroPeriodo.DataFinal;
                Parametros.Add(string.Format(StringTable.GetString(192355), d.ToString(StringTable.GetString(192334))));
                d = filtroPeriodo.DataInicial;
                // The start date text is kept so that one format call can join both dates into the
                // third entry.
                string inicio = d.ToString(StringTable.GetString(6924));
                d = filtroPeriodo.DataFinal;
                Parametros.Add(string.Format(StringTable.GetString(478654), inicio, d.ToString(StringTable.GetString(6924))));

                // Reached only after all three entries were added; an exception skips closing.
                Close();
            }
            catch (Exception e)
            {
            #region catch
                ExceptionLogger.LogSetterError(e, this, d);
                throw;
            }
            #endregion
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            try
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
            catch (Exception e)
            {
                ExceptionLogger.LogSetterError(e, this, disposing);
                throw;
            }
        }

        private void InitializeComponent()
        {
            try
            {
                this.filtroPeriodo = new FiltroPeriodo();
                this.SuspendLayout();
                this.filtroPeriodo.Anchor = (AnchorStyles)IntConstants.GetIndex(245960);
                this.filtroPeriodo.Location = new Point(IntConstants.GetIndex(245964), IntConstants.GetIndex(245968));
                this.filtroPeriodo.Name = StringTable.GetString(110444);
                this.filtroPeriodo.Size = new Size(IntConstants.GetIndex(245972), IntConstants.GetIndex(245976));
                this.filtroPeriodo.TabIndex = IntConstants.GetIndex(245980);
                this.AutoScaleDimensions = new SizeF(IntConstants.GetFloat(245984), IntConstants.GetFloat(245988));
                this.ClientSize = new Size(IntConstants.GetIndex(245992), IntConstants.GetIndex(245996));
                this.Controls.Add(this.filtroPeriodo);
                this.Name = StringTable.GetString(478731);
                this.Text = StringTable.GetString(478758);
                this.Controls.SetChildIndex(this.filtroPeriodo, IntConstants.GetIndex(246000));
                this.ResumeLayout(IntConstants.GetIndex(246004) != 0);
            }
            catch (Exception e)
            {
                ExceptionLogger.LogGetterError(e, this);
                throw;
            }
        }
    }
}
