/*
 * Extension methods that configure DevExpress editors for forms: lookups, filters, masks and
 * search buttons. Lookup data comes from three places: SQL that ObterRegistros builds from a
 * ControleLookupConfig and runs through Dapper, RestController on a background task, or fixed
 * lists such as UFs and countries. Several methods subscribe handlers to another control, so the
 * linked behaviour only starts when that control changes. Examples are the city list following the
 * UF combo and the CPF/CNPJ mask following the person-type combo. The optional "+" button opens a
 * registration form modally, then reloads the lookup and selects the new record by Id.
 */
using DevExpress.Utils;
using DevExpress.Utils.Animation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraWaitForm;
using Dapper;
using Gestor.Classes;
using Gestor.Controllers.Core;
using Gestor.Models.Cadastros;
using Gestor.Models.Core;
using Gestor.Models.Pessoas;
using Gestor.Utilitarios;
using Gestor.Views.Core;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using EnumTipoPessoa = Gestor.Enums.TipoPessoaEnum;

namespace Gestor.Controles
{
    public static class Ext
    {

        #region View

        /// <summary>
        /// Created once when the class is first used and shared by every call into this static
        /// class.
        /// </summary>
        private static CRUDController crudController = new CRUDController();

        /// <summary>
        /// Takes sql by ref so the caller's string is replaced. Each join goes on its own line in
        /// list order as "&lt;TIPO&gt; JOIN tabela ON condicao", with Tipo upper-cased. For
        /// example, Tipo Left, Tabela "uf" and Condicao "uf.id = cidade.uf_id" give "LEFT JOIN uf
        /// ON uf.id = cidade.uf_id".
        /// </summary>
        private static void AdicionarJoins(ref string sql, List<ControleLookupConfig.JoinData> joins)
        {
            foreach (ControleLookupConfig.JoinData join in joins)
            {
                sql = sql + Environment.NewLine;
                sql = sql + join.Tipo.ToString().ToUpper() + " JOIN " + join.Tabela + " ON " + join.Condicao;
            }
        }

        /// <summary>
        /// Builds the query in a fixed order: columns, FROM, joins, WHERE, LIMIT. It then runs the
        /// query on the shared connection and maps each row to T. The result is a materialized
        /// list, so it can be assigned directly as an editor DataSource.
        /// </summary>
        private static IList ObterRegistros<T>(ControleLookupConfig config, string texto = "", int limite = 0, string filtro = "")
        {
            string tabela = FormHelper.ObterNomeTabela(config.Modelo);
            // The table's own columns are always selected by default, so extra columns from config
            // (for instance, columns of joined tables) are added after them.
            string colunas = tabela + ".*";

            // "*" replaces the default list with the columns FormHelper derives from the model,
            // and config.Colunas is not appended in that case.
            if (config.Colunas == "*")
            {
                colunas = FormHelper.ObterColunas(config.Modelo, null, "");
            }
            else
            {
                colunas = colunas + ", " + config.Colunas;
            }

            string sql = "SELECT " + colunas + " FROM " + tabela;

            // A null list and an empty list both leave the query without joins.
            if (config.Joins != null)
            {
                if (config.Joins.Count > 0)
                {
                    AdicionarJoins(ref sql, config.Joins);
                }
            }

            // WHERE is added only when at least one of the three sources is non-blank. Each
            // non-blank source becomes one condition in FiltroSQL, and its ToString produces the
            // combined clause.
            if (!string.IsNullOrWhiteSpace(texto) || !string.IsNullOrWhiteSpace(filtro) || !string.IsNullOrWhiteSpace(config.FiltroFixo))
            {
                FiltroSQL filtroSQL = new FiltroSQL();

                // The search text is compared with LIKE on CampoFiltro. The parameter value is
                // wrapped in % below, so "São" becomes "%São%" and matches anywhere in the field.
                if (!string.IsNullOrWhiteSpace(texto))
                {
                    filtroSQL.Adicionar(config.CampoFiltro + " LIKE @texto");
                }

                if (!string.IsNullOrWhiteSpace(filtro))
                {
                    filtroSQL.Adicionar(filtro);
                }

                if (!string.IsNullOrWhiteSpace(config.FiltroFixo))
                {
                    filtroSQL.Adicionar(config.FiltroFixo);
                }

                sql = sql + " WHERE " + filtroSQL.ToString();
            }

            // Zero or a negative limit means no LIMIT clause. When present, it is appended after
            // WHERE.
            if (limite > 0)
            {
                sql = sql + string.Format(" LIMIT {0}", limite);
            }

            // The @texto parameter is always supplied. When texto is empty its value is "%%" and
            // only matters if the LIKE condition was added.
            return Gestor.Conexao.ObterConexao().Query<T>(sql, new { texto = "%" + texto + "%" }).ToList();
        }

