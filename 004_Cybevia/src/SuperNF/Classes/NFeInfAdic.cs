/*
 * Carries the additional-information block of an NF-e: text for the tax authority, complementary
 * text, and two observation arrays, which start null because there is no constructor.
 */
using System.Xml.Xsl;

namespace SuperNF.Classes
{
    public class NFeInfAdic : Interfaces.NFe.INFeInfAdic
    {
        public string infAdFisco { get; set; }

        public string infCpl { get; set; }

        public Interfaces.NFe.INFeObs[] obsCont { get; set; }
        public Interfaces.NFe.INFeObs[] obsFisco { get; set; }

        public void AddObsCont(Interfaces.NFe.INFeObs obsCont)
        {
            return;
        }

        public void AddObsFisco(Interfaces.NFe.INFeObs obsFisco)
        {
            return;
        }
    }
}
