/*
 * Collects the header fields of a CT-e: numeric codes as int, free text as string, choices as
 * enums from this library, and two DateTime values. The sending, start and end municipalities each
 * appear as an int code, a name string and a state string. Nothing in the interface checks these
 * against each other, for example cMunIni against UFIni.
 */
namespace Cybevia.DFe.Interop.Interfaces.CTe
{
    using System;
    using Enums;
    public interface ICTeIde
    {
        /// <summary>
        /// Held as an int, so any leading zero is dropped: the digits 05 are stored as 5 and must
        /// be padded when formatted.
        /// </summary>
        int cUF
        {
            get;
            set;
        }
        int cCT
        {
            get;
            set;
        }

        int CFOP
        {
            get;
            set;
        }

        string natOp
        {
            get;
            set;
        }

        CTeFormaPagamentoEnum forPag
        {
            get;
            set;
        }

        int modelo
        {
            get;
            set;
        }
        int serie
        {
            get;
            set;
        }
        int nCT
        {
            get;
            set;
        }

        /// <summary>
        /// DateTime is a value type, so this property cannot be null; its default is
        /// DateTime.MinValue.
        /// </summary>
        DateTime dhEmi
        {
            get;
            set;
        }

        DFeTipoImpressaoEnum tpImp
        {
            get;
            set;
        }

        DFeTipoEmissaoEnum tpEmis
        {
            get;
            set;
        }

        /// <summary>
        /// A single int that the interface neither computes nor checks.
        /// </summary>
        int cDV
        {
            get;
            set;
        }

        DFeTipoAmbienteEnum tpAmb
        {
            get;
            set;
        }

        CTeTipoCTeEnum tpCTe
        {
            get;
            set;
        }

        DFeProcessoEmissaoEnum procEmi
        {
            get;
            set;
        }
        string verProc
        {
            get;
            set;
        }
        /// <summary>
        /// The enum values are 0 and 1, not the numbers that appear in the member names.
        /// </summary>
        CTeVersaoEnum versaoDF
        {
            get;
            set;
        }
        string refCTe
        {
            get;
            set;
        }
        int cMunEnv
        {
            get;
            set;
        }
        string xMunEnv
        {
            get;
            set;
        }
        string UFEnv
        {
            get;
            set;
        }
        CTeModalEnum modal
        {
            get;
            set;
        }
        int cMunIni
        {
            get;
            set;
        }
        string xMunIni
        {
            get;
            set;
        }
        string UFIni
        {
            get;
            set;
        }
        int cMunFim
        {
            get;
            set;
        }
        string xMunFim
        {
            get;
            set;
        }
        string UFFim
        {
            get;
            set;
        }
        string xDetRetira
        {
            get;
            set;
        }
        ICTeToma03 toma03
        {
            get;
            set;
        }

        ICTeToma4 toma4
        {
            get;
            set;
        }

        /// <summary>
        /// Also non-nullable, so an absent value can only be shown by a sentinel such as
        /// DateTime.MinValue.
        /// </summary>
        DateTime dhCont
        {
            get;
            set;
        }
        string xJust
        {
            get;
            set;
        }
        DFeIndIEDestEnum IndIEToma
        {
            get;
            set;
        }
    }
}
