/*
 * A Windows Forms editor for one Empresa record, whose editors are bound to the inherited bsDados
 * source so that each edit is written straight to the current Empresa. On load the form clears the
 * session and fills the UF list. Picking a UF queries that state's Cidade rows into bsCidade,
 * which feeds the city lookup. Two actions overwrite fields of the current Empresa: one from a
 * Receita Federal lookup dialog, the other from the first Configuracao row. Both then refresh the
 * bound editors. A button on the certificate editor opens the system certificate picker.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Gestor.Padrao;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Gestor.Classes;
using Gestor.Modelos;
using DevExpress.XtraBars;
using Cybevia.Consulta.Interfaces;
using Gestor.Enums;
using Cybevia.Consulta.Interop;
using NHibernate.Criterion;
using Ionic.Zip;
using System.Security.Authentication;
using DevExpress.XtraLayout.Utils;
using System.Net.Http;
using Stimulsoft.Report;
using System.Security.Cryptography.X509Certificates;
using Exception = System.Exception;
using System.Net.Security;
using DFe.Classes.Flags;
using NFe.Classes.Informacoes.Pagamento;
using NFe.Classes;
using MDFe.Utils;
using DevExpress.XtraGrid.Views.Grid;
using ImageFormat = System.Drawing.Imaging.ImageFormat;
using Singletons;

namespace Gestor
{
    /// <summary>
    /// bsDados, barra, barSecundaria and Dispose's base call are not declared here, so they come
    /// from JanelaPadrao.
    /// </summary>
    public class frmEmpresa : JanelaPadrao
    {
        /// <summary>
        /// Owns bsCidade (created with this container) and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnConsultarReceita;
        private DevExpress.XtraEditors.TextEdit txtCampo1;
        private System.Windows.Forms.Label lblCampo1;
        private System.Windows.Forms.Label lblImagem;
        private DevExpress.XtraEditors.PictureEdit picImagem;
        private DevExpress.XtraEditors.ComboBoxEdit cbbTipo;
        private System.Windows.Forms.Label lblTipo;
        private DevExpress.XtraEditors.ComboBoxEdit cbbUF;
        private System.Windows.Forms.Label lblCampo2;
        private DevExpress.XtraEditors.TextEdit txtCampo2;
        private System.Windows.Forms.Label lblCampo3;
        private System.Windows.Forms.Label lblCidade;
        private DevExpress.XtraEditors.SearchLookUpEdit cbbCidade;
        private DevExpress.XtraGrid.Views.Grid.GridView cbbCidadeView;
        private DevExpress.XtraEditors.TextEdit txtCampo3;
        private System.Windows.Forms.Label lblUF;
        private DevExpress.XtraEditors.TextEdit txtCampo4;
        private System.Windows.Forms.Label lblCampo4;
        private DevExpress.XtraEditors.TextEdit txtCampo5;
        private System.Windows.Forms.Label lblCampo5;
        private DevExpress.XtraEditors.TextEdit txtCampo6;
        private System.Windows.Forms.Label lblCampo6;
        private System.Windows.Forms.Label lblRamoAtividade;
        private DevExpress.XtraEditors.ComboBoxEdit cbbRamoAtividade;
        private DevExpress.XtraEditors.TextEdit txtCampo7;
        private System.Windows.Forms.Label lblCampo7;
        private DevExpress.XtraEditors.TextEdit txtCampo8;
        private System.Windows.Forms.Label lblCampo8;
        private DevExpress.XtraEditors.TextEdit txtDocumento;
        private System.Windows.Forms.Label lblDocumento;
        private DevExpress.XtraEditors.TextEdit txtCampo9;
        private System.Windows.Forms.Label lblCampo9;
        private DevExpress.XtraEditors.TextEdit txtCampo10;
        private System.Windows.Forms.Label lblCampo10;
        private DevExpress.XtraEditors.ButtonEdit cfgCertificadoDigital;
        private System.Windows.Forms.Label lblCertificadoDigital;
        /// <summary>
        /// List source for cbbCidade; its DataSource is replaced by a fresh query each time the UF
        /// changes.
        /// </summary>
        private System.Windows.Forms.BindingSource bsCidade;
        private DevExpress.XtraBars.BarLargeButtonItem btnCarregarDados;

        public frmEmpresa()
        {
            InitializeComponent();
        }

        private void cfgCertificadoDigital_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // SingleSelection lets the picker return at most one certificate; cancelling returns
            // an empty collection.
            var certificadoDigital = X509Certificate2UI.SelectFromCollection(CertificadoDigital.ListarCertificados(), StringTable.GetString(107498), StringTable.GetString(107523), X509SelectionFlag.SingleSelection);

            // Only the Subject text is kept; the OnPropertyChanged binding then pushes it into the
            // Empresa property bound to this editor.
            if (certificadoDigital.Count > 0)
            {
                cfgCertificadoDigital.Text = certificadoDigital[0].Subject;
            }
        }

        private void frmEmpresa_Load(object sender, EventArgs e)
        {
            // Evicts whatever the session already tracks, so the queries made from this form start
            // from an empty session.
            Sessao.Clear();
            cbbUF.Properties.Items.Clear();
            cbbUF.Properties.Items.AddRange(Cidade.ListaUF);
        }

        private void cbbUF_EditValueChanged(object sender, EventArgs e)
        {
            // An empty UF leaves bsCidade holding the previous state's cities.
            if (!string.IsNullOrEmpty(cbbUF.Text))
            {
                // Runs on every UF change, including changes made through the binding when the
                // load actions set Empresa.UF, so the city list follows the record.
                this.bsCidade.DataSource = Sessao.QueryOver<Cidade>().Where(x => x.UF == cbbUF.Text).List<Cidade>();
            }
        }

        private void btnConsultarReceita_Click(object sender, EventArgs e)
        {
            frmConsultarDadosReceitaFederal cdrf = null;
            IDadosEmpresa empresa = null;

            // Answering No leaves the record untouched.
            if (MessageBox.Show("Deseja consultar estes dados na receita federal?", "Consulta Cadastral",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                //Consulta todos os dados do sistema da receita, e retorna
                cdrf = new frmConsultarDadosReceitaFederal(TipoPessoaEnum.Juridica, txtDocumento.Text, cbbUF.Text);

                // The finally disposes the dialog even if copying the returned data throws.
                try
                {
                    if (cdrf.ShowDialog() == DialogResult.OK)
                    {
                        // The 'as' cast yields null when DadosRetorno is not an IDadosEmpresa.
                        empresa = cdrf.DadosRetorno as IDadosEmpresa;

                        // Values are set on the bound object itself, not on the editors, so the
                        // screen does not change until ResetCurrentItem.
                        var emp = bsDados.Current as Empresa;
                        emp.RazaoSocial = empresa.RazaoSocial;
                        emp.NomeFantasia = empresa.NomeFantasia;
                        emp.CEP = empresa.CEP;
                        emp.Logradouro = empresa.Endereco;
                        emp.Complemento = empresa.Complemento;
                        emp.Bairro = empresa.Bairro;
                        emp.UF = empresa.UF;
                        emp.Email = empresa.EndEletronico;
                        // The dialog returns the city as text, so the Cidade entity is looked up
                        // by UF plus description.
                        emp.Cidade = Cidade.CarregarPorDescricao(empresa.UF, empresa.Cidade);

                        // Raises a change for the current item so every bound editor rereads the
                        // properties assigned above.
                        bsDados.ResetCurrentItem();
                    }
                }
                finally
                {
                    if (cdrf != null) cdrf.Dispose();
                }
            }
        }

        private void btnCarregarDados_ItemClick(object sender, ItemClickEventArgs e)
        {
            Configuracao configuracao = null;
            Empresa empresa = null;
            RamoAtividadeEnum ramo;

            try
            {
                // Take(1) with SingleOrDefault returns the first Configuracao row, or null when
                // the table is empty, in which case nothing is changed.
                configuracao = Sessao.QueryOver<Configuracao>()
                                            .Take(1)
                                            .SingleOrDefault<Configuracao>();

                if (configuracao != null)
                {
                    // This is null when bsDados has no current item, and then the copy is skipped.
                    empresa = this.bsDados.Current as Empresa;

                    if (empresa != null)
                    {
                        empresa.RazaoSocial = configuracao.RazaoSocial;
                        empresa.NomeFantasia = configuracao.NomeFantasia;
                        empresa.IE_RG = configuracao.IE_RG;
                        empresa.Complemento = configuracao.Complemento;
                        empresa.Numero = configuracao.Numero;
                        empresa.Telefone = configuracao.Telefone;
                        empresa.CEP = configuracao.CEP;
                        empresa.Logradouro = configuracao.Logradouro;
                        empresa.Bairro = configuracao.Bairro;
                        empresa.Email = configuracao.Email;
                        empresa.UF = configuracao.UF;
                        empresa.Cidade = configuracao.Cidade;
                        empresa.Telefone2 = configuracao.Telefone2;
                        empresa.Celular = configuracao.Celular;

                        ramo = configuracao.RamoAtividade;
                        // Segmento stores the enum member's name as text, for example a value
                        // named Comercio becomes "Comercio".
                        empresa.Segmento = ramo.ToString();
                        empresa.CertificadoDigital = configuracao.NFE_CertificadoDigital;

                        // Refreshes the editors, which also fires cbbUF_EditValueChanged when the
                        // UF differs and reloads the city list.
                        this.bsDados.ResetCurrentItem();
                    }
                }
            }
            catch (Exception)
            {
                // Any failure in the query or the copy surfaces as a new Exception carrying only
                // this fixed message, with no inner exception attached.
                throw new Exception("Erro ao carregar os dados da configuração!");
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent did not run.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmpresa));
            this.btnConsultarReceita = new DevExpress.XtraEditors.SimpleButton();
            this.txtCampo1 = new DevExpress.XtraEditors.TextEdit();
            this.lblCampo1 = new System.Windows.Forms.Label();
            this.lblImagem = new System.Windows.Forms.Label();
            this.picImagem = new DevExpress.XtraEditors.PictureEdit();
            this.cbbTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipo = new System.Windows.Forms.Label();
            this.cbbUF = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCampo2 = new System.Windows.Forms.Label();
            this.txtCampo2 = new DevExpress.XtraEditors.TextEdit();
            this.lblCampo3 = new System.Windows.Forms.Label();
            this.lblCidade = new System.Windows.Forms.Label();
            this.cbbCidade = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.bsCidade = new System.Windows.Forms.BindingSource(this.components);
            this.cbbCidadeView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtCampo3 = new DevExpress.XtraEditors.TextEdit();
            this.lblUF = new System.Windows.Forms.Label();
            this.txtCampo4 = new DevExpress.XtraEditors.TextEdit();
            this.lblCampo4 = new System.Windows.Forms.Label();
            this.txtCampo5 = new DevExpress.XtraEditors.TextEdit();
            this.lblCampo5 = new System.Windows.Forms.Label();
            this.txtCampo6 = new DevExpress.XtraEditors.TextEdit();
            this.lblCampo6 = new System.Windows.Forms.Label();
            this.lblRamoAtividade = new System.Windows.Forms.Label();
            this.cbbRamoAtividade = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtCampo7 = new DevExpress.XtraEditors.TextEdit();
            this.lblCampo7 = new System.Windows.Forms.Label();
            this.txtCampo8 = new DevExpress.XtraEditors.TextEdit();
            this.lblCampo8 = new System.Windows.Forms.Label();
            this.txtDocumento = new DevExpress.XtraEditors.TextEdit();
            this.lblDocumento = new System.Windows.Forms.Label();
            this.txtCampo9 = new DevExpress.XtraEditors.TextEdit();
            this.lblCampo9 = new System.Windows.Forms.Label();
            this.txtCampo10 = new DevExpress.XtraEditors.TextEdit();
            this.lblCampo10 = new System.Windows.Forms.Label();
            this.cfgCertificadoDigital = new DevExpress.XtraEditors.ButtonEdit();
            this.lblCertificadoDigital = new System.Windows.Forms.Label();
            this.btnCarregarDados = new DevExpress.XtraBars.BarLargeButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCampo1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImagem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbUF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCampo2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCidade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCidadeView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCampo3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCampo4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCampo5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCampo6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbRamoAtividade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCampo7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCampo8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCampo9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCampo10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfgCertificadoDigital.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bsDados
            // 
            this.bsDados.DataSource = typeof(Gestor.Modelos.Empresa);
            // 
            // barra
            // 
            this.barra.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnCarregarDados});
            this.barra.MaxItemId = IntConstants.GetIndex(54728);
            // 
            // barSecundaria
            // 
            this.barSecundaria.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCarregarDados)});
            // 
            // btnConsultarReceita
            // 
            this.btnConsultarReceita.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConsultarReceita.Location = new System.Drawing.Point(IntConstants.GetIndex(54740), IntConstants.GetIndex(54744));
            this.btnConsultarReceita.Name = StringTable.GetString(107858);
            this.btnConsultarReceita.Size = new System.Drawing.Size(IntConstants.GetIndex(54748), IntConstants.GetIndex(54752));
            this.btnConsultarReceita.TabIndex = IntConstants.GetIndex(54756);
            this.btnConsultarReceita.Click += new System.EventHandler(this.btnConsultarReceita_Click);
            // 
            // txtCampo1
            // 
            this.txtCampo1.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(32822), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCampo1.Location = new System.Drawing.Point(IntConstants.GetIndex(54768), IntConstants.GetIndex(54772));
            this.txtCampo1.Name = StringTable.GetString(32860);
            this.txtCampo1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCampo1.Size = new System.Drawing.Size(IntConstants.GetIndex(54780), IntConstants.GetIndex(54784));
            this.txtCampo1.TabIndex = IntConstants.GetIndex(54788);
            // 
            // lblCampo1
            // 
            this.lblCampo1.AutoSize = true;
            this.lblCampo1.Location = new System.Drawing.Point(IntConstants.GetIndex(54796), IntConstants.GetIndex(54800));
            this.lblCampo1.Name = StringTable.GetString(70785);
            this.lblCampo1.Size = new System.Drawing.Size(IntConstants.GetIndex(54804), IntConstants.GetIndex(54808));
            this.lblCampo1.TabIndex = IntConstants.GetIndex(54812);
            this.lblCampo1.Text = StringTable.GetString(32822);
            // 
            // lblImagem
            // 
            this.lblImagem.AutoSize = true;
            this.lblImagem.Location = new System.Drawing.Point(IntConstants.GetIndex(54820), IntConstants.GetIndex(54824));
            this.lblImagem.Name = StringTable.GetString(67061);
            this.lblImagem.Size = new System.Drawing.Size(IntConstants.GetIndex(54828), IntConstants.GetIndex(54832));
            this.lblImagem.TabIndex = IntConstants.GetIndex(54836);
            this.lblImagem.Text = StringTable.GetString(107893);
            // 
            // picImagem
            // 
            this.picImagem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picImagem.Location = new System.Drawing.Point(IntConstants.GetIndex(54844), IntConstants.GetIndex(54848));
            this.picImagem.Name = StringTable.GetString(106141);
            this.picImagem.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picImagem.Size = new System.Drawing.Size(IntConstants.GetIndex(54856), IntConstants.GetIndex(54860));
            this.picImagem.TabIndex = IntConstants.GetIndex(54864);
            // 
            // cbbTipo
            // 
            this.cbbTipo.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(107910), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbbTipo.Location = new System.Drawing.Point(IntConstants.GetIndex(54876), IntConstants.GetIndex(54880));
            this.cbbTipo.Name = StringTable.GetString(107927);
            this.cbbTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbTipo.Properties.Items.AddRange(new object[] {
            StringTable.GetString(89610),
            StringTable.GetString(107958)});
            this.cbbTipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbTipo.Size = new System.Drawing.Size(IntConstants.GetIndex(54912), IntConstants.GetIndex(54916));
            this.cbbTipo.TabIndex = IntConstants.GetIndex(54920);
            // 
            // lblTipo
            // 
            this.lblTipo.AutoSize = true;
            this.lblTipo.Location = new System.Drawing.Point(IntConstants.GetIndex(54928), IntConstants.GetIndex(54932));
            this.lblTipo.Name = StringTable.GetString(57940);
            this.lblTipo.Size = new System.Drawing.Size(IntConstants.GetIndex(54936), IntConstants.GetIndex(54940));
            this.lblTipo.TabIndex = IntConstants.GetIndex(54944);
            this.lblTipo.Text = StringTable.GetString(107981);
            // 
            // cbbUF
            // 
            this.cbbUF.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(9987), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbbUF.Location = new System.Drawing.Point(IntConstants.GetIndex(54956), IntConstants.GetIndex(54960));
            this.cbbUF.Name = StringTable.GetString(108010);
            this.cbbUF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbUF.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbUF.Size = new System.Drawing.Size(IntConstants.GetIndex(54980), IntConstants.GetIndex(54984));
            this.cbbUF.TabIndex = IntConstants.GetIndex(54988);
            this.cbbUF.EditValueChanged += new System.EventHandler(this.cbbUF_EditValueChanged);
            // 
            // lblCampo2
            // 
            this.lblCampo2.AutoSize = true;
            this.lblCampo2.Location = new System.Drawing.Point(IntConstants.GetIndex(54996), IntConstants.GetIndex(55000));
            this.lblCampo2.Name = StringTable.GetString(57887);
            this.lblCampo2.Size = new System.Drawing.Size(IntConstants.GetIndex(55004), IntConstants.GetIndex(55008));
            this.lblCampo2.TabIndex = IntConstants.GetIndex(55012);
            this.lblCampo2.Text = StringTable.GetString(33528);
            // 
            // txtCampo2
            // 
            this.txtCampo2.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(33528), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCampo2.Location = new System.Drawing.Point(IntConstants.GetIndex(55024), IntConstants.GetIndex(55028));
            this.txtCampo2.Name = StringTable.GetString(33582);
            this.txtCampo2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCampo2.Size = new System.Drawing.Size(IntConstants.GetIndex(55036), IntConstants.GetIndex(55040));
            this.txtCampo2.TabIndex = IntConstants.GetIndex(55044);
            // 
            // lblCampo3
            // 
            this.lblCampo3.AutoSize = true;
            this.lblCampo3.Location = new System.Drawing.Point(IntConstants.GetIndex(55052), IntConstants.GetIndex(55056));
            this.lblCampo3.Name = StringTable.GetString(57759);
            this.lblCampo3.Size = new System.Drawing.Size(IntConstants.GetIndex(55060), IntConstants.GetIndex(55064));
            this.lblCampo3.TabIndex = IntConstants.GetIndex(55068);
            this.lblCampo3.Text = StringTable.GetString(33387);
            // 
            // lblCidade
            // 
            this.lblCidade.AutoSize = true;
            this.lblCidade.Location = new System.Drawing.Point(IntConstants.GetIndex(55076), IntConstants.GetIndex(55080));
            this.lblCidade.Name = StringTable.GetString(22662);
            this.lblCidade.Size = new System.Drawing.Size(IntConstants.GetIndex(55084), IntConstants.GetIndex(55088));
            this.lblCidade.TabIndex = IntConstants.GetIndex(55092);
            this.lblCidade.Text = StringTable.GetString(16446);
            // 
            // cbbCidade
            // 
            this.cbbCidade.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(16446), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbbCidade.Location = new System.Drawing.Point(IntConstants.GetIndex(55104), IntConstants.GetIndex(55108));
            this.cbbCidade.Name = StringTable.GetString(34008);
            this.cbbCidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbCidade.Properties.DataSource = this.bsCidade;
            this.cbbCidade.Properties.DisplayMember = StringTable.GetString(16001);
            this.cbbCidade.Properties.ValueMember = StringTable.GetString(64769);
            this.cbbCidade.Properties.View = this.cbbCidadeView;
            this.cbbCidade.Size = new System.Drawing.Size(IntConstants.GetIndex(55124), IntConstants.GetIndex(55128));
            this.cbbCidade.TabIndex = IntConstants.GetIndex(55132);
            // 
            // bsCidade
            // 
            this.bsCidade.DataSource = typeof(Gestor.Modelos.Cidade);
            // 
            // cbbCidadeView
            // 
            this.cbbCidadeView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.cbbCidadeView.Name = StringTable.GetString(11621);
            this.cbbCidadeView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.cbbCidadeView.OptionsView.ShowGroupPanel = false;
            // 
            // txtCampo3
            // 
            this.txtCampo3.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(33387), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCampo3.Location = new System.Drawing.Point(IntConstants.GetIndex(55156), IntConstants.GetIndex(55160));
            this.txtCampo3.Name = StringTable.GetString(33445);
            this.txtCampo3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCampo3.Size = new System.Drawing.Size(IntConstants.GetIndex(55168), IntConstants.GetIndex(55172));
            this.txtCampo3.TabIndex = IntConstants.GetIndex(55176);
            // 
            // lblUF
            // 
            this.lblUF.AutoSize = true;
            this.lblUF.Location = new System.Drawing.Point(IntConstants.GetIndex(55184), IntConstants.GetIndex(55188));
            this.lblUF.Name = StringTable.GetString(22465);
            this.lblUF.Size = new System.Drawing.Size(IntConstants.GetIndex(55192), IntConstants.GetIndex(55196));
            this.lblUF.TabIndex = IntConstants.GetIndex(55200);
            this.lblUF.Text = StringTable.GetString(9987);
            // 
            // txtCampo4
            // 
            this.txtCampo4.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(16546), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCampo4.Location = new System.Drawing.Point(IntConstants.GetIndex(55212), IntConstants.GetIndex(55216));
            this.txtCampo4.Name = StringTable.GetString(33172);
            this.txtCampo4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCampo4.Size = new System.Drawing.Size(IntConstants.GetIndex(55224), IntConstants.GetIndex(55228));
            this.txtCampo4.TabIndex = IntConstants.GetIndex(55232);
            // 
            // lblCampo4
            // 
            this.lblCampo4.AutoSize = true;
            this.lblCampo4.Location = new System.Drawing.Point(IntConstants.GetIndex(55240), IntConstants.GetIndex(55244));
            this.lblCampo4.Name = StringTable.GetString(16433);
            this.lblCampo4.Size = new System.Drawing.Size(IntConstants.GetIndex(55248), IntConstants.GetIndex(55252));
            this.lblCampo4.TabIndex = IntConstants.GetIndex(55256);
            this.lblCampo4.Text = StringTable.GetString(16546);
            // 
            // txtCampo5
            // 
            this.txtCampo5.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(14330), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCampo5.Location = new System.Drawing.Point(IntConstants.GetIndex(55268), IntConstants.GetIndex(55272));
            this.txtCampo5.Name = StringTable.GetString(16514);
            this.txtCampo5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCampo5.Size = new System.Drawing.Size(IntConstants.GetIndex(55280), IntConstants.GetIndex(55284));
            this.txtCampo5.TabIndex = IntConstants.GetIndex(55288);
            // 
            // lblCampo5
            // 
            this.lblCampo5.AutoSize = true;
            this.lblCampo5.Location = new System.Drawing.Point(IntConstants.GetIndex(55296), IntConstants.GetIndex(55300));
            this.lblCampo5.Name = StringTable.GetString(9974);
            this.lblCampo5.Size = new System.Drawing.Size(IntConstants.GetIndex(55304), IntConstants.GetIndex(55308));
            this.lblCampo5.TabIndex = IntConstants.GetIndex(55312);
            this.lblCampo5.Text = StringTable.GetString(16533);
            // 
            // txtCampo6
            // 
            this.txtCampo6.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(16376), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCampo6.Location = new System.Drawing.Point(IntConstants.GetIndex(55324), IntConstants.GetIndex(55328));
            this.txtCampo6.Name = StringTable.GetString(33331);
            this.txtCampo6.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCampo6.Size = new System.Drawing.Size(IntConstants.GetIndex(55336), IntConstants.GetIndex(55340));
            this.txtCampo6.TabIndex = IntConstants.GetIndex(55344);
            // 
            // lblCampo6
            // 
            this.lblCampo6.AutoSize = true;
            this.lblCampo6.Location = new System.Drawing.Point(IntConstants.GetIndex(55352), IntConstants.GetIndex(55356));
            this.lblCampo6.Name = StringTable.GetString(10041);
            this.lblCampo6.Size = new System.Drawing.Size(IntConstants.GetIndex(55360), IntConstants.GetIndex(55364));
            this.lblCampo6.TabIndex = IntConstants.GetIndex(55368);
            this.lblCampo6.Text = StringTable.GetString(16376);
            // 
            // lblRamoAtividade
            // 
            this.lblRamoAtividade.AutoSize = true;
            this.lblRamoAtividade.Location = new System.Drawing.Point(IntConstants.GetIndex(55376), IntConstants.GetIndex(55380));
            this.lblRamoAtividade.Name = StringTable.GetString(16501);
            this.lblRamoAtividade.Size = new System.Drawing.Size(IntConstants.GetIndex(55384), IntConstants.GetIndex(55388));
            this.lblRamoAtividade.TabIndex = IntConstants.GetIndex(55392);
            this.lblRamoAtividade.Text = StringTable.GetString(108019);
            // 
            // cbbRamoAtividade
            // 
            this.cbbRamoAtividade.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(108054), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbbRamoAtividade.Location = new System.Drawing.Point(IntConstants.GetIndex(55404), IntConstants.GetIndex(55408));
            this.cbbRamoAtividade.Name = StringTable.GetString(108087);
            this.cbbRamoAtividade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbRamoAtividade.Properties.Items.AddRange(new object[] {
            StringTable.GetString(108126),
            StringTable.GetString(108167),
            StringTable.GetString(108297),
            StringTable.GetString(108332)});
            this.cbbRamoAtividade.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbRamoAtividade.Size = new System.Drawing.Size(IntConstants.GetIndex(55448), IntConstants.GetIndex(55452));
            this.cbbRamoAtividade.TabIndex = IntConstants.GetIndex(55456);
            // 
            // txtCampo7
            // 
            this.txtCampo7.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(108447), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCampo7.Location = new System.Drawing.Point(IntConstants.GetIndex(55468), IntConstants.GetIndex(55472));
            this.txtCampo7.Name = StringTable.GetString(108452);
            this.txtCampo7.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCampo7.Size = new System.Drawing.Size(IntConstants.GetIndex(55480), IntConstants.GetIndex(55484));
            this.txtCampo7.TabIndex = IntConstants.GetIndex(55488);
            // 
            // lblCampo7
            // 
            this.lblCampo7.AutoSize = true;
            this.lblCampo7.Location = new System.Drawing.Point(IntConstants.GetIndex(55496), IntConstants.GetIndex(55500));
            this.lblCampo7.Name = StringTable.GetString(10267);
            this.lblCampo7.Size = new System.Drawing.Size(IntConstants.GetIndex(55504), IntConstants.GetIndex(55508));
            this.lblCampo7.TabIndex = IntConstants.GetIndex(55512);
            this.lblCampo7.Text = StringTable.GetString(108495);
            // 
            // txtCampo8
            // 
            this.txtCampo8.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(108534), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCampo8.Location = new System.Drawing.Point(IntConstants.GetIndex(55524), IntConstants.GetIndex(55528));
            this.txtCampo8.Name = StringTable.GetString(33737);
            this.txtCampo8.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCampo8.Size = new System.Drawing.Size(IntConstants.GetIndex(55536), IntConstants.GetIndex(55540));
            this.txtCampo8.TabIndex = IntConstants.GetIndex(55544);
            // 
            // lblCampo8
            // 
            this.lblCampo8.AutoSize = true;
            this.lblCampo8.Location = new System.Drawing.Point(IntConstants.GetIndex(55552), IntConstants.GetIndex(55556));
            this.lblCampo8.Name = StringTable.GetString(10245);
            this.lblCampo8.Size = new System.Drawing.Size(IntConstants.GetIndex(55560), IntConstants.GetIndex(55564));
            this.lblCampo8.TabIndex = IntConstants.GetIndex(55568);
            this.lblCampo8.Text = StringTable.GetString(108545);
            // 
            // txtDocumento
            // 
            this.txtDocumento.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(35775), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDocumento.Location = new System.Drawing.Point(IntConstants.GetIndex(55580), IntConstants.GetIndex(55584));
            this.txtDocumento.Name = StringTable.GetString(22056);
            this.txtDocumento.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDocumento.Size = new System.Drawing.Size(IntConstants.GetIndex(55592), IntConstants.GetIndex(55596));
            this.txtDocumento.TabIndex = IntConstants.GetIndex(55600);
            // 
            // lblDocumento
            // 
            this.lblDocumento.AutoSize = true;
            this.lblDocumento.Location = new System.Drawing.Point(IntConstants.GetIndex(55608), IntConstants.GetIndex(55612));
            this.lblDocumento.Name = StringTable.GetString(6376);
            this.lblDocumento.Size = new System.Drawing.Size(IntConstants.GetIndex(55616), IntConstants.GetIndex(55620));
            this.lblDocumento.TabIndex = IntConstants.GetIndex(55624);
            this.lblDocumento.Text = StringTable.GetString(53010);
            // 
            // txtCampo9
            // 
            this.txtCampo9.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(29487), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCampo9.Location = new System.Drawing.Point(IntConstants.GetIndex(55636), IntConstants.GetIndex(55640));
            this.txtCampo9.Name = StringTable.GetString(108556);
            this.txtCampo9.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCampo9.Size = new System.Drawing.Size(IntConstants.GetIndex(55648), IntConstants.GetIndex(55652));
            this.txtCampo9.TabIndex = IntConstants.GetIndex(55656);
            // 
            // lblCampo9
            // 
            this.lblCampo9.AutoSize = true;
            this.lblCampo9.Location = new System.Drawing.Point(IntConstants.GetIndex(55664), IntConstants.GetIndex(55668));
            this.lblCampo9.Name = StringTable.GetString(10122);
            this.lblCampo9.Size = new System.Drawing.Size(IntConstants.GetIndex(55672), IntConstants.GetIndex(55676));
            this.lblCampo9.TabIndex = IntConstants.GetIndex(55680);
            this.lblCampo9.Text = StringTable.GetString(29460);
            // 
            // txtCampo10
            // 
            this.txtCampo10.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(29400), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCampo10.Location = new System.Drawing.Point(IntConstants.GetIndex(55692), IntConstants.GetIndex(55696));
            this.txtCampo10.Name = StringTable.GetString(108587);
            this.txtCampo10.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCampo10.Size = new System.Drawing.Size(IntConstants.GetIndex(55704), IntConstants.GetIndex(55708));
            this.txtCampo10.TabIndex = IntConstants.GetIndex(55712);
            // 
            // lblCampo10
            // 
            this.lblCampo10.AutoSize = true;
            this.lblCampo10.Location = new System.Drawing.Point(IntConstants.GetIndex(55720), IntConstants.GetIndex(55724));
            this.lblCampo10.Name = StringTable.GetString(4643);
            this.lblCampo10.Size = new System.Drawing.Size(IntConstants.GetIndex(55728), IntConstants.GetIndex(55732));
            this.lblCampo10.TabIndex = IntConstants.GetIndex(55736);
            this.lblCampo10.Text = StringTable.GetString(71132);
            // 
            // cfgCertificadoDigital
            // 
            this.cfgCertificadoDigital.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(108616), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cfgCertificadoDigital.Location = new System.Drawing.Point(IntConstants.GetIndex(55748), IntConstants.GetIndex(55752));
            this.cfgCertificadoDigital.MenuManager = this.barra;
            this.cfgCertificadoDigital.Name = StringTable.GetString(108653);
            this.cfgCertificadoDigital.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cfgCertificadoDigital.Size = new System.Drawing.Size(IntConstants.GetIndex(55764), IntConstants.GetIndex(55768));
            this.cfgCertificadoDigital.TabIndex = IntConstants.GetIndex(55772);
            this.cfgCertificadoDigital.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cfgCertificadoDigital_ButtonClick);
            // 
            // lblCertificadoDigital
            // 
            this.lblCertificadoDigital.AutoSize = true;
            this.lblCertificadoDigital.Location = new System.Drawing.Point(IntConstants.GetIndex(55780), IntConstants.GetIndex(55784));
            this.lblCertificadoDigital.Name = StringTable.GetString(67107);
            this.lblCertificadoDigital.Size = new System.Drawing.Size(IntConstants.GetIndex(55788), IntConstants.GetIndex(55792));
            this.lblCertificadoDigital.TabIndex = IntConstants.GetIndex(55796);
            this.lblCertificadoDigital.Text = StringTable.GetString(108696);
            // 
            // btnCarregarDados
            // 
            this.btnCarregarDados.Caption = StringTable.GetString(108735);
            this.btnCarregarDados.Glyph = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString(108794))));
            this.btnCarregarDados.Id = IntConstants.GetIndex(55800);
            this.btnCarregarDados.LargeGlyph = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString(108837))));
            this.btnCarregarDados.Name = StringTable.GetString(108890);
            this.btnCarregarDados.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCarregarDados_ItemClick);
            // 
            // frmEmpresa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(IntConstants.GetIndex(55812), IntConstants.GetIndex(55816));
            this.Controls.Add(this.lblCertificadoDigital);
            this.Controls.Add(this.cfgCertificadoDigital);
            this.Controls.Add(this.btnConsultarReceita);
            this.Controls.Add(this.txtCampo1);
            this.Controls.Add(this.lblCampo1);
            this.Controls.Add(this.lblImagem);
            this.Controls.Add(this.picImagem);
            this.Controls.Add(this.cbbTipo);
            this.Controls.Add(this.lblTipo);
            this.Controls.Add(this.cbbUF);
            this.Controls.Add(this.lblCampo2);
            this.Controls.Add(this.txtCampo2);
            this.Controls.Add(this.lblCampo3);
            this.Controls.Add(this.lblCidade);
            this.Controls.Add(this.cbbCidade);
            this.Controls.Add(this.txtCampo3);
            this.Controls.Add(this.lblUF);
            this.Controls.Add(this.txtCampo4);
            this.Controls.Add(this.lblCampo4);
            this.Controls.Add(this.txtCampo5);
            this.Controls.Add(this.lblCampo5);
            this.Controls.Add(this.txtCampo6);
            this.Controls.Add(this.lblCampo6);
            this.Controls.Add(this.lblRamoAtividade);
            this.Controls.Add(this.cbbRamoAtividade);
            this.Controls.Add(this.txtCampo7);
            this.Controls.Add(this.lblCampo7);
            this.Controls.Add(this.txtCampo8);
            this.Controls.Add(this.lblCampo8);
            this.Controls.Add(this.txtDocumento);
            this.Controls.Add(this.lblDocumento);
            this.Controls.Add(this.txtCampo9);
            this.Controls.Add(this.lblCampo9);
            this.Controls.Add(this.txtCampo10);
            this.Controls.Add(this.lblCampo10);
            this.Name = StringTable.GetString(108921);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringTable.GetString(35741);
            this.Load += new System.EventHandler(this.frmEmpresa_Load);
            this.Controls.SetChildIndex(this.lblCampo10, IntConstants.GetIndex(55824));
            this.Controls.SetChildIndex(this.txtCampo10, IntConstants.GetIndex(55828));
            this.Controls.SetChildIndex(this.lblCampo9, IntConstants.GetIndex(55832));
            this.Controls.SetChildIndex(this.txtCampo9, IntConstants.GetIndex(55836));
            this.Controls.SetChildIndex(this.lblDocumento, IntConstants.GetIndex(55840));
            this.Controls.SetChildIndex(this.txtDocumento, IntConstants.GetIndex(55844));
            this.Controls.SetChildIndex(this.lblCampo8, IntConstants.GetIndex(55848));
            this.Controls.SetChildIndex(this.txtCampo8, IntConstants.GetIndex(55852));
            this.Controls.SetChildIndex(this.lblCampo7, IntConstants.GetIndex(55856));
            this.Controls.SetChildIndex(this.txtCampo7, IntConstants.GetIndex(55860));
            this.Controls.SetChildIndex(this.cbbRamoAtividade, IntConstants.GetIndex(55864));
            this.Controls.SetChildIndex(this.lblRamoAtividade, IntConstants.GetIndex(55868));
            this.Controls.SetChildIndex(this.lblCampo6, IntConstants.GetIndex(55872));
            this.Controls.SetChildIndex(this.txtCampo6, IntConstants.GetIndex(55876));
            this.Controls.SetChildIndex(this.lblCampo5, IntConstants.GetIndex(55880));
            this.Controls.SetChildIndex(this.txtCampo5, IntConstants.GetIndex(55884));
            this.Controls.SetChildIndex(this.lblCampo4, IntConstants.GetIndex(55888));
            this.Controls.SetChildIndex(this.txtCampo4, IntConstants.GetIndex(55892));
            this.Controls.SetChildIndex(this.lblUF, IntConstants.GetIndex(55896));
            this.Controls.SetChildIndex(this.txtCampo3, IntConstants.GetIndex(55900));
            this.Controls.SetChildIndex(this.cbbCidade, IntConstants.GetIndex(55904));
            this.Controls.SetChildIndex(this.lblCidade, IntConstants.GetIndex(55908));
            this.Controls.SetChildIndex(this.lblCampo3, IntConstants.GetIndex(55912));
            this.Controls.SetChildIndex(this.txtCampo2, IntConstants.GetIndex(55916));
            this.Controls.SetChildIndex(this.lblCampo2, IntConstants.GetIndex(55920));
            this.Controls.SetChildIndex(this.cbbUF, IntConstants.GetIndex(55924));
            this.Controls.SetChildIndex(this.lblTipo, IntConstants.GetIndex(55928));
            this.Controls.SetChildIndex(this.cbbTipo, IntConstants.GetIndex(55932));
            this.Controls.SetChildIndex(this.picImagem, IntConstants.GetIndex(55936));
            this.Controls.SetChildIndex(this.lblImagem, IntConstants.GetIndex(55940));
            this.Controls.SetChildIndex(this.lblCampo1, IntConstants.GetIndex(55944));
            this.Controls.SetChildIndex(this.txtCampo1, IntConstants.GetIndex(55948));
            this.Controls.SetChildIndex(this.btnConsultarReceita, IntConstants.GetIndex(55952));
            this.Controls.SetChildIndex(this.cfgCertificadoDigital, IntConstants.GetIndex(55956));
            this.Controls.SetChildIndex(this.lblCertificadoDigital, IntConstants.GetIndex(55960));
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCampo1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImagem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbUF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCampo2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCidade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCidadeView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCampo3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCampo4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCampo5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCampo6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbRamoAtividade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCampo7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCampo8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCampo9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCampo10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfgCertificadoDigital.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
