using System;

namespace Gestor.TelasRelatorios
{
    /// <summary>
    /// Ações que frmGerarRelatorio pede sob o nome Verbos. AbrirFormRelatorios abre "a tela de impressão de
    /// relatórios" (F1, btImprimirRelatorios); qual das telas de relatórios é (frmRelatorio, Views/Relatorios/frmRelatorio,
    /// frmRelatorioLocal), nada no código diz.
    /// </summary>
    internal static class Verbos
    {
        public static void AbrirFormRelatorios(System.Windows.Forms.Form tela)
        {
            throw new NotSupportedException("Verbos.AbrirFormRelatorios não está oculto, mas nada no código diz o que faz.");
        }
    }
}
