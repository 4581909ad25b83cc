using Gestor.Enums;
using Gestor.Modelos;

namespace Gestor.Ferramentas
{
    /// <summary>
    /// Acesso de um correntista às rotinas: a permissão do grupo dele (PermissaoUtil.VerificarPermissao).
    /// </summary>
    public class CorrentistaAcesso
    {
        private readonly Correntista _correntista;

        public CorrentistaAcesso(Correntista correntista)
        {
            _correntista = correntista;
        }

        public bool ValidarAcesso(string rotina, TipoPermissaoEnum tipoPermissao)
        {
            return PermissaoUtil.VerificarPermissao(rotina, tipoPermissao, _correntista);
        }
    }
}
