namespace Cybevia.DFe.Interop.Interfaces.CTe
{
    /// <summary>
    /// Interface para o grupo IBSCBS do CT-e (NT 2025.002)
    /// </summary>
    public interface ICTeIBSCBS
    {
        // Grupo IBSCBS
        string CST { get; set; }
        /// <summary>
        /// Rates and amounts are double, so decimal fractions may not be held exactly.
        /// </summary>
        string CClassTrib { get; set; }
        
        // Grupo gIBSCBS
        double vBC { get; set; }
        
        // Subgrupo gIBSUF
        double pIBSUF { get; set; }
        /// <summary>
        /// The contract fixes only names and types. It states no relation between rate, reduction
        /// and effective rate.
        /// </summary>
        double pRedAliqIBSUF { get; set; }
        double pAliqEfetIBSUF { get; set; }
        double vIBSUF { get; set; }
        
        // Subgrupo gIBSMun
        double pIBSMun { get; set; }
        double pRedAliqIBSMun { get; set; }
        double pAliqEfetIBSMun { get; set; }
        double vIBSMun { get; set; }
        
        /// <summary>
        /// vIBS is a separate member, so an implementation may hold it independently of the state
        /// and municipal shares.
        /// </summary>
        double vIBS { get; set; }
        
        // Subgrupo gCBS
        double pCBS { get; set; }
        double pRedAliqCBS { get; set; }
        double pAliqEfetCBS { get; set; }
        double vCBS { get; set; }
    }
}
