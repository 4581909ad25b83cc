/*
 * Sends a CT-e number-range inutilization request through the DFe interop library and stores the
 * reply on the record bound to the form. The button handler checks the inputs, asks for
 * confirmation and stamps the date. It then calls InutilizarCTe, which builds a CTe object from
 * AppInfo.Configuracao (certificate, decrypted password, environment, library kind), calls
 * XmlInutiliza and fills Nome from the reply XML through ObterRetorno. The handler copies the
 * reply fields onto bsDados.Current, marks the record Inutilizada on cStat 102, shows xMotivo,
 * saves and calls Limpar.
 */
using Gestor.Enums;
using Gestor.Modelos;
using Gestor.Padrao;
using Cybevia.DFe.Interop;
using Cybevia.DFe.Interop.Classes;
using Cybevia.DFe.Interop.Classes.CTe;
using Cybevia.DFe.Interop.Enums;
using Cybevia.NFe.Interop;
using Cybevia.NFe.Interop.Enums;
using System;
using System.Windows.Forms;
using System.Xml;

namespace Gestor
{
    public class frmConhecimentoTransporteInutilizacao : JanelaPadrao
    {
        /// <summary>
        /// Static and independent of the form's controls: every setting comes from
        /// AppInfo.Configuracao and the record passed in, and the service reply is returned without
        /// saving anything.
        /// </summary>
        public static CTeRetornoEvento InutilizarCTe(ConhecimentoTransporteInutilizacao CTeInutilizacao)
        {
            Cybevia.DFe.Interop.Classes.CTe.CTe cte = new Cybevia.DFe.Interop.Classes.CTe.CTe();
            cte.CertificadoArquivo = AppInfo.Configuracao.NFE_CertificadoDigital;

            // Only the exact string "P" selects production; any other value, including null or
            // lower-case "p", stays on homologation.
            DFeTipoAmbienteEnum ambiente = DFeTipoAmbienteEnum.taHomologacao;
            if (AppInfo.Configuracao.AmbienteCTe == "P")
            {
                ambiente = DFeTipoAmbienteEnum.taProducao;
            }
            cte.Configuracao.TipoAmbiente = ambiente;
            cte.TipoBiblioteca = ObterTipoBiblioteca();
            cte.CertificadoSenha = Criptografia.Descriptografar(AppInfo.Configuracao.NFe_CertificadoSenha);

            string cnpj = AppInfo.Configuracao.CNPJ_CPF;
            DateTime data = CTeInutilizacao.DataInutilizacao;
            int ano = data.Year;
            // The year is sent as Year.ToString(), so it comes from DataInutilizacao, which the
            // caller sets before calling; modelo and série come from the chosen NotaFiscalSerie.
            CTeRetornoEvento retorno = cte.XmlInutiliza(cnpj, ano.ToString(), CTeInutilizacao.Serie.Modelo, CTeInutilizacao.Serie.Serie, CTeInutilizacao.NumeroInicial, CTeInutilizacao.NumeroFinal, CTeInutilizacao.Justificativa);

            // Nome is filled only when a reply XML came back; otherwise it keeps whatever
            // XmlInutiliza left in it.
            if (!string.IsNullOrEmpty(retorno.XML))
            {
                retorno.Nome = ObterRetorno(retorno.XML);
            }
            return retorno;
        }

        /// <summary>
        /// Returns the versao attribute of retConsSitCTe/protCTe/infProt without its first two
        /// characters, or "" on any failure; for example "3.00" becomes "00".
        /// </summary>
        private static string ObterRetorno(string xml)
        {
            string resultado;
            try
            {
                XmlDocument documento = new XmlDocument();
                // With no resolver, LoadXml fetches no external DTDs or entities.
                documento.XmlResolver = null;
                documento.LoadXml(xml);

                // The XmlElement indexer returns null for a missing child; a root other than
                // retConsSitCTe makes the second lookup throw, which the catch turns into "".
                XmlElement protCTe = documento["retConsSitCTe"]["protCTe"];
                if (protCTe == null)
                    throw new ApplicationException("elemento 'protCTe' não encontrado");

                XmlElement infProt = protCTe["infProt"];
                if (infProt == null)
                    throw new ApplicationException("elemento 'infProt' não encontrado");

                XmlAttribute atributo = infProt.Attributes["versao"];
                if (atributo == null)
                    throw new ApplicationException("attributo 'versao' não encontrado");

                resultado = atributo.Value.Substring(2);
            }
            catch (Exception)
            {
                resultado = "";
            }
            return resultado;
        }

