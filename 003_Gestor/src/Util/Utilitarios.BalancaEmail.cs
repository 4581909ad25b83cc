/*
 * Static helpers on the partial Utilitarios class, covering scale load files, NHibernate proxy
 * handling, Windows user and printer queries, UI tweaks, and sending SMTP mail. The scale export
 * opens its own NHibernate session, builds one interop load per scale from that scale's products,
 * and writes it to the scale's folder. Errors there are shown in a message box instead of being
 * rethrown. The mail helper works the other way: failures reach the caller. The remaining helpers
 * keep no shared state and can be called in any order.
 */
namespace Gestor.Ferramentas
{
    using DevExpress.XtraEditors;
    using Gestor;
    using Gestor.Enums;
    using Gestor.Modelos;
    using Cybevia.CargaBalanca.Interop;
    using Cybevia.CargaBalanca.Interop.Enums;
    using NHibernate;
    using NHibernate.Criterion;
    using NHibernate.Proxy;
    using System;
    using System.Collections.Generic;
    using System.Drawing.Printing;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Mail;
    using System.Reflection;
    using System.Security.Principal;
    using System.Windows.Forms;

    public static partial class Utilitarios
    {
        /// <summary>
        /// Produces load files for every scale whose equipment has EmitirNFCe set, using a session
        /// it opens and always disposes. An error on any scale, such as a missing folder, ends the
        /// whole run: scales already written keep their files, the rest are skipped, and the
        /// message is shown to the user.
        /// </summary>
        public static void GerarArquivosBalanca()
        {
            ISession session = null;
            Balanca balanca;
            IList<Produto> produtoBalanca;
            Cybevia.CargaBalanca.Interop.CargaBalanca cargaBalanca;
            BalancaModeloEnum modeloBalanca;
            IEnumerator<Produto> enumerator2;
            Produto produto;
            Cybevia.CargaBalanca.Interop.BalancaProduto produtoBalancaInterop;
            int num;
            try
            {
                session = ConfiguracaoAplicacaoGestor.FabricaSessao.OpenSession();
                // The criteria filter through the scale's Equipamento association, so scales on
                // equipment that does not emit NFCe get no file.
                IEnumerator<Balanca> enumerator = session.CreateCriteria<Balanca>().Add(Expression.Eq("Equipamento.EmitirNFCe", true)).List<Balanca>().GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        balanca = enumerator.Current;
                        // Products are linked to a scale by their Balanca reference, so a product
                        // belongs to at most one scale's load.
                        produtoBalanca = session.CreateCriteria<Produto>().Add(Expression.Eq("Balanca", balanca)).List<Produto>();
                        cargaBalanca = new Cybevia.CargaBalanca.Interop.CargaBalanca();
                        modeloBalanca = balanca.Modelo;
                        // A model outside these four cases leaves cargaBalanca.Modelo at whatever
                        // default the interop object starts with.
                        switch (modeloBalanca)
                        {
                            case BalancaModeloEnum.Filizola:
                                cargaBalanca.Modelo = ModeloBalancaEnum.modFilizola;
                                break;

                            case BalancaModeloEnum.Toledo:
                                cargaBalanca.Modelo = ModeloBalancaEnum.modToledo;
                                break;

                            case BalancaModeloEnum.ToledoMGV5:
                                cargaBalanca.Modelo = ModeloBalancaEnum.modToledoMGV5;
                                break;

                            case BalancaModeloEnum.Urano:
                                cargaBalanca.Modelo = ModeloBalancaEnum.modUrano;
                                break;
                        }
                        enumerator2 = produtoBalanca.GetEnumerator();
                        try
                        {
                            while (enumerator2.MoveNext())
                            {
                                produto = enumerator2.Current;
                                produtoBalancaInterop = new Cybevia.CargaBalanca.Interop.BalancaProduto();
                                // The scale item code is the database Id, not the product's own
                                // code. For example, Id 42 becomes "42", and produto.Codigo is
                                // kept separately in CodigoOriginal.
                                num = produto.Id;
                                produtoBalancaInterop.Codigo = num.ToString();
                                produtoBalancaInterop.Descricao = produto.Descricao;
                                // Shelf life, tare and type are fixed values here and are not read
                                // from the product.
                                produtoBalancaInterop.Validade = 0;
                                // The sector sent to the scale is the scale record itself, so all
                                // products in one load share one sector.
                                produtoBalancaInterop.Setor.Codigo = balanca.Id;
                                produtoBalancaInterop.Setor.Descricao = balanca.Descricao;
                                produtoBalancaInterop.CodigoOriginal = produto.Codigo;
                                produtoBalancaInterop.ValorVenda = produto.ValorVenda;
                                produtoBalancaInterop.Tipo = TipoBalancaEnum.NaoDefinido;
                                produtoBalancaInterop.Tara = 0;
                                produtoBalancaInterop.Unidade = Produtos.ObterUnidadeBalanca(produto, false, false, null);
                                cargaBalanca.Produtos.Add(produtoBalancaInterop);
                            }
                        }
                        finally
                        {
                            if (enumerator2 != null)
                            {
                                enumerator2.Dispose();
                            }
                        }
                        // The folder is checked before generating, so a wrong path stops with a
                        // message naming the scale and the path.
                        if (!Directory.Exists(balanca.CaminhoSalvarCarga))
                        {
                            throw new Exception(String.Concat(MensagemModels.mensagem5039, balanca.Descricao, balanca.CaminhoSalvarCarga));
                        }
                        cargaBalanca.GerarArquivos(balanca.CaminhoSalvarCarga);
                    }
                }
                finally
                {
                    if (enumerator != null)
                    {
                        enumerator.Dispose();
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, MensagemModels.mensagem5106, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                if (session != null)
                {
                    session.Dispose();
                }
            }
        }

