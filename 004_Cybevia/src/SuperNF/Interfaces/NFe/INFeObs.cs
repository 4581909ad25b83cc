namespace SuperNF.Interfaces.NFe
{
    public interface INFeObs
    {
        string xCampo { get; set; }
        string xTexto { get; set; }
    }
}
