/*
 * Maps the produto_marca table and adds no fields beyond RegistroBasico; it only overrides
 * PreExcluir. That override uses the given controller or CRUDController.Instance(), then throws
 * when ExisteRegistros<Produto> returns true for the produto_marca_id column and this record,
 * which halts the deletion path.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Gestor.Atributos;
using Gestor.Controllers.Core;
using Gestor.Models.Core;

namespace Gestor.Models.Estoque
{
    [DisplayName("Marca do produto")]
    [Endpoint("estoque/marca")]
    [Table("produto_marca")]
    public class ProdutoMarca : RegistroBasico
    {
        public ProdutoMarca()
        {

        }
       

        public override void PreExcluir(CRUDController controller = null)
        {
            if (controller == null)
            {
                controller = CRUDController.Instance();
            }

            if (controller.ExisteRegistros<Produto>("produto_marca_id", this, "nenhum"))
            {
                throw new System.Exception("Não é possível excluir um marca que existem produtos cadastrados.");
            }
        }


    }
}
