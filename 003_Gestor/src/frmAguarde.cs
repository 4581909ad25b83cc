/*
 * Shows a borderless wait window, centred on its parent, with a message over an animated loader
 * strip. Set Mensagem before showing the form, because the Shown handler copies it into the label
 * once.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Singletons;

namespace Gestor
{
    public class frmAguarde : Form
    {


		private string mensagem = null;
		/// <summary>
		/// Null or whitespace values become StringTable entry 53121, the designer's default text.
		/// The field starts null, so that default only applies once the setter runs.
		/// </summary>
		public string Mensagem { get => mensagem;
			set {
				mensagem = ((string.IsNullOrWhiteSpace ( value )) 
					? StringTable.GetString ( 53121 ) 
					: value);
			}
		}
		public frmAguarde() {
			InitializeComponent ();
			// Reparenting lets the transparent background show the loader image. The location is
			// set again because it is now relative to imgLoader.
			lblAtualizando.Parent = imgLoader;
			lblAtualizando.BackColor = Color.Transparent;
			lblAtualizando.Location = new Point ( 4, 18 );
		}

		private void frmAguarde_shown(object sender, EventArgs e)
		{
			// Shown fires only on first display, so later Mensagem changes stay hidden.
			lblMensage.Text = mensagem;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}



        #region Windows Form Designer generated code

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.PictureBox imgLoader;
		private System.Windows.Forms.Panel panInferior;
		private System.Windows.Forms.PictureBox imgEnvelope;
		private System.Windows.Forms.PictureBox imgEnvelopeVoa;
		private System.Windows.Forms.Label lblAtualizando;
		private System.Windows.Forms.Label lblMensage;
		private System.Windows.Forms.Panel scrollMensagense;
		private void InitializeComponent(  )
		{
			this.panInferior = new System.Windows.Forms.Panel();
			this.lblAtualizando = new System.Windows.Forms.Label();
			this.imgLoader = new System.Windows.Forms.PictureBox();
			this.imgEnvelope = new System.Windows.Forms.PictureBox();
			this.imgEnvelopeVoa = new System.Windows.Forms.PictureBox();
			this.lblMensage = new System.Windows.Forms.Label();
			this.scrollMensagense = new System.Windows.Forms.Panel();
			this.panInferior.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgLoader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgEnvelope)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgEnvelopeVoa)).BeginInit();
			this.scrollMensagense.SuspendLayout();
			this.SuspendLayout();
			// 
			// panInferior
			// 
			this.panInferior.Controls.Add(this.lblAtualizando);
			this.panInferior.Controls.Add(this.imgLoader);
			this.panInferior.Controls.Add(this.imgEnvelope);
			this.panInferior.Controls.Add(this.imgEnvelopeVoa);
			this.panInferior.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panInferior.Location = new System.Drawing.Point(0, 159);
			this.panInferior.Name = StringTable.GetString(19381);
			this.panInferior.Size = new System.Drawing.Size(300, 44);
			this.panInferior.TabIndex = 3;
			// 
			// lblAtualizando
			// 
			this.lblAtualizando.AutoSize = true;
			this.lblAtualizando.Font = new System.Drawing.Font(StringTable.GetString(117501), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblAtualizando.ForeColor = System.Drawing.Color.DimGray;
			this.lblAtualizando.Location = new System.Drawing.Point(4, 18);
			this.lblAtualizando.Name = StringTable.GetString(155525);
			this.lblAtualizando.Size = new System.Drawing.Size(280, 23);
			this.lblAtualizando.TabIndex = 0;
			this.lblAtualizando.Text = StringTable.GetString(155546);
			// 
			// imgLoader
			// 
			this.imgLoader.Dock = System.Windows.Forms.DockStyle.Fill;
			this.imgLoader.Image = global::Gestor.Properties.Resources.loading;
			this.imgLoader.Location = new System.Drawing.Point(0, 0);
			this.imgLoader.Name = StringTable.GetString(155579);
			this.imgLoader.Size = new System.Drawing.Size(300, 44);
			this.imgLoader.TabIndex = 1;
			this.imgLoader.TabStop = false;
			// 
			// imgEnvelope
			// 
			this.imgEnvelope.Dock = System.Windows.Forms.DockStyle.Fill;
			this.imgEnvelope.Image = global::Gestor.Properties.Resources.envelope_prop3;
			this.imgEnvelope.Location = new System.Drawing.Point(0, 0);
			this.imgEnvelope.Name = StringTable.GetString(155588);
			this.imgEnvelope.Size = new System.Drawing.Size(300, 44);
			this.imgEnvelope.TabIndex = 2;
			this.imgEnvelope.TabStop = false;
			// 
			// imgEnvelopeVoa
			// 
			this.imgEnvelopeVoa.Dock = System.Windows.Forms.DockStyle.Fill;
			this.imgEnvelopeVoa.Image = global::Gestor.Properties.Resources.VOA;
			this.imgEnvelopeVoa.Location = new System.Drawing.Point(0, 0);
			this.imgEnvelopeVoa.Name = StringTable.GetString(155597);
			this.imgEnvelopeVoa.Size = new System.Drawing.Size(300, 44);
			this.imgEnvelopeVoa.TabIndex = 4;
			this.imgEnvelopeVoa.TabStop = false;
			// 
			// lblMensage
			// 
			this.lblMensage.Font = new System.Drawing.Font(StringTable.GetString(117501), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblMensage.Location = new System.Drawing.Point(3, 9);
			this.lblMensage.Name = StringTable.GetString(155606);
			this.lblMensage.Size = new System.Drawing.Size(292, 140);
			this.lblMensage.TabIndex = 0;
			this.lblMensage.Text = StringTable.GetString(53121);
			this.lblMensage.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// scrollMensagense
			// 
			this.scrollMensagense.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.scrollMensagense.Controls.Add(this.panInferior);
			this.scrollMensagense.Controls.Add(this.lblMensage);
			this.scrollMensagense.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scrollMensagense.Location = new System.Drawing.Point(0, 0);
			this.scrollMensagense.Name = StringTable.GetString(155629);
			this.scrollMensagense.Size = new System.Drawing.Size(300, 203);
			this.scrollMensagense.TabIndex = 5;
			// 
			// frmAguarde
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(300, 203);
			this.Controls.Add(this.scrollMensagense);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = StringTable.GetString(155644);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = StringTable.GetString(155644);
			this.Shown += new System.EventHandler(this.frmAguarde_shown);
			this.panInferior.ResumeLayout(false);
			this.panInferior.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgLoader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgEnvelope)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgEnvelopeVoa)).EndInit();
			this.scrollMensagense.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion


    }
}
