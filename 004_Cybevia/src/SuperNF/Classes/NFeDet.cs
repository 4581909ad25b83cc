/*
 * Represents one NF-e item, bundling product, tax, returned-tax data, a referenced DF-e and item
 * values. The constructor creates the product, tax and devolution objects.
 */
using System.Xml.Xsl;
using System.Runtime.InteropServices;
using SuperNF.Interfaces;
using SuperNF.Interfaces.NFe;

namespace SuperNF.Classes
{
    [ComVisible( true ), ClassInterface( ClassInterfaceType.None )]
    public class NFeDet : Interfaces.INFeDet
    {
        public Interfaces.INFeProd Prod { get; set; }

        public Interfaces.INFeImposto Imp { get; set; }

        public Cybevia.NFe.Interop.Interfaces.NFe.INFeImpostoDevol impostoDevol { get; set; }

        public double vTotTrib { get; set; }

        /// <summary>
        /// The constructor leaves this null, unlike Prod, Imp and impostoDevol.
        /// </summary>
        public IDFeReferenciado DFeReferenciado { get; set; }

        public double vItem { get; set; }

        public NFeDet( ) : base( )
        {
            Prod = new NFeProd( );
            Imp = new NFeImposto( );
            impostoDevol = new Cybevia.NFe.Interop.Classes.NFe.NFeImpostoDevol();
        }
    }
}
