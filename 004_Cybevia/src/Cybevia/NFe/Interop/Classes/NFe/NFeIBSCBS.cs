/*
 * Carries IBS and CBS values for INFeIBSCBS as independent, COM-visible properties, grouped into
 * UF, municipal and CBS blocks, with no calculation or validation.
 */
using Cybevia.NFe.Interop.Interfaces.NFe;
using System.Runtime.InteropServices;

namespace Cybevia.NFe.Interop.Classes.NFe
{
    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so COM clients reach
    /// these members through INFeIBSCBS.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class NFeIBSCBS : INFeIBSCBS
    {
        public string CSTIBSCBS { get; set; }
        public string CClassTrib { get; set; }
        /// <summary>
        /// InformarCamposReforma is only a stored flag; nothing in this class ties it to the
        /// numeric properties.
        /// </summary>
        public bool InformarCamposReforma { get; set; }

        public double vBCIBSCBS { get; set; }

        /// <summary>
        /// Each block holds its own p, v, pRedAliq and pAliqEfet doubles; no property is derived
        /// here, so vIBS is not summed from vIBSUF and vIBSMun.
        /// </summary>
        public double pIBSUF { get; set; }
        public double vIBSUF { get; set; }
        public double pRedAliqIBSUF { get; set; }
        public double pAliqEfetIBSUF { get; set; }

        public double pIBSMun { get; set; }
        public double vIBSMun { get; set; }
        public double pRedAliqIBSMun { get; set; }
        public double pAliqEfetIBSMun { get; set; }
        public double vIBS { get; set; }

        public double pCBS { get; set; }
        public double vCBS { get; set; }
        public double pRedAliqCBS { get; set; }
        public double pAliqEfetCBS { get; set; }
        public double vCBSMonoRet { get; set; }
        public double adRemCBSRet { get; set; }
        public double vIBSMonoRet { get; set; }
        public double adRemIBSRet { get; set; }
        /// <summary>
        /// These four are separate from the ...IBSMun and ...IBSUF properties above; setting one
        /// never updates the other.
        /// </summary>
        public double pAliqEfetMun { get; set; }
        public double pRedAliqMun { get; set; }
        public double pAliqEfetUF { get; set; }
        public double pRedAliqUF { get; set; }
    }
}
