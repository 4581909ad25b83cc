/*
 * Declares the product fields GerarArquivos reads. Setor is read-only here, so each implementation
 * supplies its own sector object.
 */
namespace Cybevia.CargaBalanca.Interop
{
    public interface IBalancaProduto
    {
        int ModeloEtiqueta { get; set; }
        TipoBalancaEnum Tipo { get; set; }
        string Codigo { get; set; }
        string Descricao { get; set; }
        decimal ValorVenda { get; set; }
        int Validade { get; set; }
        int Tecla { get; set; }
        int Teclado { get; set; }
        ISetorBalanca Setor { get; }
    }
}
