namespace Gestor.Padrao
{
    /// <summary>
    /// Nome da janela sem dados usado pelos formulários do namespace Gestor.
    /// </summary>
    public class JanelaSemDados : Gestor.Views.Core.JanelaSemDados
    {
    }
}
