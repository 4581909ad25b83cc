/*
 * Maps the produto_grupo table with an ExibirKomanda flag and a delete guard. PreExcluir uses the
 * supplied controller, or CRUDController.Instance() when none is given. It then asks
 * ExisteRegistros<Produto> about the produto_grupo_id column for this record and throws when the
 * result is true, so any caller that deletes through it must expect an exception.
 */
using Gestor.Atributos;
using Gestor.Controllers.Core;
using Gestor.Models.Core;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Estoque
{
    [DisplayName("Grupo de produtos")]
    [Table("produto_grupo")]
    [Endpoint("estoque/produtogrupo")]
    public class ProdutoGrupo : RegistroBasico
    {
        public ProdutoGrupo()
        {

        }

        private bool _exibirKomanda;
        [Column("exibir_komanda")]
        public bool ExibirKomanda
        {
            get
            {
                return _exibirKomanda;
            }

            set
            {
                _exibirKomanda = value;
                AddCampoAlterado(nameof(ExibirKomanda));
            }
        }

        public override void PreExcluir(CRUDController controller = null)
        {
            if (controller == null)
            {
                controller = CRUDController.Instance();
            }

            // The column name is passed as a plain string, so it is not checked against Produto at
            // compile time.
            if (controller.ExisteRegistros<Produto>("produto_grupo_id", this, "nenhum"))
            {
                throw new System.Exception("Não é possível excluir um grupo que existem produtos cadastrados.");
            }
        }
    }
}
