namespace Gestor.Padrao
{
    /// <summary>
    /// Nome da janela sem dados usado pelos formulários do namespace Gestor.
    /// </summary>
    public class JanelaSemDados : Gestor.Views.Core.JanelaSemDados
    {
        /// <summary>
        /// Logotipo no topo da janela; as telas derivadas só ajustam tamanho, margem e posição no designer.
        /// </summary>
        protected DevExpress.XtraEditors.PictureEdit imgLogo;

        public JanelaSemDados()
        {
            imgLogo = new DevExpress.XtraEditors.PictureEdit { Dock = System.Windows.Forms.DockStyle.Top, Name = "imgLogo" };
            Controls.Add(imgLogo);
        }
    }
}
