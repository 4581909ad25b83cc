using System;
using Cybevia.LicenseServer;

namespace Gestor
{
    /// <summary>
    /// Licença desta instalação: vencimento e nível de utilização vêm do token liberado pelo
    /// servidor; sem token, o vencimento fica em DateTime.MinValue (vencida).
    /// </summary>
    public static class Protecao
    {
        public const string ProductCode = "Gestor";

        public static DateTime DataVencimento { get; private set; }
        public static string NivelUtilizacao { get; private set; }
        public static bool Bloqueado { get; private set; }

        /// <summary>Bloqueia o sistema: nenhum módulo fica liberado.</summary>
        public static void Bloquear()
        {
            Bloqueado = true;
            NivelUtilizacao = null;
        }

        /// <summary>Importa o token de liberação; o servidor o confere e, se o recusa, lança o motivo.</summary>
        public static void ImportarToken(string token, string numeroSerie)
        {
            string mensagem;
            if (!ServidorLicenca.ImportarToken(token, numeroSerie, out mensagem))
                throw new Exception(mensagem);
        }

        public static string RetornaCNPJEmpresaOnLine()
        {
            return ServidorLicenca.CnpjEmpresa(Environment.MachineName);
        }
    }
}
