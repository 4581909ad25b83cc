/*
 * Maps the produto_subgrupo table with an optional grupo_id and a delete guard. PreExcluir uses
 * the supplied controller or CRUDController.Instance(), then throws when ExisteRegistros<Produto>
 * returns true for the produto_subgrupo_id column and this record.
 */
using System;
using Gestor.Atributos;
using Gestor.Controllers.Core;
using Gestor.Models.Core;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Estoque
{
    [Endpoint("estoque/produtosubgrupo")]
    [DisplayName("Subgrupo de produtos")]
    [Table("produto_subgrupo")]
    public class ProdutoSubgrupo : RegistroBasico
    {
        public ProdutoSubgrupo()
        {

        }
        /// <summary>
        /// The type is nullable, so a subgroup can exist without a grupo_id; assigning null still
        /// calls AddCampoAlterado.
        /// </summary>
        private Int32? _grupoId;
        [Column("grupo_id")]
        public Int32? GrupoId
        {
            get
            {
                return _grupoId;
            }

            set
            {
                _grupoId = value;
                AddCampoAlterado(nameof(GrupoId));
            }
        }

        public override void PreExcluir(CRUDController controller = null)
        {
            if (controller == null)
            {
                controller = CRUDController.Instance();
            }

            if (controller.ExisteRegistros<Produto>("produto_subgrupo_id", this, "nenhum"))
            {
                throw new Exception("Não é possível excluir um subgrupo que existem produtos cadastrados.");
            }
        }

    }
}
