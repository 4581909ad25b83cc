/*
 * Lets a user pick a user group and edit which report categories and reports that group may use,
 * shown as rows in a grid. Load fills the group list and closes the dialog at once when there are
 * no groups. Clicking a group rebuilds the rows from the category enum, the built-in reports in
 * AppInfo and the stored reports, each marked from the group's stored permissions. Edits to
 * Permitir set a dirty flag, so switching group or closing first offers to save the pending rows
 * for the group they belong to. Answering Cancel undoes the switch or keeps the form open.
 */
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Controllers.Sistema;
using Gestor.Enums;
using Gestor.Models.Permissao;
using Gestor.Models.Relatorios;
using Gestor.Services;
using Gestor.Views.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.Views.Relatorios
{
    public class frmPermissaoRelatorio : JanelaSemDados
    {
        RelatorioController _controller = new RelatorioController();
        /// <summary>
        /// Set by edits to the Permitir column, including the mark-all switch, and cleared only after a successful save. The
        /// save prompt depends on it.
        /// </summary>
        private bool _checkTodosClicadoManualmente = false;
        /// <summary>
        /// List index of the group whose rows the grid holds, or -1 before the first click. It
        /// restores the selection on Cancel and finds the group to save after the selection has
        /// already moved.
        /// </summary>
        private int _indexAnterior = -1;

        private IContainer components = null;
        private GroupControl groupControl1;
        private ListBoxControl lBoxControlGruposUsuarios;
        private GroupControl groupLblSelecionado;
        private SimpleButton btnGuardar;
        private CheckEdit checkEdit1;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn colCategoria;
        private GridColumn colTitulo;
        private GridColumn colPermitir;
        private SimpleButton btnFechar;

        public frmPermissaoRelatorio()
        {
            InitializeComponent();

            GridHelperService.Formatar(gridView1);
        }

        /// <summary>
        /// Records the current selection as the previous index before moving the selection to the
        /// given index.
        /// </summary>
        private void AtualizarIndexAnterior(int index)
        {
            _indexAnterior = lBoxControlGruposUsuarios.SelectedIndex;

            lBoxControlGruposUsuarios.SelectedIndex = index;
        }

        private void PreencherGrupoUsuario()
        {
            GridHelperService.Atualizar(lBoxControlGruposUsuarios, _controller.GetAll<GrupoUsuario>());
        }

        /// <summary>
        /// Returns Permitir of the first stored permission whose CategoriaRelatorio equals p, or
        /// false when none matches. Report rows pass their Assunto as p, so it is matched against
        /// CategoriaRelatorio too.
        /// </summary>
        private bool DevePermitir(IEnumerable<RelatorioPermissao> listaRelatorioPermissao, string p)
        {

            var relatorioPermissao = listaRelatorioPermissao.Where(x => x.CategoriaRelatorio == p).FirstOrDefault();

            if (relatorioPermissao == null)
                return false;
            else
                return relatorioPermissao.Permitir;
        }

        private void Preencher()
        {
            GrupoUsuario grupoSelecionado = lBoxControlGruposUsuarios.SelectedItem as GrupoUsuario;

            if (grupoSelecionado != null)
            {
                groupLblSelecionado.Text = String.Format("Grupo selecionado: {0}", grupoSelecionado.ToString());

                // A new list is built so that AddRange does not grow AppInfo.ListaRelatorios
                // itself.
                List<Relatorio> listaRelatoriosCadastrados = new List<Relatorio>(AppInfo.ListaRelatorios);
                listaRelatoriosCadastrados.AddRange(_controller.GetAll<Relatorio>());

                List<RelatorioPermissao> listaRelatorioPermissaoFinal = new List<RelatorioPermissao>();

                var listaRelatorioPermissaoGrupo = _controller.GetAll<RelatorioPermissao>("", grupoSelecionado); ;

                // Skips NaoEncontrado and Nenhum. For every other category, the rows for its
                // reports come first, then one row for the category itself. For example, a
                // category with two reports gives three rows: report A, report B, then the
                // category.
                foreach (CategoriaRelatorioEnum cat in Enum.GetValues(typeof(CategoriaRelatorioEnum)).Cast<CategoriaRelatorioEnum>())
                {
                    if (cat == CategoriaRelatorioEnum.NaoEncontrado || cat == CategoriaRelatorioEnum.Nenhum)
                        continue;

                    RelatorioPermissao relatorioPermissao = new RelatorioPermissao();
                    relatorioPermissao.CategoriaRelatorio = cat.ToString(); ;
                    relatorioPermissao.Titulo = cat.ToString();
                    relatorioPermissao.Permitir = DevePermitir(listaRelatorioPermissaoGrupo, cat.ToString());

                    // Each report row takes the report's ToString() as its category text and its
                    // Assunto as its title. Its permission is looked up by Assunto.
                    listaRelatoriosCadastrados.Where(x => x.Categoria == cat).ForEach(_ => listaRelatorioPermissaoFinal.Add(new RelatorioPermissao
                    {
                        CategoriaRelatorio = _.ToString(),
                        Titulo = _.Assunto,
                        Permitir = DevePermitir(listaRelatorioPermissaoGrupo, _.Assunto)
                    }));

                    listaRelatorioPermissaoFinal.Add(relatorioPermissao);
                }

                // The grid is bound to this very list, so Permitir edits and the mark-all switch
                // change these objects, and saving reads the list back from DataSource.
                gridControl1.SetDataSource(listaRelatorioPermissaoFinal);
            }
            else
                gridControl1.SetDataSource(null);
        }

        private void EvtLoad(object sender, EventArgs e)
        {
            PreencherGrupoUsuario();

            // With no groups, the user is told so and the form closes with OK.
            if ((lBoxControlGruposUsuarios.DataSource as List<GrupoUsuario>).Count == 0)
            {
                GrowlService.Mensagem(AppConstants.Mensagens.MENSAGEM_INFORMACAO, AppConstants.EMPTY_GRUPO_USUARIO);
                DialogResult = DialogResult.OK;
            }
        }

        private DialogResult PerguntaAlterarValores()
        {
            var resposta = DialogResult.None;
            // Asks only when the flag is set and returns None otherwise. Yes saves and returns OK.
            // No returns No and leaves the flag set, so the question comes back on the next click
            // or close.
            if (_checkTodosClicadoManualmente)
            {
                resposta = DXMessageBox.Show(AppConstants.Mensagens.MSG_PERGUNTA_ALTERAR_RELATORIO_GRUPO, AppConstants.Mensagens.TITULO_PERGUNTA_ALTERAR_RELATORIO_GRUPO, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                if (resposta == DialogResult.Yes)
                {
                    GrupoUsuario grupo = null;

                    if (_indexAnterior >= 0)
                        grupo = (lBoxControlGruposUsuarios.DataSource as List<GrupoUsuario>).ElementAt(_indexAnterior);

                    // The previous group is passed because, on a list click, the selection has
                    // already moved to the new group. The false argument skips the second
                    // confirmation.
                    SalvarNoController(false, grupo);

                    return DialogResult.OK;
                }
            }

            return resposta;
        }

        private void EvtListaGruposUsuarios_Click(object sender, EventArgs e)
        {
            var resposta = PerguntaAlterarValores();

            if (resposta == DialogResult.Cancel)
            {
                // Puts the selection back so it matches the rows still in the grid, which keep
                // their unsaved edits.
                lBoxControlGruposUsuarios.SelectedIndex = _indexAnterior;
                return;
            }

            // After Yes, No or a clean grid, the grid is refilled for the new selection. After No,
            // the edits are discarded.
            _indexAnterior = lBoxControlGruposUsuarios.SelectedIndex;

            Preencher();
        }

        private void SalvarNoController(bool salvarNoOutros = true, GrupoUsuario grupo = null)
        {
            try
            {
                if (grupo == null)
                    grupo = lBoxControlGruposUsuarios.SelectedItem as GrupoUsuario;

                // The Guardar path uses the default true and asks for confirmation with the
                // group's name, while the prompt path passes false. Any exception, including one
                // from AddRange, is shown as a growl message and leaves the flag set.
                if (salvarNoOutros == false || DXMessageBox.Show(string.Format(AppConstants.Mensagens.MSG_PERGUNTA_SALVAR_RELATORIO_GRUPO_ESPECIFICO, grupo.ToString(), "\n"), AppConstants.Mensagens.MSG_ATENCAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // This is null when no group is loaded, because Preencher then sets the source
                    // to null, and nothing is saved.
                    List<RelatorioPermissao> ListaRelatoriosPermissao = gridControl1.DataSource as List<RelatorioPermissao>;

                    if (ListaRelatoriosPermissao != null)
                    {
                        _controller.AddRange(ListaRelatoriosPermissao, grupo.Id);
                        SimpleMessageService.PerguntarBox(AppConstants.Mensagens.MENSAGEM_ALTERACOES_SUCESSO);

                        _checkTodosClicadoManualmente = false;
                    }
                }
            } catch (Exception e)
            {
                GrowlService.Mensagem(AppConstants.Mensagens.ALERTA_ADD_RELATORIO_PADRAO, e.Message);
            }
        }

        private void EvtBtnGuardar_Click(object sender, EventArgs e)
        {
            SalvarNoController();
        }

        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column == colPermitir)
            {
                _checkTodosClicadoManualmente = true;
            }
        }

        private void frmPermissaoRelatorio_FormClosing(object sender, FormClosingEventArgs e)
        {
            // btnFechar has DialogResult.Cancel, so closing with it also passes through this
            // check.
            if (PerguntaAlterarValores() == DialogResult.Cancel)
            {
                e.Cancel = true;
            }
        }

        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            var listaRelatorioPermissao = gridControl1.DataSource as List<RelatorioPermissao>;

            if (listaRelatorioPermissao != null)
            {
                // Sets every row to the switch state. RefreshDataSource is needed because changing
                // the list directly does not update the grid display, and the flag is set here
                // because these changes are not cell edits.
                listaRelatorioPermissao.ForEach(x => x.Permitir = checkEdit1.Checked == true);
                gridControl1.RefreshDataSource();
                _checkTodosClicadoManualmente = true;

            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the Load, FormClosing, list Click, CellValueChanged,
        /// mark-all and Guardar handlers. Permitir is the only editable column.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPermissaoRelatorio));
            this.groupControl1 = new GroupControl();
            this.lBoxControlGruposUsuarios = new ListBoxControl();
            this.groupLblSelecionado = new GroupControl();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.colCategoria = new GridColumn();
            this.colTitulo = new GridColumn();
            this.colPermitir = new GridColumn();
            this.checkEdit1 = new CheckEdit();
            this.btnGuardar = new SimpleButton();
            this.btnFechar = new SimpleButton();
            ((ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize)(this.lBoxControlGruposUsuarios)).BeginInit();
            ((ISupportInitialize)(this.groupLblSelecionado)).BeginInit();
            this.groupLblSelecionado.SuspendLayout();
            ((ISupportInitialize)(this.gridControl1)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            ((ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lBoxControlGruposUsuarios);
            this.groupControl1.Location = new Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(250, 400);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Grupos de usuários";
            // 
            // lBoxControlGruposUsuarios
            // 
            this.lBoxControlGruposUsuarios.Dock = DockStyle.Fill;
            this.lBoxControlGruposUsuarios.Location = new Point(2, 23);
            this.lBoxControlGruposUsuarios.Name = "lBoxControlGruposUsuarios";
            this.lBoxControlGruposUsuarios.Size = new Size(246, 375);
            this.lBoxControlGruposUsuarios.TabIndex = 0;
            this.lBoxControlGruposUsuarios.Click += new EventHandler(this.EvtListaGruposUsuarios_Click);
            // 
            // groupLblSelecionado
            // 
            this.groupLblSelecionado.Controls.Add(this.gridControl1);
            this.groupLblSelecionado.Controls.Add(this.checkEdit1);
            this.groupLblSelecionado.Location = new Point(268, 12);
            this.groupLblSelecionado.Name = "groupLblSelecionado";
            this.groupLblSelecionado.Size = new Size(504, 400);
            this.groupLblSelecionado.TabIndex = 1;
            this.groupLblSelecionado.Text = "Relatórios";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.Location = new Point(2, 23);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new Size(500, 355);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new GridColumn[] {
            this.colCategoria,
            this.colTitulo,
            this.colPermitir});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            // 
            // colCategoria
            // 
            this.colCategoria.Caption = "Categoria";
            this.colCategoria.FieldName = "CategoriaRelatorio";
            this.colCategoria.MinWidth = 25;
            this.colCategoria.Name = "colCategoria";
            this.colCategoria.OptionsColumn.AllowEdit = false;
            this.colCategoria.OptionsColumn.ReadOnly = true;
            this.colCategoria.Visible = true;
            this.colCategoria.VisibleIndex = 0;
            this.colCategoria.Width = 150;
            // 
            // colTitulo
            // 
            this.colTitulo.Caption = "Título";
            this.colTitulo.FieldName = "Titulo";
            this.colTitulo.MinWidth = 25;
            this.colTitulo.Name = "colTitulo";
            this.colTitulo.OptionsColumn.AllowEdit = false;
            this.colTitulo.OptionsColumn.ReadOnly = true;
            this.colTitulo.Visible = true;
            this.colTitulo.VisibleIndex = 1;
            this.colTitulo.Width = 250;
            // 
            // colPermitir
            // 
            this.colPermitir.Caption = "Permitir";
            this.colPermitir.FieldName = "Permitir";
            this.colPermitir.MinWidth = 25;
            this.colPermitir.Name = "colPermitir";
            this.colPermitir.Visible = true;
            this.colPermitir.VisibleIndex = 2;
            this.colPermitir.Width = 80;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Dock = DockStyle.Bottom;
            this.checkEdit1.Location = new Point(2, 378);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "Marcar todos";
            this.checkEdit1.Size = new Size(500, 20);
            this.checkEdit1.TabIndex = 1;
            this.checkEdit1.CheckedChanged += new EventHandler(this.checkEdit1_CheckedChanged);
            // 
            // btnGuardar
            // 
            this.btnGuardar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnGuardar.ImageOptions.SvgImage")));
            this.btnGuardar.Location = new Point(566, 420);
            this.btnGuardar.Margin = new Padding(3, 3, 3, 3);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new Size(100, 30);
            this.btnGuardar.TabIndex = 2;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new EventHandler(this.EvtBtnGuardar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.DialogResult = DialogResult.Cancel;
            this.btnFechar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnFechar.ImageOptions.SvgImage")));
            this.btnFechar.Location = new Point(672, 420);
            this.btnFechar.Margin = new Padding(3, 3, 3, 3);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new Size(100, 30);
            this.btnFechar.TabIndex = 3;
            this.btnFechar.Text = "Fechar";
            // 
            // frmPermissaoRelatorio
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(784, 461);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.groupLblSelecionado);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPermissaoRelatorio";
            this.Text = "Permissões de relatórios";
            this.FormClosing += new FormClosingEventHandler(this.frmPermissaoRelatorio_FormClosing);
            this.Load += new EventHandler(this.EvtLoad);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.groupLblSelecionado, 0);
            this.Controls.SetChildIndex(this.btnFechar, 0);
            this.Controls.SetChildIndex(this.btnGuardar, 0);
            ((ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.lBoxControlGruposUsuarios)).EndInit();
            ((ISupportInitialize)(this.groupLblSelecionado)).EndInit();
            this.groupLblSelecionado.ResumeLayout(false);
            ((ISupportInitialize)(this.gridControl1)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            ((ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
