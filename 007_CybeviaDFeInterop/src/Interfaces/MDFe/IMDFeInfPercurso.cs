/*
 * One route UF as a string, listed in IMDFeIde.infPercurso.
 */
namespace Cybevia.DFe.Interop.Interfaces.MDFe
{
    public interface IMDFeInfPercurso
    {
        #region Propriedades
            string UFPer { get; set; }

        #endregion Propriedades
    }
}
