/*
 * Emitter data: a CNPJ-only field, unlike the CNPJCPF field of the CT-e party records, plus IE,
 * xNome, xFant and an IDFeEndereco address.
 */
namespace Cybevia.DFe.Interop.Interfaces.MDFe
{
    public interface IMDFeEmit
    {
        #region Propriedades
            string CNPJ { get; set; }
            string IE { get; set; }
            string xNome { get; set; }
            string xFant { get; set; }
            IDFeEndereco EnderEmit { get; set; }
        #endregion Propriedades
    }
}
