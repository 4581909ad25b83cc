/*
 * Groups the three document lists that one CT-e can carry. The constructor creates all three
 * empty, so readers can iterate over them without a null check. That holds unless a setter later
 * replaces a list with null.
 */
using System.Collections.Generic;
using Cybevia.DFe.Interop.Interfaces.CTe;

namespace Cybevia.DFe.Interop.Classes.CTe
{
    public class CTeInfDoc : ICTeInfDoc
    {
        public CTeInfDoc()
        {
            infNFe = new List<ICTeInfNFe>();
            infNF = new List<ICTeInfNF>();
            infOutros = new List<ICTeInfOutros>(); 
        }

        public List<ICTeInfNFe> infNFe { get; set; }
        public List<ICTeInfNF> infNF { get; set; }
        public List<ICTeInfOutros> infOutros { get; set; } 
    }
}
