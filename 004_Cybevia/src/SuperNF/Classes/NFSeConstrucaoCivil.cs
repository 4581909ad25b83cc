/*
 * Holds the construction-work code and ART as plain string properties.
 */
using SuperNF.Interfaces.NFSe;

namespace SuperNF.Classes
{
    public class NFSeConstrucaoCivil : INFSeConstrucaoCivil
    {
        public string CodigoObra { get; set; }

        public string Art { get; set; }
    }
}
