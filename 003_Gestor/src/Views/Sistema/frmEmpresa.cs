/*
 * Copies the results of CEP and CNPJ lookups into the company form's controls. Each handler takes
 * a result object and writes its fields one by one through the SetTextCrossThread and
 * SetValueCrossThread helpers, without checking the values.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Localization;
using Gestor.Classes;
using Gestor.Controllers;
using Gestor.Controllers.Sistema;
using Gestor.Models;
using Gestor.Models.Sistema;
using Gestor.Views.Core;
using System.ComponentModel.DataAnnotations;
using System.Windows.Forms;

namespace Gestor.Views.Sistema
{
    public partial class frmEmpresa : JanelaDados
    {
        /// <summary>
        /// Fills only address, district, state and slEstadoIBGE, so the number and company names
        /// keep their current values.
        /// </summary>
        private void ConsultarCEP(RetornoConsultaCEP obj)
        {
            txtEndereco.SetTextCrossThread(obj.Logradouro);
            txtBairro.SetTextCrossThread(obj.Bairro);
            cmbEstado.SetTextCrossThread(obj.Estado);
            slEstadoIBGE.SetValueCrossThread(obj.CodigoIBGE);
        }

        private void consultarCNPJ(RetornoConsultaCNPJ consulta)
        {
            txtRazaoSocial.SetTextCrossThread(consulta.Nome);
            txtNomeFantasia.SetTextCrossThread(consulta.Fantasia);
            txtEndereco.SetTextCrossThread(consulta.Logradouro);
            txtNumero.SetTextCrossThread(consulta.Numero);
            txtBairro.SetTextCrossThread(consulta.Bairro);
            cmbEstado.SetTextCrossThread(consulta.Estado);
            txtCodigoIBGE.SetTextCrossThread(consulta.CodigoIBGE);
            // Reading Code on a null Atividade_Principal would throw, so slEstadoIBGE is left
            // unchanged then, while the fields above are still written.
            if (consulta.Atividade_Principal != null)
            {
                slEstadoIBGE.SetValueCrossThread(consulta.Atividade_Principal.Code);
            }
        }
    }
}
