/*
 * Declares IBS and CBS tax fields for COM, each pinned to a fixed dispatch ID from 30 to 50.
 * Late-bound clients bind by these numbers, so reordering the members is harmless, but changing an
 * ID breaks those clients. CSTIBSCBS and CClassTrib are strings, InformarCamposReforma is a
 * boolean flag, and every other member is a double.
 */
using System.Runtime.InteropServices;

namespace Cybevia.NFe.Interop.Interfaces.NFe
{
    public interface INFeIBSCBS
    {
        /// <summary>
        /// The IDs run without gaps from 30 to 50. A new member needs an unused number so it
        /// doesn't collide with an existing one.
        /// </summary>
        [DispId(30)]
        string CSTIBSCBS { get; set; }

        [DispId(31)]
        string CClassTrib { get; set; }

        [DispId(32)]
        bool InformarCamposReforma { get; set; }

        [DispId(33)]
        double vBCIBSCBS { get; set; }

        [DispId(34)]
        double pIBSUF { get; set; }

        [DispId(35)]
        double vIBSUF { get; set; }

        [DispId(36)]
        double pRedAliqIBSUF { get; set; }

        [DispId(37)]
        double pAliqEfetIBSUF { get; set; }

        [DispId(38)]
        double pIBSMun { get; set; }

        [DispId(39)]
        double vIBSMun { get; set; }

        [DispId(40)]
        double pRedAliqIBSMun { get; set; }

        [DispId(41)]
        double pAliqEfetIBSMun { get; set; }

        [DispId(42)]
        double vIBS { get; set; }

        [DispId(43)]
        double pCBS { get; set; }

        [DispId(44)]
        double vCBS { get; set; }

        [DispId(45)]
        double pRedAliqCBS { get; set; }

        [DispId(46)]
        double pAliqEfetCBS { get; set; }

        [DispId(47)]
        double vCBSMonoRet { get; set; }

        [DispId(48)]
        double adRemCBSRet { get; set; }

        [DispId(49)]
        double vIBSMonoRet { get; set; }

        [DispId(50)]
        double adRemIBSRet { get; set; }
    }
}
