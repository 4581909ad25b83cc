using System;
using System.Windows.Forms;
using Singletons;

namespace Gestor
{
    public static class ErroPadrao
    {
        /// <summary>Registra o erro com os dados de quem o pegou e o mostra ao usuário.</summary>
        public static void Show(Exception ex, params object[] dados)
        {
            ExceptionLogger.Log(ex, dados);
            MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
