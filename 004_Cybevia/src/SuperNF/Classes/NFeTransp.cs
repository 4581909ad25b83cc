/*
 * Describes transport for an NF-e: freight mode, carrier, retained transport tax, vehicle,
 * trailers and volumes. The constructor creates the carrier, retention and vehicle objects and
 * empty trailer and volume arrays. On a new instance a loop over reboque or vol therefore runs
 * zero times rather than failing on null.
 */
using System.Xml.Xsl;
using System.Runtime.InteropServices;
using SuperNF.Interfaces.NFe;
using SuperNF.Classes.NFe;

namespace SuperNF.Classes
{
    [ComVisible( true ), ClassInterface( ClassInterfaceType.None )]
    public class NFeTransp : Interfaces.INFeTransp
    {
        /// <summary>
        /// Modalidade do frete
        /// </summary>
        public int modFrete { get; set; }

        /// <summary>
        /// Transportadora
        /// </summary>
        public INFeTransporta Transporta { get; set; }
        public INFeRetTransp retTransp { get; set; }

        /// <summary>
        /// Veículo
        /// </summary>
        public INFeVeiculo veicTransp { get; set; }

        /// <summary>
        /// Reboque
        /// </summary>
        public INFeVeiculo[] reboque { get; set; }

        /// <summary>
        /// Volumes
        /// </summary>
        public INFeVolume[] vol { get; set; }

        public NFeTransp( ) : base( )
        {
            Transporta = new NFeTransporta( );
            retTransp = new NFeRetTransp();
            veicTransp = new NFeVeiculo( );
            // Setting either array through its property accepts null, unlike NFeCobr.Dup, which
            // replaces null with an empty array.
            vol = new NFeVolume[ 0 ];
            reboque = new NFeVeiculo[] { };
        }
    }
}
