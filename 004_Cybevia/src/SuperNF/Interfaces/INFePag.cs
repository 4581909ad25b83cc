using Cybevia.NFe.Interop.Interfaces.NFe;

namespace SuperNF.Interfaces
{
    public interface INFePag
    {
        int tPag { get; set; }
        int indPag { get; set; }
        double vPag { get; set; }
        INFeCard Card { get; set; }
    }
}
