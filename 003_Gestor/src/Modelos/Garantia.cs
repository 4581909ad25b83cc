/*
 * Models a warranty record with an issue date, a customer and an employee (both of type
 * Correntista) and a list of warranty items. Deleting it runs a SQL text from StringTable through
 * Dapper. The call uses the connection of a freshly opened NHibernate session inside a
 * transaction, and this object serves as the parameter source. E-mailing it builds a message from
 * a ConfiguracaoEmail account and a body from GerarBodyTextoPuro. That body combines the company
 * data in AppInfo.Configuracao, the customer's fields and two passes over the items. Every member
 * sends failures to ExceptionLogger and rethrows them.
 */
namespace Gestor.Modelos
{
    using System;
    using System.Data;
    using System.Net.Mail;
    using System.Collections.Generic;

    using Dapper;

    using Gestor.Interfaces;

    using NHibernate;

    using Singletons;

    public class Garantia : Modelo, IRegistroExclusao
    {
        private System.DateTime dataEmissao;
        private Correntista cliente;
        private Correntista funcionario;
        /// <summary>
        /// Backing list that both loops in GerarBodyTextoPuro read; if it is set to null, building
        /// the body throws and nothing is sent.
        /// </summary>
        private IList<GarantiaItem> itensGarantia;

        /// <summary>
        /// A new instance starts with an empty item list and the local current time as issue date,
        /// so it can be e-mailed before any item is added.
        /// </summary>
        public Garantia()
        {
            this.ItemGarantia = new List<GarantiaItem>();
            this.DataEmissao = DateTime.Now;
        }