        /// <summary>
        /// Case-sensitive substring test: any response containing "Simples Nacional" maps to "SN",
        /// and anything else maps to an empty string. A null response throws.
        /// </summary>
        public static string TipoRegimeSintegra(string respostaSintegra)
        {
            string descTipoRegime;
            descTipoRegime = "";
            if (respostaSintegra.Contains("Simples Nacional"))
            {
                descTipoRegime = "SN";
            }
            return descTipoRegime;
        }

        public static void ExibirMensagemAjuda(string msgAjuda)
        {
            MessageBox.Show(msgAjuda, MensagemModels.mensagem568, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Forces a lazy object to load, then, if it is an NHibernate proxy, returns the real
        /// entity from the given session's persistence context. Objects that are not proxies are
        /// returned as they are. The session should be the one the proxy came from.
        /// </summary>
        public static T Unproxy<T>(this T obj, ISession sessao)
        {
            if (!NHibernateUtil.IsInitialized(obj))
            {
                NHibernateUtil.Initialize(obj);
            }
            if ((object)obj is INHibernateProxy)
            {
                return (T)sessao.GetSessionImplementation().PersistenceContext.Unproxy(obj);
            }
            return obj;
        }

        public static List<string> RetornarConstantes(Type tipoClasse)
        {
            List<string> strs;
            // DeclaredOnly limits the result to fields declared on tipoClasse itself, so inherited
            // constants are left out even with FlattenHierarchy set.
            FieldInfo[] fields = tipoClasse.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy);
            // IsLiteral together with not IsInitOnly selects const fields only. OfType then drops
            // non-string constants, so an int const is read but not returned.
            strs = (
                from p in fields
                where p.IsLiteral && !p.IsInitOnly
                select p).Select<FieldInfo, object>(p => p.GetValue(null)).OfType<string>().ToList<string>();
            return strs;
        }

        /// <summary>
        /// Any failure while reading the identity or checking the role gives false rather than an
        /// exception, and the identity is disposed in every case.
        /// </summary>
        public static bool UsuarioAdmin()
        {
            bool flag;
            WindowsIdentity current;
            current = null;
            try
            {
                current = WindowsIdentity.GetCurrent();
                flag = new WindowsPrincipal(current).IsInRole(WindowsBuiltInRole.Administrator);
            }
            catch (UnauthorizedAccessException)
            {
                flag = false;
            }
            catch (Exception)
            {
                flag = false;
            }
            finally
            {
                if (current != null)
                {
                    current.Dispose();
                }
            }
            return flag;
        }

        /// <summary>
        /// On each later Leave, the caret returns to the start and the selection is cleared, so
        /// long text shows from its beginning. Each call adds another handler, so calling twice on
        /// one editor runs the reset twice.
        /// </summary>
        public static void PosicionarPonteiroInicioCampo(this TextEdit campoEdit)
        {
            EventHandler eventHandler = null;
            eventHandler = delegate (object source, EventArgs e)
            {
                campoEdit.SelectionStart = 0;
                campoEdit.SelectionLength = 0;
            };
            campoEdit.Leave += eventHandler;
        }

        /// <summary>
        /// Returns a random file from the configured wallpaper folder that matches the search
        /// pattern. The result is an empty string when the folder does not exist or has no matching
        /// file.
        /// </summary>
        public static string CarregarBackgroundAleatorio()
        {
            string caminho;
            Random timer;
            string[] caminhos;
            caminho = Kernel.Parametro(EnumParametros.caminho_papel_parede_menu, "");
            if (Directory.Exists(caminho))
            {
                timer = new Random();
                caminhos = Directory.GetFiles(caminho, "[%-%]");
                if (caminhos.Length > 0)
                {
                    // Next(n) yields 0 to n-1. With three files, for example, any index from 0 to
                    // 2 can be picked.
                    return caminhos[timer.Next(caminhos.Length)];
                }
            }
            return "";
        }

        /// <summary>
        /// Sends an HTML message from the account's sender address, authenticating with that
        /// address and its password. It returns true when Send completes. Any failure is thrown on
        /// to the caller, so false is never returned.
        /// </summary>
        public static bool EnviarEmail(ConfiguracaoEmail contaEmail, string destinatario, string tituloEmail, string conteudoEmail, string[] anexos, string cco = "")
        {
            MailMessage mailMessage;
            string[] strArrays;
            int i;
            string anexo;
            bool flag;
            try
            {
                mailMessage = new MailMessage();
                mailMessage.From = new MailAddress(contaEmail.RemetenteEmail);
                mailMessage.To.Add(destinatario);
                // The hidden copy is added only when cco is non-empty. Its default empty string
                // means no Bcc.
                if (!string.IsNullOrEmpty(cco))
                {
                    mailMessage.Bcc.Add(cco);
                }
                mailMessage.Subject = tituloEmail;
                mailMessage.Body = conteudoEmail;
                mailMessage.IsBodyHtml = true;
                // Each anexos entry is a file path opened as an attachment, so a missing file
                // throws before anything is sent.
                if (anexos != null)
                {
                    if (anexos.Count<string>() > 0)
                    {
                        strArrays = anexos;
                        i = 0;
                        while (i < strArrays.Length)
                        {
                            anexo = strArrays[i];
                            mailMessage.Attachments.Add(new Attachment(anexo));
                            i++;
                        }
                    }
                }
                SmtpClient host = new SmtpClient(contaEmail.Smtp, contaEmail.Porta);
                host.UseDefaultCredentials = false;
                host.Credentials = new NetworkCredential(contaEmail.RemetenteEmail, contaEmail.Senha);
                // SSL is switched on only when the account's STARTTLS flag is set.
                host.EnableSsl = contaEmail.SmtpstarttTLSRequired;
                // Timeout is in milliseconds, so 100000 allows 100 seconds for the send.
                host.Timeout = 100000;
                host.Send(mailMessage);
                flag = true;
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return flag;
        }

        public static string[] CarregarImpressorasWindows()
        {
            string[] array;
            // InstalledPrinters is a non-generic collection of printer names, so OfType converts
            // it to a string array.
            array = PrinterSettings.InstalledPrinters.OfType<string>().ToArray<string>();
            return array;
        }

        public static string CarregarImpressoraPadrao()
        {
            string defaultPrinter;
            // A new PrinterSettings starts out pointed at the system default printer, so its name
            // is the default printer's name.
            defaultPrinter = new PrinterSettings().PrinterName;
            return defaultPrinter;
        }
    }
}
