/*
 * A name and CPF pair listed in IMDFeVeicTracao.condutor, with the same fields as ICTeMoto.
 */
namespace Cybevia.DFe.Interop.Interfaces.MDFe
{
    public interface IMDFeCondutor
    {
        #region Propriedades
            string xNome { get; set; }
            string CPF { get; set; }
        #endregion Propriedades
    }
}
