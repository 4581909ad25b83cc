/*
 * A dialog that creates or edits a Relatorio row through an NHibernate session taken when the form
 * is built. On load it fills the type lookup with every stored Relatorio and, in edit mode, copies
 * the given row into the fields. Saving checks the name, fills a new or the given Relatorio, reads
 * the template file if present, passes its bytes through a Stimulsoft report, then merges and
 * flushes an edited row or saves a new one. Each handler logs failures through ToLog with its
 * arguments and rethrows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;


using Gestor.Modelos;
using NHibernate;
using NHibernate.Criterion;
using DevExpress.XtraEditors;


namespace Gestor
{
	public class frmDadosRelatorio : XtraForm
	{
		private readonly bool _inserirRelatorio;
		private readonly Relatorio _relatorio;

		private IContainer components = null;

		private Label lblRelatorio;
		private TextEdit txtNomeRelatorio;
		private Label label1;
		private LookUpEdit cmbTipoRelatorio;
		private SimpleButton btnSalvar;
		private SimpleButton btnCancelar;
		private BindingSource relatorioBindingSource;
		private TextEdit txtCaminhoArquivoRelatorio;
		private Label label2;
		/// <summary>
		/// One session per form instance, shared by Load and Save.
		/// </summary>
		private global::NHibernate.ISession _session = Conexao.GetSession();

		/// <summary>
		/// In edit mode the relatorio argument fills the fields and is the row that Save updates;
		/// the flag also sets the caption.
		/// </summary>
		public frmDadosRelatorio( bool inserirRelatorio, Relatorio relatorio=null )
		{
			InitializeComponent();
			this._inserirRelatorio = inserirRelatorio;
			this._relatorio = relatorio;

			if ( inserirRelatorio )
			{
				this.Text = "Cadastrar Relatorio";
			}
			else
			{
				this.Text = "Editar Relatorio";
			}
		}

		private void frmDadosRelatorio_Load( object sender, EventArgs e )
		{
			try
			{
				// The lookup lists every Relatorio, so cmbTipoRelatorio's EditValue is a Relatorio
				// object that Save casts back at TipoRelatorio.
				this.relatorioBindingSource.DataSource = this._session.QueryOver<Gestor.Modelos.Relatorio>().List<Relatorio>();

				// Edit mode with a null relatorio behaves like insert: fields stay empty and Save
				// creates a new row.
				if( !this._inserirRelatorio && this._relatorio != null )
				{
					this.txtNomeRelatorio.Text = this._relatorio.NomeRelatorio;
					this.txtCaminhoArquivoRelatorio.Text = this._relatorio.DescricaoRelatorio;
					this.cmbTipoRelatorio.EditValue = this._relatorio.TipoRelatorio;
				}
			}
			catch( Exception ex )
			{
				ex.ToLog( this, sender, e );
				throw;
			}
		}

		private void lblRelatorio_Click( object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e )
		{
			try
			{
				DialogResult dialogResult = new BuscaRelatorioForm().ShowDialog();
			}
			catch( Exception ex )
			{
				ex.ToLog( this, sender, e );
				throw;
			}
		}

		private void btnSalvar_Click( object sender, EventArgs e )
		{
			Relatorio relatorio = null;
			string nomeArquivo = null;
			MemoryStream memory = null;

			try
			{
				// Only the name is required; type and file path may be left empty.
				if( String.IsNullOrEmpty( this.txtNomeRelatorio.Text ) == true )
				{
					MessageBox.Show( "Informe o arquivo de Relatório.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
					this.txtNomeRelatorio.Focus();
					return;
				}

				// Reusing the passed object in edit mode is what makes the reference test below
				// choose Merge.
				relatorio = ( this._inserirRelatorio || this._relatorio == null ) ? new Relatorio() : this._relatorio;
				relatorio.NomeRelatorio = this.txtNomeRelatorio.Text;
				relatorio.DescricaoRelatorio = this.txtCaminhoArquivoRelatorio.Text;

				// The template path is fixed under the program folder; when the file is missing,
				// BytesRelatorio stays as it is and LoadStimuReport works from whatever the
				// Relatorio holds.
				nomeArquivo = Path.Combine( Application.StartupPath, "Relatorios", "Relatorio.mrt" );

				if( File.Exists( nomeArquivo ) )
					relatorio.BytesRelatorio = File.ReadAllBytes( nomeArquivo );

				// Loading and saving back to memory makes BytesRelatorio hold the report as
				// Stimulsoft serializes it.
				Stimulsoft.Report.StiReport stiRelatorio = relatorio.LoadStimuReport();
				memory = new MemoryStream();
				stiRelatorio.Save( memory );
				relatorio.BytesRelatorio = memory.ToArray();

				// With no type chosen EditValue is null, and the cast yields a null TipoRelatorio
				// rather than throwing.
				relatorio.TipoRelatorio = (Relatorio)this.cmbTipoRelatorio.EditValue;

				// Reference equality holds only when editing an existing row.
				if( relatorio == this._relatorio )
				{
					this._session.Merge( relatorio );
					this._session.Flush();
				}
				else
					this._session.Save( relatorio );

				DialogResult dialog = MessageBox.Show("Parametros gravados com Sucesso.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);

				// Setting DialogResult closes the modal dialog with OK.
				this.DialogResult = DialogResult.OK;
			}
			catch( Exception ex )
			{
				// Values not reached before the failure are passed as null.
				ex.ToLog( this, sender, e, relatorio, nomeArquivo, memory );
				throw;
			}
		}

		protected override void Dispose( bool disposing )
		{
			try
			{
				if( disposing )
				{
					if( this.components != null )
						this.components.Dispose();
				}

				base.Dispose( disposing );
			}
			catch( Exception ex )
			{
				ex.ToLog( this, (object)disposing );
				throw;
			}
		}

		/// <summary>
		/// Designer layout: binds the lookup to relatorioBindingSource showing NomeRelatorio and
		/// wires the Salvar click and form Load handlers.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = null;

			try
			{
				this.components = new Container();
				resources = new ComponentResourceManager( typeof( frmDadosRelatorio ) );
				this.lblRelatorio = new Label();
				this.txtNomeRelatorio = new TextEdit();
				this.label1 = new Label();
				this.cmbTipoRelatorio = new LookUpEdit();
				this.btnSalvar = new SimpleButton();
				this.btnCancelar = new SimpleButton();
				this.relatorioBindingSource = new BindingSource( this.components );
				this.txtCaminhoArquivoRelatorio = new TextEdit();
				this.label2 = new Label();
				( (ISupportInitialize)this.txtNomeRelatorio.Properties ).BeginInit();
				( (ISupportInitialize)this.cmbTipoRelatorio.Properties ).BeginInit();
				( (ISupportInitialize)this.relatorioBindingSource ).BeginInit();
				( (ISupportInitialize)this.txtCaminhoArquivoRelatorio.Properties ).BeginInit();
				this.SuspendLayout();
				// 
				// lblRelatorio
				// 
				this.lblRelatorio.AutoSize = true;
				this.lblRelatorio.Location = new Point( 12, 15 );
				this.lblRelatorio.Name = "lblRelatorio";
				this.lblRelatorio.Size = new Size( 53, 13 );
				this.lblRelatorio.TabIndex = 0;
				this.lblRelatorio.Text = "Relatório:";
				// 
				// txtNomeRelatorio
				// 
				this.txtNomeRelatorio.Location = new Point( 80, 12 );
				this.txtNomeRelatorio.Name = "txtNomeRelatorio";
				this.txtNomeRelatorio.Size = new Size( 300, 20 );
				this.txtNomeRelatorio.TabIndex = 1;
				// 
				// label1
				// 
				this.label1.AutoSize = true;
				this.label1.Location = new Point( 12, 41 );
				this.label1.Name = "label1";
				this.label1.Size = new Size( 31, 13 );
				this.label1.TabIndex = 2;
				this.label1.Text = "Tipo:";
				// 
				// cmbTipoRelatorio
				// 
				this.cmbTipoRelatorio.Location = new Point( 80, 38 );
				this.cmbTipoRelatorio.Name = "cmbTipoRelatorio";
				this.cmbTipoRelatorio.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
					new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo ) } );
				this.cmbTipoRelatorio.Properties.DataSource = this.relatorioBindingSource;
				this.cmbTipoRelatorio.Properties.DisplayMember = "NomeRelatorio";
				this.cmbTipoRelatorio.Properties.NullText = "";
				this.cmbTipoRelatorio.Size = new Size( 300, 20 );
				this.cmbTipoRelatorio.TabIndex = 3;
				// 
				// btnSalvar
				// 
				this.btnSalvar.Location = new Point( 224, 96 );
				this.btnSalvar.Name = "btnSalvar";
				this.btnSalvar.Size = new Size( 75, 23 );
				this.btnSalvar.TabIndex = 6;
				this.btnSalvar.Text = "Salvar";
				this.btnSalvar.Click += new EventHandler( this.btnSalvar_Click );
				// 
				// btnCancelar
				// 
				this.btnCancelar.Location = new Point( 305, 96 );
				this.btnCancelar.Name = "btnCancelar";
				this.btnCancelar.Size = new Size( 75, 23 );
				this.btnCancelar.TabIndex = 7;
				this.btnCancelar.Text = "Cancelar";
				// 
				// relatorioBindingSource
				// 
				this.relatorioBindingSource.DataSource = typeof( Gestor.Modelos.Relatorio );
				// 
				// txtCaminhoArquivoRelatorio
				// 
				this.txtCaminhoArquivoRelatorio.Location = new Point( 80, 64 );
				this.txtCaminhoArquivoRelatorio.Name = "txtCaminhoArquivoRelatorio";
				this.txtCaminhoArquivoRelatorio.Size = new Size( 300, 20 );
				this.txtCaminhoArquivoRelatorio.TabIndex = 5;
				// 
				// label2
				// 
				this.label2.AutoSize = true;
				this.label2.Location = new Point( 12, 67 );
				this.label2.Name = "label2";
				this.label2.Size = new Size( 46, 13 );
				this.label2.TabIndex = 4;
				this.label2.Text = "Arquivo:";
				// 
				// frmDadosRelatorio
				// 
				this.AutoScaleDimensions = new SizeF( 6F, 13F );
				this.AutoScaleMode = AutoScaleMode.Font;
				this.ClientSize = new Size( 392, 131 );
				this.Controls.Add( this.txtCaminhoArquivoRelatorio );
				this.Controls.Add( this.label2 );
				this.Controls.Add( this.btnCancelar );
				this.Controls.Add( this.btnSalvar );
				this.Controls.Add( this.cmbTipoRelatorio );
				this.Controls.Add( this.label1 );
				this.Controls.Add( this.txtNomeRelatorio );
				this.Controls.Add( this.lblRelatorio );
				this.Icon = (Icon)resources.GetObject( "$this.Icon" );
				this.Name = "frmDadosRelatorio";
				this.StartPosition = FormStartPosition.CenterScreen;
				this.Text = "Relatório";
				this.Load += new EventHandler( this.frmDadosRelatorio_Load );
				( (ISupportInitialize)this.txtNomeRelatorio.Properties ).EndInit();
				( (ISupportInitialize)this.cmbTipoRelatorio.Properties ).EndInit();
				( (ISupportInitialize)this.relatorioBindingSource ).EndInit();
				( (ISupportInitialize)this.txtCaminhoArquivoRelatorio.Properties ).EndInit();
				this.ResumeLayout( false );
				this.PerformLayout();
			}
			catch( Exception ex )
			{
				ex.ToLog( this, resources );
				throw;
			}
		}
	}
}
