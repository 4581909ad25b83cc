/*
 * Edits one referenced fiscal document record that is bound through a BindingSource, and returns
 * it to the caller through the NotaFiscalDocRef property. The radio group picks the kind of
 * reference. Indexes 0 and 3 show a page for a 44-character access key, and the other indexes show
 * a page for number, series, model, UF, issue date and issuer document. Salvar validates the
 * visible page and rejects duplicates through CRUDController.Count. It then sets Modelo and
 * TipoDocumento on the bound object, clears the unused page's editors and closes the dialog with
 * OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Gestor.Controllers.Core;
using Gestor.Enums;
using Gestor.Models.Fiscal;
using Gestor.Pesquisas;
using Gestor.Views.Core;

namespace Gestor.Views.Fiscal
{
    public class frmNotaFiscalReferencia : JanelaSemDados
    {
        /// <summary>
        /// Backing field of NotaFiscalDocRef. After the constructor runs it holds the object that
        /// every editor binding reads and writes.
        /// </summary>
        private NotaFiscalDocRef _notaFiscalDocRef;
        /// <summary>
        /// Used only by Salvar, to count existing records that have the same key or the same
        /// number.
        /// </summary>
        private CRUDController _crudController;

        private System.ComponentModel.IContainer components;
        private Panel pnlTipo;
        private RadioGroup rbgDocRefType;
        private Panel pnlBotoes;
        private TabPane TabPane1;
        private TabNavigationPage tabNavigationPage1;
        private TabNavigationPage tpChave;
        private Label lblChave;
        private ButtonEdit txtChave;
        private SimpleButton btnSalvar;
        private SimpleButton btnCancelar;
        private TabNavigationPage tpNativa;
        private Label lblNumero;
        private Label lblSerie;
        private TextEdit txtSerie;
        private TextEdit txtEdNotaNum;
        private Label lblModelo;
        private ComboBoxEdit cbxModelo;
        private Label lblUF;
        private ComboBoxEdit cbUF;
        private Label lblEmissao;
        private DateEdit dtEmissao;
        private Label lblIE;
        private TextEdit txtIE;
        private Label lblTipoDocumento;
        private ComboBoxEdit cbTipoDocumento;
        private Label lblCnpjCpf;
        private TextEdit txtCnpjCpf;
        /// <summary>
        /// The designer sets its DataSource to the type only, and the constructor replaces it with
        /// the instance, so bound values appear only after that step.
        /// </summary>
        private BindingSource bindingSource;

        public frmNotaFiscalReferencia(NotaFiscalDocRef docRef)
        {
            // The bindingSource assignment must follow InitializeComponent. It also pushes the
            // bound IndiceTipoDocumento into rbgDocRefType.SelectedIndex before
            // TipoNFEReferenciada reads it.
            _crudController = new CRUDController();
            InitializeComponent();
            if (docRef != null)
            {
                // A null argument starts a new reference, so the bound object is replaced
                // only when one is given.
                NotaFiscalDocRef = docRef;
            }
            else
            {
                NotaFiscalDocRef = new NotaFiscalDocRef();
            }
            bindingSource.DataSource = NotaFiscalDocRef;

            // The page follows the bound type index, so the form opens on the page of the
            // selected radio item.
            TipoNFEReferenciada(rbgDocRefType.SelectedIndex);
            AplicarMascaraDocumento();
            ComboBoxHelper.CarregarUF(cbUF, true);
            // The UF list is loaded first. The company's UF is used only when the bound object
            // supplied no UF.
            if (cbUF.EditValue == null || string.IsNullOrEmpty(cbUF.EditValue.ToString()))
            {
                cbUF.EditValue = SessoesSistema.Empresa.UF;
            }
            // A 44-digit numeric mask, which matches the length RetornarChaveDigitada requires.
            MascaraHelper.AplicarMascara(txtChave, TipoMascaraEnum.Numerico, new decimal(44));
        }

        public NotaFiscalDocRef NotaFiscalDocRef { get => _notaFiscalDocRef; set => _notaFiscalDocRef = value; }

        /// <summary>
        /// Returns the two characters at zero-based positions 20 and 21 of the key. Salvar compares
        /// them with 55, 65 or 57. A key of any length other than 44 throws, and Salvar's catch
        /// turns that into an alert.
        /// </summary>
        string RetornarChaveDigitada()
        {
            string valueChave = txtChave.EditValue?.ToString();
            if (valueChave.Length != 44)
            {
                throw new Exception("Chave não possui 44 digitos!");
            }
            return valueChave.Substring(20, 2);
        }

        /// <summary>
        /// Hides both pages and then shows only one. Indexes 0 and 3 show the key page, and any
        /// other index shows the manual page. For example, index 3 shows the key page titled by
        /// GetValuetInt(3) with the search button hidden, because the button is visible only for
        /// index 0.
        /// </summary>
        void TipoNFEReferenciada(int aux)
        {
            tpChave.PageVisible = false;
            tpNativa.PageVisible = false;

            if (aux == 0 || aux == 3)
            {
                tpChave.PageVisible = true;
                tpChave.PageText = GetValuetInt(aux);
                TabPane1.SelectedPage = tpChave;
                txtChave.Properties.Buttons[0].Visible = (aux == 0);
                return;
            }
            tpNativa.PageVisible = true;
            tpNativa.PageText = GetValuetInt(aux);
            TabPane1.SelectedPage = tpNativa;
        }

        /// <summary>
        /// Gives the page title for a radio index. Any value outside 0 to 3, including -1 when
        /// nothing is selected, falls to the default text.
        /// </summary>
        static string GetValuetInt(int aux)
        {
            switch (aux)
            {
                case 0:
                    return "CUPOM 2D";
                case 1:
                    return "NOTA MODELO 2D";
                case 2:
                    return "NFP";
                case 3:
                    return "NOTA FISCAL ELETRÔNICA";
                default:
                    return "REFERÊNCIA DE REFORMA";
            }
        }

        void rbgDocRefType_SelectedIndexChanged(object sender, EventArgs e)
        {
            TipoNFEReferenciada(rbgDocRefType.SelectedIndex);
        }

        /// <summary>
        /// Index 0 applies the CNPJ mask and index 1 the CPF mask. Any other index leaves the
        /// current mask as it is.
        /// </summary>
        void AplicarMascaraDocumento()
        {
            if (cbTipoDocumento.SelectedIndex == 0)
            {
                MascaraHelper.AplicarMascara(txtCnpjCpf, TipoMascaraEnum.CNPJ, new decimal(0));
                return;
            }
            if (cbTipoDocumento.SelectedIndex == 1)
            {
                MascaraHelper.AplicarMascara(txtCnpjCpf, TipoMascaraEnum.CPF, new decimal(0));
            }
        }

        void cbTipoDocumento_SelectedIndexChanged(object sender, EventArgs e)
        {
            AplicarMascaraDocumento();
        }

        /// <summary>
        /// Opens the record search only for index 0. The ChaveAcesso column of the chosen row goes
        /// into the editor, and the OnPropertyChanged binding carries it to the bound object. A
        /// cancelled dialog or a selection that is not a DataRow leaves the key unchanged.
        /// </summary>
        void txtChave_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (rbgDocRefType.SelectedIndex == 0)
            {
                using (frmSelecaoRegistro frm = new frmSelecaoRegistro(typeof(NotaFiscal), typeof(PesquisaPadraoNFeNFce), false, null))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        DataRow linha = frm.RegistroSelecionado as DataRow;
                        if (linha != null)
                        {
                            txtChave.EditValue = linha["ChaveAcesso"].ToString();
                        }
                    }
                }
            }
        }

        void Salvar()
        {
            try
            {
                string strDigitado = string.Empty;
                // Sets a provisional model from the combo. On the key path this is overwritten
                // further down, from the code inside the key.
                if (cbxModelo.SelectedIndex == 0)
                {
                    NotaFiscalDocRef.Modelo = ModeloNotaFiscalDocRefEnum.CF;
                }
                else
                {
                    NotaFiscalDocRef.Modelo = ModeloNotaFiscalDocRefEnum.SemModelo;
                }

                if (rbgDocRefType.SelectedIndex == 0 || rbgDocRefType.SelectedIndex == 3)
                {
                    if (string.IsNullOrEmpty(txtChave.Text))
                    {
                        throw new Exception("Chave não informada!");
                    }

                    // Any existing record that matches this object's chNFe counts as already
                    // linked, and the save stops before the key is even parsed.
                    if (_crudController.Count<NotaFiscalDocRef>("chNFe", NotaFiscalDocRef, string.Empty, null) > 0)
                    {
                        throw new Exception("Nota fiscal já vinculada a esta venda");
                    }

                    // For index 0 the code must be 55 or 65, and for index 3 it must be 57. Any
                    // other code throws with the code in the message.
                    strDigitado = RetornarChaveDigitada();

                    if (rbgDocRefType.SelectedIndex == 0)
                    {
                        if (strDigitado != "55" && strDigitado != "65")
                        {
                            throw new Exception(string.Format("Nota não pertence ao CNPJ desta empresa: {0}", strDigitado));
                        }
                    }
                    else if (strDigitado != "57")
                    {
                        throw new Exception(string.Format("Nota não pertence ao estado desta empresa: {0}", strDigitado));
                    }
                }
                else
                {
                    // Collects every missing field rather than stopping at the first one, so the
                    // single alert lists all the problems together.
                    List<string> erros = new List<string>();
                    if (string.IsNullOrEmpty(txtEdNotaNum.Text))
                    {
                        erros.Add("Numero da nota fiscal não informado!");
                    }
                    if (string.IsNullOrEmpty(txtSerie.Text))
                    {
                        erros.Add("Série da nota fiscal não informada!");
                    }
                    if (cbxModelo.SelectedIndex < 0)
                    {
                        erros.Add("Modelo não selecionado!");
                    }
                    if (string.IsNullOrEmpty(cbUF.Text))
                    {
                        erros.Add("Documento fiscal não selecionado!");
                    }
                    if (dtEmissao.DateTime == DateTime.MinValue)
                    {
                        erros.Add("Data de emissão não informada!");
                    }
                    if (string.IsNullOrEmpty(cbTipoDocumento.Text))
                    {
                        erros.Add("Tipo de documento do emitente não selecionado!");
                    }
                    if (string.IsNullOrEmpty(txtCnpjCpf.Text))
                    {
                        erros.Add("CNPJ/CPF do emitente não informado!");
                    }
                    // The duplicate check on the manual path counts by nNF. A hit is added to the
                    // same error list.
                    if (_crudController.Count<NotaFiscalDocRef>("nNF", NotaFiscalDocRef, string.Empty, null) > 0)
                    {
                        erros.Add("Nota fiscal já referenciada!");
                    }
                    if (erros.Count > 0)
                    {
                        string mensagens = string.Join(Environment.NewLine, erros);
                        throw new Exception(string.Concat(new string[]
                        {
                            "Não foi possível salvar a nota referenciada.",
                            Environment.NewLine,
                            "Verifique: ",
                            mensagens,
                            string.Empty
                        }));
                    }
                }

                // Enum.Parse uses the radio item values NFe, NF, NFP and CTe. These must stay
                // equal to member names of TipoDocumentoNotaFiscalDocRefEnum, or the parse throws
                // and the save is rejected through the alert.
                NotaFiscalDocRef.TipoDocumento = (TipoDocumentoNotaFiscalDocRefEnum)Enum.Parse(typeof(TipoDocumentoNotaFiscalDocRefEnum), rbgDocRefType.EditValue.ToString());
                // Clears the editors of the page that was not used, so the saved reference carries
                // only the fields of the chosen kind.
                if (rbgDocRefType.SelectedIndex == 0 || rbgDocRefType.SelectedIndex == 3)
                {
                    txtEdNotaNum.ResetText();
                    txtSerie.ResetText();
                    cbUF.ResetText();
                    dtEmissao.DateTime = DateTime.MinValue;
                    txtCnpjCpf.ResetText();
                    // Maps the key code to the final model. For example, 65 gives NFCe. The else
                    // branch is reached only if the validation above was bypassed.
                    if (strDigitado == "55")
                    {
                        NotaFiscalDocRef.Modelo = ModeloNotaFiscalDocRefEnum.NFe;
                    }
                    else if (strDigitado == "65")
                    {
                        NotaFiscalDocRef.Modelo = ModeloNotaFiscalDocRefEnum.NFCe;
                    }
                    else if (strDigitado == "57")
                    {
                        NotaFiscalDocRef.Modelo = ModeloNotaFiscalDocRefEnum.CTe;
                    }
                    else
                    {
                        NotaFiscalDocRef.Modelo = ModeloNotaFiscalDocRefEnum.SemModelo;
                    }
                }
                else
                {
                    txtChave.ResetText();
                }
                // Runs only when no exception was thrown. Setting DialogResult on a modal form
                // closes it with OK.
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Every exception, from validation or anything else, is shown as an alert and the
                // dialog stays open, so the user can correct the input and try again.
                MessageBoxHelpers.ShowAlerta("Validar Chave de Acesso", ex.Message);
            }
        }

        void btn_Salvar_Click(object sender, EventArgs e)
        {
            Salvar();
        }

        void frmNotaFiscalReferencia_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wired to the form's KeyUp in InitializeComponent. F10 runs the same save as the button,
        /// and Escape closes with Cancel.
        /// </summary>
        void txtChave_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F10)
            {
                Salvar();
                return;
            }
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
        }

        /// <summary>
        /// The designer also sets btnCancelar.DialogResult to Cancel, so this assignment repeats
        /// the same result.
        /// </summary>
        void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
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
        /// Each binding uses OnPropertyChanged, so the bound object changes as soon as an editor
        /// value changes, not only when focus leaves the editor. Only tpChave and tpNativa are in
        /// TabPane1.Pages, and TipoNFEReferenciada switches between them.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNotaFiscalReferencia));
            pnlTipo = new Panel();
            rbgDocRefType = new RadioGroup();
            bindingSource = new BindingSource(components);
            pnlBotoes = new Panel();
            btnSalvar = new SimpleButton();
            btnCancelar = new SimpleButton();
            TabPane1 = new TabPane();
            tabNavigationPage1 = new TabNavigationPage();
            tpChave = new TabNavigationPage();
            lblChave = new Label();
            txtChave = new ButtonEdit();
            tpNativa = new TabNavigationPage();
            lblCnpjCpf = new Label();
            txtCnpjCpf = new TextEdit();
            lblTipoDocumento = new Label();
            cbTipoDocumento = new ComboBoxEdit();
            lblIE = new Label();
            txtIE = new TextEdit();
            lblEmissao = new Label();
            dtEmissao = new DateEdit();
            lblUF = new Label();
            cbUF = new ComboBoxEdit();
            lblModelo = new Label();
            lblSerie = new Label();
            txtSerie = new TextEdit();
            lblNumero = new Label();
            txtEdNotaNum = new TextEdit();
            cbxModelo = new ComboBoxEdit();
            pnlTipo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)rbgDocRefType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource).BeginInit();
            pnlBotoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TabPane1).BeginInit();
            TabPane1.SuspendLayout();
            tpChave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtChave.Properties).BeginInit();
            tpNativa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtCnpjCpf.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbTipoDocumento.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtIE.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtEmissao.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtEmissao.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbUF.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtSerie.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtEdNotaNum.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxModelo.Properties).BeginInit();
            SuspendLayout();
            // 
            // pnlTipo
            // 
            pnlTipo.Controls.Add(rbgDocRefType);
            pnlTipo.Dock = DockStyle.Top;
            pnlTipo.Location = new System.Drawing.Point(0, 0);
            pnlTipo.Name = "pnlTipo";
            pnlTipo.Padding = new Padding(5, 5, 5, 5);
            pnlTipo.Size = new System.Drawing.Size(484, 40);
            pnlTipo.TabIndex = 0;
            // 
            // rbgDocRefType
            // 
            rbgDocRefType.DataBindings.Add(new Binding("SelectedIndex", bindingSource, "IndiceTipoDocumento", true, DataSourceUpdateMode.OnPropertyChanged));
            rbgDocRefType.Dock = DockStyle.Fill;
            rbgDocRefType.EditValue = "NFe";
            rbgDocRefType.Location = new System.Drawing.Point(5, 5);
            rbgDocRefType.Name = "rbgDocRefType";
            rbgDocRefType.Properties.Items.AddRange(new RadioGroupItem[]
            {
                new RadioGroupItem("NFe", "NF-e / NFC-e"),
                new RadioGroupItem("NF", "Nota Fiscal"),
                new RadioGroupItem("NFP", "Nota Fiscal de Produtor"),
                new RadioGroupItem("CTe", "CT-e")
            });
            rbgDocRefType.Size = new System.Drawing.Size(474, 30);
            rbgDocRefType.TabIndex = 0;
            rbgDocRefType.SelectedIndexChanged += new EventHandler(rbgDocRefType_SelectedIndexChanged);
            // 
            // bindingSource
            // 
            bindingSource.DataSource = typeof(NotaFiscalDocRef);
            // 
            // pnlBotoes
            // 
            pnlBotoes.Controls.Add(btnSalvar);
            pnlBotoes.Controls.Add(btnCancelar);
            pnlBotoes.Dock = DockStyle.Bottom;
            pnlBotoes.Location = new System.Drawing.Point(0, 241);
            pnlBotoes.Name = "pnlBotoes";
            pnlBotoes.Size = new System.Drawing.Size(484, 40);
            pnlBotoes.TabIndex = 2;
            // 
            // btnSalvar
            // 
            btnSalvar.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnSalvar.ImageOptions.SvgImage");
            btnSalvar.Location = new System.Drawing.Point(290, 6);
            btnSalvar.Name = "btnSalvar";
            btnSalvar.Size = new System.Drawing.Size(90, 28);
            btnSalvar.TabIndex = 0;
            btnSalvar.Text = "Salvar";
            btnSalvar.Click += new EventHandler(btn_Salvar_Click);
            // 
            // btnCancelar
            // 
            btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancelar.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnCancelar.ImageOptions.SvgImage");
            btnCancelar.Location = new System.Drawing.Point(386, 6);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new System.Drawing.Size(90, 28);
            btnCancelar.TabIndex = 1;
            btnCancelar.Text = "Cancelar";
            btnCancelar.Click += new EventHandler(btnCancelar_Click);
            // 
            // TabPane1
            // 
            TabPane1.Controls.Add(tabNavigationPage1);
            TabPane1.Controls.Add(tpChave);
            TabPane1.Controls.Add(tpNativa);
            TabPane1.Dock = DockStyle.Fill;
            TabPane1.Location = new System.Drawing.Point(0, 40);
            TabPane1.Name = "TabPane1";
            TabPane1.Pages.AddRange(new NavigationPageBase[]
            {
                tpChave,
                tpNativa
            });
            TabPane1.RegularSize = new System.Drawing.Size(484, 201);
            TabPane1.SelectedPage = tpChave;
            TabPane1.Size = new System.Drawing.Size(484, 201);
            TabPane1.TabIndex = 1;
            TabPane1.Text = "TabPane1";
            // 
            // tabNavigationPage1
            // 
            tabNavigationPage1.Caption = "tabNavigationPage1";
            tabNavigationPage1.Name = "tabNavigationPage1";
            tabNavigationPage1.Size = new System.Drawing.Size(466, 156);
            // 
            // tpChave
            // 
            tpChave.Caption = "tpChave";
            tpChave.Controls.Add(lblChave);
            tpChave.Controls.Add(txtChave);
            tpChave.Name = "tpChave";
            tpChave.PageText = "NOTA FISCAL ELETRÔNICA";
            tpChave.Size = new System.Drawing.Size(466, 156);
            // 
            // lblChave
            // 
            lblChave.AutoSize = true;
            lblChave.Location = new System.Drawing.Point(10, 15);
            lblChave.Name = "lblChave";
            lblChave.Size = new System.Drawing.Size(87, 13);
            lblChave.TabIndex = 0;
            lblChave.Text = "Chave de Acesso";
            // 
            // txtChave
            // 
            txtChave.DataBindings.Add(new Binding("EditValue", bindingSource, "ChaveAcesso", true, DataSourceUpdateMode.OnPropertyChanged));
            txtChave.Location = new System.Drawing.Point(10, 31);
            txtChave.Name = "txtChave";
            txtChave.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Search)
            });
            txtChave.Size = new System.Drawing.Size(440, 20);
            txtChave.TabIndex = 1;
            txtChave.ButtonClick += new ButtonPressedEventHandler(txtChave_ButtonClick);
            // 
            // tpNativa
            // 
            tpNativa.Caption = "tpNativa";
            tpNativa.Controls.Add(lblCnpjCpf);
            tpNativa.Controls.Add(txtCnpjCpf);
            tpNativa.Controls.Add(lblTipoDocumento);
            tpNativa.Controls.Add(cbTipoDocumento);
            tpNativa.Controls.Add(lblIE);
            tpNativa.Controls.Add(txtIE);
            tpNativa.Controls.Add(lblEmissao);
            tpNativa.Controls.Add(dtEmissao);
            tpNativa.Controls.Add(lblUF);
            tpNativa.Controls.Add(cbUF);
            tpNativa.Controls.Add(lblModelo);
            tpNativa.Controls.Add(lblSerie);
            tpNativa.Controls.Add(txtSerie);
            tpNativa.Controls.Add(lblNumero);
            tpNativa.Controls.Add(txtEdNotaNum);
            tpNativa.Controls.Add(cbxModelo);
            tpNativa.Name = "tpNativa";
            tpNativa.PageText = "NFP";
            tpNativa.Size = new System.Drawing.Size(466, 156);
            // 
            // lblCnpjCpf
            // 
            lblCnpjCpf.AutoSize = true;
            lblCnpjCpf.Location = new System.Drawing.Point(100, 100);
            lblCnpjCpf.Name = "lblCnpjCpf";
            lblCnpjCpf.Size = new System.Drawing.Size(55, 13);
            lblCnpjCpf.TabIndex = 14;
            lblCnpjCpf.Text = "CNPJ/CPF";
            // 
            // txtCnpjCpf
            // 
            txtCnpjCpf.DataBindings.Add(new Binding("EditValue", bindingSource, "CNPJ", true, DataSourceUpdateMode.OnPropertyChanged));
            txtCnpjCpf.EnterMoveNextControl = true;
            txtCnpjCpf.Location = new System.Drawing.Point(100, 116);
            txtCnpjCpf.Name = "txtCnpjCpf";
            txtCnpjCpf.Size = new System.Drawing.Size(200, 20);
            txtCnpjCpf.TabIndex = 15;
            // 
            // lblTipoDocumento
            // 
            lblTipoDocumento.AutoSize = true;
            lblTipoDocumento.Location = new System.Drawing.Point(10, 100);
            lblTipoDocumento.Name = "lblTipoDocumento";
            lblTipoDocumento.Size = new System.Drawing.Size(27, 13);
            lblTipoDocumento.TabIndex = 12;
            lblTipoDocumento.Text = "Tipo";
            // 
            // cbTipoDocumento
            // 
            cbTipoDocumento.DataBindings.Add(new Binding("EditValue", bindingSource, "TipoDocumentoEmitente", true, DataSourceUpdateMode.OnPropertyChanged));
            cbTipoDocumento.EditValue = "CNPJ";
            cbTipoDocumento.EnterMoveNextControl = true;
            cbTipoDocumento.Location = new System.Drawing.Point(10, 116);
            cbTipoDocumento.Name = "cbTipoDocumento";
            cbTipoDocumento.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            cbTipoDocumento.Properties.Items.AddRange(new object[]
            {
                "CNPJ",
                "CPF"
            });
            cbTipoDocumento.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cbTipoDocumento.Size = new System.Drawing.Size(80, 20);
            cbTipoDocumento.TabIndex = 13;
            cbTipoDocumento.SelectedIndexChanged += new EventHandler(cbTipoDocumento_SelectedIndexChanged);
            // 
            // lblIE
            // 
            lblIE.AutoSize = true;
            lblIE.Location = new System.Drawing.Point(230, 55);
            lblIE.Name = "lblIE";
            lblIE.Size = new System.Drawing.Size(95, 13);
            lblIE.TabIndex = 10;
            lblIE.Text = "Inscrição Estadual";
            // 
            // txtIE
            // 
            txtIE.DataBindings.Add(new Binding("EditValue", bindingSource, "IE", true, DataSourceUpdateMode.OnPropertyChanged));
            txtIE.EnterMoveNextControl = true;
            txtIE.Location = new System.Drawing.Point(230, 71);
            txtIE.Name = "txtIE";
            txtIE.Size = new System.Drawing.Size(220, 20);
            txtIE.TabIndex = 11;
            // 
            // lblEmissao
            // 
            lblEmissao.AutoSize = true;
            lblEmissao.Location = new System.Drawing.Point(300, 10);
            lblEmissao.Name = "lblEmissao";
            lblEmissao.Size = new System.Drawing.Size(46, 13);
            lblEmissao.TabIndex = 4;
            lblEmissao.Text = "Emissão";
            // 
            // dtEmissao
            // 
            dtEmissao.DataBindings.Add(new Binding("EditValue", bindingSource, "DataEmissao", true, DataSourceUpdateMode.OnPropertyChanged));
            dtEmissao.EditValue = null;
            dtEmissao.EnterMoveNextControl = true;
            dtEmissao.Location = new System.Drawing.Point(300, 26);
            dtEmissao.Name = "dtEmissao";
            dtEmissao.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            dtEmissao.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            dtEmissao.Size = new System.Drawing.Size(150, 20);
            dtEmissao.TabIndex = 5;
            // 
            // lblUF
            // 
            lblUF.AutoSize = true;
            lblUF.Location = new System.Drawing.Point(230, 10);
            lblUF.Name = "lblUF";
            lblUF.Size = new System.Drawing.Size(21, 13);
            lblUF.TabIndex = 2;
            lblUF.Text = "UF";
            // 
            // cbUF
            // 
            cbUF.DataBindings.Add(new Binding("EditValue", bindingSource, "UF", true, DataSourceUpdateMode.OnPropertyChanged));
            cbUF.EnterMoveNextControl = true;
            cbUF.Location = new System.Drawing.Point(230, 26);
            cbUF.Name = "cbUF";
            cbUF.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            cbUF.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cbUF.Size = new System.Drawing.Size(60, 20);
            cbUF.TabIndex = 3;
            // 
            // lblModelo
            // 
            lblModelo.AutoSize = true;
            lblModelo.Location = new System.Drawing.Point(10, 10);
            lblModelo.Name = "lblModelo";
            lblModelo.Size = new System.Drawing.Size(42, 13);
            lblModelo.TabIndex = 0;
            lblModelo.Text = "Modelo";
            // 
            // lblSerie
            // 
            lblSerie.AutoSize = true;
            lblSerie.Location = new System.Drawing.Point(10, 55);
            lblSerie.Name = "lblSerie";
            lblSerie.Size = new System.Drawing.Size(31, 13);
            lblSerie.TabIndex = 6;
            lblSerie.Text = "Série";
            // 
            // txtSerie
            // 
            txtSerie.DataBindings.Add(new Binding("EditValue", bindingSource, "Serie", true, DataSourceUpdateMode.OnPropertyChanged));
            txtSerie.EnterMoveNextControl = true;
            txtSerie.Location = new System.Drawing.Point(10, 71);
            txtSerie.Name = "txtSerie";
            txtSerie.Size = new System.Drawing.Size(80, 20);
            txtSerie.TabIndex = 7;
            // 
            // lblNumero
            // 
            lblNumero.AutoSize = true;
            lblNumero.Location = new System.Drawing.Point(100, 55);
            lblNumero.Name = "lblNumero";
            lblNumero.Size = new System.Drawing.Size(44, 13);
            lblNumero.TabIndex = 8;
            lblNumero.Text = "Número";
            // 
            // txtEdNotaNum
            // 
            txtEdNotaNum.DataBindings.Add(new Binding("EditValue", bindingSource, "Numero", true, DataSourceUpdateMode.OnPropertyChanged));
            txtEdNotaNum.EnterMoveNextControl = true;
            txtEdNotaNum.Location = new System.Drawing.Point(100, 71);
            txtEdNotaNum.Name = "txtEdNotaNum";
            txtEdNotaNum.Size = new System.Drawing.Size(120, 20);
            txtEdNotaNum.TabIndex = 9;
            // 
            // cbxModelo
            // 
            cbxModelo.DataBindings.Add(new Binding("SelectedIndex", bindingSource, "IndiceModelo", true, DataSourceUpdateMode.OnPropertyChanged));
            cbxModelo.EnterMoveNextControl = true;
            cbxModelo.Location = new System.Drawing.Point(10, 26);
            cbxModelo.Name = "cbxModelo";
            cbxModelo.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            cbxModelo.Properties.Items.AddRange(new object[]
            {
                "01 - Nota Fiscal",
                "02 - Nota Fiscal de Venda a Consumidor"
            });
            cbxModelo.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cbxModelo.Size = new System.Drawing.Size(210, 20);
            cbxModelo.TabIndex = 1;
            // 
            // frmNotaFiscalReferencia
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(484, 281);
            Controls.Add(TabPane1);
            Controls.Add(pnlBotoes);
            Controls.Add(pnlTipo);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmNotaFiscalReferencia";
            Text = "Nota Fiscal Referenciada";
            Load += new EventHandler(frmNotaFiscalReferencia_Load);
            KeyUp += new KeyEventHandler(txtChave_KeyUp);
            Controls.SetChildIndex(pnlTipo, 2);
            Controls.SetChildIndex(pnlBotoes, 1);
            Controls.SetChildIndex(TabPane1, 0);
            pnlTipo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)rbgDocRefType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource).EndInit();
            pnlBotoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)TabPane1).EndInit();
            TabPane1.ResumeLayout(false);
            tpChave.ResumeLayout(false);
            tpChave.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtChave.Properties).EndInit();
            tpNativa.ResumeLayout(false);
            tpNativa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtCnpjCpf.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbTipoDocumento.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtIE.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtEmissao.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtEmissao.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbUF.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtSerie.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtEdNotaNum.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxModelo.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
