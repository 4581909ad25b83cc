/*
 * A PDV terminal identified only by its description, mapped to terminal_pdv; setting Descricao
 * calls PropertyHasChanged.
 */
using Gestor.Atributos;
using Gestor.Controllers.Core;
using Gestor.Models.Core;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Sistema
{
    [Table("terminal_pdv")]
    public class TerminalPDV : ModeloBase
    {
        private string descricao;

        public TerminalPDV()
        {

        }

        [Column("descricao")]
        public string Descricao
        {
            get => descricao;
            set
            {
                descricao = value;
                PropertyHasChanged();
            }
        }

        /// <summary>
        /// This returns Descricao unchanged, so an unnamed terminal displays as null.
        /// </summary>
        public override string ToString()
        {
            return Descricao;
        }
    }
}
