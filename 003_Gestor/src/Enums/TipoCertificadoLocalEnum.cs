/*
 * Certificate location kinds; only the first two carry Display labels.
 */
using System.ComponentModel.DataAnnotations;

namespace Gestor.Enums
{
    public enum TipoCertificadoLocalEnum
    {
        [Display(Name = "Repositório")]
        Repositorio = 1,
        [Display(Name = "Arquivo")]
        Arquivo = 2,
        LocalArquivo = 3
    }
}
