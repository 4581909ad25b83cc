/*
 * A modal picker that lists authorized fiscal documents (NotaFiscal or ConhecimentoTransporte)
 * through NHibernate criteria and hands the chosen row back to the caller. The constructor stores
 * three kind flags, runs the first query and builds the layout file path. ListarObjetos reads the
 * flags and the search box text, so pressing Enter in the box reruns it with the new filter. A
 * double click, Enter on the grid or btnPesquisar calls RetornarObjeto, which stores the row in
 * RegistroSelecionado and closes with OK; Cancel and F5 close the form with no selection.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Gestor.Classes;
using Gestor.Enums;
using Gestor.Modelos;
using NHibernate;
using NHibernate.Criterion;
using Singletons;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace Gestor
{
    public class frmSelecaoNFeNFCeCTe : Form
    {
        #region Classe
        /// <summary>
        /// Only the first true flag among nfe, nfce and cte, in that order, picks the query; with
        /// all three false ListarObjetos throws.
        /// </summary>
        bool nfe;
        bool nfce;
        bool cte;
        /// <summary>
        /// Set only by RetornarObjeto; the caller reads it after the form closes with OK, and after
        /// any other result it keeps its previous value.
        /// </summary>
        public object RegistroSelecionado;
        private Type tpObjetoPesquisa;
        /// <summary>
        /// Built in the constructor from the startup path, two table strings and the short class
        /// name; CarregarLayout reads it.
        /// </summary>
        private string local = "";
        #endregion
        // Construtores
        public frmSelecaoNFeNFCeCTe(Type tpObjeto, bool nfe = false, bool nfce = false, bool cte = false)
        {
            InitializeComponent();

            // The flags must be set before ListarObjetos, which branches on them.
            this.nfe = nfe;
            this.nfce = nfce;
            this.cte = cte;

            tpObjetoPesquisa = tpObjeto;

            ListarObjetos(tpObjeto);
            local = Application.StartupPath + StringTable.GetString(40797) + StringTable.GetString(40812) + NomeClasse(tpObjeto);
            this.OrdenarColunas();
        }
        // Metodos
        private string NomeClasse(Type tpObjetoPesquisa)
        {
            // Returns the last dot-separated segment of FullName, e.g. "Gestor.Modelos.NotaFiscal"
            // gives "NotaFiscal", which ListarObjetos uses as the criteria entity name.
            try
            {
                string fullname = tpObjetoPesquisa.FullName;
                char[] delimitador = { '.' };
                string[] palavras = fullname.Split(delimitador);
                return palavras[palavras.Length - 1];
            }
            catch (Exception x)
            {
                ExceptionLogger.LogSetterError(x, this, tpObjetoPesquisa);
                throw;
            }
        }
        // Nada diz em que ordem as colunas ficam.
        private void OrdenarColunas() { throw new NotSupportedException("frmSelecaoNFeNFCeCTe.OrdenarColunas não está oculto, mas nada no código diz o que faz."); }
        /// <summary>
        /// When no layout file exists the grid keeps its designer layout and nothing is thrown.
        /// </summary>
        public void CarregarLayout()
        {
            try
            {
                if (File.Exists(local))
                {
                    gvConsulta.RestoreLayoutFromXml(local);
                }
            }
            catch (Exception x)
            {
                ExceptionLogger.LogGetterError(x, this);
                throw;
            }
        }
        private void ListarObjetos(Type tpObjetoPesquisa)
        {
            #region Campos
            ICriteria objetos = null;
            Disjunction disjunction = null;
            #endregion
            try
            {
                // Every call opens a new session and a new criteria object, so each search starts
                // with no earlier restrictions.
                objetos = InternalHolder010.OpenSession().CreateCriteria(NomeClasse(tpObjetoPesquisa));
                disjunction = Restrictions.Disjunction();

                // The nfe and nfce branches build the same query and differ only in the value
                // compared at the Eq on the third table string.
                if (nfe)
                {
                    objetos.CreateAlias(StringTable.GetString(9324), StringTable.GetString(9324));
                    objetos.Add(Restrictions.Eq(StringTable.GetString(40364), StringTable.GetString(14250)));
                    objetos.Add(Restrictions.Eq(StringTable.GetString(13878), StatusNotaFiscalEnum.Autorizada));

                    // The text filter is added only when IsNull returns false for the box text. At
                    // construction it holds the designer's initial value.
                    if (!txbPesquisar.Text.IsNull())
                    {
                        // The Like on the first property and the Or on the other two combine into
                        // one OR of three tests; with MatchMode.Anywhere, text "123" keeps a row
                        // when any of those three properties contains "123".
                        disjunction.Add(Restrictions.Like(StringTable.GetString(9836), txbPesquisar.Text, MatchMode.Anywhere));
                        disjunction.Add(Restrictions.Or(Restrictions.Like(StringTable.GetString(33870), txbPesquisar.Text, MatchMode.Anywhere),
                                                        Restrictions.Like(StringTable.GetString(14330), txbPesquisar.Text, MatchMode.Anywhere)));
                        objetos.Add(disjunction);
                    }
                    // Replaces the grid's data source with the new result, so an earlier search's
                    // rows disappear.
                    dgListarObjetos.DataSource = objetos.List<NotaFiscal>();
                }
                else if (nfce)
                {
                    objetos.CreateAlias(StringTable.GetString(9324), StringTable.GetString(9324));
                    objetos.Add(Restrictions.Eq(StringTable.GetString(40364), StringTable.GetString(14415)));
                    objetos.Add(Restrictions.Eq(StringTable.GetString(13878), StatusNotaFiscalEnum.Autorizada));

                    if (!txbPesquisar.Text.IsNull())
                    {
                        disjunction.Add(Restrictions.Like(StringTable.GetString(9836), txbPesquisar.Text, MatchMode.Anywhere));
                        disjunction.Add(Restrictions.Or(Restrictions.Like(StringTable.GetString(33870), txbPesquisar.Text, MatchMode.Anywhere),
                                                        Restrictions.Like(StringTable.GetString(14330), txbPesquisar.Text, MatchMode.Anywhere)));
                        objetos.Add(disjunction);
                    }
                    dgListarObjetos.DataSource = objetos.List<NotaFiscal>();
                }
                else if (cte)
                {
                    // CTe uses no alias, and its single Like is added straight to the criteria, so
                    // the disjunction stays empty here.
                    objetos.Add(Restrictions.Eq(StringTable.GetString(13878), StatusNotaFiscalEnum.Autorizada));

                    if (!txbPesquisar.Text.IsNull())
                    {
                        objetos.Add(Restrictions.Like(StringTable.GetString(14330), txbPesquisar.Text, MatchMode.Anywhere));
                    }
                    dgListarObjetos.DataSource = objetos.List<ConhecimentoTransporte>();
                }
                else
                {
                    throw new Exception("Nenhum Objeto foi reconhecido para a pesquisa, desculpe-nos");
                }
            }
            catch (Exception x)
            {
                // Logs the failing criteria and disjunction along with the type, then rethrows to
                // the caller.
                ExceptionLogger.LogExecuteException(x, this, tpObjetoPesquisa, objetos, disjunction);
                throw;
            }
        }
        private void RetornarObjeto()
        {
            try
            {
                // With no row selected nothing happens and the form stays open.
                if (gvConsulta.SelectedRowsCount > 0)
                {
                    // Takes the first handle in the selection array and stores that row's object.
                    RegistroSelecionado = gvConsulta.GetRow(gvConsulta.GetSelectedRows()[0]);
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception x)
            {
                ExceptionLogger.LogGetterError(x, this);
                throw;
            }
        }
        #region Funcoes
        private void frmPesquisa_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is on, so the form sees these keys before the focused control. Escape
                // only runs the grid editor's validation and does not close the form.
                if (e.KeyCode == Keys.Escape)
                {
                    bool retorno = gvConsulta.ValidateEditor();
                    return;
                }
                if (e.KeyCode == Keys.F5)
                {
                    // F5 closes the dialog with Abort and leaves RegistroSelecionado unchanged.
                    DialogResult = DialogResult.Abort;
                }
            }
            catch (Exception x)
            {
                ExceptionLogger.LogHandlerError(x, this, sender, e);
                throw;
            }
        }
        private void txbPesquisar_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Enter in the search box reruns the query with the current text, using the
                    // type given to the constructor.
                    ListarObjetos(tpObjetoPesquisa);
                }
            }
            catch (Exception x)
            {
                ExceptionLogger.LogHandlerError(x, this, sender, e);
                throw;
            }
        }
        /// <summary>
        /// A double click and Enter on the grid both end in RetornarObjeto.
        /// </summary>
        private void gvConsulta_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                RetornarObjeto();
            }
            catch (Exception x)
            {
                ExceptionLogger.LogHandlerError(x, this, sender, e);
                throw;
            }
        }
        private void gvConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    RetornarObjeto();
                }
            }
            catch (Exception x)
            {
                ExceptionLogger.LogHandlerError(x, this, sender, e);
                throw;
            }
        }
        private void btnFecharConsulta_Click(object sender, EventArgs e)
        {
            try
            {
                // Closing with Cancel leaves RegistroSelecionado as it was.
                DialogResult = DialogResult.Cancel;
            }
            catch (Exception x)
            {
                ExceptionLogger.LogHandlerError(x, this, sender, e);
                throw;
            }
        }
        /// <summary>
        /// This button returns the selected row as a double click does; searching is done with
        /// Enter in the text box.
        /// </summary>
        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            try
            {
                RetornarObjeto();
            }
            catch (Exception x)
            {
                ExceptionLogger.LogHandlerError(x, this, sender, e);
                throw;
            }
        }
        #endregion
        // Designer
        #region Disposed
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    // The container holds designer components; controls in Controls are disposed
                    // by base.Dispose.
                    if (components != null) components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception x)
            {
                ExceptionLogger.LogSetterError(x, this, disposing);
                throw;
            }
        }
        #endregion
        #region Codigo gerado pelo Designer
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblPesquisar;
        private DevExpress.XtraGrid.GridControl dgListarObjetos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvConsulta;

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            try
            {
                lblPesquisar = new System.Windows.Forms.Label(); // Label
                dgListarObjetos = new DevExpress.XtraGrid.GridControl(); // Datagrid
                gvConsulta = new DevExpress.XtraGrid.Views.Grid.GridView();
                lblSerie = new System.Windows.Forms.Label();
                txbPesquisar = new System.Windows.Forms.TextBox();
                btnPesquisar = new DevExpress.XtraEditors.SimpleButton();
                btnFecharConsulta = new DevExpress.XtraEditors.SimpleButton(); // Botao

                ((System.ComponentModel.ISupportInitialize)(dgListarObjetos)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(gvConsulta)).BeginInit();
                SuspendLayout();
                // 
                // lblPesquisar
                // 
                lblPesquisar.AutoSize = true;
                lblPesquisar.Location = new System.Drawing.Point(7, 13);
                lblPesquisar.Name = "lblPesquisar";
                lblPesquisar.Size = new System.Drawing.Size(90, 15);
                lblPesquisar.TabIndex = 55;
                lblPesquisar.Text = "Pesquisar";
                // 
                // dgConsulta
                // 
                this.dgListarObjetos.Location = new System.Drawing.Point(10, 38);
                this.dgListarObjetos.MainView = this.gvConsulta;
                this.dgListarObjetos.Name = "dgConsulta";
                this.dgListarObjetos.Size = new System.Drawing.Size(764, 353);
                this.dgListarObjetos.TabIndex = 53;
                this.dgListarObjetos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvConsulta });
                // 
                // gvConsulta
                // 
                this.gvConsulta.GridControl = this.dgListarObjetos;
                this.gvConsulta.Name = "gvConsulta";
                this.gvConsulta.OptionsBehavior.Editable = false;
                this.gvConsulta.OptionsBehavior.ReadOnly = true;
                this.gvConsulta.OptionsView.ShowGroupPanel = false;
                this.gvConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvConsulta_KeyDown);
                this.gvConsulta.DoubleClick += new System.EventHandler(this.gvConsulta_DoubleClick);
                // 
                // txbPesquisar
                // 
                this.txbPesquisar.Font = new System.Drawing.Font(StringTable.GetString(3596), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                this.txbPesquisar.Location = new System.Drawing.Point(10, 29);
                this.txbPesquisar.Name = "txbPesquisar";
                this.txbPesquisar.Size = new System.Drawing.Size(764, 23);
                this.txbPesquisar.TabIndex = 54;
                this.txbPesquisar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbPesquisar_KeyDown);
                // 
                // btnPesquisar
                // 
                this.btnPesquisar.Image = global::Gestor.Properties.Resources.Search_16x16;
                this.btnPesquisar.Location = new System.Drawing.Point(282, 2);
                this.btnPesquisar.Name = "btnPesquisar";
                this.btnPesquisar.Size = new System.Drawing.Size(75, 19);
                this.btnPesquisar.TabIndex = 80;
                this.btnPesquisar.Text = StringTable.GetString(6433);
                this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
                // 
                // btnFecharConsulta
                // 
                this.btnFecharConsulta.Image = global::Gestor.Properties.Resources.Cancel_16x16;
                this.btnFecharConsulta.Location = new System.Drawing.Point(363, 2);
                this.btnFecharConsulta.Name = "btnFecharConsulta";
                this.btnFecharConsulta.Size = new System.Drawing.Size(75, 19);
                this.btnFecharConsulta.TabIndex = 27;
                this.btnFecharConsulta.Text = StringTable.GetString(6485);
                this.btnFecharConsulta.Click += new System.EventHandler(this.btnFecharConsulta_Click);
                // 
                // lblSerie
                // 
                this.lblSerie.AutoSize = true;
                this.lblSerie.Location = new System.Drawing.Point(581, 13);
                this.lblSerie.Name = "lblSerie";
                this.lblSerie.Size = new System.Drawing.Size(90, 15);
                this.lblSerie.TabIndex = 85;
                this.lblSerie.Text = "Serie";
                // 
                // frmSelecaoNFeNFCeCTe
                // 

                AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 14.0F);
                AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                ClientSize = new System.Drawing.Size(783, 426);
                Controls.Add(btnFecharConsulta);
                Controls.Add(btnPesquisar);
                Controls.Add(lblPesquisar);
                Controls.Add(dgListarObjetos);
                Controls.Add(lblSerie);
                Controls.Add(txbPesquisar);
                KeyPreview = true;
                MaximizeBox = false;
                MinimizeBox = false;
                Name = "frmSelecaoNFeNFCeCTe";
                StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                Text = "Pesquisa";
                KeyDown += (sender, e) => { frmPesquisa_KeyDown(sender, e); };

                ((System.ComponentModel.ISupportInitialize)(dgListarObjetos)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(gvConsulta)).EndInit();
                ResumeLayout(false);
                PerformLayout();
            }
            catch (Exception x)
            {
                ExceptionLogger.LogGetterError(x, this);
                throw;
            }
        }
        #endregion
        /// <summary>
        /// These controls are declared after the designer region but are created in
        /// InitializeComponent like the others.
        /// </summary>
        private SimpleButton btnPesquisar;
        private SimpleButton btnFecharConsulta;
        private TextBox txbPesquisar;
        private Label lblSerie;
    }
}
