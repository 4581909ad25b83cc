/*
 * Sector code and description, sent with each product added to the export.
 */
namespace Cybevia.CargaBalanca.Interop
{
    public interface ISetorBalanca
    {
        int Codigo { get; set; }
        string Descricao { get; set; }
    }
}
