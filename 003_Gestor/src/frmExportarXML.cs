/*
 * Lets the user pick a month and year or an explicit date range, runs SingletonHolder0953.Export
 * for that period, and can email the produced files to the Contador chosen in the lookup. Load
 * fills the period controls from the constructor arguments or the current date, loads Contador
 * records into bsContador and restores the saved folder. exportarXML then checks the year, warns
 * about pending NotaFiscal records, picks a destination and export type, exports, saves the
 * folder, sends emails and offers a report. chkPeriodo decides which controls are enabled and
 * which dates exportarXML reads.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using Gestor.Classes;
using Gestor.Enums;
using Gestor.Modelos;
using NHibernate;
using NHibernate.Criterion;
using Singletons;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Gestor
{
    public class frmExportarXML : XtraForm
    {

        /// <summary>
        /// Month (1 to 12) and year passed to the second constructor; 0, the value left by the
        /// parameterless constructor, makes Load use the current month or year.
        /// </summary>
        private int mesExportar;
        private int anoExportar;

        /// <summary>
        /// Owns bsContador, so Dispose releases it with the form.
        /// </summary>
        private IContainer components;
        private SimpleButton btnCancelar;
        private SimpleButton btnExportar;
        private CheckEdit chkSalvarPasta;
        private Label lblPasta;
        private ButtonEdit txtPasta;
        private GroupControl grpPasta;
        private Label lblContador;
        private CheckEdit chkEnviarContador;
        private GroupControl grpContador;
        private LookUpEdit lkpContador;
        private BindingSource bsContador;
        private SimpleButton btnAbrirPasta;
        private GroupControl grpMesAno;
        private Label lblMes;
        private Label lblAno;
        private ComboBoxEdit cboMes;
        private ComboBoxEdit cboAno;
        private GroupControl grpPeriodo;
        private Label lblDataInicial;
        private CheckEdit chkPeriodo;
        private Label lblDataFinal;
        private DateEdit dtInicial;
        private DateEdit dtFinal;

        public frmExportarXML()
        {
            InitializeComponent();
        }

        public frmExportarXML(int mes, int ano)
        {
            InitializeComponent();
            mesExportar = mes;
            anoExportar = ano;
        }

        #region --- Method(s)

        /// <summary>
        /// cboMes holds the twelve months in order, so index 2 gives month 3.
        /// </summary>
        private int obterMesFiltro()
        {
            return cboMes.SelectedIndex + 1;
        }

        /// <summary>
        /// cboAno still accepts typed text, so the value is parsed; on invalid text TryParse yields
        /// 0, which exportarXML rejects as below 1.
        /// </summary>
        private int obterAnoFiltro()
        {
            int ano;
            int.TryParse(cboAno.Text, out ano);
            return ano;
        }

        private void frmExportarXML_Load(object sender, EventArgs e)
        {
            var data = DateTime.Now;

            // The month field is 1-based and the combo index 0-based, so mesExportar 3 selects
            // index 2.
            cboAno.Text = anoExportar == 0 ? data.Year.ToString() : anoExportar.ToString();
            cboMes.SelectedIndex = mesExportar == 0 ? data.Month - 1 : mesExportar - 1;

            // The custom range starts as the whole current month, for example day 1 to day 30 in a
            // 30-day month.
            dtInicial.DateTime = new DateTime(data.Year, data.Month, 1);
            dtFinal.DateTime = new DateTime(data.Year, data.Month, DateTime.DaysInMonth(data.Year, data.Month));

            // Contador records are loaded once here; the lookup reads them through bsContador.
            bsContador.DataSource = InternalHolder010.OpenSession().QueryOver<Contador>().List<Contador>();

            // Reads the folder under the same keys that exportarXML saves it with after a
            // successful export.
            txtPasta.Text = SingletonHolder1157.Read(StringTable.GetString(13769), StringTable.GetString(190532));
        }

        private void btnExportar_Click(object sender, EventArgs e)
        {
            exportarXML();
        }

        /// <summary>
        /// Needs the first ConfiguracaoEmail row, a selected Contador and a non-empty Email; each
        /// missing item throws into the catch below, so every failure, including one from Send,
        /// ends as a message box and never reaches the caller, which then goes on to its next
        /// email.
        /// </summary>
        private void enviarEmailContador(string periodo, string caminhoXML, string caminhoRelatorio)
        {
            try
            {
                var configEmail = InternalHolder010.OpenSession().QueryOver<ConfiguracaoEmail>()
                    .Take(1)
                    .SingleOrDefault();

                if (configEmail == null)
                    throw new System.Exception(StringTable.GetString(14497));

                var contador = lkpContador.EditValue as Contador;
                if (contador == null)
                    throw new System.Exception(StringTable.GetString(14713));

                if (string.IsNullOrEmpty(contador.Email))
                    throw new System.Exception(StringTable.GetString(14770));

                var assunto = string.Format(StringTable.GetString(190629), periodo);
                var corpo = string.Format(StringTable.GetString(190728), periodo, AppInfo.Configuracao.RazaoSocial, AppInfo.Configuracao.Cnpj);

                SelfInstanceHolder0692.Send(configEmail, contador.Email, assunto, corpo, new string[] { caminhoXML, caminhoRelatorio }, StringTable.GetString(15239));
            }
            catch (System.Exception eError)
            {
                // Shows the inner exception's message when there is one, otherwise the outer one.
                XtraMessageBox.Show(
                    string.Format(StringTable.GetString(15282), eError.InnerException != null ? eError.InnerException.Message : eError.Message),
                    StringTable.GetString(15335),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown modally.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Exportar notas fiscais
        /// </summary>
        private void exportarXML()
        {
            SingletonHolder802.Show(null, StringTable.GetString(191152));

            // The year is checked only in month mode; in range mode the two DateEdit values are
            // used as they are.
            if (!chkPeriodo.Checked)
            {
                if (string.IsNullOrEmpty(cboAno.Text) || obterAnoFiltro() < 1)
                {
                    Holder0446.Close();
                    XtraMessageBox.Show(StringTable.GetString(191205), StringTable.GetString(15335), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cboAno.Focus();
                    return;
                }
            }

            ISession session = InternalHolder010.OpenSession();
            DateTime dataIni = default(DateTime);
            DateTime dataFim = default(DateTime);

            // In month mode the range is day 1 to the month's last day, both at midnight; month 2
            // of a leap year gives day 1 to day 29.
            if (chkPeriodo.Checked)
            {
                dataIni = dtInicial.DateTime;
                dataFim = dtFinal.DateTime;
            }
            else
            {
                dataIni = new DateTime(obterAnoFiltro(), obterMesFiltro(), 1);
                dataFim = new DateTime(obterAnoFiltro(), obterMesFiltro(), DateTime.DaysInMonth(obterAnoFiltro(), obterMesFiltro()));
            }

            // Counts NotaFiscal rows whose status is Pendente and whose date lies between dataIni
            // and dataFim; reading Value runs the query now. The count only produces a warning,
            // and the export goes ahead.
            var quantidade = session.CreateCriteria<NotaFiscal>()
                                    .Add(Restrictions.Eq(StringTable.GetString(13878), StatusNotaFiscalEnum.Pendente))
                                    .Add(Restrictions.Between(StringTable.GetString(9549), dataIni, dataFim))
                                    .SetProjection(Projections.ProjectionList().Add(Projections.Count(StringTable.GetString(11224))))
                                    .FutureValue<int>().Value;

            if (quantidade > 0)
            {
                XtraMessageBox.Show(string.Format(StringTable.GetString(191248), quantidade), StringTable.GetString(15335), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            var caminho = string.Empty;
            // An empty folder box is filled with a subfolder of InstanceHolder1338's path and
            // written back, so the same text is saved after export.
            if (chkSalvarPasta.Checked)
            {
                if (string.IsNullOrEmpty(txtPasta.Text))
                {
                    txtPasta.Text = Path.Combine(InstanceHolder1338.GetPath(), StringTable.GetString(191462));
                }
                caminho = txtPasta.Text;
            }
            else
            {
                caminho = SingletonHolder1064.GetPath();
            }

            var tipo = TipoExportarXMLEnum.autorizados;
            if (chkSalvarPasta.Checked) tipo = TipoExportarXMLEnum.assinados;
            else if (chkEnviarContador.Checked) tipo = TipoExportarXMLEnum.todos;

            RetornoExportarXML retorno = SingletonHolder0953.Export(dataIni, dataFim, tipo, IntConstants.GetIndex(112884) != 0, IntConstants.GetIndex(112888) != 0, caminho);

            if (retorno.Exportou)
            {
                // Stores txtPasta.Text whether or not the folder option was used.
                InstanceHolder0677.Save(StringTable.GetString(13769), txtPasta.Text, StringTable.GetString(190532));

                if (chkEnviarContador.Checked)
                {
                    // Up to three emails go out, one for each document group with a nonzero count,
                    // each with that group's file and report paths.
                    try
                    {
                        var periodo = string.Format(StringTable.GetString(191491), dataIni.ToShortDateString(), dataFim.ToShortDateString());

                        if (retorno.QuantidadeEmitidas > 0 || retorno.QuantidadeCanceladas > 0 || retorno.QuantidadeInutilizadas > 0)
                        {
                            enviarEmailContador(periodo, retorno.NomeArquivo, retorno.RelatorioNotasFiscais);
                        }
                        if (retorno.QuantidadeNFCeAutorizadas > 0 || retorno.QuantidadeNFCeCanceladas > 0)
                        {
                            enviarEmailContador(periodo, retorno.CaminhoXmlNFCe, retorno.CaminhoRelatorioNFCe);
                        }
                        if (retorno.QuantidadeEmitidosCTe > 0 || retorno.QuantidadeCanceladosCTe > 0 || retorno.QuantidadeCTeInutilizados > 0)
                        {
                            enviarEmailContador(periodo, retorno.NomeArquivoCTe, retorno.RelatorioCTe);
                        }
                    }
                    catch (System.Exception)
                    {
                        Holder0446.Close();
                    }
                }

                // Reached after the email block on both its normal and caught paths, so Close can
                // run twice.
                Holder0446.Close();

                var msg = string.Empty;

                // If any of the first three counts is nonzero, the short message with those three
                // counts is used; otherwise the longer message with all eight counts.
                if (retorno.QuantidadeEmitidas > 0 || retorno.QuantidadeCanceladas > 0 || retorno.QuantidadeInutilizadas > 0)
                {
                    msg = string.Format(StringTable.GetString(191514), retorno.QuantidadeEmitidas, retorno.QuantidadeCanceladas, retorno.QuantidadeInutilizadas);
                }
                else
                {
                    msg = string.Format(StringTable.GetString(191800), new object[]
                    {
                        retorno.QuantidadeEmitidas,
                        retorno.QuantidadeCanceladas,
                        retorno.QuantidadeInutilizadas,
                        retorno.QuantidadeNFCeAutorizadas,
                        retorno.QuantidadeNFCeCanceladas,
                        retorno.QuantidadeEmitidosCTe,
                        retorno.QuantidadeCanceladosCTe,
                        retorno.QuantidadeCTeInutilizados
                    });
                }

                // On Yes, the report found by key gets the start and end dates as formatted
                // parameters; if no report is found, the method just ends.
                if (XtraMessageBox.Show(msg, StringTable.GetString(15335), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Relatorio relatorio = InstanceHolder1348.Find(StringTable.GetString(192286));
                    if (relatorio != null)
                    {
                        var parametros = new List<string>();
                        parametros.Add(string.Format(StringTable.GetString(192301), dataIni.ToString(StringTable.GetString(192334))));
                        parametros.Add(string.Format(StringTable.GetString(192355), dataFim.ToString(StringTable.GetString(192334))));
                        Holder1366.Show(relatorio.ConteudoRelatorio, parametros, "", null);
                        return;
                    }
                }
            }
            else
            {
                // On a failed export only retorno.Mensagem is shown; the folder is not saved and
                // no email is sent.
                Holder0446.Close();
                XtraMessageBox.Show(retorno.Mensagem, StringTable.GetString(15335), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// The dialog starts in a subfolder of InstanceHolder1338's path; if the user cancels, the
        /// current text is kept.
        /// </summary>
        private void txtPasta_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            var dialogo = new FolderBrowserDialog();
            dialogo.Description = StringTable.GetString(15443);
            dialogo.SelectedPath = Path.Combine(InstanceHolder1338.GetPath(), StringTable.GetString(15526));

            if (dialogo.ShowDialog() == DialogResult.OK)
            {
                txtPasta.Text = dialogo.SelectedPath;
            }
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so these keys reach the form even when a child
        /// control has focus; F1 runs the same export as the button.
        /// </summary>
        private void frmExportarXML_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }

            if (e.KeyCode == Keys.F1)
            {
                exportarXML();
            }
        }

        /// <summary>
        /// lkpContador starts disabled, matching the unchecked box, and follows it from then on.
        /// </summary>
        private void habilitarContador()
        {
            lkpContador.Enabled = chkEnviarContador.Checked;
        }

        private void chkEnviarContador_CheckedChanged(object sender, EventArgs e)
        {
            habilitarContador();
        }

        /// <summary>
        /// Does nothing when the box is empty or the directory does not exist.
        /// </summary>
        private void btnAbrirPasta_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtPasta.Text))
            {
                if (Directory.Exists(txtPasta.Text))
                {
                    Process.Start(StringTable.GetString(15541), txtPasta.Text);
                }
            }
        }

        /// <summary>
        /// Month and year controls and the two date editors are always enabled in opposite states;
        /// the date editors start disabled, matching the unchecked box.
        /// </summary>
        private void chkPeriodo_CheckedChanged(object sender, EventArgs e)
        {
            cboMes.Enabled = !chkPeriodo.Checked;
            cboAno.Enabled = !chkPeriodo.Checked;
            dtFinal.Enabled = chkPeriodo.Checked;
            dtInicial.Enabled = chkPeriodo.Checked;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and wires the controls. Each BeginInit and SuspendLayout near the top is paired
        /// with an EndInit or ResumeLayout at the end. cboMes blocks typing so only the twelve
        /// items can be picked, while cboAno allows free text. The lookup shows one column of
        /// Contador.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            txtPasta = new ButtonEdit();
            chkSalvarPasta = new CheckEdit();
            lblPasta = new Label();
            btnCancelar = new SimpleButton();
            btnExportar = new SimpleButton();
            grpPasta = new GroupControl();
            btnAbrirPasta = new SimpleButton();
            chkEnviarContador = new CheckEdit();
            lblContador = new Label();
            grpContador = new GroupControl();
            lkpContador = new LookUpEdit();
            grpMesAno = new GroupControl();
            lblMes = new Label();
            lblAno = new Label();
            cboMes = new ComboBoxEdit();
            cboAno = new ComboBoxEdit();
            grpPeriodo = new GroupControl();
            lblDataInicial = new Label();
            chkPeriodo = new CheckEdit();
            lblDataFinal = new Label();
            dtInicial = new DateEdit();
            dtFinal = new DateEdit();
            bsContador = new BindingSource(components);
            ((ISupportInitialize)txtPasta.Properties).BeginInit();
            ((ISupportInitialize)chkSalvarPasta.Properties).BeginInit();
            ((ISupportInitialize)grpPasta).BeginInit();
            grpPasta.SuspendLayout();
            ((ISupportInitialize)chkEnviarContador.Properties).BeginInit();
            ((ISupportInitialize)grpContador).BeginInit();
            grpContador.SuspendLayout();
            ((ISupportInitialize)lkpContador.Properties).BeginInit();
            ((ISupportInitialize)grpMesAno).BeginInit();
            grpMesAno.SuspendLayout();
            ((ISupportInitialize)cboMes.Properties).BeginInit();
            ((ISupportInitialize)cboAno.Properties).BeginInit();
            ((ISupportInitialize)grpPeriodo).BeginInit();
            grpPeriodo.SuspendLayout();
            ((ISupportInitialize)chkPeriodo.Properties).BeginInit();
            ((ISupportInitialize)dtInicial.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)dtInicial.Properties).BeginInit();
            ((ISupportInitialize)dtFinal.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)dtFinal.Properties).BeginInit();
            ((ISupportInitialize)bsContador).BeginInit();
            SuspendLayout();
            // 
            // txtPasta
            // 
            txtPasta.Location = new Point(IntConstants.GetIndex(113072), IntConstants.GetIndex(113076));
            txtPasta.Name = StringTable.GetString(192384);
            txtPasta.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            txtPasta.Size = new Size(IntConstants.GetIndex(113088), IntConstants.GetIndex(113092));
            txtPasta.TabIndex = IntConstants.GetIndex(113096);
            txtPasta.ButtonPressed += new ButtonPressedEventHandler(txtPasta_ButtonPressed);
            // 
            // chkSalvarPasta
            // 
            chkSalvarPasta.EditValue = true;
            chkSalvarPasta.Location = new Point(IntConstants.GetIndex(113104), IntConstants.GetIndex(113108));
            chkSalvarPasta.Name = StringTable.GetString(15865);
            chkSalvarPasta.Properties.Caption = StringTable.GetString(15898);
            chkSalvarPasta.Size = new Size(IntConstants.GetIndex(113112), IntConstants.GetIndex(113116));
            chkSalvarPasta.TabIndex = IntConstants.GetIndex(113120);
            // 
            // lblPasta
            // 
            lblPasta.AutoSize = true;
            lblPasta.Location = new Point(IntConstants.GetIndex(113128), IntConstants.GetIndex(113132));
            lblPasta.Name = StringTable.GetString(10267);
            lblPasta.Size = new Size(IntConstants.GetIndex(113136), IntConstants.GetIndex(113140));
            lblPasta.TabIndex = IntConstants.GetIndex(113144);
            lblPasta.Text = StringTable.GetString(15844);
            // 
            // btnCancelar
            // 
            btnCancelar.Image = DefaultHolder073.GetImage();
            btnCancelar.Location = new Point(IntConstants.GetIndex(113148), IntConstants.GetIndex(113152));
            btnCancelar.Name = StringTable.GetString(16095);
            btnCancelar.Size = new Size(IntConstants.GetIndex(113156), IntConstants.GetIndex(113160));
            btnCancelar.TabIndex = IntConstants.GetIndex(113164);
            btnCancelar.Text = StringTable.GetString(16114);
            btnCancelar.Click += new EventHandler(btnCancelar_Click);
            // 
            // btnExportar
            // 
            btnExportar.Image = InstanceHolder051.GetImage();
            btnExportar.Location = new Point(IntConstants.GetIndex(113168), IntConstants.GetIndex(113172));
            btnExportar.Name = StringTable.GetString(16139);
            btnExportar.Size = new Size(IntConstants.GetIndex(113176), IntConstants.GetIndex(113180));
            btnExportar.TabIndex = IntConstants.GetIndex(113184);
            btnExportar.Text = StringTable.GetString(16162);
            btnExportar.Click += new EventHandler(btnExportar_Click);
            // 
            // grpPasta
            // 
            grpPasta.Controls.Add(btnAbrirPasta);
            grpPasta.Controls.Add(txtPasta);
            grpPasta.Controls.Add(lblPasta);
            grpPasta.Controls.Add(chkSalvarPasta);
            grpPasta.Location = new Point(IntConstants.GetIndex(113188), IntConstants.GetIndex(113192));
            grpPasta.Name = StringTable.GetString(15566);
            grpPasta.Size = new Size(IntConstants.GetIndex(113196), IntConstants.GetIndex(113200));
            grpPasta.TabIndex = IntConstants.GetIndex(113204);
            grpPasta.Text = StringTable.GetString(192407);
            // 
            // btnAbrirPasta
            // 
            btnAbrirPasta.Image = InstanceHolder0494.GetImage();
            btnAbrirPasta.ImageLocation = ImageLocation.MiddleCenter;
            btnAbrirPasta.Location = new Point(IntConstants.GetIndex(113212), IntConstants.GetIndex(113216));
            btnAbrirPasta.Name = StringTable.GetString(15786);
            btnAbrirPasta.Size = new Size(IntConstants.GetIndex(113220), IntConstants.GetIndex(113224));
            btnAbrirPasta.TabIndex = IntConstants.GetIndex(113228);
            btnAbrirPasta.Click += new EventHandler(btnAbrirPasta_Click);
            // 
            // chkEnviarContador
            // 
            chkEnviarContador.Location = new Point(IntConstants.GetIndex(113232), IntConstants.GetIndex(113236));
            chkEnviarContador.Name = StringTable.GetString(16049);
            chkEnviarContador.Properties.Caption = StringTable.GetString(15945);
            chkEnviarContador.Size = new Size(IntConstants.GetIndex(113240), IntConstants.GetIndex(113244));
            chkEnviarContador.TabIndex = IntConstants.GetIndex(113248);
            chkEnviarContador.CheckedChanged += new EventHandler(chkEnviarContador_CheckedChanged);
            // 
            // lblContador
            // 
            lblContador.AutoSize = true;
            lblContador.Location = new Point(IntConstants.GetIndex(113256), IntConstants.GetIndex(113260));
            lblContador.Name = StringTable.GetString(6376);
            lblContador.Size = new Size(IntConstants.GetIndex(113264), IntConstants.GetIndex(113268));
            lblContador.TabIndex = IntConstants.GetIndex(113272);
            lblContador.Text = StringTable.GetString(16078);
            // 
            // grpContador
            // 
            grpContador.Controls.Add(lkpContador);
            grpContador.Controls.Add(chkEnviarContador);
            grpContador.Controls.Add(lblContador);
            grpContador.Location = new Point(IntConstants.GetIndex(113276), IntConstants.GetIndex(113280));
            grpContador.Name = StringTable.GetString(15714);
            grpContador.Size = new Size(IntConstants.GetIndex(113284), IntConstants.GetIndex(113288));
            grpContador.TabIndex = IntConstants.GetIndex(113292);
            grpContador.Text = StringTable.GetString(15945);
            // 
            // lkpContador
            // 
            lkpContador.Enabled = false;
            lkpContador.Location = new Point(IntConstants.GetIndex(113300), IntConstants.GetIndex(113304));
            lkpContador.Name = StringTable.GetString(15980);
            lkpContador.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            lkpContador.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo(StringTable.GetString(16001), StringTable.GetString(16001)) });
            lkpContador.Properties.DataSource = bsContador;
            lkpContador.Properties.DisplayMember = StringTable.GetString(16001);
            lkpContador.Properties.NullText = StringTable.GetString(16010);
            lkpContador.Size = new Size(IntConstants.GetIndex(113328), IntConstants.GetIndex(113332));
            lkpContador.TabIndex = IntConstants.GetIndex(113336);
            // 
            // grpMesAno
            // 
            grpMesAno.Controls.Add(lblMes);
            grpMesAno.Controls.Add(lblAno);
            grpMesAno.Controls.Add(cboMes);
            grpMesAno.Controls.Add(cboAno);
            grpMesAno.Location = new Point(IntConstants.GetIndex(113340), IntConstants.GetIndex(113344));
            grpMesAno.Name = StringTable.GetString(192452);
            grpMesAno.Size = new Size(IntConstants.GetIndex(113348), IntConstants.GetIndex(113352));
            grpMesAno.TabIndex = IntConstants.GetIndex(113356);
            grpMesAno.Text = StringTable.GetString(192469);
            // 
            // lblMes
            // 
            lblMes.AutoSize = true;
            lblMes.Location = new Point(IntConstants.GetIndex(113364), IntConstants.GetIndex(113368));
            lblMes.Name = StringTable.GetString(10245);
            lblMes.Size = new Size(IntConstants.GetIndex(113372), IntConstants.GetIndex(113376));
            lblMes.TabIndex = IntConstants.GetIndex(113380);
            lblMes.Text = StringTable.GetString(114788);
            // 
            // lblAno
            // 
            lblAno.AutoSize = true;
            lblAno.Location = new Point(IntConstants.GetIndex(113388), IntConstants.GetIndex(113392));
            lblAno.Name = StringTable.GetString(4643);
            lblAno.Size = new Size(IntConstants.GetIndex(113396), IntConstants.GetIndex(113400));
            lblAno.TabIndex = IntConstants.GetIndex(113404);
            lblAno.Text = StringTable.GetString(192482);
            // 
            // cboMes
            // 
            cboMes.EditValue = "";
            cboMes.Location = new Point(IntConstants.GetIndex(113408), IntConstants.GetIndex(113412));
            cboMes.Name = StringTable.GetString(192513);
            cboMes.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cboMes.Properties.Items.AddRange(new object[]
            {
                StringTable.GetString(114871),
                StringTable.GetString(114886),
                StringTable.GetString(114905),
                StringTable.GetString(114916),
                StringTable.GetString(114927),
                StringTable.GetString(114936),
                StringTable.GetString(114947),
                StringTable.GetString(114958),
                StringTable.GetString(114971),
                StringTable.GetString(114988),
                StringTable.GetString(115003),
                StringTable.GetString(115020)
            });
            cboMes.Properties.NullText = StringTable.GetString(16010);
            cboMes.Properties.PopupSizeable = false;
            cboMes.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cboMes.Size = new Size(IntConstants.GetIndex(113488), IntConstants.GetIndex(113492));
            cboMes.TabIndex = IntConstants.GetIndex(113496);
            // 
            // cboAno
            // 
            cboAno.EditValue = "";
            cboAno.Location = new Point(IntConstants.GetIndex(113500), IntConstants.GetIndex(113504));
            cboAno.Name = StringTable.GetString(192540);
            cboAno.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cboAno.Properties.Items.AddRange(new object[]
            {
                StringTable.GetString(114806),
                StringTable.GetString(114815),
                StringTable.GetString(114824),
                StringTable.GetString(114833),
                StringTable.GetString(114842),
                StringTable.GetString(114851),
                StringTable.GetString(192553),
                StringTable.GetString(192562),
                StringTable.GetString(192571),
                StringTable.GetString(192580),
                StringTable.GetString(192589),
                StringTable.GetString(192598),
                StringTable.GetString(192607),
                StringTable.GetString(192616),
                StringTable.GetString(192625),
                StringTable.GetString(192634)
            });
            cboAno.Properties.NullText = StringTable.GetString(16010);
            cboAno.Properties.PopupSizeable = false;
            cboAno.Size = new Size(IntConstants.GetIndex(113592), IntConstants.GetIndex(113596));
            cboAno.TabIndex = IntConstants.GetIndex(113600);
            // 
            // grpPeriodo
            // 
            grpPeriodo.Controls.Add(lblDataInicial);
            grpPeriodo.Controls.Add(chkPeriodo);
            grpPeriodo.Controls.Add(lblDataFinal);
            grpPeriodo.Controls.Add(dtInicial);
            grpPeriodo.Controls.Add(dtFinal);
            grpPeriodo.Location = new Point(IntConstants.GetIndex(113604), IntConstants.GetIndex(113608));
            grpPeriodo.Name = StringTable.GetString(32353);
            grpPeriodo.Size = new Size(IntConstants.GetIndex(113612), IntConstants.GetIndex(113616));
            grpPeriodo.TabIndex = IntConstants.GetIndex(113620);
            // 
            // lblDataInicial
            // 
            lblDataInicial.AutoSize = true;
            lblDataInicial.Location = new Point(IntConstants.GetIndex(113628), IntConstants.GetIndex(113632));
            lblDataInicial.Name = StringTable.GetString(16501);
            lblDataInicial.Size = new Size(IntConstants.GetIndex(113636), IntConstants.GetIndex(113640));
            lblDataInicial.TabIndex = IntConstants.GetIndex(113644);
            lblDataInicial.Text = StringTable.GetString(192643);
            // 
            // chkPeriodo
            // 
            chkPeriodo.Location = new Point(IntConstants.GetIndex(113648), IntConstants.GetIndex(113652));
            chkPeriodo.Name = StringTable.GetString(192670);
            chkPeriodo.Properties.Caption = StringTable.GetString(192697);
            chkPeriodo.Size = new Size(IntConstants.GetIndex(113656), IntConstants.GetIndex(113660));
            chkPeriodo.TabIndex = IntConstants.GetIndex(113664);
            chkPeriodo.CheckedChanged += new EventHandler(chkPeriodo_CheckedChanged);
            // 
            // lblDataFinal
            // 
            lblDataFinal.AutoSize = true;
            lblDataFinal.Location = new Point(IntConstants.GetIndex(113672), IntConstants.GetIndex(113676));
            lblDataFinal.Name = StringTable.GetString(10122);
            lblDataFinal.Size = new Size(IntConstants.GetIndex(113680), IntConstants.GetIndex(113684));
            lblDataFinal.TabIndex = IntConstants.GetIndex(113688);
            lblDataFinal.Text = StringTable.GetString(192720);
            // 
            // dtInicial
            // 
            dtInicial.EditValue = null;
            dtInicial.Enabled = false;
            dtInicial.Location = new Point(IntConstants.GetIndex(113696), IntConstants.GetIndex(113700));
            dtInicial.Name = StringTable.GetString(169143);
            dtInicial.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dtInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dtInicial.Properties.Mask.EditMask = "";
            dtInicial.Properties.Mask.MaskType = MaskType.None;
            dtInicial.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            dtInicial.Size = new Size(IntConstants.GetIndex(113736), IntConstants.GetIndex(113740));
            dtInicial.TabIndex = IntConstants.GetIndex(113744);
            // 
            // dtFinal
            // 
            dtFinal.EditValue = null;
            dtFinal.Enabled = false;
            dtFinal.Location = new Point(IntConstants.GetIndex(113752), IntConstants.GetIndex(113756));
            dtFinal.Name = StringTable.GetString(169128);
            dtFinal.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dtFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dtFinal.Properties.Mask.EditMask = "";
            dtFinal.Properties.Mask.MaskType = MaskType.None;
            dtFinal.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            dtFinal.Size = new Size(IntConstants.GetIndex(113792), IntConstants.GetIndex(113796));
            dtFinal.TabIndex = IntConstants.GetIndex(113800);
            // 
            // bsContador
            // 
            bsContador.DataSource = typeof(Contador);
            // 
            // frmExportarXML
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(IntConstants.GetIndex(113816), IntConstants.GetIndex(113820));
            Controls.Add(grpPeriodo);
            Controls.Add(grpMesAno);
            Controls.Add(grpContador);
            Controls.Add(grpPasta);
            Controls.Add(btnCancelar);
            Controls.Add(btnExportar);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = StringTable.GetString(192751);
            StartPosition = FormStartPosition.CenterScreen;
            Text = StringTable.GetString(192780);
            Load += new EventHandler(frmExportarXML_Load);
            KeyDown += new KeyEventHandler(frmExportarXML_KeyDown);
            ((ISupportInitialize)txtPasta.Properties).EndInit();
            ((ISupportInitialize)chkSalvarPasta.Properties).EndInit();
            ((ISupportInitialize)grpPasta).EndInit();
            grpPasta.ResumeLayout(false);
            grpPasta.PerformLayout();
            ((ISupportInitialize)chkEnviarContador.Properties).EndInit();
            ((ISupportInitialize)grpContador).EndInit();
            grpContador.ResumeLayout(false);
            grpContador.PerformLayout();
            ((ISupportInitialize)lkpContador.Properties).EndInit();
            ((ISupportInitialize)grpMesAno).EndInit();
            grpMesAno.ResumeLayout(false);
            grpMesAno.PerformLayout();
            ((ISupportInitialize)cboMes.Properties).EndInit();
            ((ISupportInitialize)cboAno.Properties).EndInit();
            ((ISupportInitialize)grpPeriodo).EndInit();
            grpPeriodo.ResumeLayout(false);
            grpPeriodo.PerformLayout();
            ((ISupportInitialize)chkPeriodo.Properties).EndInit();
            ((ISupportInitialize)dtInicial.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dtInicial.Properties).EndInit();
            ((ISupportInitialize)dtFinal.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dtFinal.Properties).EndInit();
            ((ISupportInitialize)bsContador).EndInit();
            ResumeLayout(false);
        }
    }
}