        /// <summary>
        /// Case-sensitive match on BibliotecaDFe: "x" gives ACBr_Exe, "9" gives ACBr_Dll, and any
        /// other value, null included, gives Zeus.
        /// </summary>
        private static TipoBibliotecaEnum ObterTipoBiblioteca()
        {
            if (AppInfo.Configuracao.BibliotecaDFe == "x")
            {
                return TipoBibliotecaEnum.ACBr_Exe;
            }
            if (AppInfo.Configuracao.BibliotecaDFe == "9")
            {
                return TipoBibliotecaEnum.ACBr_Dll;
            }
            return TipoBibliotecaEnum.Zeus;
        }

        public frmConhecimentoTransporteInutilizacao() : base()
        {
            InitializeComponent();

            // Loads every NotaFiscalSerie from the session into the lookup; cbbSerie shows Serie
            // and its grid lists Modelo and Serie.
            bsNotaFiscalSerie.DataSource = this.Sessao.QueryOver<NotaFiscalSerie>().List();
        }

        private void btnInutilizar_Click(object sender, EventArgs e)
        {
            try
            {
                // DBNull.Value is also treated as empty because the lookup can hold it when bound
                // data has no series.
                if (cbbSerie.EditValue == null || cbbSerie.EditValue == DBNull.Value)
                    throw new ApplicationException("Informe a série.");

                if (string.IsNullOrEmpty(edtNumeroInicial.Text))
                {
                    throw new ApplicationException("Informe o número inicial.");
                }
                // Length counts raw text, spaces included: 14 characters are rejected, 15 are
                // accepted.
                if (memoJustificativa.Text.Length < 15)
                {
                    throw new ApplicationException("A justificativa deve ter no mínimo 15 caracteres.");
                }
                if (MessageBox.Show("Confirma a inutilização da numeração?", "Inutilização", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Aguarde.Mostrar(this, "Inutilizando numeração...");

                    var inutilizacao = bsDados.Current as ConhecimentoTransporteInutilizacao;
                    // Set before the call because InutilizarCTe takes the year from this date.
                    inutilizacao.DataInutilizacao = DateTime.Now;

                    CTeRetornoEvento retorno;
                    try
                    {
                        retorno = InutilizarCTe(inutilizacao);
                    }
                    catch
                    {
                        Aguarde.Fechar(this);
                        throw;
                    }

                    inutilizacao.Protocolo = retorno.nProt;
                    inutilizacao.ProtocoloDataHora = retorno.dhRecibo;
                    inutilizacao.cStat = retorno.cStat;
                    inutilizacao.RetornoWS = retorno.xMotivo;
                    inutilizacao.XML = retorno.XML;
                    inutilizacao.ChaveAcessoEvento = retorno.Id;

                    // Hidden before the result box so the loading indicator does not stay over the
                    // reply; an exception from the call hides it before the error is rethrown.
                    Aguarde.Fechar(this);
                    // Only cStat 102 changes the status; any other code still has its reply fields
                    // copied above and saved below.
                    if (inutilizacao.cStat == 102)
                    {
                        inutilizacao.Status = StatusNotaFiscalEnum.Inutilizada;
                    }

                    var sucesso = MessageBox.Show(retorno.xMotivo, "Retorno", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // Saved whatever the cStat, so the XML and motive of a rejected request are
                    // kept too.
                    bool salvou = inutilizacao.Salvar(true);

                    Limpar();
                }
            }
            catch (Exception ex)
            {
                // Validation messages and exceptions from the service call or the save all end up
                // here and are shown with their message text.
                DialogResult resultado = MessageBox.Show(ex.Message, "Inutilização", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Re-enables the inputs and the button only while the current record is still in
        /// Digitacao; other states leave the controls as they are.
        /// </summary>
        private void Limpar()
        {
            var ConhecimentoTransporteInutilizacao = bsDados.Current as ConhecimentoTransporteInutilizacao;
            if (ConhecimentoTransporteInutilizacao != null)
            {
                if (ConhecimentoTransporteInutilizacao.Status == StatusNotaFiscalEnum.Digitacao)
                {
                    cbbSerie.Enabled = true;
                    edtNumeroInicial.Enabled = true;
                    edtNumeroFinal.Enabled = true;
                    memoJustificativa.Enabled = true;
                    btnInutilizar.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Wired in InitializeComponent, so assigning a new data source to bsDados runs Limpar
        /// again.
        /// </summary>
        private void bsDados_DataSourceChanged(object sender, EventArgs e)
        {
            Limpar();
        }

        /// <summary>
        /// COMPONENTES owns bsNotaFiscalSerie, so disposing it releases that binding source before
        /// the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && COMPONENTES != null)
            {
                COMPONENTES.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds the editors two-way to bsDados properties, and label1 one-way with
        /// DataSourceUpdateMode.Never; both number fields start disabled until Limpar enables them.
        /// </summary>
        private void InitializeComponent()
        {
            COMPONENTES = new System.ComponentModel.Container();
            bsNotaFiscalSerie = new System.Windows.Forms.BindingSource(COMPONENTES);
            label1 = new DevExpress.XtraEditors.LabelControl();
            label2 = new DevExpress.XtraEditors.LabelControl();
            btnInutilizar = new DevExpress.XtraEditors.SimpleButton();
            memoJustificativa = new DevExpress.XtraEditors.MemoEdit();
            edtNumeroFinal = new DevExpress.XtraEditors.TextEdit();
            label9 = new System.Windows.Forms.Label();
            cbbSerie = new DevExpress.XtraEditors.SearchLookUpEdit();
            searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            label3 = new System.Windows.Forms.Label();
            edtNumeroInicial = new DevExpress.XtraEditors.TextEdit();
            lblPasta = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)bsDados).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barra).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsNotaFiscalSerie).BeginInit();
            ((System.ComponentModel.ISupportInitialize)memoJustificativa.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)edtNumeroFinal.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbbSerie.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).BeginInit();
            ((System.ComponentModel.ISupportInitialize)edtNumeroInicial.Properties).BeginInit();
            SuspendLayout();
            bsDados.DataSource = typeof(Gestor.Modelos.ConhecimentoTransporteInutilizacao);
            bsDados.DataSourceChanged += new System.EventHandler(bsDados_DataSourceChanged);
            bsNotaFiscalSerie.DataSource = typeof(Gestor.Modelos.NotaFiscalSerie);
            label1.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label1.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            label1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            label1.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsDados, "versao", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            label1.Location = new System.Drawing.Point(600, 12);
            label1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(179, 21);
            label1.TabIndex = 33;
            label1.Text = "Inutilizar";
            label2.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label2.Location = new System.Drawing.Point(9, 12);
            label2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(39, 21);
            label2.TabIndex = 32;
            label2.Text = "NFe";
            btnInutilizar.Location = new System.Drawing.Point(704, 310);
            btnInutilizar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnInutilizar.Name = "btnInutilizar";
            btnInutilizar.Size = new System.Drawing.Size(75, 42);
            btnInutilizar.TabIndex = 4;
            btnInutilizar.Text = "Inutilizar";
            btnInutilizar.Click += new System.EventHandler(btnInutilizar_Click);
            memoJustificativa.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsDados, "Justificativa", true));
            memoJustificativa.Location = new System.Drawing.Point(9, 175);
            memoJustificativa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            memoJustificativa.MenuManager = barra;
            memoJustificativa.Name = "memoJustificativa";
            memoJustificativa.Size = new System.Drawing.Size(770, 124);
            memoJustificativa.TabIndex = 3;
            edtNumeroFinal.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsDados, "NumeroFinal", true));
            edtNumeroFinal.EditValue = "";
            edtNumeroFinal.Enabled = false;
            edtNumeroFinal.Location = new System.Drawing.Point(189, 137);
            edtNumeroFinal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            edtNumeroFinal.Name = "edtNumeroFinal";
            edtNumeroFinal.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            edtNumeroFinal.Size = new System.Drawing.Size(175, 24);
            edtNumeroFinal.TabIndex = 2;
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(189, 120);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(88, 14);
            label9.TabIndex = 51;
            label9.Text = "Número Final:";
            cbbSerie.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsDados, "Serie", true));
            cbbSerie.Location = new System.Drawing.Point(9, 82);
            cbbSerie.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            cbbSerie.MenuManager = barra;
            cbbSerie.Name = "cbbSerie";
            cbbSerie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbbSerie.Properties.DataSource = bsNotaFiscalSerie;
            cbbSerie.Properties.DisplayMember = "Serie";
            cbbSerie.Properties.View = searchLookUpEdit1View;
            cbbSerie.Size = new System.Drawing.Size(266, 22);
            cbbSerie.TabIndex = 0;
            searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn1, gridColumn2 });
            searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            gridColumn1.Caption = "Modelo";
            gridColumn1.FieldName = "Modelo";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            gridColumn2.Caption = "Serie";
            gridColumn2.FieldName = "Serie";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(9, 66);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(44, 14);
            label3.TabIndex = 53;
            label3.Text = "Série:";
            edtNumeroInicial.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsDados, "NumeroInicial", true));
            edtNumeroInicial.EditValue = "";
            edtNumeroInicial.Enabled = false;
            edtNumeroInicial.Location = new System.Drawing.Point(9, 137);
            edtNumeroInicial.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            edtNumeroInicial.Name = "edtNumeroInicial";
            edtNumeroInicial.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            edtNumeroInicial.Size = new System.Drawing.Size(175, 24);
            edtNumeroInicial.TabIndex = 1;
            lblPasta.AutoSize = true;
            lblPasta.Location = new System.Drawing.Point(9, 120);
            lblPasta.Name = "lblPasta";
            lblPasta.Size = new System.Drawing.Size(101, 14);
            lblPasta.TabIndex = 86;
            lblPasta.Text = "Número Inicial:";
            base.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            base.ClientSize = new System.Drawing.Size(791, 364);
            base.Controls.Add(btnInutilizar);
            base.Controls.Add(memoJustificativa);
            base.Controls.Add(edtNumeroFinal);
            base.Controls.Add(label9);
            base.Controls.Add(cbbSerie);
            base.Controls.Add(label3);
            base.Controls.Add(edtNumeroInicial);
            base.Controls.Add(lblPasta);
            base.Controls.Add(label1);
            base.Controls.Add(label2);
            base.Name = "frmConhecimentoTransporteInutilizacao";
            base.Text = "Inutilização de CT-e";
            base.Controls.SetChildIndex(label2, 0);
            base.Controls.SetChildIndex(label1, 0);
            base.Controls.SetChildIndex(lblPasta, 0);
            base.Controls.SetChildIndex(edtNumeroInicial, 0);
            base.Controls.SetChildIndex(label3, 0);
            base.Controls.SetChildIndex(cbbSerie, 0);
            base.Controls.SetChildIndex(label9, 0);
            base.Controls.SetChildIndex(edtNumeroFinal, 0);
            base.Controls.SetChildIndex(memoJustificativa, 0);
            base.Controls.SetChildIndex(btnInutilizar, 0);
            ((System.ComponentModel.ISupportInitialize)bsDados).EndInit();
            ((System.ComponentModel.ISupportInitialize)barra).EndInit();
            ((System.ComponentModel.ISupportInitialize)bsNotaFiscalSerie).EndInit();
            ((System.ComponentModel.ISupportInitialize)memoJustificativa.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)edtNumeroFinal.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbbSerie.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).EndInit();
            ((System.ComponentModel.ISupportInitialize)edtNumeroInicial.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Container created first in InitializeComponent and passed to bsNotaFiscalSerie; Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer COMPONENTES;
        private System.Windows.Forms.BindingSource bsNotaFiscalSerie;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.SimpleButton btnInutilizar;
        private DevExpress.XtraEditors.MemoEdit memoJustificativa;
        private DevExpress.XtraEditors.TextEdit edtNumeroFinal;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.SearchLookUpEdit cbbSerie;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit edtNumeroInicial;
        private System.Windows.Forms.Label lblPasta;
    }
}
