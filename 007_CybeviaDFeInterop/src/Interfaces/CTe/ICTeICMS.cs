/*
 * Merges the numeric fields of ICTeCST00, ICTeCST20 and ICTeCST90 into one shape, selected by
 * SituTrib instead of a CST property. Fields that a given code does not use still exist and keep
 * whatever value was set.
 */
namespace Cybevia.DFe.Interop.Interfaces.CTe
{
    using Enums;
    public interface ICTeICMS
    {
        DFeCSTICMSEnum SituTrib
        {
            get;
            set;
        }

        decimal vBC
        {
            get;
            set;
        }

        decimal pICMS
        {
            get;
            set;
        }

        decimal vICMS
        {
            get;
            set;
        }

        decimal vCred
        {
            get;
            set;
        }
        decimal pRedBC
        {
            get;
            set;
        }
    }
}
