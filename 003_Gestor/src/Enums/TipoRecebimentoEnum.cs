/*
 * TipoRecebimentoEnum pairs AVista (1) and APrazo (2), and each of them carries an accented
 * Display name.
 */
using System.ComponentModel.DataAnnotations;

namespace Gestor.Enums
{
    public enum TipoRecebimentoEnum
    {
        [Display(Name = "À Vista")]
        AVista = 1,
        [Display(Name = "A Prazo")]
        APrazo = 2
    }
}
