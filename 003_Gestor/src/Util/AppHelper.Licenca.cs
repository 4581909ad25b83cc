using System;
using Cybevia.License;

namespace Gestor
{
    public static partial class AppHelper
    {
        /// <summary>
        /// Consulta a licença no servidor. Recusada, o sistema é bloqueado (Protecao.Bloquear) e
        /// devolve false; uma falha da consulta é lançada. Licenciado, vale até o vencimento.
        /// </summary>
        public static bool ValidaLicenca()
        {
            bool licenciado = false;
            string erro = null;
            var checker = new LicenseChecker();
            checker.OnLicensed += response => licenciado = response.IsLicensed;
            checker.OnLocked += response => Protecao.Bloquear();
            checker.OnError += mensagem => erro = mensagem;
            checker.Check(new LicenseRequest { MachineName = Environment.MachineName, ProductCode = Protecao.ProductCode });
            if (erro != null)
                throw new Exception(erro);
            return licenciado && !Protecao.Bloqueado && Protecao.DataVencimento >= DateTime.Today;
        }
    }
}