        /// <summary>
        /// The items are cleared first, so calling this again does not duplicate the UF list. The
        /// optional empty first item lets the user pick "no UF". DisableTextEditor restricts input
        /// to choosing one of the listed items.
        /// </summary>
        public static RepositoryItemComboBox AsLookupUF(this RepositoryItemComboBox comboBox, bool adicionarItemVazio = false )
        {
            comboBox.Items.Clear();

            if (adicionarItemVazio)
            {
                comboBox.Items.Add("");
            }
                                  

            comboBox.Items.AddRange(Gestor.Models.Cadastros.Cidade.LISTA_UFS);
            comboBox.TextEditStyle = TextEditStyles.DisableTextEditor;

            return comboBox;
        }


       

        /// <summary>
        /// Delegates to the repository item and returns the editor itself so calls can be chained.
        /// </summary>
        public static ComboBoxEdit AsLookupUF(this ComboBoxEdit comboBox, bool adicionarItemVazio = false ) { 

            RepositoryItemComboBox repositoryItemComboBox = comboBox.Properties.AsLookupUF(adicionarItemVazio);


            return comboBox;
        }

        /// <summary>
        /// Nothing is loaded here. Cities are queried only when the UF combo's value changes, so
        /// the lookup stays empty until then. Each change clears DataSource first, so choosing a
        /// blank UF leaves the list empty.
        /// </summary>
        public static void AsLookupCidade(this SearchLookUpEdit lookupEdit, ComboBoxEdit comboBoxUF )
         {
            comboBoxUF.EditValueChanged += (sender, e) =>
            {
                lookupEdit.Properties.DataSource = null;

                string uf = comboBoxUF.Text;

                if (string.IsNullOrWhiteSpace(uf) == false)
                {
                    // Single quotes in the UF text are doubled before it is placed inside the
                    // quoted filter. For example, "A'B" becomes " UF = 'A''B' ".
                    lookupEdit.Properties.DataSource = ObterRegistros<Cidade>(Lookup.Cidade, string.Empty, Cidade.ID_BR, $" UF = '{uf.Replace("'", "''")}' ");
                }
            };


            // EditValue holds the city Id while the list shows the Nome column.
            lookupEdit.Properties.DisplayMember = "Nome";
            lookupEdit.Properties.ValueMember = "Id";
        }

        /// <summary>
        /// Unlike the city lookup, EditValue here is the country's Codigo, not an Id, and the list
        /// is loaded immediately from Pais.GetPaises().
        /// </summary>
        public static void AsLookupPais(this LookUpEdit lookupEdit)
        {            
            lookupEdit.Properties.DisplayMember = "Nome";
            lookupEdit.Properties.ValueMember = "Codigo";
            lookupEdit.Properties.DataSource = Pais.GetPaises();
        }

        /// <summary>
        /// Chooses the mask by comparing the combo's text with the enum descriptions, so the combo
        /// items must be exactly those descriptions. Física gives the 11-digit CPF pattern,
        /// Jurídica the 14-digit CNPJ pattern, and any other text, including empty, removes the
        /// mask.
        /// </summary>
        private static void cb_TextEdit_EditValueChanged(TextEdit cpfCnpj, ComboBoxEdit comboTipoPessoa)
        {
            cpfCnpj.Properties.Mask.MaskType = MaskType.Simple;
            

            if (comboTipoPessoa.Text == EnumTipoPessoa.Fisica.GetDescription())
            {
                cpfCnpj.Properties.Mask.EditMask = "000.000.000-00";
            }
            else if (comboTipoPessoa.Text == EnumTipoPessoa.Juridica.GetDescription())
            {
                cpfCnpj.Properties.Mask.EditMask = "00.000.000/0000-00";
            }
            else
            {
                cpfCnpj.Properties.Mask.EditMask = String.Empty;
            }
        }
       /// <summary>
       /// Applies the mask once for the combo's current text, then again on every later change of
       /// the person-type combo.
       /// </summary>
       public static TextEdit AsLookupCPFCNPJ(this DevExpress.XtraEditors.TextEdit textEdit, ComboBoxEdit comboTipoPessoa)
        {
            cb_TextEdit_EditValueChanged(textEdit, comboTipoPessoa);

            comboTipoPessoa.EditValueChanged += ( (sender, e) =>     cb_TextEdit_EditValueChanged( textEdit, comboTipoPessoa)        );

            return textEdit;
        }

        /// <summary>
        /// Expects the editor to have at least one button, because button 0 becomes the CNPJ search
        /// button. The button is configured only when a callback is given, and it is visible only
        /// while the combo shows Jurídica. The mask follows the combo exactly as in the TextEdit
        /// overload.
        /// </summary>
        public static ButtonEdit AsLookupCPFCNPJ(this DevExpress.XtraEditors.ButtonEdit buttonEdit, ComboBoxEdit comboTipoPessoa, Action<RetornoConsultaCNPJ> action)
        {

            if (action != null)
            {
                buttonEdit.Properties.Buttons[0].Kind = ButtonPredefines.Search;
                buttonEdit.Properties.Buttons[0].Visible = comboTipoPessoa.Text == EnumTipoPessoa.Juridica.GetDescription();
            }

            cb_TextEdit_EditValueChanged(buttonEdit, comboTipoPessoa);

            comboTipoPessoa.EditValueChanged += ((sender, e) =>
            {
                if (action != null)
                {
                    buttonEdit.Properties.Buttons[0].Visible = comboTipoPessoa.Text == EnumTipoPessoa.Juridica.GetDescription();
                }

                cb_TextEdit_EditValueChanged(buttonEdit, comboTipoPessoa);
            });

            try
            {
                if (action != null)
                {

                    // On click, refuses anything other than a legal person. It then runs the CNPJ
                    // query under FormHelper's progress display, using the editor text as the
                    // CNPJ, and passes the result to the callback.
                    buttonEdit.Properties.Buttons[0].Click += (sender, e) =>
                    {
                        if (comboTipoPessoa != null && comboTipoPessoa.Text != EnumTipoPessoa.Juridica.GetDescription())
                        {
                            throw new Exception("A consulta está disponível apenas para pessoa jurídica.");
                        }

                        FormHelper.ExecutarComProgresso(buttonEdit.FindForm(), () =>
                        {
                            RetornoConsultaCNPJ retorno = Gestor.Util.ConsultarCNPJ(buttonEdit.Text);
                            // The municipality name returned by the query is resolved to a Cidade
                            // record. If no city matches, retorno.Cidade keeps whatever the query
                            // left in it.
                            Cidade cidade = new Gestor.Controllers.Cadastros.CidadeController().BuscarPorNome(retorno.Municipio);

                            if (cidade != null)
                            {
                                retorno.Cidade = cidade;
                            }

                            action.Invoke(retorno);
                        }, "");
                    };

                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Consulta CNPJ", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            return buttonEdit;

        }


        /// <summary>
        /// Configurar Lookup para cep, fazendo pesquisa ao serviço pelo botão a direita
        /// </summary>
        public static ButtonEdit AsLookupCEP(this DevExpress.XtraEditors.ButtonEdit buttonEdit, Action<RetornoConsultaCEP> action)
        {
            // Uses the editor's ButtonClick event, which fires for a click on any of its buttons,
            // and sends the typed text as-is to the CEP query.
            buttonEdit.Properties.Buttons[0].Kind = ButtonPredefines.Search;

            buttonEdit.ButtonClick += (sender, e) => {

                // Any exception that propagates out of ExecutarComProgresso is shown to the user
                // as an information box titled "Consulta CEP" instead of escaping the event
                // handler.
                try
                {
                    Form form = buttonEdit.FindForm();

                    FormHelper.ExecutarComProgresso(form, () =>
                    {
                        var consultaCEP = Gestor.Util.ConsultarCEP(buttonEdit.Text);
                        action.Invoke(consultaCEP);
                    }, "");
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, "Consulta CEP", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            };


            return buttonEdit;
        }

        /// <summary>
        /// Setar o primeiro registro do lookup quando carregar o form
        /// <para>Passar true se desejar que este id seja passado como parametro para o builder, funciona caso tenha somente um registro no lookup</para>
        ///</summary>
        /// <returns></returns>
        public static LookUpEditBase SetarPrimeiroRegistro(this DevExpress.XtraEditors.LookUpEditBase lookupEdit, bool setarId )
        {
            // Delegates to the repository item overload and returns the editor for chaining.
            lookupEdit.Properties.SetarPrimeiroRegistro(setarId);
            return lookupEdit;
        }
        
        public static RepositoryItemLookUpEditBase SetarPrimeiroRegistro(this RepositoryItemLookUpEditBase lookupEdit, bool setarId)
        {


            // Acts only when DataSource is already an IList with exactly one item, so it must run
            // after the data source is assigned. With zero or several items, EditValue is left
            // untouched. With setarId, the item is read as ModeloBase and its Id becomes the
            // value. Otherwise the item itself is assigned.
            if (lookupEdit.DataSource is IList list)
            {
                if (list.Count == 1)
                {
                    if (setarId)
                    {                        
                        
                        lookupEdit.OwnerEdit.EditValue = (list[0] as ModeloBase).Id;
                    }
                    else
                    {
                        lookupEdit.OwnerEdit.EditValue = list[0];
                    }
                         
                }
            }


            return lookupEdit;
        }





        #endregion
        #region Filtros

        /// <summary>
        /// Obtém todas as pessoas cadastradas e filtra de acordo com as opções selecionadas
        /// </summary>
        public static LookUpEditBase AsFiltroPessoa(this DevExpress.XtraEditors.LookUpEditBase lookupEditBase, bool exibirClientes, bool exibirFuncionarios, bool exibirFornecedores, bool exibirInativos = false)
        {


            // Each selected role adds one condition, and the conditions are joined with OR, so a
            // person with any selected role is included. Clientes plus fornecedores gives " WHERE
            // (cliente = 1 OR fornecedor = 1 )". With no role selected there is no WHERE, so every
            // person is loaded.
            string filtroSelect = Pessoa.Select;

            List<string> filtrosWhere = new List<string>();

            if (exibirClientes)
            {
                filtrosWhere.Add(Cliente.ID_TABELA);
            }

            if (exibirFuncionarios)
            {
                filtrosWhere.Add(Funcionario.ID_TABELA);
            }

            if (exibirFornecedores)
            {
                filtrosWhere.Add(Fornecedor.ID_TABELA);
            }


            if (filtrosWhere.Count > 0)
            {
                filtroSelect += $" WHERE ({String.Join(" OR ", filtrosWhere)} )";
            }

                // The query runs synchronously on the calling thread, and the full list becomes
                // the DataSource.
                var pessoas = Gestor.Conexao.ObterConexao().Query<Pessoa>(filtroSelect).ToList();

                        
            lookupEditBase.Properties.DataSource = pessoas;

            return lookupEditBase;
        }

        /// <summary>
        /// Busca todas os funcionários
        /// </summary>
        /// <param name="lookupEdit"></param>
        /// <returns></returns>
        public static LookUpEditBase AsFiltroFuncionario(this LookUpEditBase lookupEdit)
        {
           // Only the funcionario condition is applied, so a person who is also a client still
           // appears.
           return lookupEdit.AsFiltroPessoa(false, true, false);
        }

        /// <summary>
        /// Busca todas os Fornecedores
        /// </summary>
        /// <param name="lookupEdit"></param>
        /// <returns></returns>
        public static LookUpEditBase AsFiltroFornecedor(this LookUpEditBase lookupEdit)
        {
            return lookupEdit.AsFiltroPessoa(false, false, true);
        }

      

        public static LookUpEditBase AsFiltroCliente(this DevExpress.XtraEditors.LookUpEditBase lookupEditBase)
        {
            lookupEditBase = lookupEditBase.AsFiltroPessoa(true, false, false);           
                        
            return lookupEditBase;
        }
        #endregion


        #region Lookups

        /// <summary>
        /// Carrega os registros no lookup e, se informado o formulário de cadastro, adiciona um botão para novo cadastro
        /// </summary>
        /// <typeparam name="T">Tipo do modelo que será usado</typeparam>
        /// <param name="lookupEdit">Instância do controle que será 
        /// configurado</param>
        /// <param name="tpFormCadastro"></param>
        /// <param name="paramFormCadastro"></param>
        public static LookUpEditBase AsRestLookup<T>(this LookUpEditBase lookupEdit, Type tpFormCadastro = null, object[] paramFormCadastro = null)
        {
            // Delegates to the repository item overload, which starts the asynchronous load and
            // optionally adds the "+" button.
            AsRestLookup<T>(lookupEdit.Properties, tpFormCadastro, paramFormCadastro);

            return lookupEdit;
        }

        /// <summary>
        /// Carrega os registros no lookup e, se informado o formulário de cadastro, adiciona um botão para novo cadastro
        /// </summary>
        /// <typeparam name="T">Tipo do modelo que será usado</typeparam>
        /// <param name="lookupEdit">Instância do controle que será 
        /// configurado</param>
        /// <param name="tpFormCadastro"></param>
        /// <param name="paramFormCadastro"></param>
        public static LookUpEditBase AsLookup<T>(this LookUpEditBase lookupEdit, ControleLookupConfig config, Type tpFormCadastro = null, object[] paramFormCadastro = null)
        {
            AsLookup<T>(lookupEdit.Properties, config, tpFormCadastro, paramFormCadastro);

            return lookupEdit;
        }

        /// <summary>
        /// Retorna um painel configurado, com suas propriedades, 
        /// pronto para ser usado, em um formulário de edição 
        /// abrindo-o pras propriedades do progress bar
        /// </summary>
        public static ProgressPanel GetProgressPanelEdit()
        {
            // Some initializer values are overridden below: padding grows by 20 on every side, and
            // Size is finally set to 800 x 100.
            ProgressPanel panel = new ProgressPanel
            {
                Caption = "Carregando Lookup",
                ShowDescription = true,
                ShowPanel = true,
                Stretched = true,
                AppearanceCaption = { ForeColor = Color.Teal },
                AppearanceDescription = { ForeColor = Color.Black },
                BorderStyle = BorderStyles.Default,
                AnimationType = WaitingAnimatorType.Line,
                Size = new Size(950, 311)
            };

            panel.Padding = new Padding(panel.Padding.Left + 20, panel.Padding.Top + 20, panel.Padding.Right + 20, panel.Padding.Bottom + 20);
            panel.Appearance.BackColor = Color.White;

            panel.AppearanceDescription.ForeColor = Color.Black;
            panel.AppearanceDescription.TextOptions.HAlignment = HorzAlignment.Center;
            panel.AppearanceDescription.TextOptions.VAlignment = VertAlignment.Center;

            panel.Size = new Size(800, 100);

            return panel;
        }

        /// <summary>
        /// Starts the background REST load, then adds the "+" button only when a registration form
        /// type is given. The click handler reopens the form each time and reloads the whole list
        /// after a successful save.
        /// </summary>
        public static RepositoryItemLookUpEditBase AsRestLookup<T>(this RepositoryItemLookUpEditBase lookupEdit, Type tpFormCadastro = null, object[] paramFormCadastro = null)
        {
            AtualizarRegistrosRestLookup<T>(lookupEdit);

            if (tpFormCadastro != null)
            {
                var imageButton = new EditorButton(ButtonPredefines.Plus);
                lookupEdit.Buttons.Add(imageButton);
                imageButton.Click += (sender, e) =>
                {
                    Form form = lookupEdit.OwnerEdit.FindForm();
                    // Ignores the click when the owning form is a JanelaDados whose DialogResult
                    // is already OK.
                    if (form as JanelaDados != null)
                        if ((form as JanelaDados).DialogResult == DialogResult.OK)
                            return;

                    // Reloads and selects only when the returned record is a ModeloBase with a
                    // positive Id. A null, a non-ModeloBase result or an Id of zero leaves the
                    // lookup unchanged.
                    ModeloBase modeloBase = AbrirFormularioCadastro(form, tpFormCadastro, paramFormCadastro, typeof(T)) as ModeloBase;

                    if (modeloBase != null)
                    {
                        if (modeloBase.Id > 0)
                        {
                            AtualizarRegistrosRestLookup<T>(lookupEdit);
                            //atualiza o loookup
                            lookupEdit.OwnerEdit.EditValue = modeloBase.Id;
                        }
                    }
                };
            }

            return lookupEdit;
        }

        /// <summary>
        /// Same flow as the REST version, except records come from ObterRegistros with the given
        /// config and the reload after saving runs synchronously.
        /// </summary>
        public static RepositoryItemLookUpEditBase AsLookup<T>(this RepositoryItemLookUpEditBase lookupEdit, ControleLookupConfig config, Type tpFormCadastro = null, object[] paramFormCadastro = null)
        {

            AtualizarRegistrosLookup<T>(lookupEdit, config);

            if (tpFormCadastro != null)
            {
                var imageButton = new EditorButton(ButtonPredefines.Plus);
                lookupEdit.Buttons.Add(imageButton);
                imageButton.Click += (sender, e) =>
                {
                    Form form = lookupEdit.OwnerEdit.FindForm();
                    if (form as JanelaDados != null)
                        if ((form as JanelaDados).DialogResult == DialogResult.OK)
                            return;

                    ModeloBase modeloBase = AbrirFormularioCadastro(form, tpFormCadastro, paramFormCadastro, typeof(T)) as ModeloBase;

                    if (modeloBase != null)
                    {
                        if (modeloBase.Id > 0)
                        {
                            AtualizarRegistrosLookup<T>(lookupEdit, config);
                            //atualiza o loookup
                            lookupEdit.OwnerEdit.EditValue = modeloBase.Id;
                        }
                    }
                };
            }

            return lookupEdit;
        }

        /// <summary>
        /// Creates the form by reflection with the given arguments. For frmRegistroBasico, the only
        /// argument is the model type, replacing any arguments passed in. The form is disposed in
        /// finally whether or not showing it succeeds.
        /// </summary>
        private static object AbrirFormularioCadastro(Form form, Type tpFormCadastro, object[] paramFormCadastro = null, Type def = null)
        {
            if (tpFormCadastro == typeof(frmRegistroBasico))
            {
                paramFormCadastro = new object[] { def };
            }

            JanelaDados formNovoCadastro = (JanelaDados)Activator.CreateInstance(tpFormCadastro, paramFormCadastro);
            try
            {
                if (formNovoCadastro != null)
                {

                    // Covers the calling form with an overlay while the dialog is open. CloseForm
                    // closes the splash form managed by SplashScreenManager, if any, before the
                    // modal dialog is shown.
                    IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(form);
                    SplashScreenManager.CloseForm();
                    formNovoCadastro.TopLevel = true;
                    formNovoCadastro.TopMost = true;
                    var dialog = formNovoCadastro.ShowDialog();
                    SplashScreenManager.CloseOverlayForm(handle);
                    // Returns the form's current record after the dialog closes, whatever the
                    // dialog result. Callers decide by the record's Id whether anything was saved.
                    return formNovoCadastro.RegistroAtual<object>();
                }

                return null;

            }
            finally
            {
                if (formNovoCadastro != null)
                    formNovoCadastro.Dispose();
            }

        }


        /// <summary>
        /// Fire-and-forget: the fetch runs on the thread pool and this method returns immediately.
        /// The continuation marshals back to the UI thread through OwnerEdit.Invoke before touching
        /// the editor, and skips the update when the repository item has been disposed.
        /// </summary>
        public static void AtualizarRegistrosRestLookup<T>(RepositoryItemLookUpEditBase lookupEdit)
        {
            _ = Task.Run<object>(() =>
              {
                  return RestController.GetAll<T>();
              }).ContinueWith((x) =>
              {
                  if (!lookupEdit.IsDisposed)
                  {
                      lookupEdit.OwnerEdit.Invoke(new MethodInvoker(() =>
                      {
                          lookupEdit.ReadOnly = false;
                          lookupEdit.BeginUpdate();
                          // x.Result holds the list from RestController.GetAll. ReadOnly is
                          // cleared in the same UI-thread step that assigns the data.
                          lookupEdit.DataSource = x.Result;
                          lookupEdit.EndUpdate();
                      }));
                  }
              });

        }           

            /// <summary>
            /// Loads synchronously with no text, extra filter or limit, so only config.FiltroFixo
            /// and the joins shape the result. BeginUpdate and EndUpdate group the DataSource
            /// change into a single refresh.
            /// </summary>
            public static  void AtualizarRegistrosLookup<T>(RepositoryItemLookUpEditBase lookupEdit, ControleLookupConfig config)
        {
            
            object lista = null;

            lista = ObterRegistros<T>(config, "", 0, "");

            lookupEdit.BeginUpdate();
            
            lookupEdit.DataSource = lista;

            lookupEdit.EndUpdate();

        }



        #endregion

        /// <summary>
        /// Condicoes do AsFiltroPessoa por tipo de pessoa: as colunas cliente, funcionario e fornecedor da tabela pessoa.
        /// </summary>
        private static class Cliente { public const string ID_TABELA = "cliente = 1"; }
        /// <summary>
        /// As with Cliente, the condition text is inserted verbatim into the WHERE clause that
        /// AsFiltroPessoa builds.
        /// </summary>
        private static class Funcionario { public const string ID_TABELA = "funcionario = 1"; }
        private static class Fornecedor { public const string ID_TABELA = "fornecedor = 1"; }
    }
}
