/*
 * Payment component with a type code, an amount and a description. It implements IMDFeComp, so the
 * Comp list of MDFeInfPag accepts it. Its members are virtual, so derived classes can override
 * them.
 */
using System.Xml.Serialization;
using Cybevia.DFe.Interop.Enums;
using Cybevia.DFe.Interop.Interfaces.MDFe;

namespace Cybevia.DFe.Interop.Classes.MDFe
{
    public class MDFeComb : IMDFeComp
    {
        #region IMDFeComp Members
        public virtual string tpComp { get; set; }

        /// <summary>
        /// Valor a Receber
        /// </summary>
        public virtual decimal vComp { get; set; }
        /// <summary>
        /// Descrição do Componente 
        /// </summary>
        public virtual string xComp { get; set; }
        #endregion
    }
}
