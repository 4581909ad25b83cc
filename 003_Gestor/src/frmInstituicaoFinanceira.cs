/*
 * Edits an InstituicaoFinanceira record on a JanelaPadrao form. InitializeComponent binds the text
 * editors and the city lookup's value to the inherited bsDados source. The lookup's drop-down rows
 * come from bsInstituicaoFinanceira, which stays empty until Load fills it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using Gestor.Modelos;
using Gestor.Padrao;
using NHibernate;
using Singletons;

namespace Gestor
{
	public class frmInstituicaoFinanceira : JanelaPadrao
	{
		private IContainer components;

		private TextEdit txtId;

		private Label lblId;

		private TextEdit txtCodigo;

		private Label lblCodigo;

		private TextEdit txtNomeFantasia;

		private Label lblNomeFantasia;

		private GroupControl grpEndereco;

		private Label lblBairro;

		private TextEdit txtBairro;

		private Label lblComplemento;

		private TextEdit txtComplemento;

		private Label lblEndereco;

		private TextEdit txtEndereco;

		private Label lblEnderecoComercialContato;

		private LookUpEdit cmbCidade;

		private TextEdit txtTelefoneComercial;

		private Label lblTelefoneComercialComprador;

		private TextEdit txtContato;

		private Label lblContato;

		/// <summary>
		/// Despite its name, this source holds Cidade rows and serves only as cmbCidade's list
		/// source.
		/// </summary>
		private BindingSource bsInstituicaoFinanceira;
		public frmInstituicaoFinanceira()
		{
			InitializeComponent();
		}

		private void frmInstituicaoFinanceira_Load(object sender, EventArgs e)
		{
			// Loads every Cidade with no filter, replacing the design-time typeof(Cidade)
			// placeholder.
			bsInstituicaoFinanceira.DataSource = Sessao.QueryOver<Cidade>().List<Cidade>();
		}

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

		/// <summary>
		/// Every BeginInit and SuspendLayout call here is paired with EndInit or ResumeLayout at
		/// the end, so the settings between them apply together.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			txtId = new TextEdit();
			lblId = new Label();
			txtCodigo = new TextEdit();
			lblCodigo = new Label();
			txtNomeFantasia = new TextEdit();
			lblNomeFantasia = new Label();
			grpEndereco = new GroupControl();
			lblBairro = new Label();
			txtBairro = new TextEdit();
			lblComplemento = new Label();
			txtComplemento = new TextEdit();
			lblEndereco = new Label();
			txtEndereco = new TextEdit();
			lblEnderecoComercialContato = new Label();
			cmbCidade = new LookUpEdit();
			bsInstituicaoFinanceira = new BindingSource(components);
			txtTelefoneComercial = new TextEdit();
			lblTelefoneComercialComprador = new Label();
			txtContato = new TextEdit();
			lblContato = new Label();
			((ISupportInitialize)bsDados).BeginInit();
			((ISupportInitialize)barra).BeginInit();
			((ISupportInitialize)txtId.Properties).BeginInit();
			((ISupportInitialize)txtCodigo.Properties).BeginInit();
			((ISupportInitialize)txtNomeFantasia.Properties).BeginInit();
			((ISupportInitialize)grpEndereco).BeginInit();
			grpEndereco.SuspendLayout();
			((ISupportInitialize)txtBairro.Properties).BeginInit();
			((ISupportInitialize)txtComplemento.Properties).BeginInit();
			((ISupportInitialize)txtEndereco.Properties).BeginInit();
			((ISupportInitialize)cmbCidade.Properties).BeginInit();
			((ISupportInitialize)bsInstituicaoFinanceira).BeginInit();
			((ISupportInitialize)txtTelefoneComercial.Properties).BeginInit();
			((ISupportInitialize)txtContato.Properties).BeginInit();
			SuspendLayout();
			bsDados.DataSource = typeof(InstituicaoFinanceira);
			// 
			// txtId
			// 
			txtId.DataBindings.Add(new Binding(StringTable.GetString(9992), bsDados, StringTable.GetString(16001), IntConstants.GetIndex(6212) != 0, (DataSourceUpdateMode)IntConstants.GetIndex(6216)));
			txtId.Location = new Point(IntConstants.GetIndex(6220), IntConstants.GetIndex(6224));
			txtId.Margin = new Padding(IntConstants.GetIndex(6228), IntConstants.GetIndex(6232), IntConstants.GetIndex(6236), IntConstants.GetIndex(6240));
			txtId.MenuManager = barra;
			txtId.Name = StringTable.GetString(6262);
			txtId.Properties.CharacterCasing = (CharacterCasing)IntConstants.GetIndex(6244);
			txtId.Properties.MaxLength = IntConstants.GetIndex(6248);
			txtId.Size = new Size(IntConstants.GetIndex(6252), IntConstants.GetIndex(6256));
			txtId.TabIndex = IntConstants.GetIndex(6260);
			// 
			// lblId
			// 
			lblId.AutoSize = IntConstants.GetIndex(6264) != 0;
			lblId.Location = new Point(IntConstants.GetIndex(6268), IntConstants.GetIndex(6272));
			lblId.Name = StringTable.GetString(4643);
			lblId.Size = new Size(IntConstants.GetIndex(6276), IntConstants.GetIndex(6280));
			lblId.TabIndex = IntConstants.GetIndex(6284);
			lblId.Text = StringTable.GetString(16284);
			// 
			// txtCodigo
			// 
			txtCodigo.DataBindings.Add(new Binding(StringTable.GetString(9992), bsDados, StringTable.GetString(10258), IntConstants.GetIndex(6288) != 0, (DataSourceUpdateMode)IntConstants.GetIndex(6292)));
			txtCodigo.Location = new Point(IntConstants.GetIndex(6296), IntConstants.GetIndex(6300));
			txtCodigo.Margin = new Padding(IntConstants.GetIndex(6304), IntConstants.GetIndex(6308), IntConstants.GetIndex(6312), IntConstants.GetIndex(6316));
			txtCodigo.MenuManager = barra;
			txtCodigo.Name = StringTable.GetString(10165);
			txtCodigo.Properties.CharacterCasing = (CharacterCasing)IntConstants.GetIndex(6320);
			txtCodigo.Properties.Mask.EditMask = StringTable.GetString(16309);
			txtCodigo.Properties.Mask.MaskType = (MaskType)IntConstants.GetIndex(6324);
			txtCodigo.Size = new Size(IntConstants.GetIndex(6328), IntConstants.GetIndex(6332));
			txtCodigo.TabIndex = IntConstants.GetIndex(6336);
			// 
			// lblCodigo
			// 
			lblCodigo.AutoSize = IntConstants.GetIndex(6340) != 0;
			lblCodigo.Location = new Point(IntConstants.GetIndex(6344), IntConstants.GetIndex(6348));
			lblCodigo.Name = StringTable.GetString(10122);
			lblCodigo.Size = new Size(IntConstants.GetIndex(6352), IntConstants.GetIndex(6356));
			lblCodigo.TabIndex = IntConstants.GetIndex(6360);
			lblCodigo.Text = StringTable.GetString(10258);
			// 
			// txtNomeFantasia
			// 
			txtNomeFantasia.DataBindings.Add(new Binding(StringTable.GetString(9992), bsDados, StringTable.GetString(16376), IntConstants.GetIndex(6364) != 0, (DataSourceUpdateMode)IntConstants.GetIndex(6368)));
			txtNomeFantasia.Location = new Point(IntConstants.GetIndex(6372), IntConstants.GetIndex(6376));
			txtNomeFantasia.Margin = new Padding(IntConstants.GetIndex(6380), IntConstants.GetIndex(6384), IntConstants.GetIndex(6388), IntConstants.GetIndex(6392));
			txtNomeFantasia.MenuManager = barra;
			txtNomeFantasia.Name = StringTable.GetString(16397);
			txtNomeFantasia.Properties.CharacterCasing = (CharacterCasing)IntConstants.GetIndex(6396);
			txtNomeFantasia.Properties.MaxLength = IntConstants.GetIndex(6400);
			txtNomeFantasia.Size = new Size(IntConstants.GetIndex(6404), IntConstants.GetIndex(6408));
			txtNomeFantasia.TabIndex = IntConstants.GetIndex(6412);
			// 
			// lblNomeFantasia
			// 
			lblNomeFantasia.AutoSize = IntConstants.GetIndex(6416) != 0;
			lblNomeFantasia.Location = new Point(IntConstants.GetIndex(6420), IntConstants.GetIndex(6424));
			lblNomeFantasia.Name = StringTable.GetString(6376);
			lblNomeFantasia.Size = new Size(IntConstants.GetIndex(6428), IntConstants.GetIndex(6432));
			lblNomeFantasia.TabIndex = IntConstants.GetIndex(6436);
			lblNomeFantasia.Text = StringTable.GetString(16376);
			// 
			// grpEndereco
			// 
			grpEndereco.Controls.Add(lblBairro);
			grpEndereco.Controls.Add(txtBairro);
			grpEndereco.Controls.Add(lblComplemento);
			grpEndereco.Controls.Add(txtComplemento);
			grpEndereco.Controls.Add(lblEndereco);
			grpEndereco.Controls.Add(txtEndereco);
			grpEndereco.Controls.Add(lblEnderecoComercialContato);
			grpEndereco.Controls.Add(txtNomeFantasia);
			grpEndereco.Controls.Add(lblNomeFantasia);
			grpEndereco.Controls.Add(cmbCidade);
			grpEndereco.Location = new Point(IntConstants.GetIndex(6440), IntConstants.GetIndex(6444));
			grpEndereco.Margin = new Padding(IntConstants.GetIndex(6448), IntConstants.GetIndex(6452), IntConstants.GetIndex(6456), IntConstants.GetIndex(6460));
			grpEndereco.Name = StringTable.GetString(15714);
			grpEndereco.Size = new Size(IntConstants.GetIndex(6464), IntConstants.GetIndex(6468));
			grpEndereco.TabIndex = IntConstants.GetIndex(6472);
			grpEndereco.Text = StringTable.GetString(16416);
			// 
			// lblBairro
			// 
			lblBairro.AutoSize = IntConstants.GetIndex(6476) != 0;
			lblBairro.Location = new Point(IntConstants.GetIndex(6480), IntConstants.GetIndex(6484));
			lblBairro.Name = StringTable.GetString(16433);
			lblBairro.Size = new Size(IntConstants.GetIndex(6488), IntConstants.GetIndex(6492));
			lblBairro.TabIndex = IntConstants.GetIndex(6496);
			lblBairro.Text = StringTable.GetString(16446);
			// 
			// txtBairro
			// 
			txtBairro.DataBindings.Add(new Binding(StringTable.GetString(9992), bsDados, StringTable.GetString(16459), IntConstants.GetIndex(6500) != 0, (DataSourceUpdateMode)IntConstants.GetIndex(6504)));
			txtBairro.Location = new Point(IntConstants.GetIndex(6508), IntConstants.GetIndex(6512));
			txtBairro.Margin = new Padding(IntConstants.GetIndex(6516), IntConstants.GetIndex(6520), IntConstants.GetIndex(6524), IntConstants.GetIndex(6528));
			txtBairro.MenuManager = barra;
			txtBairro.Name = StringTable.GetString(16482);
			txtBairro.Properties.CharacterCasing = (CharacterCasing)IntConstants.GetIndex(6532);
			txtBairro.Properties.MaxLength = IntConstants.GetIndex(6536);
			txtBairro.Size = new Size(IntConstants.GetIndex(6540), IntConstants.GetIndex(6544));
			txtBairro.TabIndex = IntConstants.GetIndex(6548);
			// 
			// lblComplemento
			// 
			lblComplemento.AutoSize = IntConstants.GetIndex(6552) != 0;
			lblComplemento.Location = new Point(IntConstants.GetIndex(6556), IntConstants.GetIndex(6560));
			lblComplemento.Name = StringTable.GetString(16501);
			lblComplemento.Size = new Size(IntConstants.GetIndex(6564), IntConstants.GetIndex(6568));
			lblComplemento.TabIndex = IntConstants.GetIndex(6572);
			lblComplemento.Text = StringTable.GetString(16459);
			// 
			// txtComplemento
			// 
			txtComplemento.DataBindings.Add(new Binding(StringTable.GetString(9992), bsDados, StringTable.GetString(14330), IntConstants.GetIndex(6576) != 0, (DataSourceUpdateMode)IntConstants.GetIndex(6580)));
			txtComplemento.Location = new Point(IntConstants.GetIndex(6584), IntConstants.GetIndex(6588));
			txtComplemento.Margin = new Padding(IntConstants.GetIndex(6592), IntConstants.GetIndex(6596), IntConstants.GetIndex(6600), IntConstants.GetIndex(6604));
			txtComplemento.MenuManager = barra;
			txtComplemento.Name = StringTable.GetString(16514);
			txtComplemento.Properties.CharacterCasing = (CharacterCasing)IntConstants.GetIndex(6608);
			txtComplemento.Properties.MaxLength = IntConstants.GetIndex(6612);
			txtComplemento.Size = new Size(IntConstants.GetIndex(6616), IntConstants.GetIndex(6620));
			txtComplemento.TabIndex = IntConstants.GetIndex(6624);
			// 
			// lblEndereco
			// 
			lblEndereco.AutoSize = IntConstants.GetIndex(6628) != 0;
			lblEndereco.Location = new Point(IntConstants.GetIndex(6632), IntConstants.GetIndex(6636));
			lblEndereco.Name = StringTable.GetString(10267);
			lblEndereco.Size = new Size(IntConstants.GetIndex(6640), IntConstants.GetIndex(6644));
			lblEndereco.TabIndex = IntConstants.GetIndex(6648);
			lblEndereco.Text = StringTable.GetString(16533);
			// 
			// txtEndereco
			// 
			txtEndereco.DataBindings.Add(new Binding(StringTable.GetString(9992), bsDados, StringTable.GetString(16546), IntConstants.GetIndex(6652) != 0, (DataSourceUpdateMode)IntConstants.GetIndex(6656)));
			txtEndereco.Location = new Point(IntConstants.GetIndex(6660), IntConstants.GetIndex(6664));
			txtEndereco.Margin = new Padding(IntConstants.GetIndex(6668), IntConstants.GetIndex(6672), IntConstants.GetIndex(6676), IntConstants.GetIndex(6680));
			txtEndereco.MenuManager = barra;
			txtEndereco.Name = StringTable.GetString(16559);
			txtEndereco.Properties.CharacterCasing = (CharacterCasing)IntConstants.GetIndex(6684);
			txtEndereco.Properties.MaxLength = IntConstants.GetIndex(6688);
			txtEndereco.Size = new Size(IntConstants.GetIndex(6692), IntConstants.GetIndex(6696));
			txtEndereco.TabIndex = IntConstants.GetIndex(6700);
			// 
			// lblEnderecoComercialContato
			// 
			lblEnderecoComercialContato.AutoSize = IntConstants.GetIndex(6704) != 0;
			lblEnderecoComercialContato.Location = new Point(IntConstants.GetIndex(6708), IntConstants.GetIndex(6712));
			lblEnderecoComercialContato.Name = StringTable.GetString(10245);
			lblEnderecoComercialContato.Size = new Size(IntConstants.GetIndex(6716), IntConstants.GetIndex(6720));
			lblEnderecoComercialContato.TabIndex = IntConstants.GetIndex(6724);
			lblEnderecoComercialContato.Text = StringTable.GetString(16546);
			// 
			// cmbCidade
			// 
			cmbCidade.DataBindings.Add(new Binding(StringTable.GetString(9992), bsDados, StringTable.GetString(16446), IntConstants.GetIndex(6728) != 0, (DataSourceUpdateMode)IntConstants.GetIndex(6732)));
			cmbCidade.Location = new Point(IntConstants.GetIndex(6736), IntConstants.GetIndex(6740));
			cmbCidade.Margin = new Padding(IntConstants.GetIndex(6744), IntConstants.GetIndex(6748), IntConstants.GetIndex(6752), IntConstants.GetIndex(6756));
			cmbCidade.MenuManager = barra;
			cmbCidade.Name = StringTable.GetString(16578);
			EditorButton[] botoes = new EditorButton[IntConstants.GetIndex(6760)];
			botoes[IntConstants.GetIndex(6764)] = new EditorButton((ButtonPredefines)IntConstants.GetIndex(6768));
			cmbCidade.Properties.Buttons.AddRange(botoes);
			cmbCidade.Properties.CharacterCasing = (CharacterCasing)IntConstants.GetIndex(6772);
			LookUpColumnInfo[] colunas = new LookUpColumnInfo[IntConstants.GetIndex(6776)];
			colunas[IntConstants.GetIndex(6780)] = new LookUpColumnInfo(StringTable.GetString(11224), StringTable.GetString(11224), IntConstants.GetIndex(6784), (DevExpress.Utils.FormatType)IntConstants.GetIndex(6788), "", IntConstants.GetIndex(6792) != 0, (DevExpress.Utils.HorzAlignment)IntConstants.GetIndex(6796));
			colunas[IntConstants.GetIndex(6800)] = new LookUpColumnInfo(StringTable.GetString(16001), StringTable.GetString(16001), IntConstants.GetIndex(6804), (DevExpress.Utils.FormatType)IntConstants.GetIndex(6808), "", IntConstants.GetIndex(6812) != 0, (DevExpress.Utils.HorzAlignment)IntConstants.GetIndex(6816));
			colunas[IntConstants.GetIndex(6820)] = new LookUpColumnInfo(StringTable.GetString(9987), StringTable.GetString(9987), IntConstants.GetIndex(6824), (DevExpress.Utils.FormatType)IntConstants.GetIndex(6828), "", IntConstants.GetIndex(6832) != 0, (DevExpress.Utils.HorzAlignment)IntConstants.GetIndex(6836));
			cmbCidade.Properties.Columns.AddRange(colunas);
			cmbCidade.Properties.DataSource = bsInstituicaoFinanceira;
			cmbCidade.Properties.DisplayMember = StringTable.GetString(16001);
			cmbCidade.Properties.NullText = "";
			cmbCidade.Size = new Size(IntConstants.GetIndex(6840), IntConstants.GetIndex(6844));
			cmbCidade.TabIndex = IntConstants.GetIndex(6848);
			// 
			// bsInstituicaoFinanceira
			// 
			bsInstituicaoFinanceira.DataSource = typeof(Cidade);
			// 
			// txtTelefoneComercial
			// 
			txtTelefoneComercial.DataBindings.Add(new Binding(StringTable.GetString(9992), bsDados, StringTable.GetString(10054), IntConstants.GetIndex(6852) != 0, (DataSourceUpdateMode)IntConstants.GetIndex(6856)));
			txtTelefoneComercial.Location = new Point(IntConstants.GetIndex(6860), IntConstants.GetIndex(6864));
			txtTelefoneComercial.Margin = new Padding(IntConstants.GetIndex(6868), IntConstants.GetIndex(6872), IntConstants.GetIndex(6876), IntConstants.GetIndex(6880));
			txtTelefoneComercial.MenuManager = barra;
			txtTelefoneComercial.Name = StringTable.GetString(16597);
			txtTelefoneComercial.Properties.CharacterCasing = (CharacterCasing)IntConstants.GetIndex(6884);
			txtTelefoneComercial.Properties.MaxLength = IntConstants.GetIndex(6888);
			txtTelefoneComercial.Size = new Size(IntConstants.GetIndex(6892), IntConstants.GetIndex(6896));
			txtTelefoneComercial.TabIndex = IntConstants.GetIndex(6900);
			// 
			// lblTelefoneComercialComprador
			// 
			lblTelefoneComercialComprador.AutoSize = IntConstants.GetIndex(6904) != 0;
			lblTelefoneComercialComprador.Location = new Point(IntConstants.GetIndex(6908), IntConstants.GetIndex(6912));
			lblTelefoneComercialComprador.Name = StringTable.GetString(10041);
			lblTelefoneComercialComprador.Size = new Size(IntConstants.GetIndex(6916), IntConstants.GetIndex(6920));
			lblTelefoneComercialComprador.TabIndex = IntConstants.GetIndex(6924);
			lblTelefoneComercialComprador.Text = StringTable.GetString(10054);
			// 
			// txtContato
			// 
			txtContato.DataBindings.Add(new Binding(StringTable.GetString(9992), bsDados, StringTable.GetString(16616), IntConstants.GetIndex(6928) != 0, (DataSourceUpdateMode)IntConstants.GetIndex(6932)));
			txtContato.Location = new Point(IntConstants.GetIndex(6936), IntConstants.GetIndex(6940));
			txtContato.Margin = new Padding(IntConstants.GetIndex(6944), IntConstants.GetIndex(6948), IntConstants.GetIndex(6952), IntConstants.GetIndex(6956));
			txtContato.MenuManager = barra;
			txtContato.Name = StringTable.GetString(16631);
			txtContato.Properties.CharacterCasing = (CharacterCasing)IntConstants.GetIndex(6960);
			txtContato.Properties.MaxLength = IntConstants.GetIndex(6964);
			txtContato.Size = new Size(IntConstants.GetIndex(6968), IntConstants.GetIndex(6972));
			txtContato.TabIndex = IntConstants.GetIndex(6976);
			// 
			// lblContato
			// 
			lblContato.AutoSize = IntConstants.GetIndex(6980) != 0;
			lblContato.Location = new Point(IntConstants.GetIndex(6984), IntConstants.GetIndex(6988));
			lblContato.Name = StringTable.GetString(9974);
			lblContato.Size = new Size(IntConstants.GetIndex(6992), IntConstants.GetIndex(6996));
			lblContato.TabIndex = IntConstants.GetIndex(7000);
			lblContato.Text = StringTable.GetString(16616);
			// 
			// frmInstituicaoFinanceira
			// 
			AutoScaleDimensions = new SizeF(IntConstants.GetSingle(7004), IntConstants.GetSingle(7008));
			AutoScaleMode = (System.Windows.Forms.AutoScaleMode)IntConstants.GetIndex(7012);
			ClientSize = new Size(IntConstants.GetIndex(7016), IntConstants.GetIndex(7020));
			Controls.Add(txtContato);
			Controls.Add(lblContato);
			Controls.Add(txtTelefoneComercial);
			Controls.Add(lblTelefoneComercialComprador);
			Controls.Add(grpEndereco);
			Controls.Add(txtCodigo);
			Controls.Add(lblCodigo);
			Controls.Add(txtId);
			Controls.Add(lblId);
			Name = StringTable.GetString(16650);
			Text = StringTable.GetString(16699);
			Load += new EventHandler(frmInstituicaoFinanceira_Load);
			Controls.SetChildIndex(lblId, IntConstants.GetIndex(7024));
			Controls.SetChildIndex(txtId, IntConstants.GetIndex(7028));
			Controls.SetChildIndex(lblCodigo, IntConstants.GetIndex(7032));
			Controls.SetChildIndex(txtCodigo, IntConstants.GetIndex(7036));
			Controls.SetChildIndex(grpEndereco, IntConstants.GetIndex(7040));
			Controls.SetChildIndex(lblTelefoneComercialComprador, IntConstants.GetIndex(7044));
			Controls.SetChildIndex(txtTelefoneComercial, IntConstants.GetIndex(7048));
			Controls.SetChildIndex(lblContato, IntConstants.GetIndex(7052));
			Controls.SetChildIndex(txtContato, IntConstants.GetIndex(7056));
			((ISupportInitialize)bsDados).EndInit();
			((ISupportInitialize)barra).EndInit();
			((ISupportInitialize)txtId.Properties).EndInit();
			((ISupportInitialize)txtCodigo.Properties).EndInit();
			((ISupportInitialize)txtNomeFantasia.Properties).EndInit();
			((ISupportInitialize)grpEndereco).EndInit();
			grpEndereco.ResumeLayout(IntConstants.GetIndex(7060) != 0);
			grpEndereco.PerformLayout();
			((ISupportInitialize)txtBairro.Properties).EndInit();
			((ISupportInitialize)txtComplemento.Properties).EndInit();
			((ISupportInitialize)txtEndereco.Properties).EndInit();
			((ISupportInitialize)cmbCidade.Properties).EndInit();
			((ISupportInitialize)bsInstituicaoFinanceira).EndInit();
			((ISupportInitialize)txtTelefoneComercial.Properties).EndInit();
			((ISupportInitialize)txtContato.Properties).EndInit();
			ResumeLayout(IntConstants.GetIndex(7064) != 0);
			PerformLayout();
		}
	}
}
