namespace Gestor
{
    /// <summary>
    /// O painel inicial da janela principal: frmDashboard, uma só instância aberta por vez.
    /// </summary>
    public class frmDashboardV2 : frmDashboard
    {
        private static frmDashboardV2 instancia;

        public static frmDashboardV2 ObterInstancia()
        {
            if (instancia == null || instancia.IsDisposed)
                instancia = new frmDashboardV2();
            return instancia;
        }
    }
}
