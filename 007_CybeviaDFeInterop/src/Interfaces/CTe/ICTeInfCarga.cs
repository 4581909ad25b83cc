/*
 * Holds a decimal vCarga, two strings and an infQ list of ICTeInfQ. The list can hold any number
 * of entries, including none, or be null.
 */
namespace Cybevia.DFe.Interop.Interfaces.CTe
{
    using System.Collections.Generic;
    public interface ICTeInfCarga
    {
        decimal vCarga
        {
            get;
            set;
        }
        string proPred
        {
            get;
            set;
        }
        string xOutCat
        {
            get;
            set;
        }
        List<ICTeInfQ> infQ
        {
            get;
            set;
        }
    }
}
