/*
 * Sends this Orcamento by SMTP from a configured email account to one recipient, with a subject
 * and body built from its code and document text. Failures go to the caller as exceptions rather
 * than as a false result.
 */
using System;
using NHibernate;
using NHibernate.Criterion;
using StimulsoftExtensao = Gestor.Compilador.StimulsoftExtensao;
using HtmlAgilityPack;
using NHibernate.Util;
using Gestor.Utilitarios;
using Cybevia.License;
using MDFe.Utils.MDFe;
using System.Web;
using Singletons;


namespace Gestor.Modelos
{
    public partial class Orcamento : Modelo, Gestor.Interfaces.IRegistroExclusao
    {
        #region Outros

        /// <summary>
        /// contaEmail must supply Email, ServidorSMTP and Porta. An invalid sender or destinatario
        /// address makes the MailAddress or Add call throw before anything is sent.
        /// </summary>
        public virtual bool EnviarEmail(ConfiguracaoEmail contaEmail, string destinatario, bool incorporarmensgem = false)
        {
            System.Net.Mail.MailMessage email = null;
            Boolean retorno = false;
            try
            {


                email = new System.Net.Mail.MailMessage();

                email.From = new System.Net.Mail.MailAddress(contaEmail.Email);
                email.To.Add(destinatario);

                email.Subject = $"{"Orçamento #"}{this.CodigoOrcamento}";

                // When incorporarmensgem is set, the account's trimmed message and the code come
                // before the document text; otherwise the body is the document text alone.
                if (incorporarmensgem)
                {
                    email.Body = $"{contaEmail.Mensagem.Trim()}{"Número:"}{this.CodigoOrcamento}{Environment.NewLine}";
                    email.Body += BuildDocumentText();
                }
                else
                {

                    email.Body = BuildDocumentText();
                }

                    // HTML mode, default credentials and the result all come from IntConstants
                    // lookups, where any nonzero entry counts as true.
                    email.IsBodyHtml = IntConstants.GetIndex(280276) != 0;

                var smtp = new System.Net.Mail.SmtpClient(contaEmail.ServidorSMTP, contaEmail.Porta);
                    smtp.UseDefaultCredentials = IntConstants.GetIndex(280280) != 0;
                    // This is assigned after UseDefaultCredentials because setting that property
                    // replaces Credentials, so this order keeps the account's own login.
                    smtp.Credentials = new System.Net.NetworkCredential(contaEmail.Email, contaEmail.Senha);
                    smtp.EnableSsl = contaEmail.SSL;


                smtp.Send(email);

                    // This is reached only after Send returns without throwing.
                    retorno = IntConstants.GetIndex(280284) != 0;

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return retorno;
        }

        #endregion
    }
}
