/*
 * Holds six string fields plus one IObsCont and one IObsFisco reference. Because both references
 * are single-valued, each can hold at most one object rather than a collection.
 */
namespace Cybevia.DFe.Interop.Interfaces.CTe
{
    public interface ICTeCompl
    {
        string xCaracAd
        {
            get;
            set;
        }
        string xCaracSer
        {
            get;
            set;
        }
        string xEmi {
            get;
            set;
        }
        string origCalc {
            get;
            set;
        }
        string destCalc {
            get;
            set;
        }
        string xObs {
            get;
            set;
        }

        IObsCont obsCont
        {
            get;
            set;
        }
        IObsFisco obsFisco {
            get;
            set;
        }
    }
}
