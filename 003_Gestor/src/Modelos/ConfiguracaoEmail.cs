/*
 * Holds the settings used to send e-mail, including server, credentials, security and timeout,
 * each exposed as a virtual property over its own private field. The constructor presets the
 * provider and the timeout. Every other field keeps its type's default until it is set: null
 * strings, port 0 and SSL off.
 */
#pragma warning disable 1591

namespace Gestor.Modelos
{
    public class ConfiguracaoEmail : Modelo
    {
        private Enums.ProvedorEmailEnum _provedor;
        private string _descricao;
        private string _servidor;
        private int _porta;
        private string _usuario;
        private string _senha;
        private string _conteudoMensagem;
        private bool _exigirSSL;
        private int _timeout;
        public ConfiguracaoEmail()
        {
            // New instances start with the PadraoOrganizacao provider and a timeout of 60, so
            // these values are in place before anything is assigned.
            _provedor = Enums.ProvedorEmailEnum.PadraoOrganizacao;
            _timeout = 60;
        }

        public virtual Enums.ProvedorEmailEnum Provedor { get => _provedor; set => _provedor = value; }
        public virtual string Descricao { get => _descricao; set => _descricao = value; }
        public virtual string Servidor { get => _servidor; set => _servidor = value; }
        public virtual int Porta { get => _porta; set => _porta = value; }
        public virtual string Usuario { get => _usuario; set => _usuario = value; }
        public virtual string Senha { get => _senha; set => _senha = value; }
        public virtual string ConteudoMensagem { get => _conteudoMensagem; set => _conteudoMensagem = value; }
        public virtual bool ExigirSSL { get => _exigirSSL; set => _exigirSSL = value; }
        public virtual int Timeout { get => _timeout; set => _timeout = value; }
    }
}
