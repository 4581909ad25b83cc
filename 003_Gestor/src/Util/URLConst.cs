/*
 * Holds a remote update file address and a mobile service identifier as compile-time constants.
 */
namespace Gestor.Ferramentas
{
    public static class URLConst
    {
        public const string URL_ATUALIZACAO_IBPT = "http://arquivos.atualizacao.example/ibpt/atualizacao_ibpt.ini";
        public const string GUID_WS_MOBILE = "00000000-0000-0000-0000-000000000000";
    }
}
