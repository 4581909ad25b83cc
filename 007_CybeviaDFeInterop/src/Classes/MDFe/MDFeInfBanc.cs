using Cybevia.DFe.Interop.Interfaces.MDFe;

namespace Cybevia.DFe.Interop.Classes.MDFe
{
    /// <summary>
    /// Bank details for a payment. CPF and Conta exist only on this class, so code holding an
    /// IMDFeInfBanc cannot reach them.
    /// </summary>
    public class MDFeInfBanc : IMDFeInfBanc
    {
        #region IMDFeInfBanc Members
        public virtual string codBanco { get; set; }
        public virtual string codAgencia { get; set; }
        public virtual string CNPJIPEF { get; set; }
        public virtual string PIX { get; set; }
        public virtual string CPF { get; set; }
        public virtual string Conta { get; set; }
        #endregion
    }
}
