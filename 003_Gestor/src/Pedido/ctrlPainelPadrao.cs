/*
 * A WinForms user control that adds a footer bar with two buttons and two custom events to a
 * panel. Fechar raises the close event and then disposes the control, and it runs from the "Fechar
 * Painel" button or the Backspace key. The Cancelar button only sets a flag on
 * frmPainelInicial.Instancia and leaves the control open. Other code in the assembly calls
 * RaiseSelecionarRegistro to pass a chosen record to subscribers.
 */
#region Directives

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace Gestor.Pedido
{
    public class ctrlPainelPadrao : UserControl
    {
        public delegate void FecharSelecaoHandler(object sender, EventArgs e);

        /// <summary>
        /// Subscribers get the selected record as a third argument after an EventArgs.Empty.
        /// </summary>
        public delegate void SelecionarRegistroHandler(object sender, EventArgs e, object registro);

        private SelecionarRegistroHandler selecionarRegistroHandlers;

        private FecharSelecaoHandler fecharSelecaoHandlers;

        private global::System.ComponentModel.IContainer components;

        private Panel pnlFundo;

        private DevExpress.XtraEditors.SimpleButton ButCancelar;

        internal DevExpress.XtraEditors.SimpleButton btnSecundario;

        public Panel pnlRodape;

        public ctrlPainelPadrao()
        {
            InitializeComponent();
        }

        public event SelecionarRegistroHandler OnSelecionarRegistro
        {
            add
            {
                // Lock-free subscription: take the current invocation list, build a combined list,
                // and store it only if the field still holds what was read. If another thread
                // changed it meanwhile, the loop retries with the newer list, so concurrent
                // subscriptions are not lost.
                SelecionarRegistroHandler obj = selecionarRegistroHandlers;
                SelecionarRegistroHandler selecionarRegistroHandler;
                do
                {
                    selecionarRegistroHandler = obj;
                    SelecionarRegistroHandler value2 = (SelecionarRegistroHandler)Delegate.Combine(selecionarRegistroHandler, value);
                    obj = global::System.Threading.Interlocked.CompareExchange(ref selecionarRegistroHandlers, value2, selecionarRegistroHandler);
                }
                while ((object)obj != selecionarRegistroHandler);
            }
            remove
            {
                SelecionarRegistroHandler obj = selecionarRegistroHandlers;
                SelecionarRegistroHandler selecionarRegistroHandler;
                do
                {
                    selecionarRegistroHandler = obj;
                    // Delegate.Remove leaves the list unchanged when value is not in it. Removing
                    // the only handler yields null, which the Raise methods treat as having no
                    // subscribers.
                    SelecionarRegistroHandler value2 = (SelecionarRegistroHandler)Delegate.Remove(selecionarRegistroHandler, value);
                    obj = global::System.Threading.Interlocked.CompareExchange(ref selecionarRegistroHandlers, value2, selecionarRegistroHandler);
                }
                while ((object)obj != selecionarRegistroHandler);
            }
        }

        internal void RaiseSelecionarRegistro(object registro)
        {
            // With no subscribers nothing is invoked. Otherwise every handler runs synchronously,
            // in subscription order.
            if (selecionarRegistroHandlers != null)
            {
                selecionarRegistroHandlers(this, EventArgs.Empty, registro);
            }
        }

        public event FecharSelecaoHandler OnFecharSelecao
        {
            add
            {
                FecharSelecaoHandler obj = fecharSelecaoHandlers;
                FecharSelecaoHandler fecharSelecaoHandler;
                do
                {
                    fecharSelecaoHandler = obj;
                    FecharSelecaoHandler value2 = (FecharSelecaoHandler)Delegate.Combine(fecharSelecaoHandler, value);
                    obj = global::System.Threading.Interlocked.CompareExchange(ref fecharSelecaoHandlers, value2, fecharSelecaoHandler);
                }
                while ((object)obj != fecharSelecaoHandler);
            }
            remove
            {
                FecharSelecaoHandler obj = fecharSelecaoHandlers;
                FecharSelecaoHandler fecharSelecaoHandler;
                do
                {
                    fecharSelecaoHandler = obj;
                    FecharSelecaoHandler value2 = (FecharSelecaoHandler)Delegate.Remove(fecharSelecaoHandler, value);
                    obj = global::System.Threading.Interlocked.CompareExchange(ref fecharSelecaoHandlers, value2, fecharSelecaoHandler);
                }
                while ((object)obj != fecharSelecaoHandler);
            }
        }

        internal void RaiseFecharSelecao()
        {
            if (fecharSelecaoHandlers != null)
            {
                fecharSelecaoHandlers(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Subscribers are notified before Dispose, so they still see a live control. Derived
        /// panels can override this to change the close sequence.
        /// </summary>
        public virtual void Fechar()
        {
            RaiseFecharSelecao();
            Dispose();
        }

        private void ctrlPainelPadrao_KeyDown(object sender, KeyEventArgs e)
        {
            // Backspace is the only key handled, and it closes the panel the same way the close
            // button does.
            if (e.KeyCode == Keys.Back)
            {
                Fechar();
            }
        }

        private void btnSecundario_Click(object sender, EventArgs e)
        {
            Fechar();
        }

        private void ButCancelar_Click(object sender, EventArgs e)
        {
            // Cancel does not close the panel or raise an event; it only records the cancellation
            // on the shared instance.
            frmPainelInicial.Instancia.PainelFoiCancelado = true;
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so the null check is needed.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The footer is docked to the bottom, 69 pixels high, inside the 487x261 control.
        /// btnSecundario's Name is set to "ButFecharPainel", so any lookup by name must use that
        /// string.
        /// </summary>
        private void InitializeComponent()
        {
            pnlRodape = new Panel();
            pnlFundo = new Panel();
            ButCancelar = new DevExpress.XtraEditors.SimpleButton();
            btnSecundario = new DevExpress.XtraEditors.SimpleButton();
            pnlRodape.SuspendLayout();
            pnlFundo.SuspendLayout();
            SuspendLayout();
            pnlRodape.Controls.Add(pnlFundo);
            pnlRodape.Controls.Add(btnSecundario);
            pnlRodape.Dock = DockStyle.Bottom;
            pnlRodape.Location = new Point(0, 192);
            pnlRodape.Name = "pnlRodape";
            pnlRodape.Size = new Size(487, 69);
            pnlRodape.TabIndex = 11;
            pnlFundo.Controls.Add(ButCancelar);
            pnlFundo.Dock = DockStyle.Fill;
            pnlFundo.Location = new Point(0, 0);
            pnlFundo.Name = "pnlFundo";
            pnlFundo.Size = new Size(487, 69);
            pnlFundo.TabIndex = 9;
            ButCancelar.Location = new Point(248, 16);
            ButCancelar.Name = "ButCancelar";
            ButCancelar.Size = new Size(96, 37);
            ButCancelar.TabIndex = 4;
            ButCancelar.Text = "Cancelar";
            ButCancelar.Click += new EventHandler(ButCancelar_Click);
            btnSecundario.Location = new Point(140, 16);
            btnSecundario.Name = "ButFecharPainel";
            btnSecundario.Size = new Size(102, 37);
            btnSecundario.TabIndex = 5;
            btnSecundario.Text = "Fechar Painel";
            btnSecundario.Click += new EventHandler(btnSecundario_Click);
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(pnlRodape);
            Name = "ctrlPainelPadrao";
            Size = new Size(487, 261);
            KeyDown += new KeyEventHandler(ctrlPainelPadrao_KeyDown);
            pnlRodape.ResumeLayout(false);
            pnlFundo.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
