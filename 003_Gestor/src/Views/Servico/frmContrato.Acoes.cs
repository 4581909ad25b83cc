/*
 * Gates editing and cancelling on the form's current contract record, and a cancelled contract
 * allows neither.
 */
using Gestor.Controllers.Servico;
using Gestor.Enums.Situacao;
using Gestor.Models.Servico;
using System.Windows.Forms;

namespace Gestor.Views.Servico
{
    public partial class frmContrato : Gestor.Views.Core.JanelaDados
    {
        #region Ações do Formulário

        private bool PodeEditar()
        {
            if(RegistroAtual<Contrato>() != null)
                return RegistroAtual<Contrato>().Situacao != SituacaoContratoEnum.Cancelado;
            // With no current record, editing stays allowed.
            return true;
        }

        private bool PodeCancelar()
        {
            if(RegistroAtual<Contrato>() != null)
                return RegistroAtual<Contrato>().Situacao != SituacaoContratoEnum.Cancelado;
            // With no current record there is nothing to cancel, so cancelling is refused.
            return false;
        }

        #endregion
    }
}
