namespace Gestor.Impressora
{
    /// <summary>
    /// Stand-in for the Daruma receipt printer: its driver library can't be had, so it keeps the base behaviour
    /// (prints no PDF, cuts no paper) whatever the model.
    /// </summary>
    public class DarumaImpressora : ImpressoraNF
    {
        public DarumaImpressora(string modelo)
        {
        }
    }
}
