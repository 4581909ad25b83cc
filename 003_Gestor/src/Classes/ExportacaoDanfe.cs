using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Gestor.Enums;
using Gestor.Modelos;

namespace Gestor.Classes
{
    /// <summary>Pastas da exportação de documentos fiscais (frmExportarDanfe).</summary>
    public static class Diretorios
    {
        /// <summary>Pasta do tipo de documento no mês: destino\NFe\Março - 2024.</summary>
        public static string PastaDocumentoFiscal(string destino, string mes, string ano, TipoDocumentoFiscalEletronicoEnum tipo)
        {
            return Path.Combine(destino ?? string.Empty, tipo.ToString(), string.Concat(mes, " - ", ano));
        }
    }

    public static class Tamanho
    {
        /// <summary>Bytes dos arquivos da pasta (e subpastas); um arquivo dá o próprio tamanho; o que não existe, 0.</summary>
        public static long BytesDaPasta(DirectoryInfo pasta)
        {
            if (pasta.Exists)
                return pasta.EnumerateFiles("*", SearchOption.AllDirectories).Sum(f => f.Length);
            return File.Exists(pasta.FullName) ? new FileInfo(pasta.FullName).Length : 0;
        }
    }

    /// <summary>
    /// Envio de e-mail pela conta configurada, como o teste de frmConfiguracaoEmail: usuário e senha da conta,
    /// servidor, porta, SSL e tempo limite dela.
    /// </summary>
    public static class Mail
    {
        public static void Send(ConfiguracaoEmail conta, string destinatario, string assunto, string mensagem, string[] anexos, string cco)
        {
            using (var email = new System.Net.Mail.MailMessage())
            {
                email.From = new System.Net.Mail.MailAddress(conta.Usuario);
                email.To.Add(destinatario);
                if (!string.IsNullOrEmpty(cco))
                    email.Bcc.Add(cco);
                email.Subject = assunto;
                email.Body = mensagem;
                foreach (var anexo in anexos ?? new string[0])
                    email.Attachments.Add(new System.Net.Mail.Attachment(anexo));
                var smtp = new System.Net.Mail.SmtpClient(conta.Servidor, conta.Porta);
                smtp.Timeout = conta.Timeout;
                smtp.Credentials = new System.Net.NetworkCredential(conta.Usuario, conta.Senha);
                smtp.EnableSsl = conta.ExigirSSL;
                smtp.Send(email);
            }
        }
    }

    /// <summary>DAMDFE do manifesto (frmExportarDanfe).</summary>
    public class MdfeDacte
    {
        private readonly ManifestoEletronico manifesto;

        public MdfeDacte(ManifestoEletronico manifesto) { this.manifesto = manifesto; }

        // A impressão do DAMDFE passa pela biblioteca do MDF-e, que não está aqui.
        public void PegarDamdfe(string pasta, string chaveAcesso) { throw new NotSupportedException("MdfeDacte.PegarDamdfe passa pela biblioteca do MDF-e, que não está aqui."); }
    }
}

