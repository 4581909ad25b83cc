/*
 * Groups the CIOT and RNTRC strings with veicTracao, a veicReboque list and infANTT data. The
 * constructor creates an MDFeVeicTracao, an empty list and an MDFeANTT, so none of the three
 * starts out null.
 */
using System.Collections.Generic;
using Cybevia.DFe.Interop.Interfaces.MDFe;

namespace Cybevia.DFe.Interop.Classes.MDFe
{
    public class MDFeRodo : IMDFeRodo
    {
        public string CIOT { get; set; }
        public string RNTRC { get; set; }

        public IMDFeVeicTracao veicTracao { get; set; }
        public List<IMDFeVeicReboque> veicReboque { get; set; }
        public IMDFeANTT infANTT { get; set; }

        public MDFeRodo()
        {
            veicTracao = new MDFeVeicTracao();
            veicReboque = new List<IMDFeVeicReboque>();
            infANTT = new MDFeANTT();
        }
    }
}
