/*
 * Bank contract with four fields; MDFeInfBanc adds CPF and Conta beyond it.
 */
namespace Cybevia.DFe.Interop.Interfaces.MDFe
{
    public interface IMDFeInfBanc
    {
        string codBanco { get; set; }
        string codAgencia { get; set; }
        string CNPJIPEF { get; set; }
        string PIX { get; set; }
    }
}
