/*
 * Windows form for registering a correction letter against an authorized fiscal note and sending
 * it as an electronic event. On construction it loads authorized notes into the lookup. Picking a
 * note fills in the next correction sequence. The send button saves the record, calls
 * NFeUtil.EnviarCCe, stores the protocol and sets the status from the returned code. The current
 * record in bsDados drives the rest: its Status decides whether fields are locked, whether sending
 * is enabled and whether the XML export button is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Gestor.Modelos;
using NHibernate;
using NHibernate.Criterion;
using Gestor.Enums;
using NHibernate.Transform;
using SuperNF.Classes;
using System.IO;
using System.Diagnostics;

namespace Gestor
{
    public class frmNotaFiscalCorrecao : Gestor.Padrao.JanelaPadrao
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.TextEdit txtNumero;
        private System.Windows.Forms.Label lblNumero;
        private DevExpress.XtraEditors.SearchLookUpEdit cbbNotaFiscal;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewNotaFiscal;
        private System.Windows.Forms.Label lblNotaFiscal;
        private System.Windows.Forms.Label lblSequencia;
        private DevExpress.XtraEditors.TextEdit txtSequencia;
        private System.Windows.Forms.Label lblData;
        private DevExpress.XtraEditors.DateEdit dtDataCorrecao;
        private DevExpress.XtraEditors.MemoEdit txtCorrecao;
        private System.Windows.Forms.Label lblCorrecao;
        private DevExpress.XtraEditors.SimpleButton btnGerarCartaCorrecao;
        /// <summary>
        /// Feeds cbbNotaFiscal with the projected authorized notes loaded in the constructor.
        /// </summary>
        private System.Windows.Forms.BindingSource bsNotaFiscal;
        private DevExpress.XtraGrid.Columns.GridColumn colDataEmissaoSaida;
        private DevExpress.XtraGrid.Columns.GridColumn colCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colNumero;
        private DevExpress.XtraEditors.LabelControl lblId;
        private DevExpress.XtraEditors.LabelControl lblCodigo;
        private DevExpress.XtraBars.BarLargeButtonItem barFiscal;
        private System.Windows.Forms.Label lblInformacao;
        private DevExpress.XtraEditors.LabelControl lblQtdCaractereCorrecao;

        /// <summary>
        /// Código da tela; sem ele, ImprimirRelatorio não procura o relatório.
        /// </summary>
        private string CodigoInterno { get; set; }

        public frmNotaFiscalCorrecao()
        {
            InitializeComponent();

            this.CodigoInterno = "NFCORRECAO";
            this.RelatorioPadrao = "CARTACORRECAO";

            // Only authorized notes are offered. The projection fetches just Id, DataEmissaoSaida,
            // Numero and Cliente, and AliasToBean builds NotaFiscal objects from them, so every
            // other property of these list items keeps its default value.
            IList<NotaFiscal> notas = Sessao.CreateCriteria<NotaFiscal>().Add(Restrictions.Eq("Status", StatusNotaFiscalEnum.Autorizada))
                .CreateAlias("Cliente", "Cliente")
                .SetProjection(Projections.ProjectionList()
                .Add(Projections.Property("Id"), "Id")
                .Add(Projections.Property("DataEmissaoSaida"), "DataEmissaoSaida")
                .Add(Projections.Property("Numero"), "Numero")
                .Add(Projections.Property("Cliente"), "Cliente"))
                .SetResultTransformer(Transformers.AliasToBean<NotaFiscal>())
                .List<NotaFiscal>();

            bsNotaFiscal.DataSource = notas;
        }

        private void btnGerarCartaCorrecao_Click(object sender, EventArgs e)
        {
            NotaFiscalCorrecao notaFiscalCorrecao = default;
            SuperNF.Classes.NFeRetornoEvento NFeRetornoEvento = default;

            // Texts shorter than 15 characters stop here before anything is saved, and a text of
            // exactly 15 passes. The 1000 limit shown in the labels is not checked in this method.
            if (txtCorrecao.Text.Length < 15)
            {
                MessageBox.Show("A correção deve ter mais de 15 caracteres!", "Enviar carta de correção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCorrecao.Focus();
                return;
            }

            try
            {
                Aguarde.Mostrar(this, "Enviando carta de correção, aguarde...");
                notaFiscalCorrecao = (NotaFiscalCorrecao)bsDados.Current;

                // The record is saved before sending. If EnviarCCe throws, the catch below leaves
                // it stored with whatever status it already had.
                Sessao.SaveOrUpdate(notaFiscalCorrecao);

                NFeRetornoEvento = Gestor.Ferramentas.NFeUtil.EnviarCCe(notaFiscalCorrecao);

                notaFiscalCorrecao.Protocolo = NFeRetornoEvento.nProt;

                // Any code other than 135 keeps the record as Gravada, so TravarDestravarCampos
                // still leaves it editable and it can be sent again.
                if (NFeRetornoEvento.cStat == 135) // Aceita  
                {
                    notaFiscalCorrecao.Status = StatusNotaFiscalEnum.Autorizada;
                }
                else
                {
                    notaFiscalCorrecao.Status = StatusNotaFiscalEnum.Gravada;
                }

                Sessao.SaveOrUpdate(notaFiscalCorrecao);

                // The wait dialog is closed on both the success and the failure path before any
                // message box appears.
                Aguarde.Fechar(this);
                MessageBox.Show(NFeRetornoEvento.xMotivo, "Enviar carta de correção", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Refreshes the XML button, which becomes visible once the status is Autorizada.
                btnGerarCartaCorrecao_Click();
            }
            catch (Exception ex)
            {
                Aguarde.Fechar(this);
                MessageBox.Show(ex.Message, "Erro!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void cbbNotaFiscal_TextChanged(object sender, EventArgs e)
        {
            NotaFiscal notaFiscalSelecionado = cbbNotaFiscal.EditValue as NotaFiscal;

            NotaFiscalCorrecao notaFiscalCorrecao = (NotaFiscalCorrecao)bsDados.Current;

            // An already authorized correction keeps its sequence and note; without this check,
            // selecting it again would recompute its sequence.
            if (notaFiscalSelecionado == null || notaFiscalCorrecao.Status == StatusNotaFiscalEnum.Autorizada)
            {
                return;
            }

            var criteria = Sessao.CreateCriteria<NotaFiscalCorrecao>()
                .Add(Restrictions.Eq("NotaFiscal.Id", notaFiscalSelecionado.Id))
                .Add(Restrictions.Eq("Status", StatusNotaFiscalEnum.Autorizada));

            // coalesce turns the null max of a note with no authorized corrections into 0, so the
            // first correction gets 1. With authorized sequences 1 and 2, the max is 2 and the new
            // record gets 3. Only Autorizada rows count toward the max.
            IProjection[] projections = new IProjection[]
            {
                Projections.ProjectionList()
                    .Add(Projections.SqlFunction("coalesce", NHibernateUtil.Int32, Projections.Max("Sequencia"), Projections.Constant(0)))
            };

            int consulta = criteria.SetProjection(projections)
                .AddOrder(Order.Desc(Projections.Max("Sequencia")))
                .SetMaxResults(1)
                .FutureValue<int>().Value;
            consulta = consulta + 1;
            notaFiscalCorrecao.Sequencia = consulta;
            notaFiscalCorrecao.NotaFiscal = notaFiscalSelecionado;
        }

        private void frmNotaFiscalCorrecao_Load(object sender, EventArgs e)
        {
        }

        private void bsDados_CurrentChanged(object sender, EventArgs e)
        {
        }

        #region "Métodos Padrões"

        /// <summary>
        /// Any record that is missing or not in Gravada status is forced locked, whatever the
        /// caller asked, so the send button is enabled only for saved, unsent corrections.
        /// </summary>
        public override void TravarDestravarCampos(bool travar)
        {
            NotaFiscalCorrecao notaFiscalCorrecao = bsDados.Current as NotaFiscalCorrecao;

            if (notaFiscalCorrecao == null || notaFiscalCorrecao.Status != StatusNotaFiscalEnum.Gravada)
            {
                travar = true;
            }

            btnGerarCartaCorrecao.Enabled = (travar != true);

            btnGerarCartaCorrecao_Click();

            base.TravarDestravarCampos(travar);
        }

        /// <summary>
        /// Opens the report only when a Relatorio whose CodigoInterno equals RelatorioPadrao
        /// exists. CodigoInterno only gates the lookup, and every other outcome falls through to
        /// the message.
        /// </summary>
        public override void ImprimirRelatorio()
        {
            Relatorio relatorio = default;

            if (!String.IsNullOrWhiteSpace(this.CodigoInterno))
            {
                relatorio = Sessao.QueryOver<Relatorio>()
                    .Where(p => p.CodigoInterno == this.RelatorioPadrao)
                    .Take(1)
                    .SingleOrDefault();

                if (relatorio != null)
                {
                    AbrirRelatorioSql(false);
                    return;
                }
            }

            MessageBox.Show("Nenhum relatório foi encontrado! Por favor, cadastre um modelo de relatório padrão.", "Relatório", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #region "Evento dos botões de funcionalidades"

        private void barFiscal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            NotaFiscalCorrecao notaFiscalCorrecao = null;
            SaveFileDialog salvaXML = null;
            string caminhoArquivo = null;

            // Writes the current record's XML to the chosen file, named from its access key and
            // sequence, and optionally opens Explorer there.
            notaFiscalCorrecao = bsDados.Current as NotaFiscalCorrecao;

            if (notaFiscalCorrecao != null)
            {
                using (salvaXML = new SaveFileDialog())
                {
                    salvaXML.Title = "Salvar XML";
                    salvaXML.FileName = String.Format("{0} - Evento de Correção {1}", notaFiscalCorrecao.ChaveAcesso, notaFiscalCorrecao.Sequencia);

                    if (salvaXML.ShowDialog() == DialogResult.OK)
                    {
                        File.WriteAllText(salvaXML.FileName, notaFiscalCorrecao.XML);

                        if (MessageBox.Show(String.Concat("Arquivo salvo com sucesso!", Environment.NewLine, "Deseja abrir o diretório onde o XML foi salvo?"), "Gerar XML", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                        {
                            // The "/select," argument with the quoted path makes Explorer open the
                            // folder with the saved file highlighted; the quotes keep paths with
                            // spaces in one argument.
                            caminhoArquivo = String.Concat("/select, \"", salvaXML.FileName, "\"");

                            Process.Start("explorer.exe", caminhoArquivo);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Despite the name, this overload sends nothing. It shows the XML button for authorized or
        /// cancelled records or any record already holding XML. It hides the button otherwise,
        /// including when there is no current record.
        /// </summary>
        private void btnGerarCartaCorrecao_Click()
        {
            NotaFiscalCorrecao notaFiscalCorrecao = default;

            notaFiscalCorrecao = bsDados.Current as NotaFiscalCorrecao;

            if (notaFiscalCorrecao != null)
            {
                if (notaFiscalCorrecao.Status == StatusNotaFiscalEnum.Autorizada || notaFiscalCorrecao.Status == StatusNotaFiscalEnum.Cancelada || !String.IsNullOrEmpty(notaFiscalCorrecao.XML))
                {
                    barFiscal.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                }
                else
                {
                    barFiscal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }

                return;
            }

            barFiscal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }

        private void memoCorrecao_TextChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.MemoEdit memoEdit = default;
            int caracters = default;

            if (sender is DevExpress.XtraEditors.MemoEdit)
            {
                memoEdit = sender as DevExpress.XtraEditors.MemoEdit;

                if (memoEdit != null)
                {
                    // Convert.ToString of a null EditValue gives an empty string, so an empty memo
                    // shows 0.
                    caracters = Convert.ToString(memoEdit.EditValue).Length;
                    lblQtdCaractereCorrecao.Text = String.Concat("Quantidade de caracter(es): ", caracters.ToString(), " de 1000");
                }
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Releases the designer container, which owns bsNotaFiscal, before the base form cleans
        /// up.
        /// </summary>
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
        /// cbbNotaFiscal writes its EditValue to the current record's NotaFiscal on every change,
        /// which cbbNotaFiscal_TextChanged relies on. txtCorrecao and the other default bindings
        /// update only on validation, and lblId never writes back.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtNumero = new DevExpress.XtraEditors.TextEdit();
            this.lblNumero = new System.Windows.Forms.Label();
            this.cbbNotaFiscal = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.bsNotaFiscal = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewNotaFiscal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDataEmissaoSaida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblNotaFiscal = new System.Windows.Forms.Label();
            this.lblSequencia = new System.Windows.Forms.Label();
            this.txtSequencia = new DevExpress.XtraEditors.TextEdit();
            this.lblData = new System.Windows.Forms.Label();
            this.dtDataCorrecao = new DevExpress.XtraEditors.DateEdit();
            this.txtCorrecao = new DevExpress.XtraEditors.MemoEdit();
            this.lblCorrecao = new System.Windows.Forms.Label();
            this.btnGerarCartaCorrecao = new DevExpress.XtraEditors.SimpleButton();
            this.lblId = new DevExpress.XtraEditors.LabelControl();
            this.lblCodigo = new DevExpress.XtraEditors.LabelControl();
            this.barFiscal = new DevExpress.XtraBars.BarLargeButtonItem();
            this.lblInformacao = new System.Windows.Forms.Label();
            this.lblQtdCaractereCorrecao = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbNotaFiscal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotaFiscal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNotaFiscal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSequencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataCorrecao.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataCorrecao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorrecao.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bsDados
            // 
            this.bsDados.DataSource = typeof(Gestor.Modelos.NotaFiscalCorrecao);
            this.bsDados.CurrentChanged += new System.EventHandler(this.bsDados_CurrentChanged);
            // 
            // barra
            // 
            this.barra.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barFiscal});
            this.barra.MaxItemId = 41;
            // 
            // barSecundaria
            // 
            this.barSecundaria.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barFiscal)});
            // 
            // txtNumero
            // 
            this.txtNumero.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "Numero", true));
            this.txtNumero.EditValue = "";
            this.txtNumero.Enabled = false;
            this.txtNumero.Location = new System.Drawing.Point(222, 96);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumero.Properties.ReadOnly = true;
            this.txtNumero.Size = new System.Drawing.Size(100, 20);
            this.txtNumero.TabIndex = 3;
            // 
            // lblNumero
            // 
            this.lblNumero.AutoSize = true;
            this.lblNumero.Location = new System.Drawing.Point(219, 80);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(47, 13);
            this.lblNumero.TabIndex = 2;
            this.lblNumero.Text = "Número:";
            // 
            // cbbNotaFiscal
            // 
            this.cbbNotaFiscal.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "NotaFiscal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbbNotaFiscal.Location = new System.Drawing.Point(12, 96);
            this.cbbNotaFiscal.MenuManager = this.barra;
            this.cbbNotaFiscal.Name = "cbbNotaFiscal";
            this.cbbNotaFiscal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbNotaFiscal.Properties.DataSource = this.bsNotaFiscal;
            this.cbbNotaFiscal.Properties.DisplayMember = "Numero";
            this.cbbNotaFiscal.Properties.View = this.gridViewNotaFiscal;
            this.cbbNotaFiscal.Size = new System.Drawing.Size(200, 20);
            this.cbbNotaFiscal.TabIndex = 1;
            this.cbbNotaFiscal.TextChanged += new System.EventHandler(this.cbbNotaFiscal_TextChanged);
            // 
            // bsNotaFiscal
            // 
            this.bsNotaFiscal.DataSource = typeof(Gestor.Modelos.NotaFiscal);
            // 
            // gridViewNotaFiscal
            // 
            this.gridViewNotaFiscal.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDataEmissaoSaida,
            this.colCliente,
            this.colNumero});
            this.gridViewNotaFiscal.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewNotaFiscal.Name = "gridViewNotaFiscal";
            this.gridViewNotaFiscal.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewNotaFiscal.OptionsView.ShowGroupPanel = false;
            // 
            // colDataEmissaoSaida
            // 
            this.colDataEmissaoSaida.FieldName = "DataEmissaoSaida";
            this.colDataEmissaoSaida.Name = "colDataEmissaoSaida";
            this.colDataEmissaoSaida.Visible = true;
            this.colDataEmissaoSaida.VisibleIndex = 0;
            // 
            // colCliente
            // 
            this.colCliente.Caption = "Cliente";
            this.colCliente.FieldName = "Cliente.Nome";
            this.colCliente.Name = "colCliente";
            this.colCliente.Visible = true;
            this.colCliente.VisibleIndex = 1;
            // 
            // colNumero
            // 
            this.colNumero.FieldName = "Numero";
            this.colNumero.Name = "colNumero";
            this.colNumero.Visible = true;
            this.colNumero.VisibleIndex = 2;
            // 
            // lblNotaFiscal
            // 
            this.lblNotaFiscal.AutoSize = true;
            this.lblNotaFiscal.Location = new System.Drawing.Point(9, 80);
            this.lblNotaFiscal.Name = "lblNotaFiscal";
            this.lblNotaFiscal.Size = new System.Drawing.Size(64, 13);
            this.lblNotaFiscal.TabIndex = 0;
            this.lblNotaFiscal.Text = "Nota Fiscal:";
            // 
            // lblSequencia
            // 
            this.lblSequencia.AutoSize = true;
            this.lblSequencia.Location = new System.Drawing.Point(329, 80);
            this.lblSequencia.Name = "lblSequencia";
            this.lblSequencia.Size = new System.Drawing.Size(59, 13);
            this.lblSequencia.TabIndex = 4;
            this.lblSequencia.Text = "Sequência:";
            // 
            // txtSequencia
            // 
            this.txtSequencia.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "SequenciaEvento", true));
            this.txtSequencia.EditValue = "";
            this.txtSequencia.Enabled = false;
            this.txtSequencia.Location = new System.Drawing.Point(332, 96);
            this.txtSequencia.Name = "txtSequencia";
            this.txtSequencia.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSequencia.Size = new System.Drawing.Size(80, 20);
            this.txtSequencia.TabIndex = 5;
            // 
            // lblData
            // 
            this.lblData.AutoSize = true;
            this.lblData.Location = new System.Drawing.Point(419, 80);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(33, 13);
            this.lblData.TabIndex = 6;
            this.lblData.Text = "Data:";
            // 
            // dtDataCorrecao
            // 
            this.dtDataCorrecao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "DataCorrecao", true));
            this.dtDataCorrecao.EditValue = null;
            this.dtDataCorrecao.Location = new System.Drawing.Point(422, 96);
            this.dtDataCorrecao.MenuManager = this.barra;
            this.dtDataCorrecao.Name = "dtDataCorrecao";
            this.dtDataCorrecao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDataCorrecao.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDataCorrecao.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.dtDataCorrecao.Size = new System.Drawing.Size(110, 20);
            this.dtDataCorrecao.TabIndex = 7;
            // 
            // txtCorrecao
            // 
            this.txtCorrecao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "Correcao", true));
            this.txtCorrecao.Location = new System.Drawing.Point(12, 142);
            this.txtCorrecao.MenuManager = this.barra;
            this.txtCorrecao.Name = "txtCorrecao";
            this.txtCorrecao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCorrecao.Size = new System.Drawing.Size(520, 180);
            this.txtCorrecao.TabIndex = 9;
            this.txtCorrecao.TextChanged += new System.EventHandler(this.memoCorrecao_TextChanged);
            // 
            // lblCorrecao
            // 
            this.lblCorrecao.AutoSize = true;
            this.lblCorrecao.Location = new System.Drawing.Point(9, 126);
            this.lblCorrecao.Name = "lblCorrecao";
            this.lblCorrecao.Size = new System.Drawing.Size(54, 13);
            this.lblCorrecao.TabIndex = 8;
            this.lblCorrecao.Text = "Correção:";
            // 
            // btnGerarCartaCorrecao
            // 
            this.btnGerarCartaCorrecao.Image = global::Gestor.Properties.Resources.Enviar;
            this.btnGerarCartaCorrecao.Location = new System.Drawing.Point(372, 352);
            this.btnGerarCartaCorrecao.Name = "btnGerarCartaCorrecao";
            this.btnGerarCartaCorrecao.Size = new System.Drawing.Size(160, 30);
            this.btnGerarCartaCorrecao.TabIndex = 12;
            this.btnGerarCartaCorrecao.Text = "Enviar Carta de Correção";
            this.btnGerarCartaCorrecao.Click += new System.EventHandler(this.btnGerarCartaCorrecao_Click);
            // 
            // lblId
            // 
            this.lblId.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblId.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblId.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblId.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblId.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "Id", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.lblId.Location = new System.Drawing.Point(60, 50);
            this.lblId.Name = "lblId";
            this.lblId.Size = new System.Drawing.Size(80, 16);
            this.lblId.TabIndex = 14;
            this.lblId.Text = "0";
            // 
            // lblCodigo
            // 
            this.lblCodigo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCodigo.Location = new System.Drawing.Point(12, 50);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(45, 13);
            this.lblCodigo.TabIndex = 13;
            this.lblCodigo.Text = "Código:";
            // 
            // barFiscal
            // 
            this.barFiscal.Caption = "XML";
            this.barFiscal.Id = 40;
            this.barFiscal.Glyph = global::Gestor.Properties.Resources.Xml;
            this.barFiscal.Name = "barFiscal";
            this.barFiscal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barFiscal_ItemClick);
            // 
            // lblInformacao
            // 
            this.lblInformacao.AutoSize = true;
            this.lblInformacao.Location = new System.Drawing.Point(9, 328);
            this.lblInformacao.Name = "lblInformacao";
            this.lblInformacao.Size = new System.Drawing.Size(220, 13);
            this.lblInformacao.TabIndex = 10;
            this.lblInformacao.Text = "Mínimo de 15 e máximo de 1000 caracteres.";
            // 
            // lblQtdCaractereCorrecao
            // 
            this.lblQtdCaractereCorrecao.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblQtdCaractereCorrecao.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblQtdCaractereCorrecao.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblQtdCaractereCorrecao.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblQtdCaractereCorrecao.Location = new System.Drawing.Point(282, 328);
            this.lblQtdCaractereCorrecao.Name = "lblQtdCaractereCorrecao";
            this.lblQtdCaractereCorrecao.Size = new System.Drawing.Size(250, 16);
            this.lblQtdCaractereCorrecao.TabIndex = 11;
            this.lblQtdCaractereCorrecao.Text = "Quantidade de caracter(es): 0";
            // 
            // frmNotaFiscalCorrecao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(546, 396);
            this.Controls.Add(this.lblQtdCaractereCorrecao);
            this.Controls.Add(this.lblInformacao);
            this.Controls.Add(this.lblId);
            this.Controls.Add(this.lblCodigo);
            this.Controls.Add(this.btnGerarCartaCorrecao);
            this.Controls.Add(this.lblCorrecao);
            this.Controls.Add(this.txtCorrecao);
            this.Controls.Add(this.dtDataCorrecao);
            this.Controls.Add(this.lblData);
            this.Controls.Add(this.txtSequencia);
            this.Controls.Add(this.lblSequencia);
            this.Controls.Add(this.lblNotaFiscal);
            this.Controls.Add(this.cbbNotaFiscal);
            this.Controls.Add(this.txtNumero);
            this.Controls.Add(this.lblNumero);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmNotaFiscalCorrecao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Carta de Correção";
            this.Load += new System.EventHandler(this.frmNotaFiscalCorrecao_Load);
            this.Controls.SetChildIndex(this.lblNumero, 0);
            this.Controls.SetChildIndex(this.txtNumero, 0);
            this.Controls.SetChildIndex(this.cbbNotaFiscal, 0);
            this.Controls.SetChildIndex(this.lblNotaFiscal, 0);
            this.Controls.SetChildIndex(this.lblSequencia, 0);
            this.Controls.SetChildIndex(this.txtSequencia, 0);
            this.Controls.SetChildIndex(this.lblData, 0);
            this.Controls.SetChildIndex(this.dtDataCorrecao, 0);
            this.Controls.SetChildIndex(this.txtCorrecao, 0);
            this.Controls.SetChildIndex(this.lblCorrecao, 0);
            this.Controls.SetChildIndex(this.btnGerarCartaCorrecao, 0);
            this.Controls.SetChildIndex(this.lblCodigo, 0);
            this.Controls.SetChildIndex(this.lblId, 0);
            this.Controls.SetChildIndex(this.lblInformacao, 0);
            this.Controls.SetChildIndex(this.lblQtdCaractereCorrecao, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbNotaFiscal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotaFiscal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNotaFiscal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSequencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataCorrecao.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataCorrecao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorrecao.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
