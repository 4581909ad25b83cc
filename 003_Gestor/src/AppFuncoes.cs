using System.Collections;
using Gestor.Enums;
using Gestor.Modelos;

namespace Gestor
{
    public static class AppFuncoes
    {
        public static class ListaHelper
        {
            /// <summary>
            /// A lista existe e tem ao menos um item.
            /// </summary>
            public static bool Any(ICollection lista)
            {
                return lista != null && lista.Count > 0;
            }
        }
    }

    public static class AppValidations
    {
        /// <summary>
        /// O funcionário tem a permissão na rotina (PermissaoUtil.VerificarPermissao).
        /// </summary>
        public static bool HasAccess(string rotina, Correntista funcionario, TipoPermissaoEnum tipoPermissao, string descricao, bool confirmar)
        {
            return Ferramentas.PermissaoUtil.VerificarPermissao(rotina, tipoPermissao, funcionario);
        }
    }
}
