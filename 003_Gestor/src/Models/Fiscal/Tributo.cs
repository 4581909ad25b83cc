/*
 * Tax record mapped to the tributo table, built on RegistroBasico. PreExcluir throws before
 * deletion when products are still linked to it. FinalidadeGeral carries no Column attribute and
 * raises no change notification.
 */
namespace Gestor.Models.Fiscal
{
    using System;
    using Gestor.Controllers.Core;
    using Gestor.Models.Core;
    using Gestor.Models.Estoque;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("tributo")]
    public class Tributo : RegistroBasico
    {
        public Tributo()
        {
        }

        #region Métodos

        public override void PreExcluir(CRUDController controller = null)
        {
            if (controller == null)
            {
                controller = CRUDController.ObterInstancia();
            }
            // Products are looked up through the NCM link. Any match throws, with a message that
            // names Ncm rather than Tributo.
            if (controller.ExisteRegistros<Produto>("NCM", this, "Id"))
            {
                throw new Exception(
                    "Ncm está vinculada há algum registro");
            }
        }

        #endregion

        /// <summary>Se o tributo vale para qualquer finalidade (a caixa de frmTributo); nada no código nomeia a coluna.</summary>
        public bool FinalidadeGeral { get; set; }
    }
}
