/*
 * Builds and sends a correction letter event for one transport document (CT-e) to SEFAZ. The form
 * edits a ConhecimentoTransporteEvento held as bsDados.Current, and the lookup combo lists CT-es
 * from bsCTe. bsCTe holds either the single document given through the CTe property or every CT-e
 * whose status is Enviada. Choosing a CT-e fills the event's sequence number, date and access key,
 * and the grid edits the event's correction items. The event's status decides which controls can
 * be edited, through OnBindingSourceChanged, ValidarCampos and lblStatus_TextChanged. The Enviar
 * button calls CartaCorrecaoCTe, maps the returned Stat to Confirmada or Erro, shows Motivo and
 * saves the event.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Enums;
using Gestor.Modelos;
using Gestor.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Gestor
{
    /// <summary>
    /// Edits one correction event at a time, always the object that bsDados.Current points to, so
    /// every handler below reads its data from bsDados rather than from fields.
    /// </summary>
    public class frmConhecimentoTransporteCCe : Padrao.JanelaPadrao
    {
        #region Fields

        /// <summary>
        /// Backing field for CTe. When it is set before the form loads, Load binds only this
        /// document to the combo and Shown starts a new event for it at once.
        /// </summary>
        private ConhecimentoTransporte _CTe;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblTitulo;
        private DevExpress.XtraEditors.LabelControl lblCTe;
        private DevExpress.XtraEditors.SearchLookUpEdit cboCTe;
        private DevExpress.XtraGrid.Views.Grid.GridView cboCTeView;
        private DevExpress.XtraGrid.Columns.GridColumn colNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colDataEmissao;
        private DevExpress.XtraGrid.Columns.GridColumn colChaveAcesso;
        private System.Windows.Forms.Label lblObservacao;
        private DevExpress.XtraEditors.TextEdit txtObservacao;
        private System.Windows.Forms.Label lblDataEvento;
        private DevExpress.XtraEditors.DateEdit dtpDataEvento;
        private System.Windows.Forms.Label lblCorrecoes;
        private System.Windows.Forms.Label lblChaveAcesso;
        private DevExpress.XtraEditors.TextEdit txtChaveAcesso;
        private DevExpress.XtraEditors.SimpleButton btnNFeEnviar;
        private System.Windows.Forms.BindingSource bsCTe;
        private DevExpress.XtraGrid.GridControl grdItens;
        private DevExpress.XtraGrid.Views.Grid.GridView grdItensView;
        private DevExpress.XtraGrid.Columns.GridColumn colSelecionado;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repCheck;
        private DevExpress.XtraGrid.Columns.GridColumn colGrupoAlterado;
        private DevExpress.XtraGrid.Columns.GridColumn colCampoAlterado;
        private DevExpress.XtraGrid.Columns.GridColumn colValorAlterado;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroItemAlterado;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repNumero;
        private System.Windows.Forms.BindingSource bsItens;
        private DevExpress.XtraBars.BarLargeButtonItem btnAjuda;
        private DevExpress.XtraEditors.CheckEdit checkTodosItens;
        private System.Windows.Forms.Label lblStatusTitulo;
        private System.Windows.Forms.Label lblStatus;

        /// <summary>
        /// Message shown by the Ajuda bar button. It is a plain field, so the text can be extended
        /// before the button is clicked.
        /// </summary>
        private string textoAjuda = "Selecione o CT-e autorizado, informe as correções desejadas e clique em Enviar para registrar a Carta de Correção na SEFAZ." + Environment.NewLine;

        #endregion

        #region Constructors

        /// <summary>
        /// Controls are built in the constructor, so CTe has to be set after construction and
        /// before the form's Load event for the single-document mode to take effect.
        /// </summary>
        public frmConhecimentoTransporteCCe()
        {
            // Creates the controls and wires every event handler used below; none of the handlers
            // run until this has finished.
            InicializarComponentes();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Definir ou Retornar o CTe.
        /// </summary>
        public ConhecimentoTransporte CTe
        {
            // Read by Load and by Shown. A null value means the combo lists every CT-e in status
            // Enviada and no new event is started automatically.
            get
            {
                try
                {
                    return _CTe;
                }
                catch (Exception)
                {
                    throw;
                }
            }
            // Only Load and Shown read the value, so setting it after the form has loaded does not
            // change bsCTe or the combo.
            set
            {
                try
                {
                    _CTe = value;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Opens the stored event XML in a viewer. It expects bsDados.Current to hold a
        /// ConhecimentoTransporteEvento, and it does nothing when that event has no XML yet, for
        /// example before it has been sent.
        /// </summary>
        public override void ImprimirRelatorio()
        {
            string strArquivoXML = null;

            try
            {
                // Refreshes the current event through the session first, so the XML read next is
                // the state the session holds and not a stale in-memory copy.
                Sessao.Refresh(bsDados.Current);

                strArquivoXML = ((ConhecimentoTransporteEvento)bsDados.Current).XML;

                // An empty or null XML skips the viewer silently; no message is shown.
                if (!string.IsNullOrEmpty(strArquivoXML))
                {
                    // The viewer is modal, so control returns here only after the user closes it.
                    var Dialogo = new frmVisualizarEvento(strArquivoXML);
                    Dialogo.ShowDialog();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs the base edit first so that ValidarCampos sees the record the base leaves as
        /// current, then locks or unlocks the controls according to that record's status.
        /// </summary>
        public override void Editar()
        {
            try
            {
                base.Editar();

                ValidarCampos();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same order as Editar. The base insert runs first, and then ValidarCampos applies the
        /// locks for the new record's status. Shown relies on this when a CTe was given.
        /// </summary>
        public override void Incluir()
        {
            try
            {
                base.Incluir();

                ValidarCampos();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sends the current event to SEFAZ and records the outcome. The steps are: refresh, check
        /// items, send, map the status code, show the reply, save, then reapply the locks.
        /// </summary>
        private void btnNFeEnviar_Click(object sender, EventArgs e)
        {
            Gestor.Modelos.ConhecimentoTransporteEvento evento = null;
            try
            {
                // Reloads the event through the session before sending, so the send works on the
                // session's state of the event.
                Sessao.Refresh(bsDados.Current);

                // The direct cast assumes bsDados only ever holds ConhecimentoTransporteEvento
                // objects; the type is set as the binding source's data source when the controls
                // are built.
                evento = (Gestor.Modelos.ConhecimentoTransporteEvento)bsDados.Current;
                if (evento != null)
                {
                    // An event with no correction items is refused with a message and nothing is
                    // sent. Status and stored data stay unchanged.
                    if (evento.ItemEvento.Count == 0)
                    {
                        MessageBox.Show(
                                   "Somente itens com Status Aguardando poderão ser enviados para a SEFAZ!",
                                   "Atenção",
                                   MessageBoxButtons.OK,
                                   MessageBoxIcon.Information
                                    );
                        return;
                    }

                    // Performs the send. The shown code then reads Stat and Motivo from the event,
                    // so this call is what fills them.
                    evento.CartaCorrecaoCTe();

                    // Only these two codes give Confirmada. For example, Stat 136 becomes
                    // Confirmada, while Stat 137 or any other value becomes Erro.
                    if ((evento.Stat == 135) || (evento.Stat == 136))
                    {
                        evento.Status = StatusNotaFiscalEnum.Confirmada;
                    }
                    else
                    {
                        // An Erro status keeps the Enviar button enabled through
                        // lblStatus_TextChanged, so the user can send the same event again.
                        evento.Status = StatusNotaFiscalEnum.Erro;
                    }

                    // The reply text is shown before saving, so the user sees it even if Salvar
                    // then throws.
                    var r1 = MessageBox.Show(evento.Motivo, "IMPORTANTE", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Persists the event with the new status and the data filled by the send.
                    var lRetorno = evento.Salvar(true);

                    // ValidarCampos has cases only for Aguardando and Enviada. After a send the
                    // status is Confirmada or Erro, so this call leaves the locks and the button
                    // as they were; the button state then depends on lblStatus_TextChanged.
                    ValidarCampos();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs whenever the combo value changes, including when Shown sets it in code. It prepares
        /// the current event for the chosen CT-e.
        /// </summary>
        private void cboCTe_EditValueChanged(object sender, EventArgs e)
        {
            Gestor.Modelos.ConhecimentoTransporte cteSelecionado = null;
            Gestor.Modelos.ConhecimentoTransporteEvento Dados = null;
            Gestor.Modelos.ConhecimentoTransporteEvento newt = null;
            try
            {
                // The combo has no value member, so its EditValue is the whole
                // ConhecimentoTransporte row object. Clearing the combo gives null and ends the
                // handler.
                cteSelecionado = cboCTe.EditValue as Gestor.Modelos.ConhecimentoTransporte;
                // With no current event there is nothing to fill, for example while the binding
                // source is still empty during loading.
                Dados = bsDados.Current as Gestor.Modelos.ConhecimentoTransporteEvento;
                if (cteSelecionado == null)
                {
                    return;
                }

                if (Dados == null)
                {
                    return;
                }

                // Finds the event with the highest NumeroSequencial already stored for the chosen
                // CT-e; Take(1) with SingleOrDefault yields that one event or null.
                newt = SessionManager.CurrentSession.QueryOver<Gestor.Modelos.ConhecimentoTransporteEvento>()
                                                    .Where(c => c.ConhecimentoTransporte == cteSelecionado)
                                                    .OrderBy(c => c.NumeroSequencial).Desc
                                                    .Take(1)
                                                    .SingleOrDefault();
                if (newt != null)
                {
                    // An existing number is kept, so choosing a CT-e again does not renumber the
                    // event. Example: stored events numbered 1 and 2 and a new event at 0 give 3;
                    // a new event already at 3 stays 3.
                    if (Dados.NumeroSequencial <= 0)
                    {
                        Dados.NumeroSequencial = newt.NumeroSequencial + 1;
                    }
                }
                else
                {
                    // No stored event for this CT-e means this is the first correction, so the
                    // number becomes 1 even if one was already set.
                    Dados.NumeroSequencial = 1;
                }

                // Sets Data to today with the time part cleared, each time a CT-e is chosen. The
                // date editor binds DataEvento, which this line does not touch.
                Dados.Data = DateTime.Now.Date;
                // Copies the CT-e access key into the event; txtChaveAcesso shows it through its
                // binding to ChaveAcesso.
                Dados.ChaveAcesso = cteSelecionado.ChaveAcesso;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Fills the combo's source once, when the form loads, and then applies the locks for
        /// whatever event is current.
        /// </summary>
        private void frmConhecimentoTransporteCCe_Load(object sender, EventArgs e)
        {
            try
            {
                // A given CTe is bound as the only entry, so the combo offers just that document.
                if (CTe != null)
                {
                    bsCTe.DataSource = CTe;
                }
                else
                {
                    // Without a given document, every CT-e whose status is Enviada is listed. Both
                    // sides are compared as int, so the query compares the stored numeric status
                    // values.
                    bsCTe.DataSource = SessionManager.CurrentSession.QueryOver<ConhecimentoTransporte>()
                                                                    .Where(c => (int)c.Status == (int)StatusNotaFiscalEnum.Enviada)
                                                                    .List<ConhecimentoTransporte>();
                }

                // Applies the locks for the current event once the combo source is ready.
                ValidarCampos();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Wired to bsDados.CurrentChanged, so it runs each time another event becomes current,
        /// including a newly inserted one.
        /// </summary>
        private void OnBindingSourceChanged(object sender, EventArgs e)
        {
            Gestor.Modelos.ConhecimentoTransporteEvento Dados = null;
            try
            {
                Dados = bsDados.Current as Gestor.Modelos.ConhecimentoTransporteEvento;
                // With no current event, the controls keep their previous enabled state and only
                // ValidarCampos runs, which also returns at once.
                if (Dados != null)
                {
                    // Each control and the grid are editable only while the event is Aguardando;
                    // any other status disables them.
                    cboCTe.Enabled = Dados.Status == StatusNotaFiscalEnum.Aguardando;
                    txtObservacao.Enabled = Dados.Status == StatusNotaFiscalEnum.Aguardando;
                    dtpDataEvento.Enabled = Dados.Status == StatusNotaFiscalEnum.Aguardando;
                    grdItensView.OptionsBehavior.Editable = Dados.Status == StatusNotaFiscalEnum.Aguardando;
                }

                ValidarCampos();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs after Load, so bsCTe already holds the given CT-e when this reads bsCTe.Current.
        /// </summary>
        private void frmConhecimentoTransporteCCe_Shown(object sender, EventArgs e)
        {
            try
            {
                if (CTe != null)
                {
                    // Inserts the new event first. The next line then triggers
                    // cboCTe_EditValueChanged, which fills that new event and not the previous
                    // current record.
                    Incluir();
                    // Setting EditValue in code raises EditValueChanged, which sets the sequence
                    // number, date and access key of the new event.
                    cboCTe.EditValue = bsCTe.Current;
                    // Puts the cursor on the observation field, the first field left for the user
                    // once the CT-e is chosen.
                    txtObservacao.Focus();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Shows textoAjuda in a modal message box titled with Mensagens.ATENCAO.
        /// </summary>
        private void btnAjuda_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                MessageBox.Show(textoAjuda, Mensagens.ATENCAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Applies the check box value to every item of the current event. With no current event,
        /// the check box changes but no item does.
        /// </summary>
        private void checkTodosItens_CheckedChanged(object sender, EventArgs e)
        {
            Gestor.Modelos.ConhecimentoTransporteEvento evento = null;
            try
            {
                evento = bsDados.Current as Gestor.Modelos.ConhecimentoTransporteEvento;
                if (evento != null)
                {
                    foreach (var item in evento.ItemEvento)
                    {
                        // Sets each item's ItemSelecionado to the same value, so unchecking clears
                        // all items, including ones selected one by one.
                        item.ItemSelecionado = checkTodosItens.Checked;
                    }

                    // Refreshes the grid so that its rows redraw with the new values set directly
                    // on the objects.
                    grdItens.RefreshDataSource();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Maps the current event's status to the lock state of the controls and the Enviar button.
        /// </summary>
        private void ValidarCampos()
        {
            Gestor.Modelos.ConhecimentoTransporteEvento Dados = null;
            Gestor.Enums.StatusNotaFiscalEnum Status;
            try
            {
                Dados = bsDados.Current as Gestor.Modelos.ConhecimentoTransporteEvento;
                // No current event leaves the controls unchanged.
                if (Dados == null)
                {
                    return;
                }

                Status = Dados.Status;
                switch (Status)
                {
                    // Aguardando is the only editable state, and the only one in this switch that
                    // enables Enviar.
                    case Gestor.Enums.StatusNotaFiscalEnum.Aguardando:
                        ValidarCamposBloquearEditarTodos(false);
                        btnNFeEnviar.Enabled = true;
                        break;
                    // Enviada locks every editor and disables sending.
                    case Gestor.Enums.StatusNotaFiscalEnum.Enviada:
                        ValidarCamposBloquearEditarTodos(true);
                        btnNFeEnviar.Enabled = false;
                        break;
                    // Other statuses, such as Confirmada and Erro, leave the locks and the button
                    // as they were.
                    default:
                        break;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Bloquear todos os controles para leitura.
        /// </summary>
        /// <param name="lStatus"></param>
        private void ValidarCamposBloquearEditarTodos(bool lStatus)
        {
            // Sets read-only on the form's editors; true locks them and false unlocks them. Only
            // direct children of the form are visited, so controls nested in a container are not
            // affected.
            try
            {
                foreach (var item in this.Controls.OfType<Control>())
                {
                    // In DevExpress, SearchLookUpEdit and DateEdit derive from TextEdit, so this
                    // branch also locks the CT-e combo and the date editor.
                    if (item is TextEdit)
                    {
                        (((DevExpress.XtraEditors.TextEdit)item)).Properties.ReadOnly = lStatus;
                        (((DevExpress.XtraEditors.TextEdit)item)).Properties.AppearanceReadOnly.BackColor = Color.White;
                        (((DevExpress.XtraEditors.TextEdit)item)).Properties.AppearanceReadOnly.BackColor2 = Color.White;
                    }
                    // Uses the same read-only and white background settings as the TextEdit
                    // branch.
                    if (item is MemoEdit)
                    {
                        (((DevExpress.XtraEditors.MemoEdit)item)).Properties.ReadOnly = lStatus;
                        (((DevExpress.XtraEditors.MemoEdit)item)).Properties.AppearanceReadOnly.BackColor = Color.White;
                        (((DevExpress.XtraEditors.MemoEdit)item)).Properties.AppearanceReadOnly.BackColor2 = Color.White;
                    }
                    // A grid is locked by turning off editing in its main view, the inverse of the
                    // read-only flag used by the editors.
                    if (item is GridControl)
                    {
                        GridControl g = item as GridControl;
                        // A grid without a main view is skipped. The cast assumes the main view is
                        // a GridView, as grdItensView is.
                        if (g.MainView != null)
                            ((GridView)(g.MainView)).OptionsBehavior.Editable = !lStatus;
                    }
                    if (item is CheckEdit)
                    {
                        (((DevExpress.XtraEditors.CheckEdit)item)).Properties.ReadOnly = lStatus;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs whenever the bound StatusDescricao text changes, for example after a send or when
        /// another event becomes current. It colours the status and sets the Enviar button.
        /// </summary>
        private void lblStatus_TextChanged(object sender, EventArgs e)
        {
            Gestor.Modelos.ConhecimentoTransporteEvento evento = null;
            try
            {
                evento = (Gestor.Modelos.ConhecimentoTransporteEvento)bsDados.Current;
                if (evento != null)
                {
                    // Aguardando enables sending and shows in blue.
                    if (evento.Status == StatusNotaFiscalEnum.Aguardando)
                    {
                        btnNFeEnviar.Enabled = true;
                        lblStatus.ForeColor = Color.Blue;
                        return;
                    }
                    // Confirmada disables sending and shows in green, so a confirmed correction
                    // cannot be sent again from here.
                    if ((int)evento.Status == (int)StatusNotaFiscalEnum.Confirmada)
                    {
                        btnNFeEnviar.Enabled = false;
                        lblStatus.ForeColor = Color.Green;
                        return;
                    }
                    // Erro keeps sending enabled and shows in red, so the user can retry.
                    if ((int)evento.Status == (int)StatusNotaFiscalEnum.Erro)
                    {
                        btnNFeEnviar.Enabled = true;
                        lblStatus.ForeColor = Color.Red;
                        return;
                    }
                }
                else
                {
                    // With no current event, only the colour resets to blue and the button keeps
                    // its state. Statuses not listed above also leave the colour and the button
                    // unchanged.
                    lblStatus.ForeColor = Color.Blue;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Checks a grid row before the grid accepts it. The checks run in order and the first
        /// failure rejects the row with its message, so only one error is shown at a time.
        /// </summary>
        private void grdItens_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            Gestor.Modelos.ConhecimentoTransporteEventoItem item = null;

            try
            {
                item = e.Row as Gestor.Modelos.ConhecimentoTransporteEventoItem;
                // Rows that are not event items pass without checks.
                if (item == null)
                {
                    return;
                }

                // A group that is empty or only spaces is rejected.
                if (string.IsNullOrEmpty(item.GrupoAlterado) || string.IsNullOrWhiteSpace(item.GrupoAlterado))
                {
                    e.ErrorText = "CFOP Inválida";
                    e.Valid = false;
                    return;
                }

                // A field name that is empty or only spaces is rejected.
                if (string.IsNullOrEmpty(item.CampoAlterado) || string.IsNullOrWhiteSpace(item.CampoAlterado))
                {
                    e.ErrorText = "Código de Situação Tributário";
                    e.Valid = false;
                    return;
                }

                // The new value is checked through NovaInformacao, and an empty or blank value is
                // rejected.
                if (string.IsNullOrEmpty(item.NovaInformacao) || string.IsNullOrWhiteSpace(item.NovaInformacao))
                {
                    e.ErrorText = "Código de Situação Tributário";
                    e.Valid = false;
                    return;
                }

                // The item number must be at least 1. The repNumero mask allows at most three
                // digits, so accepted values run from 1 to 999; 0 is rejected.
                if (item.NumeroItemAlterado < 1)
                {
                    e.ErrorText = "Informar Quantidade";
                    e.Valid = false;
                    return;
                }

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Handles the Delete key in the items grid. Other keys pass through untouched, and
        /// deleting is allowed only while the event is Aguardando.
        /// </summary>
        private void grdItens_ProcessGridKey(object sender, KeyEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView grdView = null;
            Gestor.Modelos.ConhecimentoTransporteEvento evento = null;
            Gestor.Modelos.ConhecimentoTransporteEventoItem item = null;

            try
            {
                // The sender is the grid control; its focused view provides the focused row below.
                grdView = (sender as GridControl).FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                evento = bsDados.Current as Gestor.Modelos.ConhecimentoTransporteEvento;
                if (e.KeyCode == Keys.Delete)
                {
                    if (evento != null)
                    {
                        if (evento.Status == StatusNotaFiscalEnum.Aguardando)
                        {
                            // Commits pending edits on bsDados before the focused row is read, so
                            // the confirmation shows up-to-date item data.
                            bsDados.EndEdit();
                            item = grdView.GetFocusedRow() as Gestor.Modelos.ConhecimentoTransporteEventoItem;
                            // With no focused item the prompt ends with "CTe:"; otherwise it shows
                            // "Item: " followed by the item's group. Only a Yes answer removes the
                            // item.
                            if (MessageBox.Show(Mensagens.msg21 + (item == null ? "CTe:" : "Item: " + item.GrupoAlterado), Mensagens.ATENCAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // apaga o item atual
                                evento.ItemEvento.Remove(item);
                                // Refreshes the view after removing the item from the event's
                                // collection.
                                grdView.RefreshData();
                            }
                            // Marks the key as handled whether or not the user confirmed, so the
                            // grid does not also run its own delete.
                            e.Handled = true;
                            bsDados.EndEdit();
                            // Refreshes the grid from its data source after the commit, so it
                            // matches the event's item list.
                            grdItens.RefreshDataSource();
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The components container owns bsCTe and bsItens, which were created with it, so
        /// disposing it releases both before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Creates and lays out every control, binds them to bsDados and bsCTe, and wires the
        /// handlers. BeginInit/EndInit and Suspend/ResumeLayout group the settings so they take
        /// effect together at the end.
        /// </summary>
        private void InicializarComponentes()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConhecimentoTransporteCCe));
            this.lblTitulo = new DevExpress.XtraEditors.LabelControl();
            this.lblCTe = new DevExpress.XtraEditors.LabelControl();
            this.cboCTe = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.bsCTe = new System.Windows.Forms.BindingSource(this.components);
            this.cboCTeView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataEmissao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChaveAcesso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblObservacao = new System.Windows.Forms.Label();
            this.txtObservacao = new DevExpress.XtraEditors.TextEdit();
            this.lblDataEvento = new System.Windows.Forms.Label();
            this.dtpDataEvento = new DevExpress.XtraEditors.DateEdit();
            this.lblCorrecoes = new System.Windows.Forms.Label();
            this.lblChaveAcesso = new System.Windows.Forms.Label();
            this.txtChaveAcesso = new DevExpress.XtraEditors.TextEdit();
            this.btnNFeEnviar = new DevExpress.XtraEditors.SimpleButton();
            this.grdItens = new DevExpress.XtraGrid.GridControl();
            this.grdItensView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelecionado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colGrupoAlterado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCampoAlterado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValorAlterado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroItemAlterado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repNumero = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.bsItens = new System.Windows.Forms.BindingSource(this.components);
            this.checkTodosItens = new DevExpress.XtraEditors.CheckEdit();
            this.btnAjuda = new DevExpress.XtraBars.BarLargeButtonItem();
            this.lblStatusTitulo = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCTe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCTe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCTeView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataEvento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataEvento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChaveAcesso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItensView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repNumero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkTodosItens.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bsDados
            // 
            this.bsDados.DataSource = typeof(Gestor.Modelos.ConhecimentoTransporteEvento);
            // Each change of current event reapplies the enabled state through
            // OnBindingSourceChanged.
            this.bsDados.CurrentChanged += new System.EventHandler(this.OnBindingSourceChanged);
            // 
            // barra
            // 
            this.barra.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnAjuda});
            // btnAjuda uses Id 29, so MaxItemId is set to 30, one above the highest bar item id in
            // use.
            this.barra.MaxItemId = 30;
            // 
            // barSecundaria
            // 
            this.barSecundaria.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAjuda)});
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTitulo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // The title is bound to the event's Descricao, so the fixed text set below shows only
            // until a bound value replaces it.
            this.lblTitulo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblTitulo.Location = new System.Drawing.Point(12, 68);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(776, 23);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "Carta de Correção Eletrônica";
            // 
            // lblCTe
            // 
            this.lblCTe.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCTe.Location = new System.Drawing.Point(12, 100);
            this.lblCTe.Name = "lblCTe";
            this.lblCTe.Size = new System.Drawing.Size(163, 13);
            this.lblCTe.TabIndex = 1;
            this.lblCTe.Text = "Conhecimento de Transporte:";
            // 
            // cboCTe
            // 
            this.cboCTe.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "ConhecimentoTransporte", true));
            this.cboCTe.Location = new System.Drawing.Point(12, 119);
            this.cboCTe.MenuManager = this.barra;
            this.cboCTe.Name = "cboCTe";
            this.cboCTe.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // The rows offered come from bsCTe, which Load fills with either the given CT-e or the
            // query result.
            this.cboCTe.Properties.DataSource = this.bsCTe;
            // Shows the access key as the combo text; with no value member set, the edit value
            // stays the whole row object.
            this.cboCTe.Properties.DisplayMember = "ChaveAcesso";
            this.cboCTe.Properties.NullText = "Selecione o CT-e";
            this.cboCTe.Properties.View = this.cboCTeView;
            this.cboCTe.Size = new System.Drawing.Size(450, 20);
            this.cboCTe.TabIndex = 2;
            this.cboCTe.EditValueChanged += new System.EventHandler(this.cboCTe_EditValueChanged);
            // 
            // bsCTe
            // 
            this.bsCTe.DataSource = typeof(Gestor.Modelos.ConhecimentoTransporte);
            // 
            // cboCTeView
            // 
            this.cboCTeView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumero,
            this.colDataEmissao,
            this.colChaveAcesso});
            this.cboCTeView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.cboCTeView.Name = "cboCTeView";
            this.cboCTeView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.cboCTeView.OptionsView.ShowGroupPanel = false;
            // 
            // colNumero
            // 
            this.colNumero.FieldName = "Numero";
            this.colNumero.Name = "colNumero";
            this.colNumero.Visible = true;
            this.colNumero.VisibleIndex = 0;
            // 
            // colDataEmissao
            // 
            this.colDataEmissao.FieldName = "DataEmissao";
            this.colDataEmissao.Name = "colDataEmissao";
            this.colDataEmissao.Visible = true;
            this.colDataEmissao.VisibleIndex = 1;
            // 
            // colChaveAcesso
            // 
            this.colChaveAcesso.FieldName = "ChaveAcesso";
            this.colChaveAcesso.Name = "colChaveAcesso";
            this.colChaveAcesso.Visible = true;
            this.colChaveAcesso.VisibleIndex = 2;
            // 
            // lblObservacao
            // 
            this.lblObservacao.AutoSize = true;
            this.lblObservacao.Location = new System.Drawing.Point(12, 188);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Size = new System.Drawing.Size(68, 13);
            this.lblObservacao.TabIndex = 3;
            this.lblObservacao.Text = "Observação:";
            // 
            // txtObservacao
            // 
            this.txtObservacao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "Observacao", true));
            // The observation text is bound to the event's Observacao and is entered in upper
            // case.
            this.txtObservacao.EditValue = "";
            this.txtObservacao.EnterMoveNextControl = true;
            this.txtObservacao.Location = new System.Drawing.Point(12, 204);
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtObservacao.Size = new System.Drawing.Size(776, 20);
            this.txtObservacao.TabIndex = 4;
            // 
            // lblDataEvento
            // 
            this.lblDataEvento.AutoSize = true;
            this.lblDataEvento.Location = new System.Drawing.Point(480, 100);
            this.lblDataEvento.Name = "lblDataEvento";
            this.lblDataEvento.Size = new System.Drawing.Size(84, 13);
            this.lblDataEvento.TabIndex = 5;
            this.lblDataEvento.Text = "Data do Evento:";
            // 
            // dtpDataEvento
            // 
            this.dtpDataEvento.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "DataEvento", true));
            this.dtpDataEvento.EditValue = null;
            this.dtpDataEvento.Location = new System.Drawing.Point(480, 119);
            this.dtpDataEvento.MenuManager = this.barra;
            this.dtpDataEvento.Name = "dtpDataEvento";
            this.dtpDataEvento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDataEvento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDataEvento.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.dtpDataEvento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.dtpDataEvento.Size = new System.Drawing.Size(120, 20);
            this.dtpDataEvento.TabIndex = 6;
            // 
            // lblCorrecoes
            // 
            this.lblCorrecoes.AutoSize = true;
            this.lblCorrecoes.Location = new System.Drawing.Point(12, 234);
            this.lblCorrecoes.Name = "lblCorrecoes";
            this.lblCorrecoes.Size = new System.Drawing.Size(60, 13);
            this.lblCorrecoes.TabIndex = 7;
            this.lblCorrecoes.Text = "Correções:";
            // 
            // lblChaveAcesso
            // 
            this.lblChaveAcesso.AutoSize = true;
            this.lblChaveAcesso.Location = new System.Drawing.Point(12, 146);
            this.lblChaveAcesso.Name = "lblChaveAcesso";
            this.lblChaveAcesso.Size = new System.Drawing.Size(92, 13);
            this.lblChaveAcesso.TabIndex = 8;
            this.lblChaveAcesso.Text = "Chave de Acesso:";
            // 
            // txtChaveAcesso
            // 
            this.txtChaveAcesso.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "ChaveAcesso", true));
            this.txtChaveAcesso.EditValue = "";
            this.txtChaveAcesso.EnterMoveNextControl = true;
            this.txtChaveAcesso.Location = new System.Drawing.Point(12, 162);
            this.txtChaveAcesso.Name = "txtChaveAcesso";
            this.txtChaveAcesso.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // The access key starts read-only and is filled when a CT-e is chosen in the combo.
            this.txtChaveAcesso.Properties.ReadOnly = true;
            this.txtChaveAcesso.Size = new System.Drawing.Size(588, 20);
            this.txtChaveAcesso.TabIndex = 9;
            // 
            // btnNFeEnviar
            // 
            this.btnNFeEnviar.Location = new System.Drawing.Point(688, 478);
            this.btnNFeEnviar.Name = "btnNFeEnviar";
            this.btnNFeEnviar.Size = new System.Drawing.Size(100, 25);
            this.btnNFeEnviar.TabIndex = 10;
            this.btnNFeEnviar.Text = "Enviar";
            this.btnNFeEnviar.Click += new System.EventHandler(this.btnNFeEnviar_Click);
            // 
            // grdItens
            // 
            this.grdItens.DataMember = "Itens";
            this.grdItens.DataSource = this.bsDados;
            this.grdItens.Location = new System.Drawing.Point(12, 252);
            this.grdItens.MainView = this.grdItensView;
            this.grdItens.MenuManager = this.barra;
            this.grdItens.Name = "grdItens";
            this.grdItens.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repCheck,
            this.repNumero});
            this.grdItens.Size = new System.Drawing.Size(776, 218);
            this.grdItens.TabIndex = 11;
            this.grdItens.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdItensView});
            // Routes grid keys to grdItens_ProcessGridKey, which handles Delete.
            this.grdItens.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.grdItens_ProcessGridKey);
            // 
            // grdItensView
            // 
            this.grdItensView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelecionado,
            this.colGrupoAlterado,
            this.colCampoAlterado,
            this.colValorAlterado,
            this.colNumeroItemAlterado});
            this.grdItensView.GridControl = this.grdItens;
            this.grdItensView.Name = "grdItensView";
            // Rows are edited in a pop-up form with one column of fields, 600 pixels wide,
            // captioned "Correção".
            this.grdItensView.OptionsBehavior.EditingMode = DevExpress.XtraGrid.Views.Grid.GridEditingMode.EditForm;
            this.grdItensView.OptionsEditForm.EditFormColumnCount = 1;
            this.grdItensView.OptionsEditForm.FormCaptionFormat = "Correção";
            this.grdItensView.OptionsEditForm.PopupEditFormWidth = 600;
            // The new-item row at the bottom lets the user add corrections; each new row passes
            // through grdItens_ValidateRow.
            this.grdItensView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.grdItensView.OptionsView.ShowGroupPanel = false;
            this.grdItensView.OptionsView.ShowIndicator = false;
            this.grdItensView.ViewCaption = "Itens da Correção";
            // Row validation runs before an edited or new row is accepted.
            this.grdItensView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.grdItens_ValidateRow);
            // 
            // colSelecionado
            // 
            this.colSelecionado.ColumnEdit = this.repCheck;
            // The check column binds to the field named "Selecionado" through repCheck.
            this.colSelecionado.FieldName = "Selecionado";
            this.colSelecionado.Name = "colSelecionado";
            this.colSelecionado.Visible = true;
            this.colSelecionado.VisibleIndex = 0;
            this.colSelecionado.Width = 40;
            // 
            // repCheck
            // 
            this.repCheck.AutoHeight = false;
            this.repCheck.Name = "repCheck";
            // 
            // colGrupoAlterado
            // 
            this.colGrupoAlterado.Caption = "Grupo";
            this.colGrupoAlterado.FieldName = "GrupoAlterado";
            this.colGrupoAlterado.Name = "colGrupoAlterado";
            this.colGrupoAlterado.ToolTip = "Grupo do CT-e em que se encontra o campo a ser corrigido";
            this.colGrupoAlterado.Visible = true;
            this.colGrupoAlterado.VisibleIndex = 1;
            this.colGrupoAlterado.Width = 180;
            // 
            // colCampoAlterado
            // 
            this.colCampoAlterado.Caption = "Campo";
            this.colCampoAlterado.FieldName = "CampoAlterado";
            this.colCampoAlterado.Name = "colCampoAlterado";
            this.colCampoAlterado.ToolTip = "Nome do campo do CT-e a ser corrigido";
            this.colCampoAlterado.Visible = true;
            this.colCampoAlterado.VisibleIndex = 2;
            this.colCampoAlterado.Width = 180;
            // 
            // colValorAlterado
            // 
            this.colValorAlterado.Caption = "Valor";
            this.colValorAlterado.FieldName = "ValorAlterado";
            this.colValorAlterado.Name = "colValorAlterado";
            this.colValorAlterado.ToolTip = "Novo valor do campo corrigido";
            this.colValorAlterado.Visible = true;
            this.colValorAlterado.VisibleIndex = 3;
            this.colValorAlterado.Width = 276;
            // 
            // colNumeroItemAlterado
            // 
            this.colNumeroItemAlterado.Caption = "Item";
            this.colNumeroItemAlterado.ColumnEdit = this.repNumero;
            this.colNumeroItemAlterado.FieldName = "NumeroItemAlterado";
            this.colNumeroItemAlterado.Name = "colNumeroItemAlterado";
            this.colNumeroItemAlterado.ToolTip = "Número do item alterado, quando o grupo se repetir";
            this.colNumeroItemAlterado.Visible = true;
            this.colNumeroItemAlterado.VisibleIndex = 4;
            this.colNumeroItemAlterado.Width = 80;
            // 
            // repNumero
            // 
            this.repNumero.AutoHeight = false;
            // The mask accepts up to three digits and shows no placeholders, which together with
            // MaxLength limits the item number to 999.
            this.repNumero.Mask.EditMask = "999";
            this.repNumero.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.repNumero.Mask.PlaceHolder = ' ';
            // Literal characters of the mask are not saved with the value.
            this.repNumero.Mask.SaveLiteral = false;
            this.repNumero.Mask.ShowPlaceHolders = false;
            this.repNumero.MaxLength = 3;
            this.repNumero.Name = "repNumero";
            // 
            // checkTodosItens
            // 
            this.checkTodosItens.Location = new System.Drawing.Point(688, 230);
            this.checkTodosItens.MenuManager = this.barra;
            this.checkTodosItens.Name = "checkTodosItens";
            this.checkTodosItens.Properties.Caption = "Marcar todos";
            this.checkTodosItens.Size = new System.Drawing.Size(100, 19);
            toolTipTitleItem1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("toolTipTitleItem1.Appearance.Image")));
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolTipTitleItem1.Image")));
            toolTipTitleItem1.Text = "Marca ou desmarca todos os itens da correção.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.checkTodosItens.SuperTip = superToolTip1;
            this.checkTodosItens.TabIndex = 12;
            // Changing the check box selects or clears all items through
            // checkTodosItens_CheckedChanged.
            this.checkTodosItens.CheckedChanged += new System.EventHandler(this.checkTodosItens_CheckedChanged);
            // 
            // btnAjuda
            // 
            this.btnAjuda.Caption = "Ajuda";
            // The bar button uses the 16 and 32 pixel help icons from the resources.
            this.btnAjuda.Glyph = Resources.Ajuda16;
            this.btnAjuda.Id = 29;
            this.btnAjuda.LargeGlyph = Resources.Ajuda32;
            this.btnAjuda.Name = "btnAjuda";
            this.btnAjuda.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAjuda_ItemClick);
            // 
            // lblStatusTitulo
            // 
            this.lblStatusTitulo.AutoSize = true;
            this.lblStatusTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblStatusTitulo.Location = new System.Drawing.Point(12, 484);
            this.lblStatusTitulo.Name = "lblStatusTitulo";
            this.lblStatusTitulo.Size = new System.Drawing.Size(40, 13);
            this.lblStatusTitulo.TabIndex = 13;
            this.lblStatusTitulo.Text = "Status:";
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            // The label shows StatusDescricao, and each change to that text runs
            // lblStatus_TextChanged, which recolours it and sets the Enviar button.
            this.lblStatus.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "StatusDescricao", true));
            this.lblStatus.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblStatus.Location = new System.Drawing.Point(58, 478);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(400, 25);
            this.lblStatus.TabIndex = 14;
            this.lblStatus.Text = "Status";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStatus.TextChanged += new System.EventHandler(this.lblStatus_TextChanged);
            // 
            // frmConhecimentoTransporteCCe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 515);
            this.Controls.Add(this.lblStatusTitulo);
            this.Controls.Add(this.checkTodosItens);
            this.Controls.Add(this.grdItens);
            this.Controls.Add(this.btnNFeEnviar);
            this.Controls.Add(this.lblChaveAcesso);
            this.Controls.Add(this.txtChaveAcesso);
            this.Controls.Add(this.dtpDataEvento);
            this.Controls.Add(this.lblCorrecoes);
            this.Controls.Add(this.txtObservacao);
            this.Controls.Add(this.lblDataEvento);
            this.Controls.Add(this.cboCTe);
            this.Controls.Add(this.lblObservacao);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.lblCTe);
            this.Controls.Add(this.lblStatus);
            this.Name = "frmConhecimentoTransporteCCe";
            // The form opens centred on the screen at 800 by 515 client pixels.
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Carta de Correção - CT-e";
            // Load fills the combo source and Shown may start a new event; Load always runs before
            // Shown.
            this.Load += new System.EventHandler(this.frmConhecimentoTransporteCCe_Load);
            this.Shown += new System.EventHandler(this.frmConhecimentoTransporteCCe_Shown);
            // Each call moves a control to the front of the z-order, so the last control set here
            // ends up frontmost.
            this.Controls.SetChildIndex(this.lblStatus, 0);
            this.Controls.SetChildIndex(this.lblCTe, 0);
            this.Controls.SetChildIndex(this.lblTitulo, 0);
            this.Controls.SetChildIndex(this.lblObservacao, 0);
            this.Controls.SetChildIndex(this.cboCTe, 0);
            this.Controls.SetChildIndex(this.lblDataEvento, 0);
            this.Controls.SetChildIndex(this.txtObservacao, 0);
            this.Controls.SetChildIndex(this.lblCorrecoes, 0);
            this.Controls.SetChildIndex(this.dtpDataEvento, 0);
            this.Controls.SetChildIndex(this.txtChaveAcesso, 0);
            this.Controls.SetChildIndex(this.lblChaveAcesso, 0);
            this.Controls.SetChildIndex(this.btnNFeEnviar, 0);
            this.Controls.SetChildIndex(this.grdItens, 0);
            this.Controls.SetChildIndex(this.checkTodosItens, 0);
            this.Controls.SetChildIndex(this.lblStatusTitulo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCTe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCTe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCTeView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataEvento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataEvento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChaveAcesso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItensView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repNumero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkTodosItens.Properties)).EndInit();
            // Resumes layout without forcing it, and PerformLayout then applies all the sizes and
            // positions set above at once.
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
