/*
 * Shows a modal picker where the user searches fiscal notes (NotaFiscal) or transport documents
 * (ConhecimentoTransporte) with a given status and gathers chosen rows into a second grid. The
 * constructor fixes the mode through BuscaCTe and runs a first search. Enter in the search box
 * runs the query again. Enter or double-click on the results grid adds the focused row to the list
 * for the current mode, and Delete on the lower grid removes it. The static entry points show the
 * form and return that list on OK, or null otherwise. The results grid layout is loaded at
 * construction and saved on closing, under a key picked by mode.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Enums;
using Gestor.Modelos;
using NHibernate.Criterion;
using Gestor.Ferramentas;
using Singletons;

namespace Gestor
{
    /// <summary>
    /// The mode is set once in the constructor and decides which entity each query uses, which list
    /// collects selections and which layout key is read and written.
    /// </summary>
    public class frmSelecionarNFeCTe : DevExpress.XtraEditors.XtraForm
    {
        #region Propriedades

        /// <summary>
        /// Changing this after construction neither runs the search again nor reloads the layout.
        /// </summary>
        public bool BuscaCTe { get; set; }
        /// <summary>
        /// Only the list for the active mode grows, so the other one stays empty. Adding does not
        /// check for duplicates, so picking the same row twice stores it twice.
        /// </summary>
        public List<NotaFiscal> ListaNotasFiscais { get; set; } = new List<NotaFiscal>();
        public List<ConhecimentoTransporte> ListaConhecimentoTransporte { get; set; } = new List<ConhecimentoTransporte>();
        /// <summary>
        /// Both queries use this as an equality filter on StatusNotaFiscal.
        /// </summary>
        public StatusNotaFiscalEnum FiltroStatus { get; set; }

        #endregion Propriedades

        #region Construtores

        /// <summary>
        /// Both properties are set before BuscarRegistros, so the first query already uses the
        /// right entity and status.
        /// </summary>
        public frmSelecionarNFeCTe(bool buscaCTe = false, StatusNotaFiscalEnum status = StatusNotaFiscalEnum.Enviada)
        {
            InitializeComponent();
            this.BuscaCTe = buscaCTe;
            this.FiltroStatus = status;
            BuscarRegistros();
            if (this.BuscaCTe)
            {
                this.Text = StringTable.GetString(42048);
                label1.Text = StringTable.GetString(42137);
                LayoutUtil.CarregarLayoutGrid(GridViewNotas, StringTable.GetString(26968), StringTable.GetString(41275));
            }
            else
            {
                LayoutUtil.CarregarLayoutGrid(GridViewNotas, StringTable.GetString(26968), StringTable.GetString(41254));
            }
        }

        #endregion Construtores

        #region Métodos Privados
        public void BuscarRegistros()
        {
            try
            {
                if (!this.BuscaCTe)
                {
                    // If the text is not an integer, TryParse leaves nNfC at 0, so the numeric
                    // clauses compare against 0 and "000000000". For example, "1234" gives 1234
                    // and "000001234".
                    int.TryParse(TextBoxBusca.Text, out var nNfC);
                    Disjunction disjunction;
                    // The clauses are ORed, so a row matches on protocol substring, numeric
                    // document number or padded string. The result is then ANDed with the status
                    // and alias filters below.
                    disjunction = Restrictions.Disjunction();
                    disjunction.Add(Expression.Like("ProtocoloAutorizacao", TextBoxBusca.Text, MatchMode.Anywhere));
                    disjunction.Add(Expression.Eq("NumeroDocumento", nNfC));
                    disjunction.Add(Expression.Eq(StringTable.GetString(14330), nNfC.ToString().PadLeft(9, '0')));
                    // Each search opens a new session, and List loads the full result before it is
                    // bound to the grid.
                    var criteria = InternalHolder010.OpenSession().CreateCriteria<NotaFiscal>()
                        .Add(disjunction);
                    criteria.Add(Restrictions.Eq("StatusNotaFiscal", FiltroStatus));
                    // The alias joins the association so that the property path used on the next
                    // line can be resolved.
                    criteria.CreateAlias(StringTable.GetString(9324), StringTable.GetString(9324));
                    criteria.Add(Expression.Eq(StringTable.GetString(40364), StringTable.GetString(14250)));

                    // Setting a new data source replaces the previous results. Rows already picked
                    // stay, because they live in the separate lists.
                    GridControlNotas.DataSource = criteria.List<NotaFiscal>();
                    return;
                }

                // For transport documents, the key and its authorization protocol are both
                // substring-matched, and the number is still compared both as an integer and as a
                // nine-digit padded string.
                var isNumeric = int.TryParse(TextBoxBusca.Text, out var nCT);
                var junctionCte = Restrictions.Disjunction();
                junctionCte.Add(Expression.Like("CTeConhecimentoChave", TextBoxBusca.Text, MatchMode.Anywhere));
                junctionCte.Add(Expression.Like("CTeConhecimentoProtocoloAutorizacao", TextBoxBusca.Text, MatchMode.Anywhere));
                junctionCte.Add(Expression.Eq("NumeroDocumento", nCT));
                junctionCte.Add(Expression.Eq(StringTable.GetString(14330), nCT.ToString().PadLeft(9, '0')));

                var criteriaCte = InternalHolder010.OpenSession().CreateCriteria<ConhecimentoTransporte>()
           .Add(junctionCte);
                criteriaCte.Add(Restrictions.Eq("StatusNotaFiscal", FiltroStatus));
                criteriaCte.CreateAlias(StringTable.GetString(9324), StringTable.GetString(9324));
                // This filter has the same shape as the NotaFiscal one and differs only in the
                // constant it compares with.
                criteriaCte.Add(Expression.Eq(StringTable.GetString(40364), StringTable.GetString(20189)));

                GridControlNotas.DataSource = criteriaCte.List<ConhecimentoTransporte>();
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Down moves focus to the results grid, so the search, pick and confirm flow can be done
        /// from the keyboard alone.
        /// </summary>
        private void TextBoxBusca_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    BuscarRegistros();
                    return;
                }

                if (e.KeyCode == Keys.Down)
                {
                    GridControlNotas.Focus();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The row-count guard stops a call on an empty result grid. The focused row is cast with
        /// "as", so a row of another type would be added as null.
        /// </summary>
        private void AdicionarSelecionado()
        {
            try
            {
                if (GridViewNotas.RowCount <= 0)
                {
                    return;
                }

                if (!this.BuscaCTe)
                {
                    ListaNotasFiscais.Add(GridViewNotas.GetFocusedRow() as NotaFiscal);
                    // The same list is assigned again and then refreshed, because List<T> sends no
                    // change notifications and the grid would not show the new item otherwise.
                    GridControlCte.DataSource = ListaNotasFiscais;
                    GridViewCte.RefreshData();
                    // The lower grid loads the layout saved under the same key as the upper grid,
                    // so its columns follow the results grid's arrangement.
                    LayoutUtil.CarregarLayoutGrid(GridViewCte, StringTable.GetString(26968), StringTable.GetString(41254));
                    return;
                }

                ListaConhecimentoTransporte.Add(GridViewNotas.GetFocusedRow() as ConhecimentoTransporte);
                GridControlCte.DataSource = ListaConhecimentoTransporte;
                GridViewCte.RefreshData();
                LayoutUtil.CarregarLayoutGrid(GridViewCte, StringTable.GetString(26968), StringTable.GetString(41275));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// List.Remove drops only the first item equal to the focused row, so with duplicates each
        /// Delete removes one copy.
        /// </summary>
        private void RemoverSelecionado()
        {
            try
            {
                if (GridViewCte.RowCount <= 0)
                {
                    return;
                }

                if (!this.BuscaCTe)
                {
                    ListaNotasFiscais.Remove(GridViewCte.GetFocusedRow() as NotaFiscal);
                    GridControlCte.DataSource = ListaNotasFiscais;
                    GridViewCte.RefreshData();
                    return;
                }

                ListaConhecimentoTransporte.Remove(GridViewCte.GetFocusedRow() as ConhecimentoTransporte);
                GridControlCte.DataSource = ListaConhecimentoTransporte;
                GridViewCte.RefreshData();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Right moves focus to the selections grid, where Delete removes entries.
        /// </summary>
        private void GridViewNotas_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    AdicionarSelecionado();
                    return;
                }
                else if (e.KeyCode == Keys.Right)
                {
                    var selecionado = GridViewCte.Focus();
                }
            }
            catch (Exception exception)
            {
                throw;
            }
        }

        private void GridViewNotas_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                AdicionarSelecionado();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void GridViewCte_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Delete)
                {
                    RemoverSelecionado();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it, which raises FormClosing and saves the
        /// layout.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// KeyPreview is enabled in InitializeComponent, so F10 and Escape reach this handler
        /// whatever control has focus.
        /// </summary>
        private void frmSelecionarNFeCTe_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F10)
                {
                    DialogResult = DialogResult.OK;
                    return;
                }

                if (e.KeyCode == Keys.Escape)
                {
                    DialogResult = DialogResult.Cancel;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Only the results grid layout is saved, under the same mode-specific key the constructor
        /// loads, so each mode keeps its own column arrangement.
        /// </summary>
        private void frmSelecionarNFeCTe_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (!this.BuscaCTe)
                {
                    LayoutUtil.SalvarLayoutGrid(GridViewNotas, StringTable.GetString(26968), StringTable.GetString(41254));
                    return;
                }
                LayoutUtil.SalvarLayoutGrid(GridViewNotas, StringTable.GetString(26968), StringTable.GetString(41275));
            }
            catch (Exception exception)
            {
                throw;
            }
        }

        #endregion Métodos Privados

        #region Métodos Estáticos

        /// <summary>
        /// Returns the picked notes on OK. Cancel, Escape or closing the window returns null, so
        /// callers must check for null.
        /// </summary>
        public static List<NotaFiscal> SelecionarNotaFiscal(StatusNotaFiscalEnum statusDocumento)
        {
            frmSelecionarNFeCTe frm = null;
            try
            {
                frm = new frmSelecionarNFeCTe(false, statusDocumento);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    return frm.ListaNotasFiscais;
                }
                return null;
            }
            catch (Exception e)
            {
                throw;
            }
        }

        /// <summary>
        /// Works like SelecionarNotaFiscal but opens the form in transport-document mode and
        /// returns ListaConhecimentoTransporte.
        /// </summary>
        public static List<ConhecimentoTransporte> SelecionarConhecimentoTransporte(StatusNotaFiscalEnum statusDocumento)
        {
            frmSelecionarNFeCTe frm = null;
            try
            {
                frm = new frmSelecionarNFeCTe(true, statusDocumento);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    return frm.ListaConhecimentoTransporte;
                }

                return null;
            }
            catch (Exception e)
            {
                throw;
            }
        }

        #endregion Métodos Estáticos

        #region Métodos Auto Gerados

        /// <summary>
        /// Releases the component container when disposing managed resources, then defers to the
        /// base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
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
            catch (Exception e)
            {
                throw;
            }
        }

        /// <summary>
        /// The constructor overwrites label1 and the form title when in transport-document mode.
        /// </summary>
        private void InitializeComponent()
        {
            this.GridControlNotas = new DevExpress.XtraGrid.GridControl();
            this.GridViewNotas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.label1 = new System.Windows.Forms.Label();
            this.TextBoxBusca = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.GridControlCte = new DevExpress.XtraGrid.GridControl();
            this.GridViewCte = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GridControlNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControlCte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewCte)).BeginInit();
            this.SuspendLayout();
            // 
            // GridControlNotas
            // 
            this.GridControlNotas.Location = new System.Drawing.Point(15, 52);
            this.GridControlNotas.MainView = this.GridViewNotas;
            this.GridControlNotas.Name = "gridControl";
            this.GridControlNotas.Size = new System.Drawing.Size(866, 240);
            this.GridControlNotas.TabIndex = 3;
            this.GridControlNotas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
									this.GridViewNotas});
            // 
            // GridViewNotas
            // 
            this.GridViewNotas.GridControl = this.GridControlNotas;
            this.GridViewNotas.Name = "GVBuscaMultSel";
            this.GridViewNotas.OptionsBehavior.Editable = false;
            this.GridViewNotas.OptionsBehavior.ReadOnly = true;
            this.GridViewNotas.OptionsView.ShowGroupPanel = false;
            this.GridViewNotas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridViewNotas_KeyDown);
            this.GridViewNotas.DoubleClick += new System.EventHandler(this.GridViewNotas_DoubleClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(232, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(389, 15);
            this.label1.TabIndex = 6;
            this.label1.Text = "Insira os campos obrigatórios abaixo e na lista dos registros dê duplo clique ou p" +
				"ressione ENTER para confirmar a seleção";
            // 
            // TextBoxBusca
            // 
            this.TextBoxBusca.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBoxBusca.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.TextBoxBusca.Location = new System.Drawing.Point(76, 32);
            this.TextBoxBusca.Name = "txtPesquisa";
            this.TextBoxBusca.Size = new System.Drawing.Size(265, 21);
            this.TextBoxBusca.TabIndex = 0;
            this.TextBoxBusca.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBoxBusca_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 34);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 15);
            this.label3.TabIndex = 7;
            this.label3.Text = "Pesquisar:";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(672, 505);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(103, 29);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "Confirmar (F10)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // GridControlCte
            // 
            this.GridControlCte.Location = new System.Drawing.Point(15, 338);
            this.GridControlCte.MainView = this.GridViewCte;
            this.GridControlCte.Name = "gridControlSelecionados";
            this.GridControlCte.Size = new System.Drawing.Size(866, 160);
            this.GridControlCte.TabIndex = 8;
            this.GridControlCte.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
									this.GridViewCte});
            // 
            // GridViewCte
            // 
            this.GridViewCte.GridControl = this.GridControlCte;
            this.GridViewCte.Name = "gridViewSelecionados";
            this.GridViewCte.OptionsBehavior.Editable = false;
            this.GridViewCte.OptionsBehavior.ReadOnly = true;
            this.GridViewCte.OptionsView.ShowGroupPanel = false;
            this.GridViewCte.OptionsView.ShowViewCaption = true;
            this.GridViewCte.ViewCaption = StringTable.GetString(41820);
            this.GridViewCte.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridViewCte_KeyDown);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(778, 505);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(103, 29);
            this.btnCancelar.TabIndex = 11;
            this.btnCancelar.Text = StringTable.GetString(6433);
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // frmSelecionarNFeCTe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(894, 544);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.GridControlCte);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.GridControlNotas);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TextBoxBusca);
            this.Name = "frmSelecionarNFeCTe";
            this.KeyPreview = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Selecionar Nota Fiscal Emitida";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSelecionarNFeCTe_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSelecionarNFeCTe_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.GridControlNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControlCte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewCte)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// InitializeComponent never assigns this field, so it stays null and Dispose skips it
        /// through its null check.
        /// </summary>
        private System.ComponentModel.IContainer components;
        internal DevExpress.XtraGrid.GridControl GridControlNotas;
        internal DevExpress.XtraGrid.Views.Grid.GridView GridViewNotas;
        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.TextBox TextBoxBusca;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        internal DevExpress.XtraGrid.GridControl GridControlCte;
        internal DevExpress.XtraGrid.Views.Grid.GridView GridViewCte;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;

        #endregion Métodos Auto Gerados
    }
}
