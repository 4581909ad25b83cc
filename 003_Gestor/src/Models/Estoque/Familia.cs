/*
 * Maps the familia table at the endpoint estoque/familia and blocks deleting a product family
 * while any Produto still points to it.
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
    /// Classe de representação da tabela de Família
    /// </summary>
    [DisplayName("Família de produtos")]
    [Table("familia"), Endpoint("estoque/familia")]
    public class Familia : RegistroBasico
    {        
        /// <summary>
        /// Construtor padrão
        /// </summary>
        public Familia() : base()
        {
        }

        public override void PreExcluir(CRUDController controller = null)
        {
            // With no controller passed, one is obtained from InstanciarControllerCorrespondente,
            // so the method also works when called without arguments.
            if (controller == null)
            {
                controller = CRUDController.InstanciarControllerCorrespondente();
            }

            // Looks for Produto rows whose familia_id matches this record. Any match raises
            // DataIntegrityException; returning normally means the family is unused by products.
            if (controller.ExisteRegistros<Produto>("familia_id", this))
            {
                throw new DataIntegrityException("Esta família não pode ser excluida, já existem produtos que a utilizam.");
            }
        }
    }
}
