using System;

namespace SuperNF.Interfaces.NFe
{
    public interface INFeDup
    {
        string nDup { get; set; }
        DateTime dVenc { get; set; }
        double vDup { get; set; }
    }
}
