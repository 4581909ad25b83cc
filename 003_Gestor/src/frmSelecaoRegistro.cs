/*
 * Shows a modal picker for stored records of one type and returns the ones the user collects. The
 * constructor queries NHibernate through CarregarRegistros into the upper grid. It then creates an
 * empty runtime-typed list as ListaSelecao, binds it to the lower grid, and restores a saved
 * layout from an XML path built from the assembly, form and entity names. Enter, Delete,
 * double-click and Confirmar change the selection by adding to or removing from ListaSelecao and
 * refreshing its grid. SelecionarRegistros<T> runs the whole cycle (show, read ListaSelecao on OK,
 * dispose), and every method but the constructor logs failures through ExceptionLogger and
 * rethrows them unchanged.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using NHibernate;
using NHibernate.Criterion;
using Singletons;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Gestor
{
    public class frmSelecaoRegistro : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set only by gvGrade_Layout and read once in FormClosed, so the layout file is written
        /// only after gvGrade raised a Layout event in this session.
        /// </summary>
        private bool bRegistroAlterado = false;

        /// <summary>
        /// Created by ObterLista as a List of the schema type, so it is typed at runtime though
        /// declared as IList. gcSelecao is bound to this same instance, so every add or remove must
        /// be followed by gcSelecao.RefreshDataSource to show up on screen.
        /// </summary>
        public IList ListaSelecao;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlBotoes;
        private DevExpress.XtraEditors.SimpleButton simpleConfirmar;
        private System.Windows.Forms.Panel pnlSelecao;
        private DevExpress.XtraGrid.GridControl gcSelecao;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSelecao;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private System.Windows.Forms.Panel pnlEspaco;
        private System.Windows.Forms.Panel pnlPesquisa;
        private System.Windows.Forms.Label lblPesquisa;
        private System.Windows.Forms.TextBox txtPesquisa;
        private System.Windows.Forms.Panel pnlGrade;
        private DevExpress.XtraGrid.GridControl gcGrade;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGrade;
        private System.Windows.Forms.Label lblInstrucao;

        /// <summary>
        /// Stays empty until the constructor computes it after PreencherGrade, so CarregarLayout
        /// and FormClosed may only run after that point.
        /// </summary>
        private string pathXml = "";

        /// <summary>
        /// Order matters: InitializeComponent must create the grids before PreencherGrade binds
        /// gcGrade, and pathXml must be set before CarregarLayout reads it. Exceptions from the
        /// helpers leave the constructor after the helper has logged them.
        /// </summary>
        public frmSelecaoRegistro(Type tpObjeto, List<ICriterion> listaFiltro = null, List<string> listaJoin = null)
        {
            InitializeComponent();
            this.PreencherGrade(tpObjeto, listaFiltro, listaJoin);
            pathXml = REstaurarConfiguracaoGrade.ObterLocalArquivoPadraoGrade(Assembly.GetExecutingAssembly().GetName().Name,
                                                                                       typeof(frmSelecaoRegistro).Name,
                                                                                       ObterNomeObjetoNegocio(tpObjeto));
            ListaSelecao = ObterLista(tpObjeto);
            gcSelecao.DataSource = ListaSelecao;
            CarregarLayout();
        }


        /// <summary>
        /// Keeps the text after the last dot of the schema class name, so "Modulo.Entidades.Pedido"
        /// gives "Pedido", and a name with no dot comes back whole. The result names the entity for
        /// CreateCriteria and ends the layout file path.
        /// </summary>
        private string ObterNomeObjetoNegocio(Type tpObjeto)
        {
            try
            {
                string nomeClasse = ControladoraGenerica.ObterNomeClasseEsquema(tpObjeto);
                char[] delimitador = { '.' };
                var arrClasse = nomeClasse.Split(delimitador);
                return arrClasse[arrClasse.Length - 1];
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogSetterError(ex, this, tpObjeto);
                throw;
            }
        }

        private void PreencherGrade(Type tpObjeto, IList<ICriterion> listaFiltro = null, IList<string> listaJoin = null)
        {
            IList listaRecuperar = null;
            try
            {
                listaRecuperar = CarregarRegistros(tpObjeto, listaFiltro, listaJoin);
                // An empty query result is swapped for an empty List of the schema type, so the
                // grid is still bound to a list whose element type is known.
                if (listaRecuperar.Count == 0)
                {
                    listaRecuperar = ObterLista(tpObjeto);
                }
                gcGrade.DataSource = listaRecuperar;
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogLoadError(ex, this, tpObjeto, listaFiltro, listaJoin, listaRecuperar);
                throw;
            }
        }

        /// <summary>
        /// Builds List&lt;X&gt; by reflection, with X looked up by ControladoraGenerica from the
        /// schema class name of tpObjeto, which need not be tpObjeto itself. Returning the
        /// non-generic IList lets callers Add rows as object; adding an item of another type makes
        /// List throw.
        /// </summary>
        private IList ObterLista(Type tpObjeto)
        {
            Type listType;
            Type genericArgument = null;

            try
            {
                listType = typeof(List<>);
                genericArgument = ControladoraGenerica.Instance.ObterTipoEsquema(ControladoraGenerica.ObterNomeClasseEsquema(tpObjeto));

                Type[] typeArgs = { genericArgument };

                return (IList)Activator.CreateInstance(listType.MakeGenericType(typeArgs));
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogHandlerError(ex, this, tpObjeto, genericArgument);
                throw;
            }
        }

        public void CarregarLayout()
        {
            try
            {
                // A missing file is not an error, and both grids then keep their designer layout.
                // The one file is applied to both views, though only gvGrade's layout is written
                // on close.
                if (File.Exists(pathXml))
                {
                    GestorConfiguracoes<GridView>.RestaurarConfiguracaoGrade(gvGrade, pathXml);
                    GestorConfiguracoes<GridView>.RestaurarConfiguracaoGrade(gvSelecao, pathXml);
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogGetterError(ex, this);
                throw;
            }
        }

        /// <summary>
        /// Opens a session from InternalHolder010 and queries by entity name, not by CLR type. Each
        /// join string is both association path and alias, so after a join on "Cliente" a filter
        /// can name "Cliente.Nome". Filters added one by one are combined by NHibernate with AND.
        /// Being virtual, a subclass can supply its own query.
        /// </summary>
        public virtual IList CarregarRegistros(Type tpObjeto, IList<ICriterion> listaFiltro = null, IList<string> listaJoin = null)
        {
            ICriteria criteria = null;
            try
            {
                criteria = InternalHolder010.OpenSession().CreateCriteria(ObterNomeObjetoNegocio(tpObjeto));
                if (listaJoin != null)
                {
                    foreach (string join in listaJoin)
                    {
                        criteria.CreateAlias(join, join);
                    }
                }
                if (listaFiltro != null)
                {
                    foreach (ICriterion filtro in listaFiltro)
                    {
                        criteria.Add(filtro);
                    }
                }
                return criteria.List();
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogLoadError(ex, this, tpObjeto, listaFiltro, listaJoin, criteria);
                throw;
            }
        }


        /// <summary>
        /// Função para carregar a seleção de registros.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="listaFiltro">Lista para filtro do NHibernate.</param>
        /// <param name="listaJoin">Lista para JOIN do NHibernate.</param>
        /// <returns></returns>
        public static List<T> SelecionarRegistros<T>(List<ICriterion> listaFiltro = null, List<string> listaJoin = null)
        {
            frmSelecaoRegistro frmSelecaoRegistro = null;
            List<T> registrosLista = null;
            try
            {
                frmSelecaoRegistro = new frmSelecaoRegistro(typeof(T), listaFiltro, listaJoin);
                try
                {
                    // A null result means the dialog closed without OK (Cancelar, Escape or the
                    // close box). An OK with nothing picked gives an empty list, so callers must
                    // tell the two apart. OfType<T> drops any element not assignable to T.
                    if (frmSelecaoRegistro.ShowDialog() == DialogResult.OK)
                    {
                        registrosLista = frmSelecaoRegistro.ListaSelecao.OfType<T>().ToList<T>();
                        return registrosLista;
                    }
                    else
                    {
                        return null;
                    }
                }
                finally
                {
                    // Runs whether the dialog returned OK or not, and also when reading the list
                    // throws.
                    frmSelecaoRegistro?.Dispose();
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogExecuteException(ex, listaFiltro, listaJoin, frmSelecaoRegistro, registrosLista);
                throw;
            }
        }


        private void frmSelecaoRegistro_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Only gvGrade's layout is saved, even though CarregarLayout applies the file to
                // gvSelecao too.
                if (bRegistroAlterado)
                {
                    GestorConfiguracoes<GridView>.GravarConfiguracaoGrade(gvGrade, pathXml);
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogHandlerError(ex, this, sender, e);
                throw;
            }
        }

        private void gvGrade_Layout(object sender, EventArgs e)
        {
            try
            {
                bRegistroAlterado = true;
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogHandlerError(ex, this, sender, e);
                throw;
            }
        }

        private void frmSelecaoRegistro_Load(object sender, EventArgs e)
        {
            try
            {
                // Starts the user in the search box; Down arrow from there moves to the grid
                // through txtPesquisa_KeyDown.
                txtPesquisa.Focus();
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogHandlerError(ex, this, sender, e);
                throw;
            }
        }

        private void gvGrade_KeyDown(object sender, KeyEventArgs e)
        {
            Object registroSelecionado = null;
            try
            {
                if (e.KeyValue == (char)Keys.Enter)
                {
                    if (gvGrade.RowCount > 0)
                    {
                        // Takes the first selected row handle. The RowCount check above keeps an
                        // empty grid from reaching this call.
                        registroSelecionado = gvGrade.GetRow(gvGrade.GetSelectedRows()[0]);

                        // Contains relies on the records' Equals, so pressing Enter twice on one
                        // record adds it once.
                        if (!ListaSelecao.Contains(registroSelecionado))
                        {
                            ListaSelecao.Add(registroSelecionado);
                        }
                        gcSelecao.RefreshDataSource();

                        return;
                    }
                }
                else if (e.KeyValue == (char)Keys.Delete)
                {
                    if (gvGrade.RowCount > 0)
                    {
                        registroSelecionado = gvGrade.GetRow(gvGrade.GetSelectedRows()[0]);
                        // Remove does nothing when the row is not in the selection, so Delete on
                        // an unselected record is harmless.
                        ListaSelecao.Remove(registroSelecionado);
                        gcSelecao.RefreshDataSource();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogExecuteException(ex, this, sender, e, registroSelecionado);
                throw;
            }
        }

        /// <summary>
        /// Shared by Confirmar and double-click. It adds the first selected row if missing and sets
        /// DialogResult to OK, which closes the modal dialog. On an empty grid nothing changes and
        /// the dialog stays open.
        /// </summary>
        private void AdicionarSelecionado()
        {
            Object registroSelecionado = null;
            try
            {
                if (gvGrade.RowCount > 0)
                {
                    registroSelecionado = gvGrade.GetRow(gvGrade.GetSelectedRows()[0]);
                    if (!ListaSelecao.Contains(registroSelecionado))
                    {
                        ListaSelecao.Add(registroSelecionado);
                    }
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogSetterError(ex, this, registroSelecionado);
                throw;
            }
        }

        private void simpleConfirmar_Click(object sender, EventArgs e)
        {
            try
            {
                AdicionarSelecionado();
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogHandlerError(ex, this, sender, e);
                throw;
            }
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancel makes SelecionarRegistros return null; rows already collected are not
                // returned.
                DialogResult = DialogResult.Cancel;
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogHandlerError(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// KeyPreview is on, so this sees keys before the focused control. Enter confirms with
        /// whatever ListaSelecao already holds, without adding the current row as
        /// AdicionarSelecionado does, and Escape cancels. Neither marks the key handled, so the
        /// focused control still receives it.
        /// </summary>
        private void frmSelecaoRegistro_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    DialogResult = DialogResult.OK;
                    return;
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    DialogResult = DialogResult.Cancel;
                    return;
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogHandlerError(ex, this, sender, e);
                throw;
            }
        }

        private void txtPesquisa_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Down arrow moves focus from the search box to the record grid; other keys pass
                // on untouched.
                if (e.KeyValue == (char)Keys.Down)
                {
                    gcGrade.Focus();
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogHandlerError(ex, this, sender, e);
                throw;
            }
        }

        private void gvGrade_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                AdicionarSelecionado();
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogHandlerError(ex, this, sender, e);
                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                // components is disposed only on an explicit Dispose call; the finalizer path
                // skips managed cleanup and goes straight to the base.
                if (disposing)
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogSetterError(ex, this, disposing);
                throw;
            }
        }

        /// <summary>
        /// Lays out a search bar docked top, the record grid filling the middle, and a 150-pixel
        /// selection grid plus a 40-pixel button bar docked bottom. KeyPreview routes keys through
        /// frmSelecaoRegistro_KeyDown first, gvGrade is read-only, and the search box upper-cases
        /// what is typed. It also wires every event handler above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = null;
            try
            {
                resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelecaoRegistro));
                this.pnlBotoes = new System.Windows.Forms.Panel();
                this.lblInstrucao = new System.Windows.Forms.Label();
                this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
                this.pnlEspaco = new System.Windows.Forms.Panel();
                this.simpleConfirmar = new DevExpress.XtraEditors.SimpleButton();
                this.pnlSelecao = new System.Windows.Forms.Panel();
                this.gcSelecao = new DevExpress.XtraGrid.GridControl();
                this.gvSelecao = new DevExpress.XtraGrid.Views.Grid.GridView();
                this.pnlPesquisa = new System.Windows.Forms.Panel();
                this.lblPesquisa = new System.Windows.Forms.Label();
                this.txtPesquisa = new System.Windows.Forms.TextBox();
                this.pnlGrade = new System.Windows.Forms.Panel();
                this.gcGrade = new DevExpress.XtraGrid.GridControl();
                this.gvGrade = new DevExpress.XtraGrid.Views.Grid.GridView();
                this.pnlBotoes.SuspendLayout();
                this.pnlSelecao.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.gcSelecao)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gvSelecao)).BeginInit();
                this.pnlPesquisa.SuspendLayout();
                this.pnlGrade.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.gcGrade)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gvGrade)).BeginInit();
                this.SuspendLayout();
                // 
                // pnlBotoes
                // 
                this.pnlBotoes.Controls.Add(this.lblInstrucao);
                this.pnlBotoes.Controls.Add(this.simpleButton3);
                this.pnlBotoes.Controls.Add(this.pnlEspaco);
                this.pnlBotoes.Controls.Add(this.simpleConfirmar);
                this.pnlBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
                this.pnlBotoes.Location = new System.Drawing.Point(0, 421);
                this.pnlBotoes.Name = "pnlBotoes";
                this.pnlBotoes.Padding = new System.Windows.Forms.Padding(5);
                this.pnlBotoes.Size = new System.Drawing.Size(784, 40);
                this.pnlBotoes.TabIndex = 3;
                // 
                // lblInstrucao
                // 
                this.lblInstrucao.AutoSize = true;
                this.lblInstrucao.Font = new System.Drawing.Font("Tahoma", 8.25F);
                this.lblInstrucao.Location = new System.Drawing.Point(8, 14);
                this.lblInstrucao.Name = "lblInstrucao";
                this.lblInstrucao.Size = new System.Drawing.Size(190, 13);
                this.lblInstrucao.TabIndex = 3;
                this.lblInstrucao.Text = "Enter adiciona o registro à seleção";
                // 
                // simpleButton3
                // 
                this.simpleButton3.Dock = System.Windows.Forms.DockStyle.Right;
                this.simpleButton3.Image = global::Gestor.Properties.Resources.Cancelar;
                this.simpleButton3.Location = new System.Drawing.Point(679, 5);
                this.simpleButton3.Name = "simpleButton3";
                this.simpleButton3.Size = new System.Drawing.Size(100, 30);
                this.simpleButton3.TabIndex = 2;
                this.simpleButton3.Text = "Cancelar";
                this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
                // 
                // pnlEspaco
                // 
                this.pnlEspaco.Dock = System.Windows.Forms.DockStyle.Right;
                this.pnlEspaco.Location = new System.Drawing.Point(674, 5);
                this.pnlEspaco.Name = "pnlEspaco";
                this.pnlEspaco.Size = new System.Drawing.Size(5, 30);
                this.pnlEspaco.TabIndex = 1;
                // 
                // simpleConfirmar
                // 
                this.simpleConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
                this.simpleConfirmar.Image = global::Gestor.Properties.Resources.Confirmar;
                this.simpleConfirmar.Location = new System.Drawing.Point(574, 5);
                this.simpleConfirmar.Name = "simpleConfirmar";
                this.simpleConfirmar.Size = new System.Drawing.Size(100, 30);
                this.simpleConfirmar.TabIndex = 0;
                this.simpleConfirmar.Text = "Confirmar";
                this.simpleConfirmar.Click += new System.EventHandler(this.simpleConfirmar_Click);
                // 
                // pnlSelecao
                // 
                this.pnlSelecao.Controls.Add(this.gcSelecao);
                this.pnlSelecao.Dock = System.Windows.Forms.DockStyle.Bottom;
                this.pnlSelecao.Location = new System.Drawing.Point(0, 271);
                this.pnlSelecao.Name = "pnlSelecao";
                this.pnlSelecao.Size = new System.Drawing.Size(784, 150);
                this.pnlSelecao.TabIndex = 2;
                // 
                // gcSelecao
                // 
                this.gcSelecao.Dock = System.Windows.Forms.DockStyle.Fill;
                this.gcSelecao.Location = new System.Drawing.Point(0, 0);
                this.gcSelecao.MainView = this.gvSelecao;
                this.gcSelecao.Name = "gcSelecao";
                this.gcSelecao.Size = new System.Drawing.Size(784, 150);
                this.gcSelecao.TabIndex = 0;
                this.gcSelecao.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gvSelecao});
                // 
                // gvSelecao
                // 
                this.gvSelecao.GridControl = this.gcSelecao;
                this.gvSelecao.Name = "gvSelecao";
                this.gvSelecao.OptionsView.ShowGroupPanel = false;
                // 
                // pnlPesquisa
                // 
                this.pnlPesquisa.Controls.Add(this.lblPesquisa);
                this.pnlPesquisa.Controls.Add(this.txtPesquisa);
                this.pnlPesquisa.Dock = System.Windows.Forms.DockStyle.Top;
                this.pnlPesquisa.Location = new System.Drawing.Point(0, 0);
                this.pnlPesquisa.Name = "pnlPesquisa";
                this.pnlPesquisa.Size = new System.Drawing.Size(784, 32);
                this.pnlPesquisa.TabIndex = 0;
                // 
                // lblPesquisa
                // 
                this.lblPesquisa.AutoSize = true;
                this.lblPesquisa.Location = new System.Drawing.Point(5, 9);
                this.lblPesquisa.Name = "lblPesquisa";
                this.lblPesquisa.Size = new System.Drawing.Size(56, 13);
                this.lblPesquisa.TabIndex = 0;
                this.lblPesquisa.Text = "Pesquisa:";
                // 
                // txtPesquisa
                // 
                this.txtPesquisa.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                this.txtPesquisa.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                this.txtPesquisa.Location = new System.Drawing.Point(67, 5);
                this.txtPesquisa.Name = "txtPesquisa";
                this.txtPesquisa.Size = new System.Drawing.Size(300, 23);
                this.txtPesquisa.TabIndex = 1;
                this.txtPesquisa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPesquisa_KeyDown);
                // 
                // pnlGrade
                // 
                this.pnlGrade.Controls.Add(this.gcGrade);
                this.pnlGrade.Dock = System.Windows.Forms.DockStyle.Fill;
                this.pnlGrade.Location = new System.Drawing.Point(0, 32);
                this.pnlGrade.Name = "pnlGrade";
                this.pnlGrade.Size = new System.Drawing.Size(784, 239);
                this.pnlGrade.TabIndex = 1;
                // 
                // gcGrade
                // 
                this.gcGrade.Dock = System.Windows.Forms.DockStyle.Fill;
                this.gcGrade.Location = new System.Drawing.Point(0, 0);
                this.gcGrade.MainView = this.gvGrade;
                this.gcGrade.Name = "gcGrade";
                this.gcGrade.Size = new System.Drawing.Size(784, 239);
                this.gcGrade.TabIndex = 0;
                this.gcGrade.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gvGrade});
                // 
                // gvGrade
                // 
                this.gvGrade.GridControl = this.gcGrade;
                this.gvGrade.Name = "gvGrade";
                this.gvGrade.OptionsBehavior.Editable = false;
                this.gvGrade.OptionsBehavior.ReadOnly = true;
                this.gvGrade.OptionsView.ShowGroupPanel = false;
                this.gvGrade.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvGrade_KeyDown);
                this.gvGrade.DoubleClick += new System.EventHandler(this.gvGrade_DoubleClick);
                this.gvGrade.Layout += new System.EventHandler(this.gvGrade_Layout);
                // 
                // frmSelecaoRegistro
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(784, 461);
                this.Controls.Add(this.pnlGrade);
                this.Controls.Add(this.pnlPesquisa);
                this.Controls.Add(this.pnlSelecao);
                this.Controls.Add(this.pnlBotoes);
                this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
                this.KeyPreview = true;
                this.Name = "frmSelecaoRegistro";
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                this.Text = "Seleção de Registros";
                this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSelecaoRegistro_FormClosed);
                this.Load += new System.EventHandler(this.frmSelecaoRegistro_Load);
                this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSelecaoRegistro_KeyDown);
                this.pnlBotoes.ResumeLayout(false);
                this.pnlBotoes.PerformLayout();
                this.pnlSelecao.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.gcSelecao)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.gvSelecao)).EndInit();
                this.pnlPesquisa.ResumeLayout(false);
                this.pnlPesquisa.PerformLayout();
                this.pnlGrade.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.gcGrade)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.gvGrade)).EndInit();
                this.ResumeLayout(false);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogSetterError(ex, this, resources);
                throw;
            }
        }
    }
}
