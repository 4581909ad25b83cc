/*
 * Plain address record with numeric postal, municipality and country codes and text fields for
 * street, number, complement, district, state, city, country and phone. MDFe passes an instance's
 * values to the native MDFe_Emit call when it builds the issuer.
 */
using Cybevia.DFe.Interop.Interfaces;
using Cybevia.NFe.Interop.Enums;

namespace Cybevia.DFe.Interop.Classes
{
    public class DFeEndereco : IDFeEndereco
    {
        /// <summary>
        /// Stored as int, so a postal code keeps no leading zeros.
        /// </summary>
        public int CEP
        {
            get;
            set;
        }

        public int cMun
        {
            get;
            set;
        }

        public int cPais
        {
            get;
            set;
        }

        public string nro
        {
            get;
            set;
        }

        public string UF
        {
            get;
            set;
        }

        public string xBairro
        {
            get;
            set;
        }

        public string xCpl
        {
            get;
            set;
        }

        public string xLgr
        {
            get;
            set;
        }

        public string xMun
        {
            get;
            set;
        }

        public string xPais
        {
            get;
            set;
        }

        public string fone
        {
            get;
            set;
        }
    }
}
