/*
 * Contract for filling a product list under a scale model and writing the export files.
 */
using Cybevia.CargaBalanca.Interop.Enums;
using System.Collections.Generic;

namespace Cybevia.CargaBalanca.Interop
{
    public interface ICargaBalanca
    {
        List<BalancaProduto> Produtos { get; }
        bool GerarArquivos(string diretorio);
        ModeloBalancaEnum Modelo { get; set; }
    }
}
