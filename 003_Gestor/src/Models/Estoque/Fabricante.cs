/*
 * Maps the fabricante table at the endpoint estoque/fabricante and guards its deletion: PreExcluir
 * refuses to remove a manufacturer that any Produto still references.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using Dapper;
using Gestor.Atributos;
using Gestor.Controllers.Core;
using Gestor.Models.Core;

namespace Gestor.Models.Estoque
{
    /// <summary>
    /// Classe de representação da tabela de fabricante
    /// </summary>
    [DisplayName("Fabricante")]
    [Table("fabricante"), Endpoint("estoque/fabricante")]
    public class Fabricante : RegistroBasico
    {
        /// <summary>
        /// Construtor padrão
        /// </summary>
        public Fabricante() : base()
        {
        }

        public override void PreExcluir(CRUDController controller = null)
        {
            // Callers may omit the controller; a default one from
            // InstanciarControllerCorrespondente is then used for the lookup.
            if(controller == null)
            {
                controller = CRUDController.InstanciarControllerCorrespondente();
            }

            // Checks Produto by its fabricante_id column against this record. A single match
            // throws, and a normal return means none were found.
            if (controller.ExisteRegistros<Produto>("fabricante_id", this))
            {
                throw new DataIntegrityException("Este fabricante não pode ser excluido, já existem produtos que o utilizam.");
            }
        }
    }
}
