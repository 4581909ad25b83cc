/*
 * COM-visible holder for referenced documents: a list of access-key strings and a list of producer
 * references. The constructor creates both lists empty, so callers can add entries without null
 * checks.
 */
using System.Collections.Generic;
using Cybevia.NFe.Interop.Interfaces.NFe;
using SuperNF.Interfaces.NFe;
using System.Runtime.InteropServices;

namespace SuperNF.Classes.NFe
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class NFRef : INFRef
    {
        public IList<string> NFeRef { get; set; }

        public List<INFRefProdutor> NFRefProdutor { get; set; }

        public NFRef()
        {
            NFeRef = new List<string>();
            NFRefProdutor = new List<INFRefProdutor>();
        }
    }
}
