/*
 * Static helpers, shared through the partial Utilitarios class, for WinForms and DevExpress grid
 * screens: a PDV resync summary shown in a message box, grid tweaks for fonts, numeric column
 * formats and posting edits as they happen, a local INI configuration store, a file download,
 * month and week date helpers, printer setup held in AppInfo, and a generic NHibernate loader.
 * Most methods log any exception together with their inputs through GravarArquivoLog and then
 * rethrow it. ResincronizarDadosPDV and BaixarArquivo show an error box instead, and
 * AdaptarFonteGrid swallows errors. AdaptarFonteGrid reads its font text through LerConfigLocal,
 * and the grid posting setup chains three steps: ShownEditor, then EditValueChanged, then
 * PostEditor.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Enums;
using Gestor.Impressora;
using Gestor.Modelos;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Windows.Forms;
using NHibernate.Criterion;

namespace Gestor.Ferramentas
{
    public static partial class Utilitarios
    {
        /// <summary>
        /// Metodo que Resincronizar nomes dos locais de gravação referente aos dados de PDV
        /// </summary>
        public static void ResincronizarDadosPDV()
        {
            var pathSaf = 0;
            var pathSped = 0;
            var pathEcf = 0;
            var pathXmlNfce = 0;
            var pathOrdemServico = 0;
            var pathNfse = 0;
            var pathXmlvenda = 0;
            var pathXmlCtesOthers = 0;
            var retorno = "";

            try
            {
                // Each counter comes from a literal through ParaInt, cast to int. Only a value
                // above zero later adds its part to the message.
                pathSaf = (int)"12023".ParaInt();
                pathSped = (int)"135807".ParaInt();
                pathEcf = (int)"341460".ParaInt();
                pathXmlNfce = (int)"16446".ParaInt();
                pathOrdemServico = (int)"39467".ParaInt();
                pathNfse = (int)"268169".ParaInt();
                pathXmlvenda = (int)"467758".ParaInt();
                pathXmlCtesOthers = (int)"31476".ParaInt();
                // retorno starts from a literal header text. Each positive counter appends one
                // part, built by FormatComTexto from its own literal and the counter.
                retorno = "467801";

                //Path SAF
                if (pathSaf > 0)
                {                    
                    retorno = retorno + "467892".FormatComTexto(pathSaf);
                }
                if (pathSped > 0)
                {       
                    retorno = retorno + "467921".FormatComTexto(pathSped);
                }
                if (pathEcf > 0)
                {                    
                    retorno = retorno + "467958".FormatComTexto(pathEcf);
                }
                if (pathXmlNfce > 0)
                {                   
                    retorno = retorno + "467999".FormatComTexto(pathXmlNfce);
                }
                if (pathOrdemServico > 0)
                {                    
                    retorno = retorno + "468026".FormatComTexto(pathOrdemServico);
                }
                if (pathNfse > 0)
                {                   
                    retorno = retorno + "468055".FormatComTexto(pathNfse);
                }
                if (pathXmlvenda > 0)
                {                   
                    retorno = retorno + "468102".FormatComTexto(pathXmlvenda);
                }
                if (pathXmlCtesOthers > 0)
                {                   
                    retorno = retorno + "468173".FormatComTexto(pathXmlCtesOthers);
                }

                // The assembled text is shown when at least one counter is positive. Otherwise a
                // fixed text is shown under the same caption, so the header is never displayed on
                // its own.
                if (pathSaf > 0 || pathSped > 0 || pathEcf > 0 || pathXmlNfce > 0 || pathOrdemServico > 0 || pathNfse > 0 || pathXmlvenda > 0 || pathXmlCtesOthers > 0)
                {
                    MessageBox.Show(retorno, "229695", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    DialogResult result = MessageBox.Show("468200", "229695", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {                
                // Any failure while building or showing the text ends in an error box with the
                // exception's short text. The method then returns normally without rethrowing.
                MessageBox.Show("468257".FormatComTexto(ex.ParaStringSimples()), "468328", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Ajusta o gridView para postar a cada alteração de células
        /// </summary>
        /// <param name="gridView"></param>
        public static void AdaptarGridViewPostarAoAlterar(this GridView gridView)
        {
            try
            {
                // Only the ShownEditor hook is added here. The per-edit hook is attached later,
                // each time an editor opens, because the active editor exists only while a cell is
                // being edited.
                gridView.ShownEditor += new EventHandler(HandleGridViewChanged);
            }
            catch (Exception ex)
            {
                ex.GravarArquivoLog(gridView);
                // throw; rethrows the same exception with its original stack trace after it has
                // been logged.
                throw;
            }
        }

        /// <summary>
        /// Evento disparado quando o editor da célula é exibido no gridview
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void HandleGridViewChanged(object sender, EventArgs e)
        {
            try
            {
                // as GridView yields null for any other sender. The ActiveEditor access then
                // throws a NullReferenceException, which is logged and rethrown.
                GridView view = sender as GridView;
                // The lambda captures the view because the value-change event's sender is the
                // editor, not the grid. This lets the handler still post to the grid view.
                view.ActiveEditor.EditValueChanged += (s, args) => CheckGridViewState(s, args, sender as GridView);
            }
            catch (Exception ex)
            {
                ex.GravarArquivoLog(sender, e);
                throw;
            }
        }

        /// <summary>
        /// Posta no gridview o valor alterado no editor ativo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <param name="view"></param>
        private static void CheckGridViewState(object sender, EventArgs e, GridView view)
        {
            try
            {
                // PostEditor saves the editor's current value into the row on every value change,
                // so the row data reflects an edit while the cell is still being edited.
                bool isValid = view.PostEditor();
            }
            catch (Exception ex)
            {
                ex.GravarArquivoLog(sender, e, view);
                throw;
            }
        }

        /// <summary>
        /// Método que pega o valor da configuração local
        /// </summary>
        /// <param name="parametro"></param>
        /// <param name="modulo"></param>
        /// <returns></returns>
        public static string LerConfigLocal(string parametro, string modulo = "geral")
        {
            try
            {
                // Reads section modulo, key parametro, from an INI file with a literal name in the
                // executable's folder. The setting therefore follows the installation, not the
                // working directory.
                return new IniFile(Path.Combine(Application.StartupPath, "158786")).ReadString(modulo, parametro);
            }
            catch (Exception ex)
            {
                ex.GravarArquivoLog(parametro, modulo);
                throw;
            }
        }

        /// <summary>
        /// Método que grava o valor da configuração local
        /// </summary>
        /// <param name="parametro"></param>
        /// <param name="valorParametro"></param>
        /// <param name="modulo"></param>
        public static void GravarConfigLocal(string parametro, string valorParametro, string modulo = "geral")
        {
            try
            {
                // Uses the same path and the same section-then-key order as LerConfigLocal, so
                // both methods address the same entry for equal arguments.
                new IniFile(Path.Combine(Application.StartupPath, "158786")).WriteString(modulo, parametro, valorParametro);
            }
            catch (Exception ex)
            {
                ex.GravarArquivoLog(parametro, valorParametro, modulo);
                throw;
            }
        }

        /// <summary>
        /// Método que retorna o nome do mês por inteiro
        /// </summary>
        /// <param name="mes"></param>
        /// <returns></returns>
        public static string MesToString(int mes)
        {
            DateTime data = default(DateTime);

            try
            {
                // Only the month matters: the year is fixed and day 1 exists in every month, so 1
                // to 12 always succeed. A value such as 0 or 13 makes the DateTime constructor
                // throw ArgumentOutOfRangeException, which is logged and rethrown.
                data = new DateTime(2015, mes, 1);

                // Formatting uses the current culture, so the resulting text follows the user's
                // regional settings.
                return data.ToString("468351", CultureInfo.CurrentCulture);
            }
            catch (Exception ex)
            {
                ex.GravarArquivoLog(mes, data);
                throw;
            }

        }

        /// <summary>
        /// Metodo que baixa o arquivo e retorna o valor da variavel contendo o nome do arquivo
        /// </summary>
        /// <param name="URLArquivo">URL do arquivo</param>
        /// <param name="localArquivo">Local a ser gravado o arquivo</param>
        /// <returns>String</returns>
        public static String BaixarArquivo(String URLArquivo, String localArquivo = "")
        {
            String arquivoSalvar = "";
            String retorno = "";

            try
            {
                // GetTempFileName creates an empty file in the temp folder and returns its path.
                // DownloadFile then writes the download over that file.
                arquivoSalvar = Path.GetTempFileName();

                new WebClient().DownloadFile(URLArquivo, arquivoSalvar);

                // With no target, the caller gets the temp path and owns that file. Otherwise the
                // file is moved, and File.Move throws when the target already exists, which lands
                // in the catch below.
                if (String.IsNullOrEmpty(localArquivo))
                {
                    retorno = arquivoSalvar;
                }
                else
                {
                    File.Move(arquivoSalvar, localArquivo);
                    retorno = localArquivo;
                }
            }
            catch (Exception ex)
            {
                // Any failure, whether in the temp file, the download or the move, is reported in
                // an error box and returned as an empty string. Callers test for "" rather than
                // catching.
                var result = MessageBox.Show("468358".FormatComTexto(ex.ParaStringSimples()), "468423", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }

            return retorno;
        }

        /// <summary>
        /// Metodo que ajusta a fonte do grid
        /// </summary>
        /// <param name="gridView"></param>
        public static void AdaptarFonteGrid(this GridView gridView)
        {
            var nomeFonte = "";
            Font fonteGrid = null;

            // The empty catch swallows every error, so a bad font text or an unreadable
            // configuration leaves the grid as it was. The exception is appearances already
            // changed before the failure, which keep the new font.
            try
            {
                // The font text is read from the local INI through LerConfigLocal with a literal
                // key and section. An empty read falls back to a literal default.
                nomeFonte = LerConfigLocal("246464", "158805");

                if (string.IsNullOrEmpty(nomeFonte))
                {
                    nomeFonte = "468480";
                }

                if (!string.IsNullOrEmpty(nomeFonte))
                {
                    // FontConverter parses the text into a Font. That single instance is then
                    // assigned to every appearance object of the view, so they all share one font.
                    fonteGrid = new FontConverter().ConvertFromString(nomeFonte) as Font;
                    var grid = gridView.Appearance;

                    foreach (AppearanceObject item in grid)
                    {
                        item.Font = fonteGrid;
                    }                    
                }
            }
            catch { }
            
        }

        /// <summary>
        /// Metodo que ajusta a apresentação de valores da coluna
        /// </summary>
        /// <param name="gridColumn"></param>
        /// <returns></returns>
        public static void AdaptarColunaValor(this GridColumn gridColumn)
        {
            try
            {
                gridColumn.DisplayFormat.FormatType = FormatType.Numeric;
                // The format string is built from a literal and the configured decimal places for
                // values, so every column adapted here follows that one application setting.
                gridColumn.DisplayFormat.FormatString = "214666".FormatComTexto(AppInfo.Configuracao.CasasDecimaisValor);
            }
            catch (Exception ex)
            {
                ex.GravarArquivoLog(gridColumn);
                throw;
            }
        }

        /// <summary>
        /// Quantity counterpart of AdaptarColunaValor. It is driven by the decimal places
        /// configured for quantities and logs and rethrows the same way.
        /// </summary>
        public static void AdaptarColunaQuantidade(this GridColumn gridColumn)
        {
            try
            {
                gridColumn.DisplayFormat.FormatType = FormatType.Numeric;
                gridColumn.DisplayFormat.FormatString = "214666".FormatComTexto(AppInfo.Configuracao.CasasDecimaisQuantidade);
            }
            catch (Exception ex)
            {
                ex.GravarArquivoLog(gridColumn);
                throw;
            }
        }

        /// <summary>
        /// Sets the printer held in AppInfo.ImpressoraNF from the configured model and returns that
        /// shared instance.
        /// </summary>
        public static ImpressoraNF InicializarImpressoraNF()
        {
            ModeloImpressoraEnum impressoraConfiguracao = ModeloImpressoraEnum.NaoDefinido;
            try
            {
                impressoraConfiguracao = AppInfo.Configuracao.ModeloImpressora;
                // Only NaoDefinido and Daruma are handled. Any other model leaves
                // AppInfo.ImpressoraNF unchanged, and the method returns whatever it already held.
                switch (impressoraConfiguracao)
                {
                    case ModeloImpressoraEnum.NaoDefinido: { AppInfo.ImpressoraNF = new ImpressoraNFNaoDefinida(); } break;
                    // The Daruma printer is built with the Daruma model taken from the same
                    // configuration.
                    case ModeloImpressoraEnum.Daruma: { AppInfo.ImpressoraNF = new DarumaImpressora(AppInfo.Configuracao.ModeloDaruma); } break;
                }
                return AppInfo.ImpressoraNF;
            }
            catch (Exception ex)
            {
                ex.GravarArquivoLog(impressoraConfiguracao);
                throw;
            }
        }

        /// <summary>
        /// Método que retorna o primeiro dia da semana
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static DateTime RetornarPrimeiroDiaSemana(DateTime data, CultureInfo cultureInfo = null)
        {
            DayOfWeek primeiroDiaSemana = DayOfWeek.Monday;
            DateTime primeiroDiaSemanaDateTime = DateTime.Now;

            try
            {
                // A null culture means the current culture, whose FirstDayOfWeek decides where
                // each week starts.
                if (cultureInfo == null)
                {
                    cultureInfo = CultureInfo.CurrentCulture;
                }

                primeiroDiaSemana = cultureInfo.DateTimeFormat.FirstDayOfWeek;
                // Starting from midnight drops the time of day, and the loop steps back at most
                // six days. For example, with Monday as the first day, a Thursday at 15:30 becomes
                // Thursday 00:00, then steps to Wednesday, Tuesday and Monday, and Monday 00:00 is
                // returned.
                primeiroDiaSemanaDateTime = data.Date;

                // A date already on the first day returns with only its time removed. Stepping
                // below DateTime.MinValue would make AddDays throw, which is logged and rethrown.
                while (primeiroDiaSemanaDateTime.DayOfWeek != primeiroDiaSemana)
                {
                    primeiroDiaSemanaDateTime = primeiroDiaSemanaDateTime.AddDays(-1);
                }

                return primeiroDiaSemanaDateTime;
            }
            catch (Exception ex)
            {
                ex.GravarArquivoLog(data, cultureInfo, primeiroDiaSemana, primeiroDiaSemanaDateTime);
                throw;
            }
        }

        /// <summary>
        /// Método genérico que carrega objetos da base de dados e retorna IList
        /// </summary>
        /// <typeparam name="T"></typeparam>
        public static IList<T> CarregarObjetos<T>(List<ICriterion> listaParam = null) where T : Modelo
        {
            NHibernate.ISession sessao = null;
            NHibernate.ICriteria criteria = null;

            try
            {
                // Each call opens its own session and closes it in the finally before the outer
                // catch runs. The returned objects are therefore detached, and anything read from
                // them later cannot use this session.
                sessao = AppInfo.Sessao();

                try
                {
                    criteria = sessao.CreateCriteria<T>();

                    //Caso a lista com filtros venha diferente de nulo, atribui os filtros
                    if (listaParam != null)
                    {
                        // Each criterion is added to the same criteria, so NHibernate combines
                        // them with AND. A null or empty list loads every row mapped to T.
                        foreach (ICriterion item in listaParam)
                        {
                            NHibernate.ICriteria criteria1 = criteria.Add(item);
                        }
                    }

                    return criteria.List<T>();
                }
                finally
                {
                    if (sessao != null)
                    {
                        sessao.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                // The log receives the filters, the session (already disposed by this point) and
                // the criteria as far as they were built.
                ex.GravarArquivoLog(listaParam, sessao, criteria);
                throw;
            }
        }
    }
}
