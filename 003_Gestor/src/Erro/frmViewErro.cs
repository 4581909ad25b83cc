using System;
using Singletons;

namespace Gestor.Erro
{
    /// <summary>
    /// Janela de erro das telas: registra o erro com o estado de quem o chamou e o mostra em
    /// frmErrorReport.
    /// </summary>
    public class frmViewErro : Views.Core.frmErrorReport
    {
        public frmViewErro(Exception ex, params object[] dados) : base(ex)
        {
            ExceptionLogger.LogError(ex, dados);
            ShowDialog();
        }
    }
}
