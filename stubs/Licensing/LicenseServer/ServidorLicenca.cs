// Stand-in for the maker's licence server (the real one can't be had here). It always refuses:
// every licence query is answered "locked", and it makes no key, token or expiry date.
namespace Cybevia.LicenseServer
{
    public static class ServidorLicenca
    {
        public const string Recusa = "Licença não pode ser verificada neste ambiente.";

        /// <summary>Answers a licence query: always locked (false), with the refusal text.</summary>
        public static bool Consultar(string produto, string documento, string maquina, string versao, out string mensagem)
        {
            mensagem = Recusa;
            return false;
        }

        /// <summary>Imports a liberation token: always refused, so no expiry date or usage level is given.</summary>
        public static bool ImportarToken(string token, string numeroSerie, out string mensagem)
        {
            mensagem = Recusa;
            return false;
        }

        /// <summary>The CNPJ the server holds for this installation: none is known here.</summary>
        public static string CnpjEmpresa(string maquina)
        {
            return "";
        }
    }
}
