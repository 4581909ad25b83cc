/*
 * Maps the unidade table with a required sigla, a required descricao and a delete guard.
 * PreExcluir uses the given controller or CRUDController.Instance(), then throws when
 * ExisteRegistros<Produto> returns true for the unidade_id column and this record.
 */
using System;
using Gestor.Atributos;
using Gestor.Controllers.Core;
using Gestor.Models.Core;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Gestor.Models.Estoque
{
    [Table("unidade")]
    [Endpoint("estoque/unidade")]  
    public class Unidade : RegistroBasico
    {
        public Unidade()
        {

        }

        private string _sigla;
        /// <summary>
        /// With the default RequiredAttribute settings, a Sigla that is null, empty or only
        /// whitespace fails validation with this message.
        /// </summary>
        [Required(ErrorMessage = "O campo Sigla é obrigatório.")]
        [Column("sigla")]
        public string Sigla
        {
            get
            {
                return _sigla;
            }

            set
            {
                _sigla = value;
                AddCampoAlterado(nameof(Sigla));
            }
        }

        /// <summary>
        /// Hides the base Descricao rather than overriding it, so these attributes can be attached.
        /// The value is still stored in base.Descricao. An assignment made through a
        /// RegistroBasico-typed reference runs the base setter, not this one, and so skips this
        /// AddCampoAlterado call.
        /// </summary>
        [Required(ErrorMessage = "O campo Descrição é obrigatório.")]
        [Column("descricao")]
        public new string Descricao
        {
            get
            {
                return base.Descricao;
            }

            set
            {
                base.Descricao = value;
                AddCampoAlterado(nameof(Descricao));
            }
        }

        public override void PreExcluir(CRUDController controller = null)
        {

            if (controller == null)
            {
                controller = CRUDController.Instance();
            }

            if (controller.ExisteRegistros<Produto>("unidade_id", this, "nenhum"))
            {
                throw new Exception("Não é possível excluir uma unidade que existem produtos cadastrados.");
            }
        }

    }
}
