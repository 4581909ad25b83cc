/*
 * Lets the user link each item of a destination NotaFiscal to an access key and an item sequence
 * in a source document. The destination items are copied into LinhaReferencia rows in _linhas, and
 * the grid shows them through bsLinhas. The user can fill these rows in four ways: by consulting a
 * source key (ConsultarXml loads that note through NHibernate and matches items with
 * DFeReferenciadoUtil.VincularItens), by applying a key in batch, by renumbering sequences, or by
 * editing cells directly. The NotaFiscalItem objects change only in Confirmar, after every row
 * passes validation. CalcularResumo refreshes the counters after each change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Gestor.Modelos;
using Gestor.Ferramentas;

namespace Gestor
{
    public class frmNotaFiscalReferenciarItens : Gestor.Padrao.JanelaSemDados
    {
        /// <summary>
        /// The note whose items are edited. ConsultarXml compares its Id with the consulted note to
        /// reject the document itself as its own source.
        /// </summary>
        private readonly NotaFiscal _nfDestino;
        /// <summary>
        /// Holds one row per destination item, in item Sequencia order, with the pending key and
        /// sequence. Every action edits these rows, and only Confirmar copies them onto the items.
        /// </summary>
        private readonly BindingList<LinhaReferencia> _linhas = new BindingList<LinhaReferencia>();

        private System.ComponentModel.IContainer components;

        // BUSCA DO DOCUMENTO DE ORIGEM
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtChave;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnConsultar;
        private DevExpress.XtraEditors.SimpleButton btnSelecionarXml;
        private DevExpress.XtraEditors.LabelControl lblStatus;

        // GRID DE ITENS
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridControlItens;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewItens;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colChave;
        private DevExpress.XtraGrid.Columns.GridColumn colSequencia;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditChave;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditSeq;

        // PAINEL DE AÇÕES
        private System.Windows.Forms.Panel panelAcoes;
        private DevExpress.XtraEditors.LabelControl lblResumo;
        private DevExpress.XtraEditors.SimpleButton btnNumerarSequencia;
        private DevExpress.XtraEditors.SimpleButton btnAplicarEmLote;

        // PAINEL RODAPÉ
        private System.Windows.Forms.Panel panelRodape;
        private DevExpress.XtraEditors.LabelControl lblDica;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private DevExpress.XtraEditors.SimpleButton btnConfirmar;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;

        private System.Windows.Forms.BindingSource bsLinhas;

        // PAINEL APLICAR EM LOTE
        private DevExpress.XtraEditors.PanelControl panelLote;
        private DevExpress.XtraEditors.LabelControl lblLoteTitulo;
        private DevExpress.XtraEditors.LabelControl lblLoteChave;
        private DevExpress.XtraEditors.TextEdit txtChaveLote;
        private DevExpress.XtraEditors.CheckEdit chkSemChave;
        private DevExpress.XtraEditors.LabelControl lblChaveNote;
        private DevExpress.XtraEditors.SimpleButton btnAplicarLote;
        private DevExpress.XtraEditors.SimpleButton btnFecharLote;

        /// <summary>
        /// InitializeComponent must run first because it creates bsLinhas. The rows are loaded
        /// before binding, so the grid gets a filled list.
        /// </summary>
        public frmNotaFiscalReferenciarItens(NotaFiscal nf)
        {
            this.InitializeComponent();
            this._nfDestino = nf;
            this.CarregarItensDestino();
            this.bsLinhas.DataSource = this._linhas;
        }

        /// <summary>
        /// Rebuilds the rows from scratch and leaves the list empty when the note or its Items is
        /// null. Existing ChaveReferenciada and SequenciaReferenciada values are copied in, so
        /// earlier references reappear. Codigo is the ProdutoServicoSefaz Id as text, or empty when
        /// the item has none.
        /// </summary>
        private void CarregarItensDestino()
        {
            this._linhas.Clear();
            if (this._nfDestino == null || this._nfDestino.Items == null)
                return;

            foreach (var item in this._nfDestino.Items.OrderBy(i => i.Sequencia))
            {
                this._linhas.Add(new LinhaReferencia
                {
                    Codigo = item.ProdutoServicoSefaz == null ? string.Empty : item.ProdutoServicoSefaz.Id.ToString(),
                    Descricao = item.Descricao,
                    Chave = item.ChaveReferenciada,
                    Sequencia = item.SequenciaReferenciada,
                    Item = item
                });
            }
        }

        /// <summary>
        /// Shows the initial counters and the hint, and puts focus in the key box.
        /// </summary>
        private void frmNotaFiscalReferenciarItens_Load(object sender, EventArgs e)
        {
            this.CalcularResumo();
            this.MostrarMensagem("Informe a chave de acesso do documento de origem e pressione Enter ou clique em Consultar.", TipoMensagem.Informacao);
            this.ActiveControl = this.txtChave;
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            this.ConsultarXml();
        }

        /// <summary>
        /// SuppressKeyPress stops the Enter keystroke from being passed on to the text box after
        /// the consult runs.
        /// </summary>
        private void txtChave_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.ConsultarXml();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Counts only digits, so typing "1234-56" shows "6 dígito(s)".
        /// </summary>
        private void txtChave_TextChanged(object sender, EventArgs e)
        {
            this.labelControl2.Text = StringUtil.OnlyDigits(this.txtChave.Text).Length + " dígito(s)";
        }

        /// <summary>
        /// Opens the selection dialog. Only a NotaFiscal result is used: its key fills the box and
        /// the consult runs at once. Any other selection is ignored.
        /// </summary>
        private void btnSelecionarXml_Click(object sender, EventArgs e)
        {
            using (var frm = new frmSelecaoNFeNFCeCTe(typeof(NotaFiscal), true, true, true))
            {
                if (frm.ShowDialog() == DialogResult.OK && frm.RegistroSelecionado != null)
                {
                    var nf = frm.RegistroSelecionado as NotaFiscal;
                    if (nf != null)
                    {
                        this.txtChave.Text = nf.ChaveAcesso;
                        this.ConsultarXml();
                    }
                }
            }
        }

        /// <summary>
        /// Checks its guards in this order: the key is valid, the destination has rows, a note with
        /// that key exists, it is not the destination itself, it has items, and some destination
        /// row still lacks a key. Each failed guard shows a status message and stops. Any
        /// exception, for example from the query, is shown in a message box instead.
        /// </summary>
        private void ConsultarXml()
        {
            try
            {
                var chave = StringUtil.OnlyDigits(this.txtChave.Text);
                if (!DFeReferenciadoUtil.ChaveValida(chave))
                {
                    this.MostrarMensagem(string.Format("Chave de acesso inválida ({0} dígito(s) informado(s)).", chave.Length), TipoMensagem.Erro);
                    return;
                }

                if (this._linhas.Count == 0)
                {
                    this.MostrarMensagem("O documento de destino não possui itens.", TipoMensagem.Erro);
                    return;
                }

                NotaFiscal nfRef;
                // The wait cursor is reset in finally, so a failing query does not leave it on.
                this.UseWaitCursor = true;
                try
                {
                    NHibernate.IQueryOver<NotaFiscal, NotaFiscal> query = NHibernateHelper.CurrentSession.QueryOver<NotaFiscal>();
                    // Take(1) keeps at most one row, so a key stored on more than one note yields
                    // a single result for SingleOrDefault.
                    nfRef = query.Where(x => x.ChaveAcesso == chave).Take(1).SingleOrDefault();
                }
                finally
                {
                    this.UseWaitCursor = false;
                }

                if (nfRef == null)
                {
                    this.MostrarMensagem("Documento não encontrado para a chave informada.", TipoMensagem.Erro);
                    return;
                }

                if (nfRef.Id == this._nfDestino.Id)
                {
                    this.MostrarMensagem("Não é permitido selecionar o próprio documento de destino.", TipoMensagem.Erro);
                    return;
                }

                var itensRef = nfRef.Items.ToList();
                if (itensRef.Count == 0)
                {
                    this.MostrarMensagem("O documento selecionado não possui itens.", TipoMensagem.Erro);
                    return;
                }

                // Only rows with a blank key take part in matching. Rows that already have a key
                // keep their values untouched.
                var itensSemChave = this._linhas.Where(l => string.IsNullOrWhiteSpace(l.Chave)).ToList();
                if (itensSemChave.Count == 0)
                {
                    this.MostrarMensagem("Todos os itens do destino já possuem chave de referência preenchida.", TipoMensagem.Informacao);
                    return;
                }

                // Source items without ProdutoServicoSefaz are left out of matching. Destination
                // rows without one are sent with ProdutoId 0.
                var itensOrigem = itensRef
                    .Where(i => i.ProdutoServicoSefaz != null)
                    .Select(i => new DFeReferenciadoUtil.ItemReferencia
                    {
                        ProdutoId = i.ProdutoServicoSefaz.Id,
                        Quantidade = i.Quantidade,
                        Sequencia = i.Sequencia
                    }).ToList();

                // Built in the same order as itensSemChave. The loop below reads resultado[i] for
                // each i, so it relies on the result lining up index by index with itensDestino.
                var itensDestino = itensSemChave.Select(l => new DFeReferenciadoUtil.ItemReferencia
                {
                    ProdutoId = l.Item != null && l.Item.ProdutoServicoSefaz != null ? l.Item.ProdutoServicoSefaz.Id : 0,
                    Quantidade = l.Item != null ? l.Item.Quantidade : decimal.Zero,
                    Sequencia = l.Item != null ? l.Item.Sequencia : 0
                }).ToList();

                var resultado = DFeReferenciadoUtil.VincularItens(itensOrigem, itensDestino);
                var preenchidos = 0;

                for (var i = 0; i < itensSemChave.Count; i++)
                {
                    var sequencia = resultado[i];
                    // A row whose returned sequence fails SequenciaValida stays blank and counts
                    // as "sem correspondência". For example, with 5 blank rows and 3 matches, the
                    // message reads "3 item(ns) preenchido(s) ... (2 sem correspondência)".
                    if (DFeReferenciadoUtil.SequenciaValida(sequencia))
                    {
                        itensSemChave[i].Chave = chave;
                        itensSemChave[i].Sequencia = sequencia;
                        preenchidos++;
                    }
                }

                // LinhaReferencia raises no change notifications, so the grid only shows values
                // set directly on the rows after RefreshDataSource.
                this.gridControlItens.RefreshDataSource();
                this.CalcularResumo();

                var semCorrespondencia = itensSemChave.Count - preenchidos;
                if (preenchidos == 0)
                {
                    this.MostrarMensagem(string.Format("O documento selecionado (nº {0}) não possui itens compatíveis com os itens do documento de destino.", nfRef.Numero), TipoMensagem.Erro);
                }
                else
                {
                    this.MostrarMensagem(string.Format("{0} item(ns) preenchido(s) via documento nº {1}{2}", preenchidos, nfRef.Numero,
                        semCorrespondencia > 0 ? string.Format(" ({0} sem correspondência)", semCorrespondencia) : string.Empty), TipoMensagem.Sucesso);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Prefills the batch key with the digits of the main key. AtualizarInfoLote sets the note
        /// and the Aplicar button state before the panel is shown on top.
        /// </summary>
        private void btnAplicarEmLote_Click(object sender, EventArgs e)
        {
            this.txtChaveLote.Text = StringUtil.OnlyDigits(this.txtChave.Text);
            this.AtualizarInfoLote();
            this.panelLote.Visible = true;
            this.panelLote.BringToFront();
            this.ActiveControl = this.txtChaveLote;
        }

        private void txtChaveLote_TextChanged(object sender, EventArgs e)
        {
            this.AtualizarInfoLote();
        }

        private void chkSemChave_CheckedChanged(object sender, EventArgs e)
        {
            this.AtualizarInfoLote();
        }

        /// <summary>
        /// Aplicar is enabled only for a valid key. The count shown follows the current checkbox
        /// state, which starts checked, so by default only rows without a key are counted.
        /// </summary>
        private void AtualizarInfoLote()
        {
            var chave = StringUtil.OnlyDigits(this.txtChaveLote.Text);
            if (!DFeReferenciadoUtil.ChaveValida(chave))
            {
                this.lblChaveNote.Text = string.Format("Chave inválida ({0} dígito(s) informado(s)).", chave.Length);
                this.btnAplicarLote.Enabled = false;
                return;
            }

            this.lblChaveNote.Text = string.Format("A chave será aplicada em {0} item(ns).", this.ObterLinhasLote().Count);
            this.btnAplicarLote.Enabled = true;
        }

        /// <summary>
        /// When checked, returns only rows with a blank key. When unchecked, returns all rows, so
        /// existing keys get overwritten.
        /// </summary>
        private List<LinhaReferencia> ObterLinhasLote()
        {
            if (!this.chkSemChave.Checked)
                return this._linhas.ToList();

            return this._linhas.Where(l => string.IsNullOrWhiteSpace(l.Chave)).ToList();
        }

        /// <summary>
        /// Checks the key again before writing. Only Chave is set, so rows without a sequence will
        /// still fail Confirmar until a sequence is entered or numbered.
        /// </summary>
        private void btnAplicarLote_Click(object sender, EventArgs e)
        {
            var chave = StringUtil.OnlyDigits(this.txtChaveLote.Text);
            if (!DFeReferenciadoUtil.ChaveValida(chave))
                return;

            var itens = this.ObterLinhasLote();
            foreach (var l in itens)
            {
                l.Chave = chave;
            }

            this.panelLote.Visible = false;
            this.gridControlItens.RefreshDataSource();
            this.CalcularResumo();
            this.MostrarMensagem(string.Format("Chave aplicada em {0} item(ns).", itens.Count), TipoMensagem.Sucesso);
        }

        private void btnFecharLote_Click(object sender, EventArgs e)
        {
            this.panelLote.Visible = false;
        }

        /// <summary>
        /// PostEditor stores a pending cell edit before renumbering rather than after it. Numbering
        /// follows _linhas order (the destination Sequencia order from loading), not the grid's
        /// display order. It overwrites every row, so three rows become 1, 2 and 3 even if a
        /// consult had filled other values.
        /// </summary>
        private void btnNumerarSequencia_Click(object sender, EventArgs e)
        {
            this.gridViewItens.PostEditor();
            for (var i = 0; i < this._linhas.Count; i++)
            {
                this._linhas[i].Sequencia = i + 1;
            }

            this.gridControlItens.RefreshDataSource();
            this.CalcularResumo();
            var total = this._linhas.Count;
            this.MostrarMensagem("Sequência numerada para " + total.ToString() + " item(ns).", TipoMensagem.Sucesso);
        }

        /// <summary>
        /// Any cell edit can change which rows have a valid key, so the counters are recomputed.
        /// </summary>
        private void gridViewItens_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            this.CalcularResumo();
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            this.Confirmar();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Runs two passes. The first validates every row and throws on the first bad one, so no
        /// item is modified unless all rows pass. A row with neither a key nor a sequence is
        /// skipped, but a key with sequence 0 fails with "informe a chave e a sequência". The
        /// second pass writes every row, including blank ones.
        /// </summary>
        private void Confirmar()
        {
            try
            {
                // Commits the cell being edited so its value is part of the validation.
                this.gridViewItens.PostEditor();
                this.gridViewItens.UpdateCurrentRow();

                foreach (var l in this._linhas)
                {
                    // Removes any non-digit characters typed into the grid cell. The digits-only
                    // key is what gets validated and stored.
                    var chave = StringUtil.OnlyDigits(l.Chave);
                    var temChave = !string.IsNullOrEmpty(chave);
                    var temSequencia = l.Sequencia > 0;
                    if (!temChave && !temSequencia)
                        continue;

                    if (temChave != temSequencia)
                        throw new Exception(string.Format("Item {0}: informe a chave e a sequência da referência.", l.Codigo));

                    if (!DFeReferenciadoUtil.ChaveValida(chave))
                        throw new Exception(string.Format("Item {0}: chave de acesso inválida.", l.Codigo));

                    if (!DFeReferenciadoUtil.SequenciaValida(l.Sequencia))
                        throw new Exception(string.Format("Item {0}: sequência inválida.", l.Codigo));
                }

                foreach (var l in this._linhas)
                {
                    var chave = StringUtil.OnlyDigits(l.Chave);
                    // A row that fails ReferenciaValida gets its reference cleared to null and 0
                    // instead of being left as it was.
                    var referenciar = DFeReferenciadoUtil.ReferenciaValida(chave, l.Sequencia);
                    AplicarReferencia(l.Item, referenciar, chave, l.Sequencia);
                }

                // Setting DialogResult closes the form when it is shown modally. This line runs
                // only after every item has been written.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clearing writes null and 0, which CarregarItensDestino later reads back as a row with no
        /// reference.
        /// </summary>
        private static void AplicarReferencia(NotaFiscalItem item, bool referenciar, string chave, int sequencia)
        {
            item.ChaveReferenciada = referenciar ? chave : null;
            item.SequenciaReferenciada = referenciar ? sequencia : 0;
        }

        /// <summary>
        /// Errors show in dark red and successes in green. Color.Empty lets informational messages
        /// fall back to the default label color.
        /// </summary>
        private void MostrarMensagem(string mensagem, TipoMensagem tipo)
        {
            this.lblStatus.Text = mensagem;
            if (tipo == TipoMensagem.Erro)
            {
                this.lblStatus.Appearance.ForeColor = Color.FromArgb(192, 0, 0);
                return;
            }
            if (tipo == TipoMensagem.Sucesso)
            {
                this.lblStatus.Appearance.ForeColor = Color.FromArgb(0, 128, 0);
                return;
            }
            this.lblStatus.Appearance.ForeColor = Color.Empty;
        }

        /// <summary>
        /// Counts only rows whose key passes ChaveValida, so partial keys are not counted. The
        /// sequence is not considered.
        /// </summary>
        private void CalcularResumo()
        {
            var preenchidos = this._linhas.Count(l => DFeReferenciadoUtil.ChaveValida(l.Chave));
            this.lblResumo.Text = string.Format("{0} de {1} item(ns) com chave preenchida", preenchidos, this._linhas.Count);
            this.lblTotal.Text = string.Format("Total de itens: {0}", this._linhas.Count);
        }

        /// <summary>
        /// The form receives keys before its child controls because KeyPreview is set. Esc closes
        /// only the batch panel while it is visible, and otherwise cancels the form. F5 and F12
        /// work even while the batch panel is open.
        /// </summary>
        private void frmNotaFiscalReferenciarItens_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.panelLote.Visible)
            {
                if (e.KeyCode == Keys.Escape)
                {
                    this.panelLote.Visible = false;
                    e.SuppressKeyPress = true;
                    return;
                }
            }

            if (e.KeyCode == Keys.F5)
            {
                this.ConsultarXml();
                return;
            }

            if (e.KeyCode == Keys.F12)
            {
                this.Confirmar();
                return;
            }

            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        // Linha de referência
        public class LinhaReferencia
        {
            public string Codigo { get; set; }
            public string Descricao { get; set; }
            /// <summary>
            /// May hold non-digit characters typed by the user; Confirmar strips them before
            /// validating.
            /// </summary>
            public string Chave { get; set; }
            public int Sequencia { get; set; }
            /// <summary>
            /// The destination item that Confirmar writes the key and sequence into.
            /// </summary>
            public NotaFiscalItem Item { get; set; }
        }

        /// <summary>
        /// Selects the status label color in MostrarMensagem.
        /// </summary>
        private enum TipoMensagem
        {
            Informacao = 0,
            Sucesso = 1,
            Erro = 2
        }

        #region " Windows Form Designer generated code "

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wiring that the logic above depends on: KeyPreview makes the shortcuts work, the
        /// sequence spin editor accepts only integers from 0 to 990, key fields accept at most 44
        /// characters, panelLote starts hidden, and chkSemChave starts checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.btnConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelecionarXml = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtChave = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridControlItens = new DevExpress.XtraGrid.GridControl();
            this.bsLinhas = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewItens = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChave = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditChave = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colSequencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEditSeq = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.panelAcoes = new System.Windows.Forms.Panel();
            this.lblResumo = new DevExpress.XtraEditors.LabelControl();
            this.btnNumerarSequencia = new DevExpress.XtraEditors.SimpleButton();
            this.btnAplicarEmLote = new DevExpress.XtraEditors.SimpleButton();
            this.panelRodape = new System.Windows.Forms.Panel();
            this.lblDica = new DevExpress.XtraEditors.LabelControl();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.panelLote = new DevExpress.XtraEditors.PanelControl();
            this.lblLoteTitulo = new DevExpress.XtraEditors.LabelControl();
            this.lblLoteChave = new DevExpress.XtraEditors.LabelControl();
            this.txtChaveLote = new DevExpress.XtraEditors.TextEdit();
            this.chkSemChave = new DevExpress.XtraEditors.CheckEdit();
            this.lblChaveNote = new DevExpress.XtraEditors.LabelControl();
            this.btnAplicarLote = new DevExpress.XtraEditors.SimpleButton();
            this.btnFecharLote = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtChave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLinhas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditChave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditSeq)).BeginInit();
            this.panelAcoes.SuspendLayout();
            this.panelRodape.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelLote)).BeginInit();
            this.panelLote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtChaveLote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSemChave.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imgLogo
            // 
            this.imgLogo.Size = new System.Drawing.Size(64, 48);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lblStatus);
            this.groupControl1.Controls.Add(this.btnSelecionarXml);
            this.groupControl1.Controls.Add(this.btnConsultar);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.txtChave);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Location = new System.Drawing.Point(12, 60);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(776, 90);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Buscar NF Referência";
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(12, 64);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 13);
            this.lblStatus.TabIndex = 5;
            // 
            // btnConsultar
            // 
            this.btnConsultar.Location = new System.Drawing.Point(540, 26);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(100, 25);
            this.btnConsultar.TabIndex = 3;
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // btnSelecionarXml
            // 
            this.btnSelecionarXml.Image = global::Gestor.Properties.Resources.XML_Arquivo16;
            this.btnSelecionarXml.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnSelecionarXml.Location = new System.Drawing.Point(646, 26);
            this.btnSelecionarXml.Name = "btnSelecionarXml";
            this.btnSelecionarXml.Size = new System.Drawing.Size(120, 25);
            this.btnSelecionarXml.TabIndex = 4;
            this.btnSelecionarXml.ToolTip = "Pesquisar NF-e/NFC-e cadastrada";
            this.btnSelecionarXml.Click += new System.EventHandler(this.btnSelecionarXml_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(470, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "0 dígito(s)";
            // 
            // txtChave
            // 
            this.txtChave.Location = new System.Drawing.Point(104, 29);
            this.txtChave.Name = "txtChave";
            this.txtChave.Properties.MaxLength = 44;
            this.txtChave.Size = new System.Drawing.Size(360, 20);
            this.txtChave.TabIndex = 1;
            this.txtChave.TextChanged += new System.EventHandler(this.txtChave_TextChanged);
            this.txtChave.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtChave_KeyDown);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 32);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(86, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Chave de acesso:";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gridControlItens);
            this.groupControl2.Controls.Add(this.panelRodape);
            this.groupControl2.Controls.Add(this.panelAcoes);
            this.groupControl2.Location = new System.Drawing.Point(12, 156);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(776, 390);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Itens para Referenciar";
            // 
            // gridControlItens
            // 
            this.gridControlItens.DataSource = this.bsLinhas;
            this.gridControlItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlItens.Location = new System.Drawing.Point(2, 57);
            this.gridControlItens.MainView = this.gridViewItens;
            this.gridControlItens.Name = "gridControlItens";
            this.gridControlItens.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditChave,
            this.repositoryItemSpinEditSeq});
            this.gridControlItens.Size = new System.Drawing.Size(772, 301);
            this.gridControlItens.TabIndex = 1;
            this.gridControlItens.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItens});
            // 
            // gridViewItens
            // 
            this.gridViewItens.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colDescricao,
            this.colChave,
            this.colSequencia});
            this.gridViewItens.GridControl = this.gridControlItens;
            this.gridViewItens.Name = "gridViewItens";
            this.gridViewItens.OptionsView.ShowGroupPanel = false;
            this.gridViewItens.OptionsView.ColumnAutoWidth = true;
            this.gridViewItens.OptionsCustomization.AllowGroup = false;
            this.gridViewItens.OptionsMenu.EnableColumnMenu = false;
            this.gridViewItens.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewItens_CellValueChanged);
            // 
            // colCodigo (somente leitura)
            // 
            this.colCodigo.Caption = "Código";
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.OptionsColumn.AllowEdit = false;
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            this.colCodigo.Width = 80;
            // 
            // colDescricao (somente leitura)
            // 
            this.colDescricao.Caption = "Descrição";
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.OptionsColumn.AllowEdit = false;
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 1;
            this.colDescricao.Width = 300;
            // 
            // colChave
            // 
            this.colChave.Caption = "Nota referenciada";
            this.colChave.ColumnEdit = this.repositoryItemTextEditChave;
            this.colChave.FieldName = "Chave";
            this.colChave.Name = "colChave";
            this.colChave.Visible = true;
            this.colChave.VisibleIndex = 2;
            this.colChave.Width = 300;
            // 
            // repositoryItemTextEditChave
            // 
            this.repositoryItemTextEditChave.AutoHeight = false;
            this.repositoryItemTextEditChave.MaxLength = 44;
            this.repositoryItemTextEditChave.Name = "repositoryItemTextEditChave";
            // 
            // colSequencia
            // 
            this.colSequencia.Caption = "Seq";
            this.colSequencia.ColumnEdit = this.repositoryItemSpinEditSeq;
            this.colSequencia.FieldName = "Sequencia";
            this.colSequencia.Name = "colSequencia";
            this.colSequencia.Visible = true;
            this.colSequencia.VisibleIndex = 3;
            this.colSequencia.Width = 70;
            // 
            // repositoryItemSpinEditSeq
            // 
            this.repositoryItemSpinEditSeq.AutoHeight = false;
            this.repositoryItemSpinEditSeq.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEditSeq.IsFloatValue = false;
            this.repositoryItemSpinEditSeq.MaxValue = new decimal(new int[] {
            990,
            0,
            0,
            0});
            this.repositoryItemSpinEditSeq.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.repositoryItemSpinEditSeq.Name = "repositoryItemSpinEditSeq";
            // 
            // panelAcoes
            // 
            this.panelAcoes.Controls.Add(this.lblResumo);
            this.panelAcoes.Controls.Add(this.btnNumerarSequencia);
            this.panelAcoes.Controls.Add(this.btnAplicarEmLote);
            this.panelAcoes.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAcoes.Location = new System.Drawing.Point(2, 21);
            this.panelAcoes.Name = "panelAcoes";
            this.panelAcoes.Size = new System.Drawing.Size(772, 36);
            this.panelAcoes.TabIndex = 0;
            // 
            // lblResumo
            // 
            this.lblResumo.Location = new System.Drawing.Point(8, 11);
            this.lblResumo.Name = "lblResumo";
            this.lblResumo.Size = new System.Drawing.Size(200, 13);
            this.lblResumo.TabIndex = 0;
            this.lblResumo.Text = "0 de 0 item(ns) com chave preenchida";
            // 
            // btnNumerarSequencia
            // 
            this.btnNumerarSequencia.Location = new System.Drawing.Point(480, 6);
            this.btnNumerarSequencia.Name = "btnNumerarSequencia";
            this.btnNumerarSequencia.Size = new System.Drawing.Size(140, 25);
            this.btnNumerarSequencia.TabIndex = 1;
            this.btnNumerarSequencia.Text = "Numerar sequência";
            this.btnNumerarSequencia.Click += new System.EventHandler(this.btnNumerarSequencia_Click);
            // 
            // btnAplicarEmLote
            // 
            this.btnAplicarEmLote.Location = new System.Drawing.Point(626, 6);
            this.btnAplicarEmLote.Name = "btnAplicarEmLote";
            this.btnAplicarEmLote.Size = new System.Drawing.Size(140, 25);
            this.btnAplicarEmLote.TabIndex = 2;
            this.btnAplicarEmLote.Text = "Aplicar chave em lote";
            this.btnAplicarEmLote.Click += new System.EventHandler(this.btnAplicarEmLote_Click);
            // 
            // panelRodape
            // 
            this.panelRodape.Controls.Add(this.lblDica);
            this.panelRodape.Controls.Add(this.lblTotal);
            this.panelRodape.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelRodape.Location = new System.Drawing.Point(2, 358);
            this.panelRodape.Name = "panelRodape";
            this.panelRodape.Size = new System.Drawing.Size(772, 30);
            this.panelRodape.TabIndex = 2;
            // 
            // lblDica
            // 
            this.lblDica.Location = new System.Drawing.Point(8, 9);
            this.lblDica.Name = "lblDica";
            this.lblDica.Size = new System.Drawing.Size(400, 13);
            this.lblDica.TabIndex = 0;
            this.lblDica.Text = "Informe a chave e a sequência do item na nota de origem. F5-Consultar | F12-Confirmar | Esc-Fechar";
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(620, 9);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(80, 13);
            this.lblTotal.TabIndex = 1;
            this.lblTotal.Text = "Total de itens: 0";
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(582, 556);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(100, 32);
            this.btnConfirmar.TabIndex = 2;
            this.btnConfirmar.Text = "Confirmar (F12)";
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(688, 556);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(100, 32);
            this.btnCancelar.TabIndex = 3;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // panelLote
            // 
            this.panelLote.Controls.Add(this.btnFecharLote);
            this.panelLote.Controls.Add(this.btnAplicarLote);
            this.panelLote.Controls.Add(this.lblChaveNote);
            this.panelLote.Controls.Add(this.chkSemChave);
            this.panelLote.Controls.Add(this.txtChaveLote);
            this.panelLote.Controls.Add(this.lblLoteChave);
            this.panelLote.Controls.Add(this.lblLoteTitulo);
            this.panelLote.Location = new System.Drawing.Point(200, 230);
            this.panelLote.Name = "panelLote";
            this.panelLote.Size = new System.Drawing.Size(400, 170);
            this.panelLote.TabIndex = 4;
            this.panelLote.Visible = false;
            // 
            // lblLoteTitulo
            // 
            this.lblLoteTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblLoteTitulo.Location = new System.Drawing.Point(12, 12);
            this.lblLoteTitulo.Name = "lblLoteTitulo";
            this.lblLoteTitulo.Size = new System.Drawing.Size(140, 14);
            this.lblLoteTitulo.TabIndex = 0;
            this.lblLoteTitulo.Text = "Aplicar chave em lote";
            // 
            // lblLoteChave
            // 
            this.lblLoteChave.Location = new System.Drawing.Point(12, 44);
            this.lblLoteChave.Name = "lblLoteChave";
            this.lblLoteChave.Size = new System.Drawing.Size(90, 13);
            this.lblLoteChave.TabIndex = 1;
            this.lblLoteChave.Text = "Nota referenciada";
            // 
            // txtChaveLote
            // 
            this.txtChaveLote.Location = new System.Drawing.Point(12, 62);
            this.txtChaveLote.Name = "txtChaveLote";
            this.txtChaveLote.Properties.MaxLength = 44;
            this.txtChaveLote.Size = new System.Drawing.Size(376, 20);
            this.txtChaveLote.TabIndex = 2;
            this.txtChaveLote.TextChanged += new System.EventHandler(this.txtChaveLote_TextChanged);
            // 
            // chkSemChave
            // 
            this.chkSemChave.EditValue = true;
            this.chkSemChave.Location = new System.Drawing.Point(10, 88);
            this.chkSemChave.Name = "chkSemChave";
            this.chkSemChave.Properties.Caption = "Aplicar somente nos itens sem chave";
            this.chkSemChave.Size = new System.Drawing.Size(376, 19);
            this.chkSemChave.TabIndex = 3;
            this.chkSemChave.CheckedChanged += new System.EventHandler(this.chkSemChave_CheckedChanged);
            // 
            // lblChaveNote
            // 
            this.lblChaveNote.Location = new System.Drawing.Point(12, 114);
            this.lblChaveNote.Name = "lblChaveNote";
            this.lblChaveNote.Size = new System.Drawing.Size(0, 13);
            this.lblChaveNote.TabIndex = 4;
            // 
            // btnAplicarLote
            // 
            this.btnAplicarLote.Location = new System.Drawing.Point(206, 134);
            this.btnAplicarLote.Name = "btnAplicarLote";
            this.btnAplicarLote.Size = new System.Drawing.Size(88, 25);
            this.btnAplicarLote.TabIndex = 5;
            this.btnAplicarLote.Text = "Aplicar";
            this.btnAplicarLote.Click += new System.EventHandler(this.btnAplicarLote_Click);
            // 
            // btnFecharLote
            // 
            this.btnFecharLote.Location = new System.Drawing.Point(300, 134);
            this.btnFecharLote.Name = "btnFecharLote";
            this.btnFecharLote.Size = new System.Drawing.Size(88, 25);
            this.btnFecharLote.TabIndex = 6;
            this.btnFecharLote.Text = "Fechar";
            this.btnFecharLote.Click += new System.EventHandler(this.btnFecharLote_Click);
            // 
            // frmNotaFiscalReferenciarItens
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.panelLote);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnConfirmar);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNotaFiscalReferenciarItens";
            this.Text = "Referenciar Itens";
            this.Load += new System.EventHandler(this.frmNotaFiscalReferenciarItens_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmNotaFiscalReferenciarItens_KeyDown);
            this.Controls.SetChildIndex(this.imgLogo, 0);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.groupControl2, 0);
            this.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.panelLote, 0);
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtChave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLinhas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditChave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditSeq)).EndInit();
            this.panelAcoes.ResumeLayout(false);
            this.panelAcoes.PerformLayout();
            this.panelRodape.ResumeLayout(false);
            this.panelRodape.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelLote)).EndInit();
            this.panelLote.ResumeLayout(false);
            this.panelLote.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtChaveLote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSemChave.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
