/*
 * Shows a fixed dialog describing one exception: the method it came from, the local time, its
 * message and its full text. The constructor builds the controls first so that Initialize can fill
 * them. For a type-load failure, the first tab lists each loader exception's message; for any
 * other exception, that tab is removed. The Report button sets the dialog result to OK for the
 * caller to act on.
 */
using Gestor.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

namespace Gestor.Views.Core
{
	public class frmErrorReport : Form
	{
		private Exception _exception;

		private IContainer components = null;
		private Label lblTitle;
		private PictureBox picError;
		private TextBox txtExceptionTargetSite;
		private Label lblTargetSite;
		private Label lblMessage;
		private TextBox txtExceptionMessage;
		private TabControl tabControl;
		private TabPage tbLoaderExceptions;
		private TabPage tbExceptionDetails;
		private Button btnReport;
		private Button btnBoxInformation;
		private TextBox txtLoaderExceptions;
		private TextBox txtExceptionDetails;
		private Label lblDateTime;
		private TextBox txtDateTime;

		public frmErrorReport(Exception exception)
		{
			InitializeComponent();
			_exception = exception;

			Initialize();
		}

		void Initialize()
		{
			txtExceptionTargetSite.Text = _exception.TargetSite.ToString();
			// The time recorded is when the dialog is built, not when the exception was thrown.
			txtDateTime.Text = DateTime.Now.ToString();
			txtExceptionMessage.Text = _exception.Message;
			txtExceptionDetails.Text = _exception.ToString();

			if (_exception is ReflectionTypeLoadException)
			{
				var typeLoadException = _exception as ReflectionTypeLoadException;
				var loaderExceptions = typeLoadException.LoaderExceptions;
				
				for (int i = 0; i < loaderExceptions.Length; i++)
				{
					var ex = loaderExceptions[i];
					// Each message goes on its own line, so two loader exceptions give two lines
					// with a trailing newline.
					txtLoaderExceptions.Text = txtLoaderExceptions.Text + ex.Message + Environment.NewLine;
				}
			}
			else
				tabControl.TabPages.Remove(tbLoaderExceptions);
		}

		private void lblTitle_Click(object sender, EventArgs e)
		{
		}

		private void btnReport_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
		}

