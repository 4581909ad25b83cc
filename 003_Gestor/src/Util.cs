/*
 * Static helpers for the application. They write and read objects to INI files through reflection,
 * query remote CNPJ and CEP lookups and match the returned city name against the database, and
 * format document numbers. They also run work behind DevExpress overlay forms, zip and unzip
 * files, build the XML storage folders, and do price, margin, fee and interest arithmetic on
 * decimals. Most methods stand alone. The INI methods share one layout: a counter key in a fixed
 * header section tells how many numbered record sections exist, so GravarRegistrosINI and
 * LerRegistrosINI must build section names the same way. The only other shared state is an SVG
 * image collection that is built lazily and kept in a static field.
 */
using Dapper;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Design;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSplashScreen;
using DFe.Classes.Entidades;
using DFe.Classes.Flags;
using FastReport;
using FastReport.Utils;
using Gestor.Atributos;
using Gestor.Classes;
using Gestor.Enums;
using Gestor.Interfaces;
using Gestor.Models;
using Gestor.Models.Cadastros;
using Gestor.Models.Core;
using Gestor.Models.Estoque;
using Gestor.Properties;
using Gestor.Views.Core;
using Gestor.Views.Estoque;
using HtmlAgilityPack;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Win32;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using NFe.Servicos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Principal;
using System.ServiceProcess;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Gestor
{
    public static partial class Util
    {
        #region Attributes

        /// <summary>
        /// Format string used by ConsultaSintegra: string.Format puts the digits-only CNPJ into it
        /// to build the page address.
        /// </summary>
        private static string _dominioWebService = StringExt.Get(29765);
        /// <summary>
        /// Zero-padding width for each document type, read by FormatarNumeroDocumento. A type that
        /// is not a key here makes that method throw instead of returning a number.
        /// </summary>
        private static Dictionary<TipoDocumentoEnum, int> _formatosDocs = new Dictionary<TipoDocumentoEnum, int>()
        {
            [TipoDocumentoEnum.ContasPagar] = 5,
            [TipoDocumentoEnum.ContasReceber] = 5,
            [TipoDocumentoEnum.Agendamento] = 5
        };

        /// <summary>
        /// Stays null until the first GetAppImageCollection call. After that the same instance is
        /// returned on every call.
        /// </summary>
        private static SvgImageCollection _appImageCollection = null;

        #endregion Attributes

        #region Methods

        /// <summary>
        /// Writes every ChaveINI-marked property of registro into the one section named by the
        /// class's SecaoINI attribute. A null section name is written as an empty name, and a null
        /// property value is passed through as null. Throws before writing any key when T has no
        /// SecaoINI attribute.
        /// </summary>
        public static void GravarRegistroINI<T>(T registro, string pathArquivo, bool limparArquivo = false)
        {
            // Emptying the file first drops keys left by earlier writes. Without it, keys the
            // class no longer has would stay in the file next to the new values.
            if (limparArquivo)
            {
                pathArquivo.SaveFile(string.Empty);
            }

            var ini = FileExt.OpenINI(pathArquivo);
            var classe = typeof(T);
            var secao = ReflectionExt.GetAtributoClasse<SecaoINIAttribute>(classe);
            if (secao == null)
            {
                throw new Exception(StringExt.Get(27762));
            }

            var chaves = ReflectionExt.GetPropriedadesComAtributo<ChaveINIAttribute>(classe);
            foreach (var c in chaves)
            {
                // SingleOrDefault throws if one property carries more than one ChaveINI attribute,
                // so each key property must declare exactly one.
                var chave = c.GetCustomAttributes(true).Where(x => x is ChaveINIAttribute).SingleOrDefault() as ChaveINIAttribute;

                ini.WriteString(secao.Secao ?? "", chave.Chave, c.GetValue(registro)?.ToString());
            }
        }

        /// <summary>
        /// Appends records as numbered sections after those already in the file. The header counter
        /// is read first, each record raises it by one and gets a section named prefix + Secao +
        /// counter, and the counter is saved again. Example: a file whose counter is 2 plus a list
        /// of three records gives sections 3, 4 and 5 and a counter of 5. With limparArquivo the
        /// counter starts from 0.
        /// </summary>
        public static void GravarRegistrosINI<T>(List<T> listaObjetos, string pathArquivo, bool limparArquivo = false)
        {
            if (limparArquivo)
            {
                pathArquivo.SaveFile(string.Empty);
            }

            var ini = FileExt.OpenINI(pathArquivo);

            var registros = ini.ReadInteger(StringExt.Get(27928), StringExt.Get(27939));

            var classe = typeof(T);

            // A counter of 0 means no records yet, so a fixed initial value is written to the
            // header key. This creates the header even when listaObjetos is empty.
            if (registros == 0)
            {
                ini.WriteString(StringExt.Get(27928), StringExt.Get(27939), StringExt.Get(27950));
            }

            foreach (var registro in listaObjetos)
            {
                registros += 1;

                // The attribute lookup repeats for each record, but it always inspects the same
                // type, so a missing SecaoINI makes the first record throw.
                var secao = ReflectionExt.GetAtributoClasse<SecaoINIAttribute>(classe);
                if (secao == null)
                {
                    throw new Exception(StringExt.Get(27762));
                }

                var chaves = ReflectionExt.GetPropriedadesComAtributo<ChaveINIAttribute>(classe);
                foreach (var c in chaves)
                {
                    var chave = c.GetCustomAttributes(true).Where(x => x is ChaveINIAttribute).SingleOrDefault() as ChaveINIAttribute;

                    // The section name must match the one LerRegistrosINI rebuilds with the same
                    // prefix, Secao and index, or the records cannot be read back.
                    ini.WriteString($"{StringExt.Get(27953)}{secao.Secao}{registros}", chave.Chave, c.GetValue(registro)?.ToString());

                }

                // The counter is rewritten after each record rather than once at the end, so it
                // matches the sections already written if a later record throws.
                ini.WriteString(StringExt.Get(27928), StringExt.Get(27939), registros.ToString());

            }
        }

        /// <summary>
        /// Builds T with its public parameterless constructor, then fills each ChaveINI property
        /// from the class's section. The Convert extension turns each text value into the
        /// property's type. Throws when T has no SecaoINI attribute.
        /// </summary>
        public static T LerRegistroINI<T>(string pathArquivo)
        {
            var ini = FileExt.OpenINI(pathArquivo);

            var classe = typeof(T);

            var secao = ReflectionExt.GetAtributoClasse<SecaoINIAttribute>(classe);
            if (secao == null)
            {
                throw new Exception(StringExt.Get(27966));
            }

            var chaves = ReflectionExt.GetPropriedadesComAtributo<ChaveINIAttribute>(classe);

            // A null section name falls back to an empty name, the same fallback GravarRegistroINI
            // uses, so both methods address the same section.
            var nomeSecao = secao.Secao ?? "";

            var registro = (T)Activator.CreateInstance(classe);
            foreach (var c in chaves)
            {
                var chave = c.GetCustomAttributes(true).Where(x => x is ChaveINIAttribute).SingleOrDefault() as ChaveINIAttribute;

                var value = ini.ReadString(nomeSecao, chave.Chave);

                c.SetValue(registro, value.Convert(c.PropertyType));
            }

            return registro;
        }

        /// <summary>
        /// Reads the header counter and rebuilds sections 1 to N with the same naming as
        /// GravarRegistrosINI, giving one new T per section. A counter of 0 yields an empty list.
        /// </summary>
        public static List<T> LerRegistrosINI<T>(string pathArquivo)
        {
            var registros = new List<T>();

            var ini = FileExt.OpenINI(pathArquivo);

            var classe = typeof(T);

            var secao = ReflectionExt.GetAtributoClasse<SecaoINIAttribute>(classe);
            if (secao == null)
            {
                throw new Exception(StringExt.Get(27762));
            }

            var chaves = ReflectionExt.GetPropriedadesComAtributo<ChaveINIAttribute>(classe);

            var chavesID = ReflectionExt.GetPropriedadesComAtributo<IdIniAttribute>(classe);

            var numerooRegistros = ini.ReadInteger(StringExt.Get(27928), StringExt.Get(27939));

            for (int i = 1; i <= numerooRegistros; i += 1)
            {

                var nomeSecao = $"{StringExt.Get(27953)}{secao.Secao}{i}";
                var registro = (T)Activator.CreateInstance(classe);
                // IdIni properties receive the section index as a string. SetValue accepts that
                // only when the property type is string.
                chavesID.ForEach(x => x.SetValue(registro, i.ToString()));
                foreach (var c in chaves)
                {
                    var chave = c.GetCustomAttributes(true).Where(x => x is ChaveINIAttribute).SingleOrDefault() as ChaveINIAttribute;

                    var value = ini.ReadString(nomeSecao, chave.Chave);

                    c.SetValue(registro, value.Convert(c.PropertyType));
                }

                registros.Add(registro);
            }

            return registros;
        }

        /// <summary>
        /// Runs the stored query with nomeDB as a parameter and reports true when the first integer
        /// returned is above 0. No rows give 0, which means false. When no connection is passed,
        /// one is taken from Conexao.GetConexao.
        /// </summary>
        public static bool ExisteDB(string nomeDB, IDbConnection conexao = null)
        {
            conexao ??= Conexao.GetConexao();

            var sql = StringExt.Get(28130);

            return conexao.Query<int>(sql, new { nomeDB }).SingleOrDefault() > 0;
        }

        /// <summary>
        /// Realiza um scraping da página de consulta de CNPJ do Sintegra
        /// </summary>
        /// <param name="CNPJ">CNPJ para consulta</param>
        /// <returns>Um objeto com as informações obtidas, incluindo a Cidade (caso exista no sistema)</returns>
        public static RetornoConsultaCNPJ ConsultaSintegra(string CNPJ)
        {
            // Non-digits are stripped from the CNPJ before it fills the format field. The second
            // argument goes to the HtmlWeb.Load overload that takes the HTTP method.
            var doc = new HtmlWeb().Load(string.Format(_dominioWebService, CNPJ.SomenteNumeros()), StringExt.Get(28412));

            //Validar a página de resposta

            if (doc != null)
            {
                var retorno = new RetornoConsultaCNPJ();

                // When the page contains the node matched by this XPath, the CNPJ is reported as
                // not found and no property is filled.
                if (doc.DocumentNode.SelectSingleNode(StringExt.Get(28421)) != null)
                {
                    throw new Exception(string.Format(StringExt.Get(28534), CNPJ));
                }

                // Every property with an XPathAttribute is required: a node missing from the page
                // throws and names the property. Properties without the attribute are left as
                // constructed, and matched values are stored as raw InnerText.
                foreach (var p in retorno.GetType().GetProperties())
                {
                    var xPath = p.GetCustomAttributes(typeof(XPathAttribute), false);
                    if (xPath.Count() > 0)
                    {
                        var node = xPath[0] as XPathAttribute;
                        var htmlNode = doc.DocumentNode.SelectSingleNode(node.XPath);
                        if (htmlNode != null)
                        {
                            p.SetValue(retorno, htmlNode.InnerText, null);
                        }
                        else
                        {
                            throw new Exception(string.Format(StringExt.Get(28625), p.Name));
                        }
                    }
                }


                // Looks up a city by the scraped Municipio text. When none matches, retorno.Cidade
                // keeps its constructed value and the result is still returned.
                var cidade = AppBanco.Conexao.Get<Cidade>(StringExt.Get(29343), new { Nome = retorno.Municipio });

                if (cidade != null)
                {
                    retorno.Cidade = cidade;
                }

                return retorno;
            }
            else
            {
                throw new Exception(StringExt.Get(28706));
            }
        }

        public static string FormatarCNPJ(string cnpj)
        {
            // Three separator strings are removed and the rest is parsed as UInt64. Leading zeros
            // are lost in parsing, so the format pattern has to lay the digits out again.
            var value = cnpj.Replace(StringExt.Get(12310), "").Replace(StringExt.Get(23070), "").Replace(StringExt.Get(12416), "").ToUInt64();
            return value.ToString(StringExt.Get(28807));
        }

        public static string FormatarCPF(string cpf)
        {
            var value = cpf.ToUInt64();
            return value.ToString(StringExt.Get(28852));
        }

        public static string FormatarCNPJCPF(string cnpjCpf)
        {
            // Keeps only digits, then chooses by length: 14 digits are formatted as a CNPJ, 11 as
            // a CPF, and any other length returns an empty string. Example: "123.456.789-09" keeps
            // 11 digits and goes to FormatarCPF.
            cnpjCpf = cnpjCpf.SomenteNumeros();

            if (cnpjCpf.Length == 14)
                return FormatarCNPJ(cnpjCpf);
            else if (cnpjCpf.Length == 11)
                return FormatarCPF(cnpjCpf);

            return string.Empty;
        }

        public static string FormatarNumeroDocumento(TipoDocumentoEnum tipoDoc, int idDocumento)
        {
            // Left-pads the id with zeros to the width set for the type. Example: Agendamento with
            // id 42 and width 5 gives "00042". An id longer than the width is returned unchanged.
            if (_formatosDocs.ContainsKey(tipoDoc))
            {
                var tam = _formatosDocs[tipoDoc];

                return $"{idDocumento.ToString().PadLeft(tam, '0')}";
            }
            else
                throw new Exception(StringExt.Get(28887) + tipoDoc.ToString() + StringExt.Get(28996));
        }

        public static SvgImageCollection GetAppImageCollection()
        {
            // Lazy creation: the first call builds a 16x16 collection holding the single SVG
            // resource, and later calls reuse it.
            if (_appImageCollection == null)
            {
                _appImageCollection = new SvgImageCollection();
                _appImageCollection.ImageSize = new Size(16, 16);
                _appImageCollection.Add(StringExt.Get(28999), Resources.ImagesSVG);
            }

            return _appImageCollection;
        }

        public static Image CreateImage(byte[] data, ISkinProvider skinProvider = null)
        {
            SvgBitmap bitmap = SvgBitmap.FromBytes(data);
            // Colours come from the palette of the given skin provider, or from the default look
            // and feel when none is passed, always in the Normal object state.
            ISvgPaletteProvider paletteProvider = SvgPaletteHelper.GetSvgPalette(skinProvider ?? UserLookAndFeel.Default, ObjectState.Normal);
            var ds = new SizeF();
            return bitmap.Render(paletteProvider, ref ds, DefaultBoolean.True, DefaultBoolean.True);
        }

        public static byte[] ImagemToBytes(Image img)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // Saves using the image's own RawFormat, so the bytes keep the encoding the image
                // was loaded with.
                img.Save(ms, img.RawFormat);
                return ms.ToArray();
            }
        }

        public static void ExecAsync(Func<object> funcao, Action<object> callback)
        {
            // funcao runs on the thread pool and its result is handed to callback.
            var task = Task.Run(() => funcao());
            // TaskScheduler.Current is the scheduler of the task running when ExecAsync is called,
            // or the default thread-pool scheduler outside any task. So callback is not
            // automatically marshalled to the UI thread. A faulted task rethrows its
            // AggregateException inside the continuation instead of calling callback.
            task.ContinueWith(t =>
            {
                if (t.IsFaulted)
                    throw t.Exception;

                callback(t.Result);

            }, TaskScheduler.Current);
        }

        public static void ExecutarComOverlayNovaThread(Control controle, Func<Action> funcao)
        {
            // Shows an overlay over controle, then runs funcao off the UI thread. funcao returns
            // an Action that should run back on the UI thread once the work ends.
            var overlayHandle = SplashScreenManager.ShowOverlayForm(controle);

            var task = Task.Run(() => funcao());

            task.ContinueWith(t =>
            {
                // Closing the overlay and running the returned Action both go through
                // controle.Invoke, because the overlay and the control belong to the UI thread.
                // The overlay is closed before the fault check, so it disappears on failure too. A
                // null Action is skipped.
                var metodo = new MethodInvoker(() =>
                {
                    SplashScreenManager.CloseOverlayForm(overlayHandle);
                    if (t.IsFaulted)
                        throw t.Exception;

                    if (t.Result != null)
                        t.Result();
                });

                controle.Invoke(metodo);
            });
        }

        /// <summary>
        /// Synchronous form: funcao runs on the calling thread while the overlay is shown, and the
        /// finally block closes the overlay even when funcao throws. A text painter is added only
        /// when msg is not empty.
        /// </summary>
        public static void ExecutarComOverlay(Control controle,
                    Action funcao,
                    string msg = "")
        {
            OverlayWindowCompositePainter painter = null;
            if (!msg.IsEmpty())
                painter = new OverlayWindowCompositePainter(new IOverlayWindowPainter[] { new OverlayTextPainter(msg) });

            var porverlayVazio = SplashScreenManager.ShowOverlayForm(controle, null, null, null, null, null, null, painter);

            try
            {
                funcao();
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(porverlayVazio);
            }
        }

        /// <summary>
        /// Strips separators from the CNPJ, sends a blocking GET to the base address plus the CNPJ,
        /// and deserializes the JSON body into RetornoConsultaCNPJ. A non-success status throws.
        /// Every failure is rethrown as a new Exception whose text is a fixed prefix, a newline and
        /// the original message, and the original exception is not attached.
        /// </summary>
        public static RetornoConsultaCNPJ ConsultarCNPJ(string cnpj)
        {
            try
            {
                using (var client = new HttpClient())
                {
                    cnpj = cnpj.Replace(StringExt.Get(12310), "").Replace(StringExt.Get(23070), "").Replace(StringExt.Get(12416), "");

                    var request = client.GetAsync(StringExt.Get(29016) + cnpj);

                    if (request.Result.IsSuccessStatusCode)
                    {
                        return JsonConvert.DeserializeObject<RetornoConsultaCNPJ>(request.Result.Content.ReadAsStringAsync().Result);
                    }
                    else
                        throw new Exception(StringExt.Get(29091));
                }
            }
            catch (Exception ex)
            {
                throw new Exception(StringExt.Get(29154) + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// Strips separators from the CEP, sends a blocking GET and deserializes the JSON. Unlike
        /// ConsultarCNPJ, the HTTP status is not checked; the Erro flag in the body decides
        /// failure. A matching city fills CidadeId. Every failure is rewrapped in the same way as
        /// in ConsultarCNPJ.
        /// </summary>
        public static RetornoConsultaCEP ConsultarCEP(string cep)
        {
            try
            {
                using (var client = new HttpClient())
                {
                    cep = cep.Replace(StringExt.Get(23070), "").Replace(StringExt.Get(29201), "").Replace(StringExt.Get(12310), "");

                    // Exactly 8 characters must remain after the removals. For example, a value
                    // with 9 characters left is rejected here, and the exception is then rewrapped
                    // by the catch below.
                    if (!(cep.Length == 8))
                        throw new Exception(StringExt.Get(29204));

                    var retorno = JsonConvert.DeserializeObject<RetornoConsultaCEP>(client.GetAsync($"{StringExt.Get(29279)}{cep}{StringExt.Get(29330)}").Result.Content.ReadAsStringAsync().Result);
                    if (!retorno.Erro)
                    {
                        if (!retorno.CidadeNome.IsEmpty())
                        {
                            var cidade = AppBanco.Conexao.Get<Models.Cadastros.Cidade>(StringExt.Get(29343), new { Nome = retorno.CidadeNome });
                            if (cidade != null)
                            {
                                retorno.CidadeId = cidade.Id;
                            }
                        }

                        return retorno;
                    }
                    else
                        throw new Exception(StringExt.Get(29386));
                }
            }
            catch (Exception ex)
            {
                throw new Exception(StringExt.Get(29447) + Environment.NewLine + ex.Message);
            }
        }

        public static ConfigPesquisa GetPesquisaPadrao(Type modelo, Type internoSistema)
        {
            // The stored configuration is found by the model type's full name from Type.ToString.
            // When none is stored, a new instance of internoSistema is returned. Because of the
            // "as" cast, that instance is null unless internoSistema derives from ConfigPesquisa.
            // Both missing give null.
            var config = AppBanco.Conexao.Get<ConfigPesquisa>(StringExt.Get(29492), new { modelo = modelo.ToString() });

            if (config == null)
            {
                if (internoSistema != null)
                {
                    return Activator.CreateInstance(internoSistema) as ConfigPesquisa;
                }
            }

            return config;
        }

        /// <summary>
        /// Reads an embedded resource of this assembly as text. resName must be the full manifest
        /// resource name. A missing resource raises FileNotFoundException, which the catch below
        /// turns into null like any other failure.
        /// </summary>
        public static string LerResource(string resName)
        {
            try
            {
                Assembly tAssembly = Assembly.GetExecutingAssembly();

                string tStrModule = resName;
                string tResourceString;

                using (Stream tStream = tAssembly.GetManifestResourceStream(tStrModule))
                {
                    if (tStream == null)
                    {
                        throw new FileNotFoundException(tStrModule);
                    }

                    using (StreamReader tStreamReader = new StreamReader(tStream))
                    {
                        tResourceString = tStreamReader.ReadToEnd();
                    }
                }
                return tResourceString;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the resource stream itself rather than a copy. The caller owns it and must
        /// dispose it. Gives null when the name matches no resource.
        /// </summary>
        public static Stream LerResourceToStream(string resName)
        {
            try
            {
                Assembly tAssembly = Assembly.GetExecutingAssembly();

                Stream tRetorno = null;

                var tResourceStream = tAssembly.GetManifestResourceStream(resName);
                if (tResourceStream != null)
                {
                    tRetorno = tResourceStream;
                }

                return tRetorno;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Drops the time of day, then steps back one day at a time until the culture's first day
        /// of the week is reached. This takes at most six steps. Example: with Sunday as first day,
        /// a Wednesday returns the preceding Sunday, and a Sunday returns itself.
        /// </summary>
        public static DateTime RetornarPrimeiroDiaSemana(DateTime data, CultureInfo cultureInfo = null)
        {
            cultureInfo ??= CultureInfo.CurrentCulture;

            var firstDayWeek = cultureInfo.DateTimeFormat.FirstDayOfWeek;

            data = data.Date;

            while (data.DayOfWeek != firstDayWeek)
            {
                data = data.AddDays(-1);
            }

            return data;
        }

        /// <summary>
        /// Paths are resolved against the application base directory, not the current working
        /// directory.
        /// </summary>
        public static string GetPath(string arquivo)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, arquivo);
        }

        public static string GetRedist(string arquivo)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, StringExt.Get(29555), arquivo);
        }

        /// <summary>
        /// When shellExecute is false, StartInfo keeps its default settings. With aguardarRetorno
        /// true the caller blocks until the process exits and then receives its exit code.
        /// </summary>
        public static int ExecutarProcesso(string arquivo, string parametros, bool shellExecute, bool aguardarRetorno = true)
        {
            var process = new Process();
            process.StartInfo.FileName = arquivo;
            process.StartInfo.Arguments = parametros;
            if (shellExecute)
            {
                process.StartInfo.UseShellExecute = true;
                process.StartInfo.RedirectStandardInput = false;
                process.StartInfo.RedirectStandardOutput = false;
                process.StartInfo.RedirectStandardError = false;
                process.StartInfo.CreateNoWindow = false;
                process.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
            }

            var started = process.Start();

            if (aguardarRetorno)
                process.WaitForExit();

            return process.ExitCode;
        }

        public static string GerarString(int tamanho)
        {
            // Each character is drawn independently from the fixed alphabet, so characters can
            // repeat. A tamanho of 0 returns an empty string.
            var aleatorio = new Random();
            var alfabeto = StringExt.Get(29568);
            var caracteres = new StringBuilder(tamanho);

            for (int i = 0; i < tamanho; i += 1)
            {
                caracteres.Append(alfabeto[aleatorio.Next(alfabeto.Length)]);
            }

            return caracteres.ToString();
        }

        /// <summary>
        /// Matches the exact form type, not derived types, and then requires Tag.ToString() to
        /// equal idForm. An empty idForm therefore never matches, and the method returns null.
        /// </summary>
        public static Form BuscarFormulario(Type tpForm, string idForm)
        {
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() == tpForm)
                {
                    if (!idForm.IsEmpty())
                    {
                        if (frm.Tag != null)
                        {
                            if (frm.Tag.ToString() == idForm)
                                return frm;
                        }
                    }
                }
            }

            return null;
        }

        public static string GetEnderecoIP()
        {
            // Keeps only IPv4 addresses of the local host name and returns the last one in the
            // order DNS resolution gave them. Returns an empty string when there is none.
            var enderecoIP = Dns.GetHostAddresses(Dns.GetHostName())
                .Where(a => a.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                .ToArray();

            if (enderecoIP.Length == 0)
                return string.Empty;

            return enderecoIP[enderecoIP.Length - 1].ToString();
        }

        /// <summary>
        /// Descompacta um arquivo zip
        /// </summary>
        public static void DescompactarArquivo(Stream baseStream, string pathSaida, string senha = "", string nomeArquivo = "")
        {
            // Disposing ZipInputStream also closes baseStream, which is how the path overload
            // releases the file it opened.
            using (var stream = new ZipInputStream(baseStream))
            {
                ZipEntry entry = null;

                // The password has to be set before the first GetNextEntry so that encrypted
                // entries can be read.
                if (!senha.IsEmpty())
                {
                    ///Definir a senha do arquivo zip
                    stream.Password = senha;
                }

                while ((entry = stream.GetNextEntry()) != null)
                {
                    if (!entry.IsDirectory)
                    {
                        // An empty nomeArquivo extracts every file. Otherwise only entries whose
                        // full stored name, folder part included, equals nomeArquivo exactly are
                        // written.
                        if (nomeArquivo.IsEmpty() || entry.Name.Equals(nomeArquivo))
                        {
                            // Each entry's stored name is joined to pathSaida, and File.Create
                            // overwrites any existing file at that path.
                            using (var streamWriter = File.Create(pathSaida.PathCombine(entry.Name)))
                            {
                                int size = 2048;
                                byte[] data = new byte[size];
                                // Read returns decompressed bytes of the current entry only and
                                // returns 0 at the end of that entry. The loop then stops, and
                                // GetNextEntry moves to the next entry.
                                while ((size = stream.Read(data, 0, data.Length)) > 0)
                                {
                                    streamWriter.Write(data, 0, size);
                                }

                                streamWriter.Flush();
                            }
                        }
                    }
                    else
                    {
                        // DirInfo is called for its side effect of creating the folder; its result
                        // is not used.
                        var dir = pathSaida.PathCombine(entry.Name).DirInfo();
                    }
                }

                stream.Flush();
            }
        }

        public static void DescompactarArquivo(string pathArquivo, string pathSaida, string senha = "", string nomeArquivo = "")
        {
            // Creates the output folder first so that File.Create can write entries at its top
            // level.
            if (!pathSaida.Exists())
            {
                var dir = pathSaida.DirInfo();
            }

            DescompactarArquivo(File.OpenRead(pathArquivo), pathSaida, senha, nomeArquivo);
        }

        public static void CompactarDiretorio(string pathDiretorio, string pathSaida)
        {
            // The true argument recurses into subfolders, the empty filter includes every file,
            // and empty subfolders are still stored in the archive.
            var fast = new FastZip();
            fast.CreateEmptyDirectories = true;
            fast.CreateZip(pathSaida, pathDiretorio, true, string.Empty);
        }

        /// <summary>
        /// Writes one archive with a single entry named nomeArquivo, holding the contents of
        /// pathArquivo, at compression level 7 on the 0–9 scale. The entry is time-stamped with the
        /// local time, and a password is set when senha is not empty.
        /// </summary>
        public static void ComprimirArquivo(string pathArquivo, string pathSaida, string nomeArquivo, string senha = "")
        {
            using (var stream = new ZipOutputStream(File.Create(pathSaida)))
            {
                stream.SetLevel(7);

                byte[] buffer = new byte[4096];

                if (!senha.IsEmpty())
                {
                    ///Definir a senha do arquivo zip
                    stream.Password = senha;
                }

                ZipEntry entry = new ZipEntry(nomeArquivo);
                entry.DateTime = DateTime.Now;
                stream.PutNextEntry(entry);

                using (FileStream fs = File.OpenRead(pathArquivo))
                {
                    int count;
                    // The last pass writes 0 bytes, which adds nothing, before the loop ends.
                    do
                    {
                        count = fs.Read(buffer, 0, buffer.Length);
                        stream.Write(buffer, 0, count);
                    } while (count > 0);
                }

                // Finish completes the archive's closing records, which the file needs in order to
                // be a readable zip.
                stream.Finish();
                stream.Flush();
            }
        }

        /// <summary>
        /// Converte um array de bytes em uma imagem SVG
        /// </summary>
        public static DevExpress.Utils.Svg.SvgImage SvgFromByteArray(byte[] resource)
        {
            using (var stream = new MemoryStream(resource))
            {
                return DevExpress.Utils.Svg.SvgImage.FromStream(stream);
            }
        }

        public static List<string> CarregarListaModulos()
        {
            var todasViews = new List<string>();

            // Collects every type of this assembly whose namespace contains ".Views.". Names
            // longer than 12 characters lose their first 12 characters; shorter names are kept
            // whole. Example: a 20-character name keeps its last 8.
            var types = Assembly.GetExecutingAssembly().GetTypes().Where(t => t.Namespace != null &&
                                                                              t.Namespace.Contains(".Views."));
            foreach (var viewTipo in types)
            {
                todasViews.Add(viewTipo.Name.Length > 12 ? viewTipo.Name.Substring(12) : viewTipo.Name);
            }

            todasViews.AddRange(AppInfo.ListaModulosImpressao);

            var listaNomesAutorizacoes = new List<string>()
            {
                StringExt.Get(29621)
            };
            todasViews.AddRange(listaNomesAutorizacoes);

            // Print modules and one fixed authorization name are appended before sorting.
            // Duplicates are kept.
            return todasViews.OrderBy(x => x).ToList();
        }

        /// <summary>
        /// Picks an editor by field-type string: an upper-case text edit, a regex-masked text edit,
        /// a date-masked text edit, or a checked combo box. Any other string returns null, and
        /// callers must handle that.
        /// </summary>
        public static RepositoryItem GetRepositoryItemInfoAdicional(string tipoCampo)
        {
            if (tipoCampo == StringExt.Get(29658))
            {
                var repItemTexto = new RepositoryItemTextEdit();
                repItemTexto.CharacterCasing = CharacterCasing.Upper;

                return repItemTexto;
            }

            if (tipoCampo == StringExt.Get(29669))
            {
                var repItemTexto = new RepositoryItemTextEdit();
                repItemTexto.Mask.MaskType = MaskType.RegEx;
                repItemTexto.Mask.EditMask = StringExt.Get(29712);
                repItemTexto.Mask.UseMaskAsDisplayFormat = true;

                return repItemTexto;
            }

            if (tipoCampo == StringExt.Get(29684))
            {
                var repItemTexto = new RepositoryItemTextEdit();
                repItemTexto.Mask.MaskType = MaskType.DateTime;
                repItemTexto.Mask.EditMask = StringExt.Get(29717);
                repItemTexto.Mask.UseMaskAsDisplayFormat = true;

                return repItemTexto;
            }

            if (tipoCampo == StringExt.Get(29699))
                return new RepositoryItemCheckedComboBoxEdit();

            return null;
        }

        public static string GetNomeMes(int mes)
        {
            // Uses the current culture's month names, in upper case.
            // DateTimeFormatInfo.GetMonthName throws for values outside 1–13.
            return DateTimeFormatInfo.CurrentInfo.GetMonthName(mes).ToUpper();
        }

        /// <summary>
        /// Grava os arquivos XML (Validados&NãoValidados) das vendas no disco, ordenando por CNPJ>Modelo>Ano-Mês
        /// </summary>
        /// <param name="conteudo">Conteúdo do XML</param>
        /// <param name="nomeArquivo">Nome do arquivo</param>
        /// <param name="modelo">Tipo de serie fiscal</param>
        /// <param name="tipoDiretorio">Tipo de Diretorio</param>
        /// <param name="cnpjCpf">CNPJ/CPF do emitente da venda</param>
        /// <param name="incluirAnoMes">Caso informado donwload inclui ano e mês. Padrão: Sim</param>
        public static void SalvarArquivoXML(string conteudo, string nomeArquivo, ModeloSerieFiscalEnum modelo, TipoDiretorioXMLEnum tipoDiretorio,
                                                     string cnpjCpf, bool incluirAnoMes = true)
        {
            // The folder comes from GetDiretorioXML, which creates it. The file name gets a fixed
            // suffix before the content is written.
            Util.GetDiretorioXML(modelo, tipoDiretorio, cnpjCpf.SomenteNumeros(), incluirAnoMes).PathCombine(nomeArquivo.Concatenar(StringExt.Get(29722))).SaveFile(conteudo);
        }

        /// <summary>
        /// Retorna (e cria, se necessário) o diretório dos arquivos XML das vendas, ordenado por CNPJ>Modelo>Ano-Mês
        /// </summary>
        /// <param name="modelo">Tipo de serie fiscal</param>
        /// <param name="tipoDiretorio">Tipo de Diretorio</param>
        /// <param name="cnpjCpf">CNPJ/CPF do emitente da venda</param>
        /// <param name="incluirAnoMes">Caso informado inclui ano e mês. Padrão: Sim</param>
        public static string GetDiretorioXML(ModeloSerieFiscalEnum modelo, TipoDiretorioXMLEnum tipoDiretorio,
                                                     string cnpjCpf, bool incluirAnoMes = true)
        {
            // The path is built from a fixed root, the digits-only CNPJ/CPF, the enum names of the
            // model and directory type, and, optionally, a folder named from the current date. The
            // date is taken at call time, not from the document. Path.Combine skips the empty last
            // segment when incluirAnoMes is false.
            cnpjCpf = cnpjCpf.SomenteNumeros();

            var pasta = DateTime.Now.ToString(StringExt.Get(29731));

            var caminhoDiretorio = Path.Combine((new string[]
            {
                StringExt.Get(29744),
                cnpjCpf,
                modelo.ToString(),
                tipoDiretorio.ToString(),
                incluirAnoMes ? pasta : ""
            }));

            // DirInfo is called so the folder exists before it is returned.
            var dir = caminhoDiretorio.DirInfo();

            return caminhoDiretorio;
        }

        /// <summary>
        /// Verifica se a aplicação está sendo executada como adminstrador, está sendo usado o mínimo ADM
        /// </summary>
        /// <returns>True caso seja administrador</returns>
        public static bool UsuarioAdmin()
        {
            // Any failure while checking the role counts as not administrator. The identity is
            // disposed in the finally block whether the check succeeds or not.
            WindowsIdentity user = null;
            try
            {
                user = WindowsIdentity.GetCurrent();
                return new WindowsPrincipal(user).IsInRole(WindowsBuiltInRole.Administrator);
            }
            catch (UnauthorizedAccessException)
            {
                return false;               
            }
            catch (Exception)
            {
                return false; //Se der erro na verificação retorna FALSE                
            }
            finally
            {
                if (user != null)
                {
                    user.Dispose();
                }
            }
        }

        /// <summary>
        /// The connect is synchronous, so the call blocks until it connects or the connect attempt
        /// fails. Any exception, including a name that cannot be resolved, gives false.
        /// </summary>
        public static bool VerificarPortaTCPAberta(string servidor, int porta)
        {
            var client = new System.Net.Sockets.TcpClient();
            try
            {
                client.Connect(servidor, porta);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
                if (client != null)
                {
                    client.Dispose();
                }
            }
        }

        public static T GetEnum<T>(int index) where T : Enum
        {
            // Indexes the array from Enum.GetValues, which is ordered by underlying value rather
            // than by declaration. An index out of range throws.
            return ConvertExt.ToList<T>(Enum.GetValues(typeof(T)))[index];
        }

        public static int GetEnumIndex<T>(T obj) where T : Enum
        {
            // Reverse of GetEnum over the same ordering. A value not defined in the enum gives -1.
            return Array.IndexOf(Enum.GetValues(typeof(T)), obj);
        }

        /// <summary>
        /// Cuts off digits toward zero instead of rounding. Example: 12.3456 with precision 2
        /// becomes 1234.56 after multiplying by 100, truncates to 1234 and returns 12.34. Likewise
        /// -12.345 returns -12.34.
        /// </summary>
        public static decimal Truncar(decimal valor, int precisao = 2)
        {
            var pow = (decimal)Math.Pow(10.0, precisao);
            return Math.Truncate(pow * valor) / pow;
        }

        /// <summary>
        /// With truncar false, Math.Round on decimal uses banker's rounding: 2.345 gives 2.34 and
        /// 2.355 gives 2.36.
        /// </summary>
        public static decimal Valor(decimal valor, int decimais = 2, bool truncar = true)
        {
            if (truncar)
                return Util.Truncar(valor, decimais);
            else
                return Math.Round(valor, decimais);
        }

        /// <summary>
        /// Adds a percentage to the purchase value: 100 plus 10% gives 110. The result is formatted
        /// with a fixed pattern and parsed back, which sets its decimal places.
        /// </summary>
        public static decimal CalcularValorCusto(decimal valorCompra, decimal percentualCusto)
        {
            var resultado = valorCompra + ((valorCompra * percentualCusto) / 100);

            return resultado.ToString(StringExt.Get(29751)).ToDecimal();
        }

        /// <summary>
        /// Inverse of CalcularValorCusto: purchase 100 and cost 125 give (1.25 - 1) * 100 = 25. The
        /// decimais argument is placed into the format template. A zero on either side returns 0,
        /// which also avoids dividing by zero.
        /// </summary>
        public static decimal CalcularPercentualCusto(decimal valorCompra, decimal valorCusto, decimal decimais = 4)
        {
            if (valorCompra == 0 || valorCusto == 0)
                return 0;

            var resultado = (((valorCusto / valorCompra) - 1) * 100);

            return resultado.ToString(string.Format(StringExt.Get(29756), decimais)).ToDecimal();
        }

        /// <summary>
        /// The margin is taken over cost, and the purchase value is used when cost is 0. Example:
        /// cost 80 and sale 100 give (100 - 80) / 80 * 100 = 25. Both zero return 0.
        /// </summary>
        public static decimal CalcularMargemLucro(decimal valorCompra, decimal valorCusto, decimal valorVenda)
        {
            var custo = valorCusto;

            if (custo == 0)
                custo = valorCompra;

            if (custo == 0)
                return 0;

            var resultado = ((((valorVenda / 1) - custo)) / custo) * 100;

            return resultado.ToString(StringExt.Get(29751)).ToDecimal();
        }

        /// <summary>
        /// Cost 80 with a 25% margin gives 80 + 20 = 100. A zero margin returns the cost as is,
        /// without the format round-trip.
        /// </summary>
        public static decimal CalcularValorVenda(decimal valorCusto, decimal margemLucro)
        {
            if (margemLucro != 0)
            {
                var resultado = valorCusto + ((valorCusto * margemLucro) / 100);

                return resultado.ToString(StringExt.Get(29751)).ToDecimal();
            }

            return valorCusto;
        }

        public static decimal CalcularCustoCompraComposto(Produto produto, decimal valorCompra)
        {
            // Adds freight, insurance, other expenses, IPI and the COFINS and PIS credit values to
            // the purchase value and subtracts the discount. The total is formatted with the
            // invariant culture.
            return (((((((valorCompra + produto.ValorFrete) + produto.ValorSeguro) + produto.ValorOutrasDespesas) - produto.ValorDesconto) + produto.ValorIPI) + 
                                                                    produto.GetValorCredCOFINS()) + produto.GetValorCredPIS()).ToString(StringExt.Get(29751), System.Globalization.CultureInfo.InvariantCulture).ToDecimal();
        }

        public static decimal CalcularValorVendaComposto(Produto produto, decimal valorCustoCompra, decimal margemLucro)
        {
            var custo = ((produto.ContaCusto.PercentualCustoCompra / 100) * (valorCustoCompra + produto.ValorIPI));
            var resultado = valorCustoCompra + (((1M / 1) - custo) / custo) * 100;
            return resultado.ToString(StringExt.Get(29751), System.Globalization.CultureInfo.InvariantCulture).ToDecimal();
        }

        public static decimal CalcularMargemLucroComposto(Produto produto, decimal valorCustoCompra, decimal valorVenda)
        {
            // Returns 0 when either the cost or the sale value is 0.
            if (valorCustoCompra != 0)
            {
                if (valorVenda != 0)
                {
                    // The cost grows by the product's cost percentage plus ValorIPI. Example with
                    // ValorIPI 0: cost 100 and 10% give 110, and a sale of 132 gives (1 / (110 /
                    // 132) - 1) * 100 = 20.
                    var custo = (valorCustoCompra + (valorCustoCompra * ((produto.ContaCusto.PercentualCustoCompra + produto.ValorIPI) / 100)));
                    var resultado = (((1 / ((custo / valorVenda))) - 1) * 100);

                    return resultado.ToString(StringExt.Get(29751), System.Globalization.CultureInfo.InvariantCulture).ToDecimal();
                }
            }

            return 0;
        }

        public static decimal CalcularPercentualCustoComposto(decimal totalCusto, decimal valorCompra)
        {
            // Example: total 120 over purchase 100 gives 20. A valorCompra of 0 throws
            // DivideByZeroException, as decimal division does.
            var resultado = ((((totalCusto / 1) - valorCompra) / valorCompra) * 100);

            return resultado.ToString(string.Format(StringExt.Get(29766), 4), System.Globalization.CultureInfo.InvariantCulture).ToDecimal();
        }

        public static decimal CalcularValorDescontoAcrescimo(string txtDescontoAcrescimo, decimal valorBase)
        {
            if (txtDescontoAcrescimo.IsEmpty())
                return 0;

            decimal valor;

            // Looks for the character with code 37. When it appears after the first position, the
            // text before it is a percentage applied to valorBase: 10 with base 200 gives 200 *
            // 1.1 = 220.
            var index = txtDescontoAcrescimo.IndexOf((char)37);
            if (index > 0)
            {
                (txtDescontoAcrescimo.Substring(0, index)).TryConvert(out valor);
                var resultado = valorBase * ((1 + (valor / 100)));
                return resultado.ToString(string.Format(StringExt.Get(29766), 4), System.Globalization.CultureInfo.InvariantCulture).ToDecimal();
            }
            else
            {
                // Without the marker, or when the marker is the first character, the whole text is
                // parsed and returned as a fixed amount, without using valorBase.
                txtDescontoAcrescimo.TryConvert(out valor);
                return valor.ToString(StringExt.Get(29751), System.Globalization.CultureInfo.InvariantCulture).ToDecimal();
            }
        }

        public static decimal CalcularTaxaServico(decimal valorLiquido)
        {
            // Returns 0 when no service-fee product is configured, or when its Id is the
            // placeholder for records without an id.
            if (AppParametrosSistema.Vendas.ProdutoTaxaServico != null)
            {
                if (AppParametrosSistema.Vendas.ProdutoTaxaServico.Id != AppInfo.IDRegistroSemID)
                {
                    // Returns the net value with the fee included, not the fee alone. Example: 100
                    // with a rate of 0.1 gives 110.
                    var resultado = valorLiquido * ((AppParametrosSistema.Vendas.ProdutoTaxaServico.ContaCusto.TaxaFinanceira / 1) + 1);
                    return resultado.ToString(string.Format(StringExt.Get(29766), 4), System.Globalization.CultureInfo.InvariantCulture).ToDecimal();
                }
            }

            return 0;
        }
        /// <summary>
        /// Delegates to the compound calculation. The simple daily form is CalcularJurosComercial.
        /// </summary>
        public static decimal CalcularJuros(decimal valorOriginal, decimal taxaJuros, DateTime dataVencimento, DateTime dataPagamento)
        {
            return CalcularValorJurosComposto(valorOriginal, taxaJuros, dataVencimento, dataPagamento);
        }
        public static decimal CalcularMulta(decimal valorOriginal, decimal taxaMulta)
        {

            // Example: 200 with a 2% fine gives 4.
            return valorOriginal * taxaMulta / 100;
        }
        public static decimal CalcularJurosComercial(decimal valorOriginal, decimal taxaJurosMes, DateTime dataVencimento, DateTime dataPagamento)
        {
            // Payment on or before the due date, compared with the time of day, gives 0.
            if (dataVencimento >= dataPagamento)
                return 0m;

            decimal taxaJuros = taxaJurosMes / 100;
            TimeSpan dias;
            decimal mesesEntreDatas;

            dias = dataPagamento - dataVencimento;
            // The monthly rate is spread evenly over a 30-day month. Example: 1000 at 3% a month,
            // 10 days late, gives 10 * 0.03 = 0.3, and 1000 * 0.3 / 30 = 10.
            mesesEntreDatas = dias.Days * taxaJuros;

            var result = (valorOriginal * mesesEntreDatas) / 30;

            return (result);
        }

        public static decimal CalcularValorJurosComposto(decimal valorOriginal, decimal taxaJuros, DateTime dataVencimento, DateTime dataPagamento)
        {
            // Payment on or before the due date, compared with the time of day, gives 0.
            if (dataVencimento >= dataPagamento)
                return 0m;

            var uvencto = new DateTime(dataVencimento.Year, dataVencimento.Month, DateTime.DaysInMonth(dataVencimento.Year, dataVencimento.Month));
            var upagto = new DateTime(dataPagamento.Year, dataPagamento.Month, DateTime.DaysInMonth(dataPagamento.Year, dataPagamento.Month));

            TimeSpan difTime = dataPagamento - dataVencimento;

            var diasEntrePeriodo = (int)difTime.TotalDays;
            var numMesesEntrePeriodos = ((upagto.Year - uvencto.Year) * 12) + (upagto.Month - uvencto.Month);
            var diasMesesEntrePeriodos = ((diasEntrePeriodo - (dataVencimento.Day - 1)) + (uvencto.Day - dataPagamento.Day)) / (float)(DateTime.DaysInMonth(uvencto.Year, uvencto.Month));


            double mesesEntreDatas = ((Math.Pow((double)valorOriginal, (numMesesEntrePeriodos + diasMesesEntrePeriodos))) / Math.Pow((double)valorOriginal, 1.0));

            // Raises 1 + taxaJuros/100 to the exponent computed above and subtracts 1. The * 100
            // and / 100 cancel, leaving the growth fraction that the return applies to
            // valorOriginal. Example: an exponent of 2 at 1% gives 1.0201 - 1 = 0.0201, and on
            // 1000 that is 20.10.
            var resultado = (decimal)((Math.Pow((double)(1 + (taxaJuros / 100)), mesesEntreDatas) - 1) * 100) / 100;

            return valorOriginal * resultado;
        }

        public static void SerializeXML(object objeto, string caminho)
        {
            XmlSerializer xmlSerializer = new XmlSerializer(objeto.GetType());
            // The path is resolved against the application base directory, and StreamWriter
            // replaces any existing file there. The finally block disposes the writer even when
            // Serialize throws.
            TextWriter textWriter = new StreamWriter(GetPath(caminho));
            try
            {
                xmlSerializer.Serialize(textWriter, objeto);
                textWriter.Close();
            }
            finally
            {
                if (textWriter != null)
                {
                    textWriter.Dispose();
                }
            }
        }

        public static T DeserializeXML<T>(string caminho)
        {
            var conteudoXML = caminho.ReadFile();
            // Empty or null content returns default(T) without attempting to deserialize.
            if (string.IsNullOrEmpty(conteudoXML))
                return default;
            try
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
                TextReader textReader = new StringReader(conteudoXML);
                try
                {
                    return (T)xmlSerializer.Deserialize(textReader);
                }
                finally
                {
                    if (textReader != null)
                    {
                        textReader.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                return default;
            }
        }

        #endregion Methods
    }
}
