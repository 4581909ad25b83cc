using System.Collections.Generic;

namespace Gestor.Classes
{
    /// <summary>
    /// Contents of one e-mail: sender, recipients, subject, body and attachments.
    /// </summary>
    public class DadosEnvioEmail
    {
        #region Atributos Privados
        private string _nome;
        private string _de;
        /// <summary>
        /// Recipient and attachment lists start empty rather than null, so callers can add to them
        /// right away.
        /// </summary>
        private List<string> _para = new List<string>();
        private string _assunto;
        private string _mensagem;
        private List<string> _anexos = new List<string>();
        private bool _isHTML;
        #endregion

        #region Construtores
        public DadosEnvioEmail()
        {
        }
        #endregion

        #region Propriedades Públicas
        public string Nome { get => _nome; set => _nome = value; }
        public string De { get => _de; set => _de = value; }
        public List<string> Para { get => _para; set => _para = value; }
        public string Assunto { get => _assunto; set => _assunto = value; }
        public string Mensagem { get => _mensagem; set => _mensagem = value; }
        public List<string> Anexos { get => _anexos; set => _anexos = value; }
        /// <summary>
        /// When true the message body is sent as HTML instead of plain text.
        /// </summary>
        public bool IsHTML { get => _isHTML; set => _isHTML = value; }
        /// <summary>
        /// Endereço do serviço (plugin) que envia o e-mail.
        /// </summary>
        public string Url { get; set; }
        /// <summary>
        /// Corpo em HTML: a mensagem, marcada como HTML.
        /// </summary>
        public string MensagemEmailHTML { get => _mensagem; set { _mensagem = value; _isHTML = true; } }
        /// <summary>
        /// Envia sem abrir a mensagem para o usuário revisar.
        /// </summary>
        public bool EnviarDireto { get; set; }
        #endregion
    }
}
