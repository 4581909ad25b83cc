using Gestor.Enums;
using Gestor.Modelos;

namespace Gestor.Ferramentas
{
    public static partial class Utilitarios
    {
        /// <summary>
        /// O funcionário (null: o logado) tem a permissão na rotina (PermissaoUtil.VerificarPermissao).
        /// </summary>
        public static bool PermissaoUsuarioEstaAtivo(string rotina, TipoPermissaoEnum tipoPermissao, Correntista funcionario, bool atualizarSessao, bool utilizarTransacao)
        {
            return PermissaoUtil.VerificarPermissao(rotina, tipoPermissao, funcionario, atualizarSessao, utilizarTransacao);
        }
    }
}
