/*
 * Holds invoice totals: ICMS totals, retained taxes, IBS/CBS totals and the overall vNFTot. The
 * constructor creates the three sub-objects, so none is null on a new instance, and vNFTot starts
 * at 0.
 */
using System.Xml.Xsl;
using System.Runtime.InteropServices;

namespace SuperNF.Classes
{
    [ComVisible( true ), ClassInterface( ClassInterfaceType.None )]
    public class NFeTotal : Interfaces.INFeTotal
    {
        public Interfaces.INFeTotalICMS ICMS { get; set; }

        public Cybevia.NFe.Interop.Interfaces.NFe.INFeTotalRetTrib RetTrib { get; set; }
        public Cybevia.NFe.Interop.Interfaces.NFe.INFeTotalIBSCBS IBSCBS { get; set; }
        public double vNFTot { get; set; }

        public NFeTotal( ) : base( )
        {
            ICMS = new NFeTotalICMS( );
            RetTrib = new Cybevia.NFe.Interop.Classes.NFe.NFeTotalRetTrib();
            IBSCBS = new Cybevia.NFe.Interop.Classes.NFe.NFeTotalIBSCBS();
        }
    }
}
