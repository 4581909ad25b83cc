/*
 * Identification data for a manifest. MDFe.MontarMDFe sends its scalar fields in one MDFe_Ide
 * call, with enums as their names, then walks infPercurso and infMunCarrega in list order. The
 * constructor starts both lists empty, so a new instance can be generated without route or loading
 * entries.
 */
using System;
using System.Collections.Generic;
using Cybevia.NFe.Interop.Enums;
using Cybevia.DFe.Interop.Interfaces.MDFe;
using Cybevia.DFe.Interop.Enums;

namespace Cybevia.DFe.Interop.Classes.MDFe
{
    public class MDFeIde : IMDFeIde
    {
        public int cMDF
        {
            get;
            set;
        }

        public int cUF
        {
            get;
            set;
        }

        /// <summary>
        /// Sent as DateTime.ToString() text, so its format follows the current culture.
        /// </summary>
        public DateTime dhEmi
        {
            get;
            set;
        }

        public List<IMDFeInfMunCarrega> infMunCarrega
        {
            get;
            set;
        }

        public MDFeModalEnum modal
        {
            get;
            set;
        }

        public string modelo
        {
            get;
            set;
        }

        public int nMDF
        {
            get;
            set;
        }

        public DFeProcessoEmissaoEnum procEmi
        {
            get;
            set;
        }

        public int serie
        {
            get;
            set;
        }

        /// <summary>
        /// MDFe.GetCodAmbiente maps taProducao to environment code 1 and any other value to 2. The
        /// enum name itself also goes to MDFe_Ide.
        /// </summary>
        public DFeTipoAmbienteEnum tpAmb
        {
            get;
            set;
        }

        public DFeTipoTransportadorEnum tpTransp { get; set; }

        public DFeTipoEmissaoEnum tpEmis
        {
            get;
            set;
        }

        public MDFeTipoEmitenteEnum tpEmit
        {
            get;
            set;
        }

        public string UFFim
        {
            get;
            set;
        }

        public string UFIni
        {
            get;
            set;
        }

        public string verProc
        {
            get;
            set;
        }

        /// <summary>
        /// Sent in list order, one MDFe_infPercurso call per item. Every item must be an
        /// MDFeInfPercurso instance.
        /// </summary>
        public List<IMDFeInfPercurso> infPercurso
        {
            get;
            set;
        }

        /// <summary>
        /// Creates both lists empty, so the loops in MontarMDFe never meet a null list on a new
        /// instance.
        /// </summary>
        public MDFeIde()
        {
            infMunCarrega = new List<IMDFeInfMunCarrega>();
            infPercurso = new List<IMDFeInfPercurso>();
        }
    }
}
