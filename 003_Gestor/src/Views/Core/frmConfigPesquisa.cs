/*
 * Lets the user write an SQL query, run it against the database connection in Program.Banco, and
 * show the rows in a grid so its columns and conditional formatting rules can be edited. The
 * constructor fills the list of saved search configurations and preselects the one whose table
 * name matches the model type. Running the query goes through Selecionar, which fills the grid and
 * then calls CarregarTela to list the grid's columns and rules. On failure it calls LimparTela
 * instead. The selection and edit handlers copy values between the chosen column or rule and the
 * editors, and write edits back to the live grid objects.
 */
using Gestor.Controllers.Core;
using Gestor.Models.Core;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.Views.Core
{
    public partial class frmConfigPesquisa : DevExpress.XtraEditors.XtraForm
    {
        Type _modelo;

        /// <summary>
        /// Last dot-separated part of the model type's name. For example, "A.B" gives "B", and a
        /// name without dots is kept whole. It is compared with each configuration's NomeTabela to
        /// pick the initial selection.
        /// </summary>
        private string _nomeTabelaAtual = String.Empty;

        /// <summary>
        /// Source of the saved ConfigPesquisa records shown in lstConfiguracoes.
        /// </summary>
        CRUDController controller = new CRUDController();

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl groupControlConfiguracoes;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlConfiguracoes;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageConfiguracoes;
        private DevExpress.XtraEditors.ListBoxControl lstConfiguracoes;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageNovaConfiguracao;
        private System.Windows.Forms.Label lblNomeConfiguracao;
        private DevExpress.XtraEditors.TextEdit txtNomeConfiguracao;
        private DevExpress.XtraEditors.GroupControl groupControlOpcoes;
        private DevExpress.XtraEditors.CheckEdit chkPadrao;
        private System.Windows.Forms.Panel pnlBotoes;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.CheckEdit chkCompartilhar;
        private System.Windows.Forms.FontDialog fontDialog;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageConsulta;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlConsulta;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSQL;
        private DevExpress.XtraEditors.SimpleButton btnConsultar;
        private DevExpress.XtraEditors.MemoEdit memoSQL;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageResultado;
        private DevExpress.XtraGrid.GridControl gridControlResultado;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlFormatacao;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private System.Windows.Forms.Label lblCampo_Caption;
        private DevExpress.XtraEditors.TextEdit txtCampo_Caption;
        private System.Windows.Forms.Label lblCampo_Nome;
        private DevExpress.XtraEditors.TextEdit txtCampo_Nome;
        private DevExpress.XtraEditors.ListBoxControl lstCamposSelecionados;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
        private DevExpress.XtraEditors.SimpleButton btnAplicarRegra;
        private System.Windows.Forms.Label lblRegras_Nome;
        private DevExpress.XtraEditors.TextEdit txtRegras_Nome;
        private System.Windows.Forms.Label lblRegras_CorFonte;
        private DevExpress.XtraEditors.ColorPickEdit colorRegras_CorFonte;
        private DevExpress.XtraEditors.SimpleButton btnAdicionarRegra;
        private DevExpress.XtraEditors.SimpleButton btnRemoverRegra;
        private DevExpress.XtraEditors.ListBoxControl lstRegrasFormatacao;
        private System.Windows.Forms.Label lblRegras_CorFundo;
        private DevExpress.XtraEditors.ColorPickEdit colorRegras_CorFundo;
        private System.Windows.Forms.Label lblRegras_Regra;
        private DevExpress.XtraEditors.TextEdit txtRegras_Regra;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.Panel pnlRodape;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private System.Windows.Forms.Label lblTitulo;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;

        /// <summary>
        /// Construtor
        /// </summary>
        /// <param name="modelo">Modelo com a estrutura das colunas</param>
        /// <param name="config">Config padrao para a tela abrir</param>
        public frmConfigPesquisa(Type modelo, ConfigPesquisa config = null)
        {
            
            InitializeComponent();
            this._modelo = modelo;

            this._nomeTabelaAtual = modelo.Name.Split('.').Last();

            // Stored configurations go in first, so the optional template added below ends up last
            // in the list.
            lstConfiguracoes.Items.AddRange(controller.GetAll<ConfigPesquisa>().ToArray());

            // The template is offered only when one was passed in. Declining the prompt leaves the
            // list with stored records only.
            if (config != null && config.ToString() != null)
            {
                if (MessageBox.Show("Existe Modelo de Consulta. Deseja Carregar?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    var c = config as ConfigPesquisa;
                    // The rename changes the object the caller passed, since `as` keeps the same
                    // reference.
                    c.Nome = "Modelo de Consulta";

                    lstConfiguracoes.Items.Add(c);
                }
            }

            // The first item whose NomeTabela equals the current table wins, so a stored record is
            // chosen ahead of the appended template. If none matches, FirstOrDefault yields null
            // and nothing is selected.
            this.lstConfiguracoes.SelectedItem = this.lstConfiguracoes.Items.OfType<ConfigPesquisa>().Where(x => x.NomeTabela == this._nomeTabelaAtual).FirstOrDefault();
        }

        /// <summary>
        /// Runs SQLRelation and binds the resulting DataTable to Grd. An empty or null text does
        /// nothing and leaves the grid's previous data. Exceptions from the query are not caught
        /// here; they propagate to the caller.
        /// </summary>
        private void FillRelationBase(string SQLRelation, DevExpress.XtraGrid.GridControl Grd)
        {
            if ((string.IsNullOrEmpty(SQLRelation) == false))
            {
                var cmd = Program.Banco.CreateCommand();
                try
                {
                    cmd.CommandText = SQLRelation;
                    // Adds a "@guidLogada" string parameter to the command, so query text can
                    // refer to it by name.
                    var pTeste = cmd.CreateParameter();
                    pTeste.ParameterName = "@guidLogada";
                    pTeste.DbType = DbType.String;
                    cmd.Parameters.Add(pTeste);

                    // The check is case-insensitive because of ToUpper. Only SQL containing no
                    // "VIEW_" gets the user prefix doubled. For example, with Prefix "ab", "ab_x"
                    // becomes "abab_x".
                    if ((SQLRelation.ToUpper().Contains("VIEW_") == false))
                    {
                        SQLRelation = SQLRelation.Replace(Program.Usuario.Prefix, Program.Usuario.Prefix + Program.Usuario.Prefix);
                    }
                    cmd.CommandText = SQLRelation;
                    var adap = new MySqlDataAdapter(cmd as MySqlCommand);
                    var dadoConsulta = new DataTable();

                    var f = adap.Fill(dadoConsulta);

                    Grd.DataSource = dadoConsulta;
                }

                finally
                {
                    // Runs whether or not Fill throws, so the command is released before the
                    // exception reaches Selecionar.
                    if ((cmd != null))
                    {
                        cmd.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// CarregarTela
        /// </summary>
        private void CarregarTela()
        {
            // Cleared first so repeated queries do not stack duplicate entries.
            this.lstCamposSelecionados.Items.Clear();
            this.lstRegrasFormatacao.Items.Clear();

            xtraTabPage1.PageVisible = true;
            xtraTabPage9.PageVisible = true;

            foreach (var coluna in gridView3.Columns)
            {
                this.lstCamposSelecionados.Items.Add(coluna);
            }

            foreach (DevExpress.XtraGrid.GridFormatRule rule in gridView3.FormatRules)
            {
                this.lstRegrasFormatacao.Items.Add(rule);
            }
        }

        /// <summary>
        /// Resets the screen after a failed query. It removes every format rule from the grid,
        /// which CarregarTela does not do, so rules survive successful re-runs but not failures.
        /// </summary>
        private void LimparTela()
        {
            gridView3.FormatRules.Clear();

            this.lstCamposSelecionados.Items.Clear();
            this.lstRegrasFormatacao.Items.Clear();

            xtraTabPage1.PageVisible = false;
            xtraTabPage9.PageVisible = false;
        }

        private void Selecionar()
        {
            try
            {
                // Clearing the columns lets the view build new columns from the new result instead
                // of keeping the previous query's columns.
                gridView3.Columns.Clear();

                this.FillRelationBase(this.memoSQL.Text, this.gridControlResultado);

                // Switches to the result tab only after the fill succeeded. An exception skips
                // straight to the catch block.
                this.xtraTabControlConsulta.SelectedTabPage = xtraTabPageResultado;

                this.CarregarTela();
            }
            catch (Exception e)
            {
                // A failed query leaves no stale column or rule entries and hides the tabs that
                // edit them.
                this.LimparTela();
                MessageBox.Show(e.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            this.Selecionar();
        }

        /// <summary>
        /// lstCamposSelecionados_SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstCamposSelecionados_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cast yields null when nothing is selected, which falls through to clearing both
            // text boxes.
            var coluna = this.lstCamposSelecionados.SelectedItem as DevExpress.XtraGrid.Columns.GridColumn;
            if (coluna != null)
            {
                txtCampo_Nome.Text = coluna.FieldName;
                // GetCaption returns the text the grid displays, which is used when no explicit
                // Caption has been set.
                txtCampo_Caption.Text = coluna.GetCaption();
                return;
            }

            this.txtCampo_Nome.Text = string.Empty;
            this.txtCampo_Caption.Text = string.Empty;
        }

        /// <summary>
        /// txtCampo_Caption_EditValueChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCampo_Caption_EditValueChanged(object sender, EventArgs e)
        {
            var edit = this.lstCamposSelecionados.SelectedItem as DevExpress.XtraGrid.Columns.GridColumn;
            if (edit is DevExpress.XtraGrid.Columns.GridColumn)
            {
                // Writes straight to the column object shared with gridView3, so the grid header
                // changes immediately.
                edit.Caption = txtCampo_Caption.Text;
            }
        }

        private void btnAdicionarRegra_Click(object sender, EventArgs e)
        {
            // Creates a row-wide expression rule with no expression yet. The user fills it in
            // through txtRegras_Regra.
            var rule = new DevExpress.XtraGrid.GridFormatRule();
            rule.ApplyToRow = true;
            var expressao = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            rule.Rule = expressao;
            // The same object goes into the grid's rules and into the list, so editing the list
            // item changes the live rule.
            gridView3.FormatRules.Add(rule);
            this.lstRegrasFormatacao.Items.Add(rule);
        }

        private void lstRegrasFormatacao_SelectedIndexChanged(object sender, EventArgs e)
        {
            var rule = this.lstRegrasFormatacao.SelectedItem as DevExpress.XtraGrid.GridFormatRule;
            if (rule != null)
            {
                txtRegras_Nome.Text = rule.Name;
                // The `?.` operators give null when the rule is not an expression rule, instead of
                // throwing.
                txtRegras_Regra.Text = (rule.Rule as DevExpress.XtraEditors.FormatConditionRuleExpression)?.Expression;
                colorRegras_CorFundo.EditValue = (rule.Rule as DevExpress.XtraEditors.FormatConditionRuleExpression)?.Appearance.BackColor;
                colorRegras_CorFonte.EditValue = (rule.Rule as DevExpress.XtraEditors.FormatConditionRuleExpression)?.Appearance.ForeColor;
                return;
            }

            txtRegras_Nome.Text = string.Empty;
            txtRegras_Regra.Text = string.Empty;
            // Color.Empty clears the colour pickers when no rule is selected.
            colorRegras_CorFundo.EditValue = Color.Empty;
            colorRegras_CorFonte.EditValue = Color.Empty;
        }

        /// <summary>
        /// _txtRegras_EditValueChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _txtRegras_EditValueChanged(object sender, EventArgs e)
        {
            var edit = this.lstRegrasFormatacao.SelectedItem as DevExpress.XtraGrid.GridFormatRule;
            // Only the expression text is copied back to the selected rule. The name and colour
            // editors are not written back by this handler.
            if (edit is DevExpress.XtraGrid.GridFormatRule)
            {
                (edit.Rule as DevExpress.XtraEditors.FormatConditionRuleExpression).Expression = this.txtRegras_Regra.Text;
            }
        }
    }
}
