using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cybevia.License;
using DevExpress.XtraNavBar;
using Gestor.Enums;

namespace Gestor
{
    /// <summary>
    /// O que a janela principal e a inicialização pedem a AppInfo.
    /// </summary>
    public static partial class AppInfo
    {
        /// <summary>
        /// Mostra ou esconde a barra lateral (atalhos e favoritos) da janela principal.
        /// </summary>
        public static void ExpandirContrairMenu(Form principal)
        {
            foreach (var barra in principal.Controls.OfType<NavBarControl>())
                barra.Visible = !barra.Visible;
        }

        /// <summary>
        /// O nome do sistema nas mensagens é o título do programa.
        /// </summary>
        public static string NOME_SISTEMA { get { return Program.TituloSistema; } }

        /// <summary>
        /// Os avisos de renovação da licença: um quando ela está bloqueada ou vencida (a regra de AppHelper.ValidaLicenca).
        /// </summary>
        public static List<DateTime> ObterAvisosRenovacao()
        {
            var avisos = new List<DateTime>();
            if (Protecao.Bloqueado || Protecao.DataVencimento < DateTime.Today)
                avisos.Add(Protecao.DataVencimento);
            return avisos;
        }

        /// <summary>
        /// O arquivo do logotipo que a janela principal mostra, na pasta Logo da instalação (onde ficam os logotipos,
        /// como os da NFS-e); a janela só o carrega quando ele existe.
        /// </summary>
        public static string ObterCaminhoLogo()
        {
            return Path.Combine(AppPath, "Logo", "Logo.png");
        }

        /// <summary>
        /// A permissão do grupo do funcionário logado na rotina (PermissaoUtil.VerificarPermissao).
        /// </summary>
        public static bool VerificarPermissaoPorGrupo(string rotina, TipoPermissaoEnum tipoPermissao)
        {
            return Ferramentas.PermissaoUtil.VerificarPermissao(rotina, tipoPermissao);
        }

        /// <summary>
        /// A pasta da instalação (a do executável) e a temporária, usadas pela atualização.
        /// </summary>
        public static class Pastas
        {
            public static string Instalacao { get { return AppPath; } }
            public static string Temporaria { get { return Path.GetTempPath(); } }
        }

        public static string ModuloId { get { throw new NotSupportedException("AppInfo.ModuloId não está oculto, mas nada no código diz o que faz."); } }

        /// <summary>
        /// A sessão compartilhada do banco (SessionFactory.GetSession).
        /// </summary>
        public static NHibernate.ISession Sessao()
        {
            return SessionFactory.GetSession();
        }

        /// <summary>
        /// A versão gravada na configuração do banco (Configuracao.VersaoDB) passa para versaoDB e volta em texto.
        /// </summary>
        public static string GetVersaoDBFromSys(ref int versaoDB)
        {
            versaoDB = Configuracao.VersaoDB;
            return versaoDB.ToString();
        }

        /// <summary>
        /// O funcionário tem a permissão na rotina; sem ela, com solicitar, a mensagem pergunta se pede a liberação
        /// (PermissaoUtil.SolicitarLiberacao) e vale o que ela devolver.
        /// </summary>
        public static bool VerificarPermissoesUsuario(string rotina, Modelos.Correntista funcionario, TipoPermissaoEnum tipoPermissao, string mensagem, bool solicitar)
        {
            if (Ferramentas.PermissaoUtil.VerificarPermissao(rotina, tipoPermissao, funcionario))
                return true;
            return solicitar && MessageBox.Show(mensagem, NOME_SISTEMA, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes
                && Ferramentas.PermissaoUtil.SolicitarLiberacao(rotina, funcionario, tipoPermissao).Liberado;
        }

        public static string pastaResponse { get { throw new NotSupportedException("AppInfo.pastaResponse não está oculto, mas nada no código diz o que faz."); } }
    }
}