        /// <summary>
        /// Every property follows the same shape: a plain field read or write wrapped in a try that
        /// logs through ExceptionLogger, passing the assigned value for setters, then rethrows with
        /// a bare throw so the original stack trace is kept.
        /// </summary>
        public virtual System.DateTime DataEmissao
        {
            get
            {
                try
                {
                    return this.dataEmissao;
                }
                catch (Exception exc1)
                {
                    ExceptionLogger.LogGetterError(exc1, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.dataEmissao = value;
                }
                catch (Exception exc1)
                {
                    ExceptionLogger.LogSetterError(exc1, this, value);
                    throw;
                }
            }
        }

        public virtual Correntista Cliente
        {
            get
            {
                try
                {
                    return this.cliente;
                }
                catch (Exception exc1)
                {
                    ExceptionLogger.LogGetterError(exc1, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.cliente = value;
                }
                catch (Exception exc1)
                {
                    ExceptionLogger.LogSetterError(exc1, this, value);
                    throw;
                }
            }
        }

        public virtual Correntista Funcionario
        {
            get
            {
                try
                {
                    return this.funcionario;
                }
                catch (Exception exc1)
                {
                    ExceptionLogger.LogGetterError(exc1, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.funcionario = value;
                }
                catch (Exception exc1)
                {
                    ExceptionLogger.LogSetterError(exc1, this, value);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// The setter accepts any list, including null; a replaced list is what later deletes and
        /// e-mails see, since nothing copies it.
        /// </summary>
        public virtual IList<GarantiaItem> ItemGarantia
        {
            get
            {
                try
                {
                    return this.itensGarantia;
                }
                catch (Exception exc1)
                {
                    ExceptionLogger.LogGetterError(exc1, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.itensGarantia = value;
                }
                catch (Exception exc1)
                {
                    ExceptionLogger.LogSetterError(exc1, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Returns the flag taken from IntConstants.GetIndex(274636) only after the statement runs
        /// and the transaction commits; any failure rolls back, is logged with the local state and
        /// rethrown, so callers never get a false result from a failed delete.
        /// </summary>
        public virtual bool ExcluirRegistro()
        {
            ISession session = null;
            ITransaction transaction = null;
            int? timeout = null;
            CommandType? tipoComando = null;
            bool retorno = false;
            try
            {
                // If OpenSession or BeginTransaction throws, the inner catch is not reached; the
                // outer catch logs with session or transaction still null, and the finally skips
                // disposal when no session exists.
                session = InternalHolder010.OpenSession();
                transaction = session.BeginTransaction();
                try
                {
                    // Detaches this instance from the session so the flush after the raw statement
                    // does not try to write this object's state back.
                    session.Evict(this);
                    var enumerable = session.Connection;
                    var query = StringTable.GetString(509563);
                    var model = this;
                    timeout = default(int?);
                    var timeoutComando = timeout;
                    tipoComando = default(CommandType?);
                    // Dapper binds the query's named parameters to this object's public
                    // properties; the affected-row count it returns is not checked, so a statement
                    // that matches no rows still reaches the commit.
                    var resultado = enumerable.Execute(query, model, null, timeoutComando, tipoComando);
                    session.Flush();
                    transaction.Commit();
                    retorno = IntConstants.GetIndex(274636) != 0;
                }
                catch (Exception exc1)
                {
                    // Rollback is attempted only while the transaction is still active, for
                    // example not after a commit that already ran.
                    if (transaction.IsActive)
                    {
                        transaction.Rollback();
                    }
                    throw exc1;
                }
                return retorno;
            }
            catch (Exception exc2)
            {
                ExceptionLogger.LogMethodError(exc2, this, session, transaction, timeout, tipoComando, retorno);
                throw;
            }
            finally
            {
                // The session is disposed on every path, success or failure, once it was opened.
                if (session != null)
                {
                    session.Dispose();
                }
            }
        }

        /// <summary>
        /// Sends synchronously through SmtpClient and returns the flag from
        /// IntConstants.GetIndex(274648) only after Send completes; server or address errors throw,
        /// are logged and rethrown.
        /// </summary>
        public virtual bool EnviarEmail(ConfiguracaoEmail contaEmail, string destinatario, bool incorporarmensgem = false)
        {
            MailMessage mail = null;
            bool retorno = false;
            try
            {
                mail = new MailMessage();
                // The account's Usuario serves both as the sender address and as the SMTP user
                // name, so it must be a valid e-mail address or MailAddress throws.
                mail.From = new MailAddress(contaEmail.Usuario);
                mail.To.Add(destinatario);
                mail.Subject = StringTable.GetString(509701);

                if (incorporarmensgem)
                {
                    // With the flag set, the body is the account's ConteudoMensagem, then fragment
                    // 133160 and a newline, then the generated body; for example, a
                    // ConteudoMensagem of "Hi" yields "Hi" + fragment + newline + generated text.
                    mail.Body = string.Concat(contaEmail.ConteudoMensagem.ToString(), StringTable.GetString(133160), Environment.NewLine);
                    mail.Body = string.Concat(mail.Body, GerarBodyTextoPuro());
                }
                else
                {
                    mail.Body = GerarBodyTextoPuro();
                }

                // Whether the body is sent as HTML is decided by a stored constant, not by the
                // incorporarmensgem argument.
                mail.IsBodyHtml = IntConstants.GetIndex(274640) != 0;

                var smpt = new SmtpClient(contaEmail.Servidor, contaEmail.Porta);
                // Assigning Credentials on the next line replaces whatever this setting put there,
                // so the account's user name and password are what the server receives; swapping
                // the two lines would change that.
                smpt.UseDefaultCredentials = IntConstants.GetIndex(274644) != 0;
                smpt.Credentials = new System.Net.NetworkCredential(contaEmail.Usuario, contaEmail.Senha);
                smpt.EnableSsl = contaEmail.ExigirSSL;

                smpt.Send(mail);
                retorno = IntConstants.GetIndex(274648) != 0;
            }
            catch (Exception exc1)
            {
                ExceptionLogger.LogMethodError(exc1, this, contaEmail, destinatario, incorporarmensgem, mail, retorno);
                throw;
            }
            return retorno;
        }

        /// <summary>
        /// Concatenates StringTable fragments in a fixed order: a header, the company block filled
        /// from AppInfo.Configuracao, the customer block, one row per item with its product, then
        /// one row per item with its term.
        /// </summary>
        private string GerarBodyTextoPuro()
        {
            string strBody = null;
            IEnumerator<GarantiaItem> enumerator = null;
            GarantiaItem itemDemanda = null;
            string strItensGarantia = null;

            try
            {
                strBody = string.Empty;

                strBody = string.Concat(strBody, StringTable.GetString(509766));
                strBody = string.Concat(strBody, StringTable.GetString(509783));
                strBody = string.Concat(strBody, StringTable.GetString(509800));
                strBody = string.Concat(strBody, StringTable.GetString(509821));
                strBody = string.Concat(strBody, string.Format(StringTable.GetString(510053), AppInfo.Configuracao.NomeFantasia));
                strBody = string.Concat(strBody, string.Format(StringTable.GetString(510130), AppInfo.Configuracao.Logradouro));
                strBody = string.Concat(strBody, string.Format(StringTable.GetString(510221), AppInfo.Configuracao.Numero, AppInfo.Configuracao.Bairro, AppInfo.Configuracao.Complemento));
                strBody = string.Concat(strBody, string.Format(StringTable.GetString(510320), AppInfo.Configuracao.Cidade, AppInfo.Configuracao.UF));
                strBody = string.Concat(strBody, StringTable.GetString(510413));
                strBody = string.Concat(strBody, StringTable.GetString(510434));
                strBody = string.Concat(strBody, StringTable.GetString(510525));

                // Every customer field goes through a null check on Cliente, so a warranty without
                // a customer still produces the customer block with empty values instead of
                // throwing.
                strBody = string.Concat(strBody, string.Format(StringTable.GetString(510544), this.Cliente != null ? this.Cliente.NomeFantasia : string.Empty));

                strBody = string.Concat(strBody, string.Format(StringTable.GetString(510625), this.Cliente == null ? string.Empty : string.Concat(this.Cliente.Nome, StringTable.GetString(491960), this.Cliente.CPF_CNPJ)));
                // The street may be empty even when the customer exists; the first phone is still
                // written.
                strBody = string.Concat(strBody, string.Format(StringTable.GetString(510708), this.Cliente == null ? string.Empty : string.Concat(this.Cliente.Logradouro, StringTable.GetString(133160), this.Cliente.Telefone)));

                strBody = string.Concat(strBody, string.Format(StringTable.GetString(510793), this.Cliente != null ? this.Cliente.Email : string.Empty));
                strBody = string.Concat(strBody, string.Format(StringTable.GetString(510876), this.Cliente != null ? this.Cliente.Celular : string.Empty));
                strBody = string.Concat(strBody, StringTable.GetString(510413));
                strBody = string.Concat(strBody, StringTable.GetString(510951));
                // With an empty item list this loop writes nothing and only the surrounding
                // fragments remain; each item adds the row fragments 510525 and 510413 around its
                // product text.
                enumerator = this.ItemGarantia.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        itemDemanda = enumerator.Current;
                        strBody = string.Concat(strBody, StringTable.GetString(510525));
                        // Convert.ToString of a null Produto gives an empty string, so an item
                        // without a product still gets its row.
                        strBody = string.Concat(strBody, string.Format(StringTable.GetString(511022), Convert.ToString(itemDemanda.Produto)));
                        strBody = string.Concat(strBody, StringTable.GetString(510413));
                    }
                }
                finally
                {
                    if (enumerator != null)
                    {
                        enumerator.Dispose();
                    }
                }
                strBody = string.Concat(strBody, StringTable.GetString(511081));

                strBody = string.Concat(strBody, StringTable.GetString(511096));
                strBody = string.Concat(strBody, StringTable.GetString(511105));
                strBody = string.Concat(strBody, StringTable.GetString(511208));

                // A second enumerator walks the same list again, so the term rows come out in the
                // same order as the product rows; two items give two product rows followed by two
                // term rows.
                enumerator = this.ItemGarantia.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        // Two different substrings of Termo are both replaced by fragment 511219
                        // before formatting; each item needs a non-null Termo, otherwise Replace
                        // throws and the whole e-mail fails.
                        strItensGarantia = enumerator.Current.Termo.Replace(StringTable.GetString(338059), StringTable.GetString(511219));
                        strItensGarantia = strItensGarantia.Replace(StringTable.GetString(511228), StringTable.GetString(511219));
                        strBody = string.Concat(strBody, StringTable.GetString(511096));
                        strBody = string.Concat(strBody, string.Format(StringTable.GetString(511231), strItensGarantia));
                        strBody = string.Concat(strBody, StringTable.GetString(511208));
                    }
                }
                finally
                {
                    if (enumerator != null)
                    {
                        enumerator.Dispose();
                    }
                }
                // The closing fragments are appended after the last term row even when the list
                // was empty.
                strBody = string.Concat(strBody, StringTable.GetString(511324));

                strBody = string.Concat(strBody, StringTable.GetString(511341));

                strBody = string.Concat(strBody, StringTable.GetString(511358));

                return strBody.ToString();
            }
            catch (Exception exc1)
            {
                ExceptionLogger.LogPrivateMethodError(exc1, this, strBody, enumerator, itemDemanda, strItensGarantia);
                throw;
            }
        }
    }
}
