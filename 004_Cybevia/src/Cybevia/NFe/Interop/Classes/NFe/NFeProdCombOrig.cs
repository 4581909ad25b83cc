/*
 * Data holder for INFeProdCombOrig: indImport and pOrig are ints, and cUFOrig is a string, unlike
 * the int cUF in NFRefProdutor.
 */
using Cybevia.NFe.Interop.Interfaces.NFe;

namespace Cybevia.NFe.Interop.Classes.NFe
{
    public class NFeProdCombOrig : INFeProdCombOrig
    {
        public int indImport { get; set; }
        public string cUFOrig { get; set; }
        public int pOrig { get; set; }
    }
}
