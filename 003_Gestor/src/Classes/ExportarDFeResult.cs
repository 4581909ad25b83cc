/*
 * Two counters, TotalAutorizadas and TotalCanceladas. ExportarXMLResult keeps one instance for
 * NFSe and one for NFe, and both counters start at zero.
 */
namespace Gestor.Classes
{
    public class ExportarDFeResult
    {
        private int totalAutorizadas;
        private int totalCanceladas;

        #region Propriedades

        public int TotalAutorizadas
        {
            get { return totalAutorizadas; }
            set { totalAutorizadas = value; }
        }

        public int TotalCanceladas
        {
            get { return totalCanceladas; }
            set { totalCanceladas = value; }
        }

        #endregion
    }
}
