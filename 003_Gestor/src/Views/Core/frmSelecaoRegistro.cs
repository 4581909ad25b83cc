/*
 * Shows a modal search over records of a given model type and returns the chosen record or
 * records. A ConfigPesquisa (picked in the combo or found as the default) supplies the SQL and
 * grid columns, and CarregarPesquisa runs that SQL with the search box text and binds the result
 * grid. In single mode, Enter or Selecionar passes the focused row to SelecionarRegistro, which
 * raises OnSelecionarRegistro and closes with OK unless a handler clears fechar. In multi mode,
 * Insert copies rows into dtSelecao, which the caller reads through TableSelecao after OK.
 */
using DevExpress.XtraEditors;
using Gestor.Controllers.Core;
using Gestor.Models.Core;
using MySql.Data.MySqlClient;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Gestor.Views.Core
{
    public partial class frmSelecaoRegistro : XtraForm
    {
        /// <summary>
        /// Config in use; Pesquisar does nothing while it is null or has no QuerySQL, and
        /// CarregarPesquisa reads its query.
        /// </summary>
        private ConfigPesquisa ConfigSelecionada;
        private CRUDController CRUDController;
        private Type ModeloSelecao;
        /// <summary>
        /// Rows picked in multi mode; created on the first search, so it stays null until a query
        /// has run.
        /// </summary>
        private DataTable dtSelecao;
        /// <summary>
        /// Rows to preload into dtSelecao; their ItemArray must match the column order of the first
        /// search result, since rows are added by position.
        /// </summary>
        private List<DataRow> RegistrosIniciais;

        public frmSelecaoRegistro(Type modelo, Type pesquisaPadrao = null, bool multiRegistro = false, List<DataRow> registrosIniciais = null)
        {
            // Set before the check below, so the default-config lookup always runs inside the
            // constructor; changing the property later has no effect on it.
            CarregarPesquisaPadrao = true;
            CRUDController = new CRUDController();

            InitializeComponent();

            // Configurações da tela
            ModeloSelecao = modelo;
            MultiRegistro = multiRegistro;
            PesquisaPadrao = pesquisaPadrao;
            RegistrosIniciais = registrosIniciais;
            // Fills the combo with every saved config whose Tipo equals the model's full type
            // name.
            cbTipoConfig.Properties.Items.AddRange(CRUDController.GetAll<ConfigPesquisa>(
                "Tipo = @Tipo",
                new { Tipo = modelo.FullName }
            ).ToArray());
            
            // Se possuir config padrão, vai localizar...
            if (CarregarPesquisaPadrao)
            {
                ConfigPesquisa configPadrao = modelo.GetConfigPadrao(PesquisaPadrao);

                // Havendo uma config padrão, iniciar a pesquisa com o mesmo
                if (configPadrao != null)
                {
                    // Sets SelectedItem; if that changes the combo index,
                    // cbTipoConfig_SelectedIndexChanged runs CarregarConfig again and Pesquisar.
                    CarregarConfig(configPadrao);
                }
            }

            if (MultiRegistro)
            {
                grpSelecionados.Visible = true;
            }
        }

        #region >> Propriedades
        public bool MultiRegistro { get; set; }
        public bool CarregarPesquisaPadrao { get; set; }
        public Type PesquisaPadrao { get; set; }
        public int IdRegistro { get; set; }
        public object Registro { get; set; }

        #endregion
        #region >> Eventos
        public event SelecionarRegistroHandler OnSelecionarRegistro;
        /// <summary>
        /// fechar is passed by ref so a handler can set it to false and keep the form open for
        /// another pick.
        /// </summary>
        public delegate void SelecionarRegistroHandler(object sender, EventArgs e, int idRegistro, DataRow registro, ref bool fechar);
        public DataTable TableSelecao { get { return dtSelecao; } }
        #endregion

        #region >> Metodos Privados
        private void SelecionarRegistro(int idRegistro, DataRow registro, ref bool fechar)
        {
            Registro = registro;
            IdRegistro = idRegistro;

            // Disparando evento OnSelecionarRegistro para montar as interfaces
            if (OnSelecionarRegistro != null)
            {
                OnSelecionarRegistro(this, EventArgs.Empty, idRegistro, registro, ref fechar);
            }
            // Setting DialogResult on a modal form closes it, so this must come after the handlers
            // have run.
            if(fechar)this.DialogResult = DialogResult.OK;

        }
        #endregion

        #region >> Métodos Públicos

        public void CarregarConfig(ConfigPesquisa config)
        {
            ConfigSelecionada = config;

            if (!CRUDController.IsNull(config.Colunas))
            {
                // Columns are only applied when the config defines them; otherwise the grid keeps
                // its current layout.
                gvResultado.CarregarColunas(config.Colunas);
            }
            cbTipoConfig.SelectedItem = config;
        }

        /// <summary>
        /// Resolves the default config for the model type and opens the single-record dialog with
        /// it.
        /// </summary>
        public static object SelecionarRegistro(Type modelo, Type configPadrao)
        {
            return SelecionarRegistro(modelo.GetConfigPadrao(configPadrao));
        }
        public static object SelecionarRegistro(ConfigPesquisa config)
        {
            frmSelecaoRegistro frm = new frmSelecaoRegistro(config.Tipo, null, false, null);
            try
            {
                frm.CarregarConfig(config);
                // Registro is the DataRow stored by SelecionarRegistro; it is returned only when
                // the dialog closed with OK, and Cancel or Escape give null.
                return frm.ShowDialog() == DialogResult.OK ? frm.Registro : null;
            }
            finally
            {
                if (frm != null)
                    frm.Dispose();
            }

        }

        #endregion

        #region >> Carregamento de Registros
        private void Pesquisar()
        {
            if (ConfigSelecionada != null)
            {
                if (!CRUDController.IsNull(ConfigSelecionada.QuerySQL))
                {
                    // The search runs through ExecutarComEspera with CarregarPesquisa as the work.
                    this.ExecutarComEspera(CarregarPesquisa, "");
                }
            }
        }

        private void frmSelecaoRegistro_Load(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void txtPesquisaPadrao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Pesquisar();
                return;
            }
            if (e.KeyCode == Keys.Down)
            {
                // Down moves focus to the result grid only when it has rows, so arrow navigation
                // continues from the search box.
                if (gvResultado.RowCount > 0)
                {
                    gcResultado.Focus();
                }
            }
        }

        private void CarregarPesquisa()
        {
            using (IDbCommand command = CRUDController.GetConnection().CreateCommand())
            {
                command.CommandText = ConfigSelecionada.QuerySQL;

                IDbDataParameter iParam = command.CreateParameter();
                iParam.ParameterName = "strPesquisa";
                // The query must reference the parameter strPesquisa; the text is wrapped for a
                // LIKE match, so typing "ana" (uppercased by the box to "ANA") sends "%ANA%", and
                // an empty box sends "%%".
                iParam.Value = "%" + txtPesquisaPadrao.Text + "%";
                command.Parameters.Add(iParam);

                MySqlDataAdapter adapter = new MySqlDataAdapter(command as MySqlCommand);
                DataTable dt = new DataTable();
                adapter.Fill(dt);

                gcResultado.DataSource = dt;

                if (MultiRegistro)
                {
                    if (dtSelecao == null)
                    {
                        // Clone copies only the schema of this first result, so the selection
                        // table keeps these columns even if a later config returns others.
                        dtSelecao = dt.Clone();
                        gcSelecionados.DataSource = dtSelecao;

                        if (RegistrosIniciais != null)
                        {
                            foreach (DataRow row in RegistrosIniciais)
                            {
                                // Preloaded rows are added once, when dtSelecao is first created;
                                // later searches do not add them again.
                                DataRow rowAdd = dtSelecao.Rows.Add(row.ItemArray);
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region >> Percorrer Grid de Resultados da Consulta
        private void SelecionarRegistroFocado()
        {
            // Negative handles mean no data row is focused, so nothing is selected then.
            if (gvResultado.FocusedRowHandle > -1)
            {
                bool fechar = true;
                DataRow registro = gvResultado.GetFocusedDataRow();
                // The query result must contain an ID column convertible to int, or this
                // conversion throws.
                int idRegistro = Convert.ToInt32(registro["ID"]);
                this.ExecutarComEspera(() => SelecionarRegistro(idRegistro, registro, ref fechar), "");
            }
        }

        private void AdicionarSelecao()
        {
            // Copies the focused row's values into dtSelecao; nothing checks for duplicates, so
            // pressing Insert twice adds the same record twice.
            DataRowView registro = gvResultado.GetFocusedRow() as DataRowView;
            if (registro == null)
                return;

            dtSelecao.Rows.Add(registro.Row.ItemArray);
            gcSelecionados.RefreshDataSource();
            gvSelecionados.BestFitColumns();
        }

        private void gvResultado_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert)
            {
                // Insert is ignored in single mode.
                if (MultiRegistro)
                {
                    AdicionarSelecao();
                    return;
                }
            }
            else if (e.KeyCode == Keys.Enter)
            {
                Selecionar();
            }
        }

        private void btLimparSelecao_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Deseja limpar os registros selecionados?", "Limpar seleção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The null-conditional covers clearing before any search has created dtSelecao.
                dtSelecao?.Rows.Clear();
                gcRegistros.RefreshDataSource();
            }
        }
        #endregion
        #region >> Seleção de Registro para Funcionamento Global do Módulo
        private void Selecionar()
        {
            if (MultiRegistro)
            {
                // Multi mode closes straight away without raising OnSelecionarRegistro; the caller
                // reads TableSelecao instead.
                this.DialogResult = DialogResult.OK;
                return;
            }
            SelecionarRegistroFocado();
        }

        private void btSelecionar_Click(object sender, EventArgs e)
        {
            Selecionar();
        }

        private void gvSelecionados_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (gvSelecionados.FocusedRowHandle > -1)
                {
                    if (MessageBox.Show("Deseja remover o registro selecionado?", "Remover registro", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        DataRow row = gvSelecionados.GetFocusedDataRow();
                        // Removes the row from dtSelecao itself, so it is also gone from
                        // TableSelecao.
                        dtSelecao.Rows.Remove(row);
                        gcSelecionados.RefreshDataSource();
                    }
                }
            }
        }
        #endregion
        #region >> Salvar, Selecionar e Aplicar Config
        private void btConfigPesquisa_Click(object sender, EventArgs e)
        {
            // Opens the config editor for this model with the config currently shown in the combo.
            frmConfigPesquisa frm = new frmConfigPesquisa(ModeloSelecao, cbTipoConfig.SelectedItem as ConfigPesquisa);
            try
            {
                frm.ShowDialog();
            }
            finally
            {
                if (frm != null)
                    frm.Dispose();
            }

        }

        private void cbTipoConfig_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Applies the newly picked config and reruns the search with the current search text.
            CarregarConfig(cbTipoConfig.SelectedItem as ConfigPesquisa);
            Pesquisar();
        }
        #endregion

        private void btCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void frmSelecaoRegistro_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape cancels the dialog from any control on the form.
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }
    }
}
