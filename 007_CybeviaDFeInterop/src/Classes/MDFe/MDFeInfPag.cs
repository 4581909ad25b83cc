/*
 * Payment record with payee name and document, contract value, advance, components, instalments
 * and bank details; every member is virtual.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Cybevia.DFe.Interop.Interfaces.MDFe;

namespace Cybevia.DFe.Interop.Classes.MDFe
{
    public class MDFeInfPag : IMDFeInfPag
    {
        #region IMDFeInfPag Members

        public virtual string xNome { get; set; }
        public virtual string CNPJCPF { get; set; }
        public virtual int idEstrangeiro { get; set; }
        public virtual List<IMDFeComp> Comp { get; set; }
        public virtual decimal vContrato { get; set; }
        public virtual string indAltoDesemp { get; set; }
        public virtual string indPag { get; set; }
        public virtual decimal? vAdiant { get; set; }
        public virtual List<IMDFeInfPrazo> infPrazo { get; set; }
        public virtual IMDFeInfBanc infBanc { get; set; }
        #endregion

        /// <summary>
        /// Both lists start empty, so items can be added at once. infBanc stays null until it is
        /// set, and vAdiant stays null unless a value is given.
        /// </summary>
        public MDFeInfPag()
        {
            infPrazo = new List<IMDFeInfPrazo>();
            Comp = new List<IMDFeComp>();

        }

    }
}