		private void btnBoxInformation_Click(object sender, EventArgs e)
		{
			InformationManager.Exibir(784);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// InitializeComponent never assigns components, so this check keeps disposal from
				// touching null.
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			lblTitle = new Label();
			picError = new PictureBox();
			txtExceptionTargetSite = new TextBox();
			lblTargetSite = new Label();
			lblMessage = new Label();
			txtExceptionMessage = new TextBox();
			tabControl = new TabControl();
			tbLoaderExceptions = new TabPage();
			tbExceptionDetails = new TabPage();
			btnReport = new Button();
			btnBoxInformation = new Button();
			txtLoaderExceptions = new TextBox();
			txtExceptionDetails = new TextBox();
			lblDateTime = new Label();
			txtDateTime = new TextBox();
			((ISupportInitialize)picError).BeginInit();
			tabControl.SuspendLayout();
			tbLoaderExceptions.SuspendLayout();
			tbExceptionDetails.SuspendLayout();
			SuspendLayout();
			// 
			// lblTitle
			// 
			lblTitle.AutoSize = true;
			lblTitle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblTitle.Location = new Point(66, 12);
			lblTitle.Name = "lblTitle";
			lblTitle.Size = new Size(240, 13);
			lblTitle.TabIndex = 0;
			lblTitle.Text = "Ocorreu um erro inesperado no sistema.";
			lblTitle.Click += new EventHandler(lblTitle_Click);
			// 
			// picError
			// 
			picError.BackgroundImage = Resources.error;
			picError.BackgroundImageLayout = ImageLayout.Zoom;
			picError.Location = new Point(12, 12);
			picError.Name = "picError";
			picError.Size = new Size(48, 48);
			picError.TabIndex = 1;
			picError.TabStop = false;
			// 
			// txtExceptionTargetSite
			// 
			txtExceptionTargetSite.Location = new Point(12, 88);
			txtExceptionTargetSite.Name = "txtExceptionTargetSite";
			txtExceptionTargetSite.ReadOnly = true;
			txtExceptionTargetSite.Size = new Size(560, 20);
			txtExceptionTargetSite.TabIndex = 2;
			// 
			// lblTargetSite
			// 
			lblTargetSite.AutoSize = true;
			lblTargetSite.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblTargetSite.Location = new Point(12, 72);
			lblTargetSite.Name = "lblTargetSite";
			lblTargetSite.Size = new Size(50, 13);
			lblTargetSite.TabIndex = 3;
			lblTargetSite.Text = "Método:";
			// 
			// lblMessage
			// 
			lblMessage.AutoSize = true;
			lblMessage.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblMessage.Location = new Point(12, 116);
			lblMessage.Name = "lblMessage";
			lblMessage.Size = new Size(65, 13);
			lblMessage.TabIndex = 4;
			lblMessage.Text = "Mensagem:";
			// 
			// txtExceptionMessage
			// 
			txtExceptionMessage.Location = new Point(12, 132);
			txtExceptionMessage.Multiline = true;
			txtExceptionMessage.Name = "txtExceptionMessage";
			txtExceptionMessage.ReadOnly = true;
			txtExceptionMessage.Size = new Size(560, 60);
			txtExceptionMessage.TabIndex = 5;
			// 
			// tabControl
			// 
			tabControl.Controls.Add(tbLoaderExceptions);
			tabControl.Controls.Add(tbExceptionDetails);
			tabControl.ItemSize = new Size(120, 18);
			tabControl.Location = new Point(12, 200);
			tabControl.Name = "tabControl";
			tabControl.SelectedIndex = 0;
			tabControl.Size = new Size(560, 200);
			tabControl.TabIndex = 6;
			// 
			// tbLoaderExceptions
			// 
			tbLoaderExceptions.Controls.Add(txtLoaderExceptions);
			tbLoaderExceptions.Location = new Point(4, 22);
			tbLoaderExceptions.Name = "tbLoaderExceptions";
			tbLoaderExceptions.Padding = new Padding(3);
			tbLoaderExceptions.Size = new Size(552, 174);
			tbLoaderExceptions.TabIndex = 0;
			tbLoaderExceptions.Text = "Loader Exceptions";
			tbLoaderExceptions.UseVisualStyleBackColor = true;
			// 
			// tbExceptionDetails
			// 
			tbExceptionDetails.Controls.Add(txtExceptionDetails);
			tbExceptionDetails.Location = new Point(4, 22);
			tbExceptionDetails.Name = "tbExceptionDetails";
			tbExceptionDetails.Padding = new Padding(3);
			tbExceptionDetails.Size = new Size(552, 174);
			tbExceptionDetails.TabIndex = 1;
			tbExceptionDetails.Text = "Detalhes";
			tbExceptionDetails.UseVisualStyleBackColor = true;
			// 
			// btnReport
			// 
			btnReport.Image = Resources.send;
			btnReport.ImageAlign = ContentAlignment.MiddleLeft;
			btnReport.Location = new Point(442, 410);
			btnReport.Name = "btnReport";
			btnReport.Size = new Size(130, 40);
			btnReport.TabIndex = 7;
			btnReport.Text = "Reportar";
			btnReport.UseVisualStyleBackColor = true;
			btnReport.Click += new EventHandler(btnReport_Click);
			// 
			// btnBoxInformation
			// 
			btnBoxInformation.Image = Resources.information;
			btnBoxInformation.ImageAlign = ContentAlignment.MiddleLeft;
			btnBoxInformation.Location = new Point(12, 410);
			btnBoxInformation.Name = "btnBoxInformation";
			btnBoxInformation.Size = new Size(130, 40);
			btnBoxInformation.TabIndex = 8;
			btnBoxInformation.Text = "Informações";
			btnBoxInformation.UseVisualStyleBackColor = true;
			btnBoxInformation.Click += new EventHandler(btnBoxInformation_Click);
			// 
			// txtLoaderExceptions
			// 
			txtLoaderExceptions.Dock = DockStyle.Fill;
			txtLoaderExceptions.Location = new Point(3, 3);
			txtLoaderExceptions.Multiline = true;
			txtLoaderExceptions.Name = "txtLoaderExceptions";
			txtLoaderExceptions.ReadOnly = true;
			txtLoaderExceptions.Size = new Size(546, 168);
			txtLoaderExceptions.TabIndex = 0;
			// 
			// txtExceptionDetails
			// 
			txtExceptionDetails.Dock = DockStyle.Fill;
			txtExceptionDetails.Location = new Point(3, 3);
			txtExceptionDetails.Multiline = true;
			txtExceptionDetails.Name = "txtExceptionDetails";
			txtExceptionDetails.ReadOnly = true;
			txtExceptionDetails.Size = new Size(546, 168);
			txtExceptionDetails.TabIndex = 0;
			// 
			// lblDateTime
			// 
			lblDateTime.AutoSize = true;
			lblDateTime.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblDateTime.Location = new Point(66, 36);
			lblDateTime.Name = "lblDateTime";
			lblDateTime.Size = new Size(66, 13);
			lblDateTime.TabIndex = 9;
			lblDateTime.Text = "Data/Hora:";
			// 
			// txtDateTime
			// 
			txtDateTime.Location = new Point(140, 33);
			txtDateTime.Name = "txtDateTime";
			txtDateTime.ReadOnly = true;
			txtDateTime.Size = new Size(200, 20);
			txtDateTime.TabIndex = 10;
			// 
			// frmErrorReport
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(584, 461);
			Controls.Add(lblDateTime);
			Controls.Add(txtDateTime);
			Controls.Add(btnBoxInformation);
			Controls.Add(btnReport);
			Controls.Add(tabControl);
			Controls.Add(lblMessage);
			Controls.Add(txtExceptionMessage);
			Controls.Add(lblTargetSite);
			Controls.Add(txtExceptionTargetSite);
			Controls.Add(picError);
			Controls.Add(lblTitle);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmErrorReport";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Relatório de erro";
			((ISupportInitialize)picError).EndInit();
			tabControl.ResumeLayout(false);
			tbLoaderExceptions.ResumeLayout(false);
			tbLoaderExceptions.PerformLayout();
			tbExceptionDetails.ResumeLayout(false);
			tbExceptionDetails.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
