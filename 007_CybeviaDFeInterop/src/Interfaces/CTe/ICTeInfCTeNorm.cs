/*
 * Groups infCarga, infDoc and rodo as single objects and seg as a list, so several ICTeSeg entries
 * fit but only one ICTeRodo.
 */
namespace Cybevia.DFe.Interop.Interfaces.CTe
{
    using System.Collections.Generic;
    public interface ICTeInfCTeNorm
    {
        ICTeInfCarga infCarga
        {
            get;
            set;
        }
        ICTeInfDoc infDoc
        {
            get;
            set;
        }

        List<ICTeSeg> seg
        {
            get;
            set;
        }

        ICTeRodo rodo
        {
            get;
            set;
        }
    }
}
