/*
 * Plain mutable holder for the CT-e IBS/CBS group values that implements ICTeIBSCBS, so callers
 * can read and write every field through the interface. It computes and validates nothing, so
 * unset amounts read as 0 and unset strings as null.
 */
using Cybevia.DFe.Interop.Interfaces.CTe;

namespace Cybevia.DFe.Interop.Classes.CTe
{
    /// <summary>
    /// Implementação da interface IBSCBS para o CT-e (NT 2025.002)
    /// </summary>
    public class CTeIBSCBS : ICTeIBSCBS
    {
        // Grupo IBSCBS
        public string CST { get; set; }
        public string CClassTrib { get; set; }
        
        // Grupo gIBSCBS
        public double vBC { get; set; }
        
        // Subgrupo gIBSUF
        public double pIBSUF { get; set; }
        public double pRedAliqIBSUF { get; set; }
        public double pAliqEfetIBSUF { get; set; }
        public double vIBSUF { get; set; }
        
        // Subgrupo gIBSMun
        public double pIBSMun { get; set; }
        public double pRedAliqIBSMun { get; set; }
        public double pAliqEfetIBSMun { get; set; }
        public double vIBSMun { get; set; }
        
        /// <summary>
        /// Stored on its own: nothing here derives it from vIBSUF or vIBSMun, so the caller must
        /// set it.
        /// </summary>
        public double vIBS { get; set; }
        
        // Subgrupo gCBS
        public double pCBS { get; set; }
        public double pRedAliqCBS { get; set; }
        public double pAliqEfetCBS { get; set; }
        public double vCBS { get; set; }
    }
}
