/*
 * Identification block of a manifest. It holds state code, environment, model, series, number and
 * code, issue time, emission process and version, start and end UFs, and the emitter, modal,
 * emission and transporter types. It also holds lists of loading municipalities and of route UFs.
 */
using System;
using System.Collections.Generic;
using Cybevia.DFe.Interop.Enums;

namespace Cybevia.DFe.Interop.Interfaces.MDFe
{
    public interface IMDFeIde
    {
        #region Propriedades
            /// <summary>
            /// cUF is an integer code while UFIni and UFFim are strings, so the two kinds of state
            /// value cannot be swapped without conversion.
            /// </summary>
            int cUF { get; set; }
            DFeTipoAmbienteEnum tpAmb { get; set; }
            string modelo { get; set; }
            int serie { get; set; }
            int nMDF { get; set; }
            int cMDF { get; set; }
            DateTime dhEmi { get; set; }
            DFeProcessoEmissaoEnum procEmi { get; set; }
            string verProc { get; set; }
            string UFIni { get; set; }
            string UFFim { get; set; }
            MDFeTipoEmitenteEnum tpEmit { get; set; }
            MDFeModalEnum modal { get; set; }
            DFeTipoEmissaoEnum tpEmis { get; set; }
            DFeTipoTransportadorEnum tpTransp { get; set; }
            List<IMDFeInfMunCarrega> infMunCarrega { get; set; }
            List<IMDFeInfPercurso> infPercurso { get; set; }

        #endregion Propriedades
    }
}
