/*
 * Groups the tax blocks of one NF-e item: ICMS, PIS, PIS ST, COFINS, COFINS ST, IPI, ICMS for the
 * destination state, and IBS/CBS. The constructor fills every one of these properties with a fresh
 * object, so callers can set fields on any group without first checking for null.
 */
using System.Xml.Xsl;
using System.Runtime.InteropServices;

namespace SuperNF.Classes
{
    [ComVisible( true ), ClassInterface( ClassInterfaceType.None )]
    public class NFeImposto : Interfaces.INFeImposto
    {
        public Interfaces.INFeICMS ICMS { get; set; }

        public Interfaces.INFePIS PIS { get; set; }

        public Interfaces.INFePISST PISST { get; set; }

        public Interfaces.INFeCOFINS COFINS { get; set; }

        public Interfaces.INFeCOFINSST COFINSST { get; set; }

        public Interfaces.INFeIPI IPI { get; set; }

        public Cybevia.NFe.Interop.Interfaces.NFe.INFeICMSUFDest ICMSUFDest { get; set; }
        public Cybevia.NFe.Interop.Interfaces.NFe.INFeIBSCBS IBSCBS { get; set; }

        public NFeImposto( ) : base( )
        {
            ICMS = new NFeICMS( );
            PIS = new NFePIS( );
            PISST = new NFePISST( );
            COFINS = new NFeCOFINS( );
            COFINSST = new NFeCOFINSST( );
            // IPI comes from the SuperNF.Classes.NFe namespace, while the last two come from the
            // interop classes.
            IPI = new SuperNF.Classes.NFe.NFeIPI( );
            ICMSUFDest = new Cybevia.NFe.Interop.Classes.NFe.NFeICMSUFDest();  
            IBSCBS = new Cybevia.NFe.Interop.Classes.NFe.NFeIBSCBS();
        }
    }
}
