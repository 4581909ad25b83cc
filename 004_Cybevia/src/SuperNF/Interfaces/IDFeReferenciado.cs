/*
 * Pairs an item number with the access key of a referenced document.
 */
namespace SuperNF.Interfaces
{
    public interface IDFeReferenciado
    {
        int nItem { get; set; }
        string ChaveAcesso { get; set; }
    }
}
