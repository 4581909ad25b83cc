using System.Collections.Generic;
using Cybevia.NFe.Interop.Interfaces.NFe;

namespace SuperNF.Interfaces.NFe
{
    public interface INFRef
    {
        IList<string> NFeRef { get; set; }
        List<INFRefProdutor> NFRefProdutor { get; set; }
    }
}
