/*
 * Provides a drop-down search panel tied to a DevExpress TextEdit on a form. Typing in the box
 * reloads the panel's grid from the overridable CarregarRegistros and shows the panel just below
 * the box. Picking a row by double-click or F7 hides the panel and raises OnSelecionarRegistro.
 * Leaving the box for anything outside the panel hides it and raises OnCancelarSelecao. Set
 * AtalhoPesquisaCompleta and NullText before VincularFiltro, because both are read only there;
 * IniciarFiltro and VincularAoFormulario do this in the right order. Every caught exception is
 * reported through Funcoes.Mensagens and then rethrown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using Gestor.Utilitarios;
namespace Gestor.Controles
{
    public class GridFiltro : UserControl
    {
        #region "Variáveis Globais"
        /// <summary>
        /// Its DataSource is replaced on every search, and assigning it through the Grid property
        /// hooks its KeyDown and DoubleClick.
        /// </summary>
        private GridControl _Grid;
        /// <summary>
        /// When true, VincularFiltro keeps whatever position was given through PosicaoControle
        /// instead of measuring the text box.
        /// </summary>
        private bool _PosicaoFixa;
        /// <summary>
        /// Copied into the text box's NullValuePrompt only inside VincularFiltro, so setting it
        /// afterwards does not change the box.
        /// </summary>
        private string _NullText;
        /// <summary>
        /// Gate read by the TextChanged handler: while false, text changes do not search; SetTexto
        /// clears it around its own assignment.
        /// </summary>
        public bool Habilitado;
        /// <summary>
        /// Referencia local da posição do controle
        /// </summary>
        private Point _PosicaoControle;
        /// <summary>
        /// Key that raises OnAbrirAtalho from the text box; the handler is attached only if this is
        /// not Keys.None when VincularFiltro runs.
        /// </summary>
        public Keys AtalhoPesquisaCompleta;
        /// <summary>
        /// Guarda a imagem original da caixa de texto
        /// </summary>
        private Image _imagemPesquisa;
        /// <summary>
        /// Stays null until VincularFiltro; Posicionar returns early while it is null.
        /// </summary>
        private TextEdit _txtCaixaFiltro;
        private IContainer components = null;
        #endregion
        #region "Constutores"
        public GridFiltro()
        {
            //Inicializa as variaveis
            Habilitado = true;
            InitializeComponent();
        }
        #endregion
        #region "Propriedades"
        /// <summary>
        /// Guarda o grid que esta sendo utilizados para realizar o filtro
        /// </summary>
        public GridControl Grid
        {
            get { return _Grid; }
            set
            {
                // The value is dereferenced right away to subscribe, so the setter needs a
                // non-null grid; every assignment adds the two handlers to that grid.
                _Grid = value;
                _Grid.KeyDown += _Grid_KeyDown;
                _Grid.DoubleClick += _Grid_DoubleClick;
            }
        }
        public bool PosicaoFixa
        {
            get { return _PosicaoFixa; }
            set { _PosicaoFixa = value; }
        }
        public string NullText
        {
            get { return _NullText; }
            set { _NullText = value; }
        }
        public Point PosicaoControle
        {
            get { return _PosicaoControle; }
            set
            {
                // Setting the point moves the panel at once through Posicionar, provided a text
                // box is already bound.
                _PosicaoControle = value;
                Posicionar();
            }
        }
        #endregion
        #region "Eventos"
        public event SelecionarRegistroHandler OnSelecionarRegistro;
        public event CancelarSelecaoHandler OnCancelarSelecao;
        public event AbrirAtalhoHandler OnAbrirAtalho;
        public delegate void SelecionarRegistroHandler(object sender, EventArgs e, Object registro);
        public delegate void CancelarSelecaoHandler(object sender, EventArgs e);
        public delegate void AbrirAtalhoHandler(object sender, EventArgs e);
        private void selecionarRegistro(Object registro)
        {
            // Raised only when there are subscribers; otherwise the selection is dropped without
            // error.
            if (OnSelecionarRegistro != null)
            {
                OnSelecionarRegistro(this, EventArgs.Empty, registro);
            }
        }
        private void cancelarSelecao()
        {
            if (OnCancelarSelecao != null)
            {
                OnCancelarSelecao(this, EventArgs.Empty);
            }
        }
        private void AbrirPesquisa()
        {
            if (OnAbrirAtalho != null)
            {
                OnAbrirAtalho(this, EventArgs.Empty);
            }
        }
        #endregion
        #region "Métodos"
        private void SetarPesquisaCorreta()
        {
            // Shows the panel and switches the box icon to the Search_16 resource while results
            // are listed.
            this.Visible = true;
            _txtCaixaFiltro.Properties.ContextImage = Properties.Resources.Search_16;
        }
        private void SetarAutoPesquisaCorreta()
        {
            // Hides the panel and restores the icon saved from the text box in VincularFiltro.
            this.Visible = false;
            _txtCaixaFiltro.Properties.ContextImage = _imagemPesquisa;
        }
        /// <summary>
        /// Aplica o filtro ao Grid
        /// </summary>
        /// <param name="textoFiltro">Texto utilizado para realizar a pesquisa</param>
        public void AplicarFiltro(string textoFiltro)
        {
            try
            {
                // The panel becomes visible before loading, so it appears even when no Grid is
                // set.
                SetarPesquisaCorreta();
                if (Grid != null)
                {
                    // Whatever the override returns becomes the grid's data; the base version
                    // returns null, which leaves the grid empty.
                    Grid.DataSource = CarregarRegistros(textoFiltro);
                }
            }
            catch (Exception ex)
            {
                Funcoes.Mensagens(ex, this, textoFiltro);
                throw;
            } 
        }
        /// <summary>
        /// Busca os registros baseando no texto do filtro
        /// </summary>
        /// <param name="textoFiltro">Variável que guarda o texto de pesquisa</param>
        public virtual Object CarregarRegistros(string textoFiltro)
        {
            //Deve ser sobreescrita por outra classe ou formulário
            return null;
        }
        /// <summary>
        /// Seta o texto que esta na caixa como filtro
        /// </summary>
        public void SetTexto(string texto)
        {
            try
            {
                // Without clearing the flag, this assignment would fire TextChanged and start a
                // search if the box had focus.
                Habilitado = false;
                _txtCaixaFiltro.Text = texto;
                Habilitado = true;
            }
            catch (Exception ex)
            {
                Funcoes.Mensagens(ex, this, texto);
                throw;
            }
            
        }
        /// <summary>
        /// Vincula esse controle ao controle de texto do grid
        /// </summary>
        /// <param name="txtSource">TextBox do Filtro</param>
        public virtual void VincularFiltro(TextEdit txtSource)
        {
            try
            {
                // Saved first, so hiding the panel can put back the box's own icon.
                _imagemPesquisa = txtSource.Properties.ContextImage;
                txtSource.Properties.NullValuePrompt = NullText;
                _txtCaixaFiltro = txtSource;
                _txtCaixaFiltro.TextChanged += (sender, e) =>
                {
                    // Only typing while the box has focus searches; text changed elsewhere, or
                    // while Habilitado is false, is ignored.
                    if (txtSource.Focused && Habilitado)
                    {
                        string texto = txtSource.Text;
                        // Clearing the box hides the panel instead of loading with an empty
                        // filter; Focus keeps the caret in the box.
                        if (string.IsNullOrEmpty(texto))
                        {
                            SetarAutoPesquisaCorreta();
                            txtSource.Focus();
                            return;
                        }
                        // Each keystroke reloads: typing "ab" calls CarregarRegistros with "a" and
                        // then with "ab".
                        AplicarFiltro(texto);
                    }
                };
                _txtCaixaFiltro.Leave += _txtCaixaFiltro_Leave;
                // The panel's own Leave uses the same handler, so focus leaving the panel for
                // another control also hides it and cancels.
                this.Leave += _txtCaixaFiltro_Leave;
                _txtCaixaFiltro.KeyDown += (sender, e) =>
                {
                    if (e.KeyCode == Keys.Down || e.KeyCode == Keys.PageDown)
                    {
                        // Focus moves into the results only when the grid is visible and has rows,
                        // so the arrow does nothing on an empty list.
                        if (Grid.Visible && Grid.MainView.RowCount > 0)
                        {
                            Grid.Focus();
                        }
                    }
                };
                // Selecting all text on entry and click makes the next keystroke replace the old
                // filter.
                _txtCaixaFiltro.Enter += (sender, e) => txtSource.SelectAll();
                _txtCaixaFiltro.Click += (sender, e) => txtSource.SelectAll();
                if (AtalhoPesquisaCompleta != Keys.None)
                {
                    _txtCaixaFiltro.KeyDown += (sender, e) =>
                    {
                        if (e.KeyCode == AtalhoPesquisaCompleta)
                        {
                            AbrirPesquisa();
                        }
                    };
                }
                if (!PosicaoFixa)
                {
                    // Example: a box at (5,8) inside a panel at (20,30) on the form yields
                    // (25,38), and the setter places this control from that point.
                    PosicaoControle = getLocation(_txtCaixaFiltro);
                }
                // When PosicaoFixa is false, the setter above has already positioned the control,
                // so this repeats the same placement.
                Posicionar();
            }
            catch (Exception ex)
            {
                Funcoes.Mensagens(ex, this, txtSource);
                throw;
            }
        }
        /// <summary>
        /// Posiciona o controle de acordo com a informação da variavel de posição
        /// </summary>
        private void Posicionar()
        {
            Point p = new Point();
            try
            {
                if (_txtCaixaFiltro == null)
                {
                    return;
                }
                p = PosicaoControle;
                // Places the panel 2 pixels below the box: a box at (10,40) with height 20 puts it
                // at (10,62).
                Location = new Point(PosicaoControle.X,
                    PosicaoControle.Y + _txtCaixaFiltro.Height + 2);
            }
            catch (Exception ex)
            {
                Funcoes.Mensagens(ex, this, p);
                throw;
            }
           
        }
        void _txtCaixaFiltro_Leave(object sender, EventArgs e)
        {
            try
            {
                // Focus passing from the box into this panel, for example a click on its grid,
                // keeps the list open; any other destination hides it and raises the cancel event.
                if (_txtCaixaFiltro.FindForm().ActiveControl != this)
                {
                    SetarAutoPesquisaCorreta();
                    cancelarSelecao();
                }
            }
            catch (Exception ex)
            {
                Funcoes.Mensagens(ex, this, sender, e);
                throw;
            }
        }
        /// <summary>
        /// Descobre a localização exata de um controle na tela
        /// </summary>
        /// <param name="c">Controle a ser localizado</param>
        private Point getLocation(Control c)
        {
            Point p = default(Point);
            try
            {
                p = c.Location;
                //Descer até o pai preciso para pegar as posições corretas
                while (c.Parent != null && !(c.Parent is Form))
                {
                    p.Offset(c.Parent.Location);
                    c = c.Parent;
                }
                return p;
            }
            catch (Exception ex)
            {
                Funcoes.Mensagens(ex, this, c, p);
                throw;
            }
            
        }
        /// <summary>
        /// Tratamento de teclas apertadas
        /// </summary>
        void _Grid_KeyDown(object sender, KeyEventArgs e)
        {
            Keys teclado = default(Keys);
            try
            {
                // Keys accepted by Funcoes.isBasicCode send focus back to the text box, and the
                // key name is passed to Interface_Controle.RespostaRapida.
                if (Funcoes.isBasicCode((Char)e.KeyValue))
                {
                    _txtCaixaFiltro.Focus();
                    teclado = e.KeyCode;
                    Interface_Controle.RespostaRapida(teclado.ToString());
                    return;
                }
                else if (e.KeyCode == Keys.Up)
                {
                    // Up from the grid returns focus to the text box.
                    _txtCaixaFiltro.Focus();
                    Interface_Controle.RespostaRapida("Para cima...");
                    return;
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // Down pressed while the grid has focus is left to the grid so it moves to
                    // the next row.
                    return;
                }
                else if (e.KeyCode == Keys.F7)
                {
                    // F7 selects the focused row, the same as a double-click.
                    RaiseSelectRecordFromGrid();
                }
            }
            catch (Exception ex)
            {
                Funcoes.Mensagens(ex, this, sender, e, teclado);
                throw;
            }
            
        }
        /// <summary>
        ///  Seleciona o registro focado no grid
        /// </summary>
        internal void RaiseSelectRecordFromGrid()
        {
            GridView gridView = null;
            object registro = default(object);
            try
            {
                // Selection reads the focused row of the main GridView; with zero rows nothing is
                // hidden or raised.
                gridView = this.Grid.MainView as GridView;
                if (gridView.RowCount > 0)
                {
                    registro = gridView.GetFocusedRow();
                    // The panel is hidden before subscribers run, so their handlers see it closed.
                    SetarAutoPesquisaCorreta();
                    selecionarRegistro(registro);
                }

            }
            catch (Exception ex)
            {
                Funcoes.Mensagens(ex, this, gridView, registro);
                throw;
            }
            
        }
        /// <summary>
        /// Lets other code in the assembly choose a record without the grid, with the same
        /// hide-then-raise order.
        /// </summary>
        internal void NotifyRecordSelected(object registro)
        {
            try
            {
                SetarAutoPesquisaCorreta();
                selecionarRegistro(registro);
            }
            catch (Exception ex)
            {
                Funcoes.Mensagens(ex, this, registro);
                throw;
            }
        }
        void _Grid_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                RaiseSelectRecordFromGrid();
            }
            catch (Exception ex)
            {
                Funcoes.Mensagens(ex, this, sender, e);
                throw;
            }
        }
        /// <summary>
        /// Controla a criação de um GridFiltro no Formulário desejado juntamente com a TextEdit desejada
        /// </summary>
        public static GridFiltro IniciarFiltro(Form formulario, TextEdit controle, Keys atalhoPesquisa = Keys.None)
        {
            try
            {
                GridFiltro gridFiltro = new GridFiltro();
                // The shortcut is assigned before VincularFiltro because the key handler is
                // attached only during binding; no Grid is set here, so AplicarFiltro skips
                // loading until one is.
                gridFiltro.AtalhoPesquisaCompleta = atalhoPesquisa;
                gridFiltro.Parent = formulario;
                gridFiltro.VincularFiltro(controle);
                // Hidden until the first search; BringToFront lets it overlay the form's other
                // controls, and TabStop false keeps it out of the tab order.
                gridFiltro.Visible = false;
                gridFiltro.BringToFront();
                gridFiltro.TabStop = false;
                return gridFiltro;
            }
            catch (Exception ex)
            {
                Funcoes.Mensagens(ex, formulario, controle, atalhoPesquisa);
                throw;
            }
        }
        /// <summary>
        /// Realiza a abertura da pesquisa do formulario
        /// </summary>
        public void AbrirAtalho()
        {
            try
            {
                // Public counterpart of the shortcut key, letting a caller raise OnAbrirAtalho
                // directly.
                if (OnAbrirAtalho != null)
                {
                    OnAbrirAtalho(this, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
                Funcoes.Mensagens(ex, this);
                throw;
            }
        }
        #endregion
        #region "Montagem em código"
        /// <summary>
        /// O grid de busca dos filtros montados em código (FiltroCliente, FiltroMotorista): uma coluna
        /// visível por par campo, título.
        /// </summary>
        protected void MontarGrid(params string[] camposTitulos)
        {
            var view = new GridView();
            var grid = new GridControl { Dock = DockStyle.Fill, MainView = view };
            view.GridControl = grid;
            // Arguments come in field, title pairs: ("Nome","Cliente","Cpf","CPF") makes two
            // columns; an odd count throws IndexOutOfRangeException on the last field.
            for (int i = 0; i < camposTitulos.Length; i += 2)
                view.Columns.AddVisible(camposTitulos[i], camposTitulos[i + 1]);
            // Read-only cells keep a double-click from opening an editor, so it selects the row
            // instead.
            view.OptionsBehavior.Editable = false;
            Controls.Add(grid);
            // Replaces the 150x150 size set by InitializeComponent.
            Size = new System.Drawing.Size(450, 200);
            // Assigning through the property hooks the grid's key and double-click handlers.
            Grid = grid;
        }

        /// <summary>
        /// Liga o filtro à caixa de texto do formulário; fica oculto até a pesquisa.
        /// </summary>
        protected void VincularAoFormulario(Form formulario, TextEdit controle, Keys atalhoPesquisa)
        {
            // Does the same setup as IniciarFiltro, but on this instance, for subclasses that
            // build their own grid.
            AtalhoPesquisaCompleta = atalhoPesquisa;
            Parent = formulario;
            VincularFiltro(controle);
            Visible = false;
            BringToFront();
            TabStop = false;
        }
        #endregion
        #region "Dispose"
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                // The components container is disposed only when disposing is true, before the
                // base class releases the control.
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
                Funcoes.Mensagens(ex, this, disposing);
                throw;
            }
        }
        #endregion
        #region "Designer"
        /// <summary>
        /// Designer defaults: font-based scaling and a 150x150 size that MontarGrid later replaces.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "GridFiltro";
            this.Size = new Size(150, 150);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
