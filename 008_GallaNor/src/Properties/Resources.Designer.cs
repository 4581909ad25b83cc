namespace GallaNor.Properties
{
    /// <summary>
    /// The form's images; the top logo is a blank placeholder (the original image is not in the
    /// sources).
    /// </summary>
    internal static class Resources
    {
        internal static System.Drawing.Bitmap LOGO_GESTOR_TOPO
        {
            get { return new System.Drawing.Bitmap(332, 72); }
        }
    }
}
