/*
 * A dashboard widget that reads three counts from the database and shows them. Atualizar fills a
 * SQL template with the current date, month and year, runs it in a short NHibernate session, and
 * parses the three columns. It then sets two labels, picks panel1 or panel2 and recolors the
 * hosting Document's caption. InitializeComponent runs in the constructor, so the controls exist
 * before Atualizar touches them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.XtraEditors;
using NHibernate;
using Singletons;

namespace Gestor.Controles
{
	/// <summary>
	/// Widget para notas fiscais
	/// </summary>
	public class WidgetFiscal : UserControl, IGestorWidget
	{
		private System.ComponentModel.IContainer components;
		private PictureBox pbCorrecao;
		private Panel panel1;
		private Panel panel2;
		private Label label11;
		private Label label7;
		private PictureBox pictureBox3;
		private LabelControl lblQntNFeCanceladasEncontradas;
		private LabelControl lblNumeroNotasFiscaisPendentesDeEnvio;
		private PictureBox pictureBox1;
		private PictureBox pictureBox2;
		private SimpleButton btnAbrirGerenciadorDXML;

		public WidgetFiscal()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Altera a cor do widget
		/// </summary>
		/// <param name="cor"></param>
		public void AlterarCorWidget( Color cor )
		{
			// If no Document is found for this control, the caption color is left unchanged.
			Document documento = DocumentIns.GetDocumentByParent( this );
			if( documento != null )
			{
				documento.AppearanceCaption.ForeColor = cor;
				documento.AppearanceActiveCaption.ForeColor = cor;
			}
		}

		/// <summary>
		/// Atualiza as informações do widget
		/// </summary>
		public void Atualizar()
		{
			string text = null;
			int qtdNfce = default(int);
			int qtdNfe = default(int);
			int qtdCorrecao = default(int);
			DateTime dateTime = default(DateTime);
			// The template takes three placeholders in order: the formatted date string, the month
			// number and the year.
			string sql = StringTable.GetString( 746975 );
			dateTime = DateTime.Now;
			string primeiroDia = dateTime.ToString( StringTable.GetString( 192334 ) );
			dateTime = DateTime.Now;
			object mes = dateTime.Month;
			dateTime = DateTime.Now;
			text = string.Format( sql, primeiroDia, mes, dateTime.Year );
			object[] array;
			using( ISession session = InternalHolder010.OpenSession() )
			{
				// UniqueResult expects a single row, whose columns arrive as an object array read
				// by index 0 to 2 below.
				array = session.CreateSQLQuery( text ).UniqueResult<object[]>();
			}
			// Each value goes through ToString before Convert.ToInt32, so the parse does not
			// depend on the column's numeric type.
			qtdNfce = Convert.ToInt32( array[ 0 ].ToString() );
			qtdNfe = Convert.ToInt32( array[ 1 ].ToString() );
			qtdCorrecao = Convert.ToInt32( array[ 2 ].ToString() );
			if( qtdNfce == 0 )
			{
				lblQntNFeCanceladasEncontradas.Text = StringTable.GetString( 748013 );
			}
			else
			{
				lblQntNFeCanceladasEncontradas.Text = string.Format( StringTable.GetString( 748072 ), qtdNfce );
			}
			if( qtdNfe == 0 )
			{
				lblNumeroNotasFiscaisPendentesDeEnvio.Text = StringTable.GetString( 748165 );
			}
			else
			{
				lblNumeroNotasFiscaisPendentesDeEnvio.Text = string.Format( StringTable.GetString( 748232 ), qtdNfe );
			}
			// For example, 0 shows panel1 at (24, 69) with a black caption and returns early. A
			// count of 5 hides panel1, moves panel2 to (24, 5), shows the formatted 5 in label11
			// and turns the caption red.
			if( qtdCorrecao == 0 )
			{
				panel2.Visible = false;
				panel1.Location = new Point( 24, 69 );
				panel1.Visible = true;
				AlterarCorWidget( Color.Black );
				return;
			}
			panel1.Visible = false;
			panel2.Location = new Point( 24, 5 );
			label11.Text = string.Format( StringTable.GetString( 748333 ), qtdCorrecao );
			panel2.Visible = true;
			AlterarCorWidget( Color.Red );
		}

		/// <summary>
		/// Wired to btnAbrirGerenciadorDXML.Click in InitializeComponent.
		/// </summary>
		private void frmGerenciamentoXML_xtpNotasFiscaisCanceladas_Click( object sender, EventArgs e )
		{
			frmGerenciamentoXML frmGerenciamentoXML = new frmGerenciamentoXML();
			// A form shown with ShowDialog is not disposed on close, so the finally block disposes
			// it.
			try
			{
				frmGerenciamentoXML.ShowDialog();
			}
			finally
			{
				if( frmGerenciamentoXML != null )
				{
					frmGerenciamentoXML.Dispose();
				}
			}
		}

		/// <summary>
		/// Wired to panel2.Click, so it opens only from the correction panel.
		/// </summary>
		private void xtpNFePendentesCorrecao_Click( object sender, EventArgs e )
		{
			frmNotaFiscalCorrecao frmNotaFiscalCorrecao = new frmNotaFiscalCorrecao();
			try
			{
				frmNotaFiscalCorrecao.ShowDialog();
			}
			finally
			{
				if( frmNotaFiscalCorrecao != null )
				{
					frmNotaFiscalCorrecao.Dispose();
				}
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// panel2 starts hidden, and both count labels share one initial text until Atualizar runs.
		/// </summary>
		private void InitializeComponent()
		{
			panel1 = new Panel();
			label7 = new Label();
			pictureBox3 = new PictureBox();
			panel2 = new Panel();
			label11 = new Label();
			pbCorrecao = new PictureBox();
			lblQntNFeCanceladasEncontradas = new LabelControl();
			lblNumeroNotasFiscaisPendentesDeEnvio = new LabelControl();
			pictureBox1 = new PictureBox();
			pictureBox2 = new PictureBox();
			btnAbrirGerenciadorDXML = new SimpleButton();
			panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)pictureBox3).BeginInit();
			panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)pbCorrecao).BeginInit();
			((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
			((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
			SuspendLayout();
			panel1.Controls.Add( label7 );
			panel1.Controls.Add( pictureBox3 );
			panel1.Location = new Point( 24, 69 );
			panel1.Name = StringTable.GetString( 748420 );
			panel1.Size = new Size( 32, 91 );
			panel1.TabIndex = 11;
			label7.AutoSize = true;
			label7.Font = new Font( StringTable.GetString( 3596 ), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0 );
			label7.Location = new Point( 1, 63 );
			label7.Name = StringTable.GetString( 10267 );
			label7.Size = new Size( 35, 25 );
			label7.TabIndex = 0;
			label7.Text = StringTable.GetString( 748439 );
			pictureBox3.Image = Properties.Resources.xml;
			pictureBox3.Location = new Point( 0, 2 );
			pictureBox3.Name = StringTable.GetString( 187666 );
			pictureBox3.Size = new Size( 34, 53 );
			pictureBox3.TabIndex = 1;
			pictureBox3.TabStop = false;
			panel2.Controls.Add( label11 );
			panel2.Controls.Add( pbCorrecao );
			panel2.Location = new Point( 24, 5 );
			panel2.Name = StringTable.GetString( 748504 );
			panel2.Size = new Size( 32, 85 );
			panel2.TabIndex = 12;
			panel2.Visible = false;
			panel2.Click += xtpNFePendentesCorrecao_Click;
			label11.AutoSize = true;
			label11.Font = new Font( StringTable.GetString( 3596 ), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0 );
			label11.Location = new Point( 1, 57 );
			label11.Name = StringTable.GetString( 748519 );
			label11.Size = new Size( 32, 23 );
			label11.TabIndex = 0;
			label11.Text = StringTable.GetString( 748333 );
			pbCorrecao.Image = Properties.Resources.CorrecaoNotaFiscal;
			pbCorrecao.Location = new Point( 0, 2 );
			pbCorrecao.Name = StringTable.GetString( 19537 );
			pbCorrecao.Size = new Size( 34, 53 );
			pbCorrecao.TabIndex = 2;
			pbCorrecao.TabStop = false;
			lblQntNFeCanceladasEncontradas.AllowHtmlString = true;
			lblQntNFeCanceladasEncontradas.Location = new Point( 25, 13 );
			lblQntNFeCanceladasEncontradas.Name = StringTable.GetString( 748538 );
			lblQntNFeCanceladasEncontradas.Size = new Size( 263, 13 );
			lblQntNFeCanceladasEncontradas.TabIndex = 9;
			lblQntNFeCanceladasEncontradas.Text = StringTable.GetString( 748557 );
			lblNumeroNotasFiscaisPendentesDeEnvio.AllowHtmlString = true;
			lblNumeroNotasFiscaisPendentesDeEnvio.Location = new Point( 28, 25 );
			lblNumeroNotasFiscaisPendentesDeEnvio.Name = StringTable.GetString( 748640 );
			lblNumeroNotasFiscaisPendentesDeEnvio.Size = new Size( 263, 13 );
			lblNumeroNotasFiscaisPendentesDeEnvio.TabIndex = 4;
			lblNumeroNotasFiscaisPendentesDeEnvio.Text = StringTable.GetString( 748557 );
			pictureBox1.BackgroundImage = Properties.Resources.xml_pendente;
			pictureBox1.BackgroundImageLayout = ImageLayout.Center;
			pictureBox1.Location = new Point( 0, 2 );
			pictureBox1.Name = StringTable.GetString( 187601 );
			pictureBox1.Size = new Size( 34, 53 );
			pictureBox1.TabIndex = 1;
			pictureBox1.TabStop = false;
			pictureBox2.BackgroundImage = Properties.Resources.xml_pendente;
			pictureBox2.BackgroundImageLayout = ImageLayout.Center;
			pictureBox2.Location = new Point( 0, 2 );
			pictureBox2.Name = StringTable.GetString( 187494 );
			pictureBox2.Size = new Size( 34, 53 );
			pictureBox2.TabIndex = 0;
			pictureBox2.TabStop = false;
			btnAbrirGerenciadorDXML.Cursor = Cursors.Hand;
			btnAbrirGerenciadorDXML.Location = new Point( 24, 171 );
			btnAbrirGerenciadorDXML.Name = StringTable.GetString( 748657 );
			btnAbrirGerenciadorDXML.Size = new Size( 97, 23 );
			btnAbrirGerenciadorDXML.TabIndex = 7;
			btnAbrirGerenciadorDXML.Text = StringTable.GetString( 748688 );
			btnAbrirGerenciadorDXML.Click += frmGerenciamentoXML_xtpNotasFiscaisCanceladas_Click;
			AutoScaleDimensions = new SizeF( 6f, 13f );
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.Transparent;
			Controls.Add( btnAbrirGerenciadorDXML );
			Controls.Add( pictureBox2 );
			Controls.Add( pictureBox1 );
			Controls.Add( lblNumeroNotasFiscaisPendentesDeEnvio );
			Controls.Add( lblQntNFeCanceladasEncontradas );
			Controls.Add( panel2 );
			Controls.Add( panel1 );
			Name = StringTable.GetString( 748721 );
			Size = new Size( 241, 276 );
			panel1.ResumeLayout( false );
			panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)pictureBox3).EndInit();
			panel2.ResumeLayout( false );
			panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)pbCorrecao).EndInit();
			((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
			((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
			ResumeLayout( false );
			PerformLayout();
		}
	}
}
