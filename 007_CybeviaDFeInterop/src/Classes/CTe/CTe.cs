namespace Cybevia.DFe.Interop.Classes.CTe
{
    /// <summary>
    /// Transport bill document. Only what its callers read so far: the name of its XML file.
    /// </summary>
    public class CTe
    {
        public string Nome { get; set; }
    }
}
