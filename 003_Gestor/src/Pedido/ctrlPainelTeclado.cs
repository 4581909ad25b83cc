/*
 * A touch keypad control. Every digit button's Click goes through one shared handler, which reads
 * the digit from the button's Tag and raises OnPressionarNumero with it. The confirm, clear and
 * cancel buttons each raise their own event. The control stores no typed value, so a subscriber
 * must build the number from successive digit events. Each raise method first checks for
 * subscribers, so a press with no listener does nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Gestor.Pedido
{
    public class ctrlPainelTeclado : UserControl
    {
        /// <summary>
        /// The digit arrives as an Int32 next to sender and EventArgs, so handlers need not parse
        /// the button text.
        /// </summary>
        public delegate void PressionarNumeroHandler(object sender, EventArgs e, Int32 numero);
        public delegate void PressionarConfirmarHandler(object sender, EventArgs e);
        public delegate void PressionarCancelarHandler(object sender, EventArgs e);
        public delegate void PressionarLimparHandler(object sender, EventArgs e);

        public ctrlPainelTeclado()
        {
            InitializeComponent();
        }

        public event PressionarNumeroHandler OnPressionarNumero;
        private void IniciarPressionarNumero(int numero)
        {
            if (OnPressionarNumero != null)
                OnPressionarNumero(this, EventArgs.Empty, numero);
        }

        public event PressionarConfirmarHandler OnPressionarConfirmar;
        private void pOnPressionarConfirmar()
        {
            if (OnPressionarConfirmar != null)
                OnPressionarConfirmar(this, EventArgs.Empty);
        }

        public event PressionarCancelarHandler OnPressionarCancelar;
        private void pOnPressionarCancelar()
        {
            if (OnPressionarCancelar != null)
                OnPressionarCancelar(this, EventArgs.Empty);
        }

        public event PressionarLimparHandler OnPressionarLimpar;
        private void pOnPressionarLimpar()
        {
            if (OnPressionarLimpar != null)
                OnPressionarLimpar(this, EventArgs.Empty);
        }

        private void onPressionarNumero(object sender, EventArgs e)
        {
            // The sender must be a SimpleButton. Its Tag string becomes the digit: Tag "7" gives
            // 7, and non-numeric Tag text would throw here.
            IniciarPressionarNumero(Convert.ToInt32(((DevExpress.XtraEditors.SimpleButton)sender).Tag));
        }

        private void onPressionarConfirmar(object sender, EventArgs e)
        {
            pOnPressionarConfirmar();
        }

        private void onPressionarCancelar(object sender, EventArgs e)
        {
            pOnPressionarCancelar();
        }

        private void onPressionarLimpar(object sender, EventArgs e)
        {
            pOnPressionarLimpar();
        }
        /// <summary>
        /// components is disposed only on explicit disposal, not on the finalizer path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Código gerado pelo Windows Form Designer
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton buttonEdit_0;
        private DevExpress.XtraEditors.SimpleButton buttonEdit_6;
        private DevExpress.XtraEditors.SimpleButton buttonEdit_9;
        private DevExpress.XtraEditors.SimpleButton buttonEdit_4;
        private DevExpress.XtraEditors.SimpleButton buttonEdit_6_0;
        private DevExpress.XtraEditors.SimpleButton buttonEdit_2;
        private DevExpress.XtraEditors.SimpleButton buttonEdit_8;
        private DevExpress.XtraEditors.SimpleButton buttonEdit_1;
        private DevExpress.XtraEditors.SimpleButton buttonEdit_5;
        private DevExpress.XtraEditors.SimpleButton buttonEdit_7;
        private DevExpress.XtraEditors.SimpleButton buttonEdit_P;
        private PictureBox picture_Ok;
        private DevExpress.XtraEditors.SimpleButton buttonEdit_B;
        private DevExpress.XtraEditors.SimpleButton buttonEdit_3;

        /// <summary>
        /// Buttons are 105 pixels square on a 110-pixel pitch starting at 15, so the columns sit at
        /// x = 15, 125, 235 and 345. buttonEdit_3 and buttonEdit_B are 210 tall, two rows' height.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonEdit_9 = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEdit_4 = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEdit_6 = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEdit_2 = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEdit_8 = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEdit_1 = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEdit_5 = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEdit_7 = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEdit_0 = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEdit_6_0 = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEdit_P = new DevExpress.XtraEditors.SimpleButton();
            this.picture_Ok = new System.Windows.Forms.PictureBox();
            this.buttonEdit_B = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEdit_3 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.picture_Ok)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonEdit_9
            // 
            this.buttonEdit_9.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.buttonEdit_9.Appearance.Options.UseFont = true;
            this.buttonEdit_9.Location = new System.Drawing.Point(125, 15);
            this.buttonEdit_9.Name = "buttonEdit_9";
            this.buttonEdit_9.Size = new System.Drawing.Size(105, 105);
            this.buttonEdit_9.TabIndex = 100199;
            this.buttonEdit_9.Tag = "9";
            this.buttonEdit_9.Text = "9";
            this.buttonEdit_9.Click += new System.EventHandler(this.onPressionarNumero);
            // 
            // buttonEdit_4
            // 
            this.buttonEdit_4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.buttonEdit_4.Appearance.Options.UseFont = true;
            this.buttonEdit_4.Location = new System.Drawing.Point(15, 125);
            this.buttonEdit_4.Name = "buttonEdit_4";
            this.buttonEdit_4.Size = new System.Drawing.Size(105, 105);
            this.buttonEdit_4.TabIndex = 100198;
            this.buttonEdit_4.Tag = "4";
            this.buttonEdit_4.Text = "4";
            this.buttonEdit_4.Click += new System.EventHandler(this.onPressionarNumero);
            // 
            // buttonEdit_6
            // 
            this.buttonEdit_6.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.buttonEdit_6.Appearance.Options.UseFont = true;
            this.buttonEdit_6.Location = new System.Drawing.Point(125, 125);
            this.buttonEdit_6.Name = "buttonEdit_6";
            this.buttonEdit_6.Size = new System.Drawing.Size(105, 105);
            this.buttonEdit_6.TabIndex = 100198;
            this.buttonEdit_6.Tag = "6";
            this.buttonEdit_6.Text = "6";
            this.buttonEdit_6.Click += new System.EventHandler(this.onPressionarNumero);
            // 
            // buttonEdit_2
            // 
            this.buttonEdit_2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.buttonEdit_2.Appearance.Options.UseFont = true;
            this.buttonEdit_2.Location = new System.Drawing.Point(235, 235);
            this.buttonEdit_2.Name = "buttonEdit_2";
            this.buttonEdit_2.Size = new System.Drawing.Size(105, 105);
            this.buttonEdit_2.TabIndex = 100201;
            this.buttonEdit_2.Tag = "2";
            this.buttonEdit_2.Text = "2";
            this.buttonEdit_2.Click += new System.EventHandler(this.onPressionarNumero);
            // 
            // buttonEdit_8
            // 
            this.buttonEdit_8.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.buttonEdit_8.Appearance.Options.UseFont = true;
            this.buttonEdit_8.Location = new System.Drawing.Point(235, 15);
            this.buttonEdit_8.Name = "buttonEdit_8";
            this.buttonEdit_8.Size = new System.Drawing.Size(105, 105);
            this.buttonEdit_8.TabIndex = 100199;
            this.buttonEdit_8.Tag = "8";
            this.buttonEdit_8.Text = "8";
            this.buttonEdit_8.Click += new System.EventHandler(this.onPressionarNumero);
            // 
            // buttonEdit_1
            // 
            this.buttonEdit_1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.buttonEdit_1.Appearance.Options.UseFont = true;
            this.buttonEdit_1.Location = new System.Drawing.Point(15, 235);
            this.buttonEdit_1.Name = "buttonEdit_1";
            this.buttonEdit_1.Size = new System.Drawing.Size(105, 105);
            this.buttonEdit_1.TabIndex = 100201;
            this.buttonEdit_1.Tag = "1";
            this.buttonEdit_1.Text = "1";
            this.buttonEdit_1.Click += new System.EventHandler(this.onPressionarNumero);
            // 
            // buttonEdit_5
            // 
            this.buttonEdit_5.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.buttonEdit_5.Appearance.Options.UseFont = true;
            this.buttonEdit_5.Location = new System.Drawing.Point(235, 125);
            this.buttonEdit_5.Name = "buttonEdit_5";
            this.buttonEdit_5.Size = new System.Drawing.Size(105, 105);
            this.buttonEdit_5.TabIndex = 100199;
            this.buttonEdit_5.Tag = "5";
            this.buttonEdit_5.Text = "5";
            this.buttonEdit_5.Click += new System.EventHandler(this.onPressionarNumero);
            // 
            // buttonEdit_7
            // 
            this.buttonEdit_7.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.buttonEdit_7.Appearance.Options.UseFont = true;
            this.buttonEdit_7.Location = new System.Drawing.Point(15, 15);
            this.buttonEdit_7.Name = "buttonEdit_7";
            this.buttonEdit_7.Size = new System.Drawing.Size(105, 105);
            this.buttonEdit_7.TabIndex = 100199;
            this.buttonEdit_7.Tag = "7";
            this.buttonEdit_7.Text = "7";
            this.buttonEdit_7.Click += new System.EventHandler(this.onPressionarNumero);
            // 
            // buttonEdit_0
            // 
            this.buttonEdit_0.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.buttonEdit_0.Appearance.Options.UseFont = true;
            this.buttonEdit_0.Location = new System.Drawing.Point(125, 345);
            this.buttonEdit_0.Name = "buttonEdit_0";
            this.buttonEdit_0.Size = new System.Drawing.Size(105, 105);
            this.buttonEdit_0.TabIndex = 100200;
            this.buttonEdit_0.Tag = "0";
            this.buttonEdit_0.Text = "0";
            this.buttonEdit_0.Click += new System.EventHandler(this.onPressionarNumero);
            // 
            // buttonEdit_6_0
            // 
            this.buttonEdit_6_0.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.buttonEdit_6_0.Appearance.Options.UseFont = true;
            this.buttonEdit_6_0.Image = global::Gestor.Properties.Resources.Confirmar;
            this.buttonEdit_6_0.Location = new System.Drawing.Point(345, 15);
            this.buttonEdit_6_0.Name = "buttonEdit_6_0";
            this.buttonEdit_6_0.Size = new System.Drawing.Size(105, 105);
            this.buttonEdit_6_0.TabIndex = 100202;
            this.buttonEdit_6_0.Text = "Confirmar";
            this.buttonEdit_6_0.Click += new System.EventHandler(this.onPressionarConfirmar);
            // 
            // buttonEdit_P
            // 
            this.buttonEdit_P.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.buttonEdit_P.Appearance.Options.UseFont = true;
            this.buttonEdit_P.Image = global::Gestor.Properties.Resources.Limpar;
            this.buttonEdit_P.Location = new System.Drawing.Point(235, 345);
            this.buttonEdit_P.Name = "buttonEdit_P";
            this.buttonEdit_P.Size = new System.Drawing.Size(105, 105);
            this.buttonEdit_P.TabIndex = 100200;
            this.buttonEdit_P.Text = ".";
            this.buttonEdit_P.Click += new System.EventHandler(this.onPressionarLimpar);
            // 
            // picture_Ok
            // 
            this.picture_Ok.Dock = System.Windows.Forms.DockStyle.Left;
            this.picture_Ok.Location = new System.Drawing.Point(0, 0);
            this.picture_Ok.Name = "picture_Ok";
            this.picture_Ok.Size = new System.Drawing.Size(10, 465);
            this.picture_Ok.TabIndex = 100157;
            this.picture_Ok.TabStop = false;
            // 
            // buttonEdit_B
            // 
            this.buttonEdit_B.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.buttonEdit_B.Appearance.Options.UseFont = true;
            this.buttonEdit_B.Image = global::Gestor.Properties.Resources.Cancelar;
            this.buttonEdit_B.Location = new System.Drawing.Point(345, 345);
            this.buttonEdit_B.Name = "buttonEdit_B";
            this.buttonEdit_B.Size = new System.Drawing.Size(105, 210);
            this.buttonEdit_B.TabIndex = 100206;
            this.buttonEdit_B.Text = "Cancelar";
            this.buttonEdit_B.Click += new System.EventHandler(this.onPressionarCancelar);
            // 
            // buttonEdit_3
            // 
            this.buttonEdit_3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.buttonEdit_3.Appearance.Options.UseFont = true;
            this.buttonEdit_3.Location = new System.Drawing.Point(345, 125);
            this.buttonEdit_3.Name = "buttonEdit_3";
            this.buttonEdit_3.Size = new System.Drawing.Size(105, 210);
            this.buttonEdit_3.TabIndex = 100206;
            this.buttonEdit_3.Tag = "3";
            this.buttonEdit_3.Text = "3";
            this.buttonEdit_3.Click += new System.EventHandler(this.onPressionarNumero);
            // 
            // ctrlPainelTeclado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonEdit_3);
            this.Controls.Add(this.buttonEdit_B);
            this.Controls.Add(this.buttonEdit_6_0);
            this.Controls.Add(this.buttonEdit_P);
            this.Controls.Add(this.buttonEdit_9);
            this.Controls.Add(this.buttonEdit_4);
            this.Controls.Add(this.buttonEdit_6);
            this.Controls.Add(this.buttonEdit_2);
            this.Controls.Add(this.buttonEdit_8);
            this.Controls.Add(this.buttonEdit_1);
            this.Controls.Add(this.buttonEdit_5);
            this.Controls.Add(this.buttonEdit_7);
            this.Controls.Add(this.buttonEdit_0);
            this.Controls.Add(this.picture_Ok);
            this.Name = "ctrlPainelTeclado";
            this.Size = new System.Drawing.Size(465, 465);
            ((System.ComponentModel.ISupportInitialize)(this.picture_Ok)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
