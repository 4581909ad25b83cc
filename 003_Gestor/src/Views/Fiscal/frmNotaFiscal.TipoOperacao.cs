/*
 * Checks a nota fiscal's operation type against its first item. The first character of that item's
 * product picks exit, entry or service, and on a mismatch the user is asked whether to switch. The
 * record is then refilled through the controller and the screen goes into editing mode. Notes
 * still in typing get an informational prompt, and any exception is shown as an error message.
 */
using Gestor.Models.Fiscal;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Dapper;
using Gestor.Controllers;
using Gestor.Controllers.Fiscal;
using Gestor.Classes;
using Gestor.Enums;
using DevExpress.XtraGrid.Columns;
using System.ComponentModel.DataAnnotations;
using Gestor.Views.Core;

namespace Gestor.Views.Fiscal
{
    public partial class frmNotaFiscal : JanelaDados
    {

        private void ValidarTipoOperacao()
        {

            NotaFiscal notaFiscal = RegistroAtual<NotaFiscal>();

            try
            {

                // With no items the check is skipped, but the refill and editing refresh still
                // run.
                if (notaFiscal.Itens.Count > 0)
                {

                    NotaFiscalItem NotaFiscalItem = notaFiscal.Itens.FirstOrDefault();
                    if (string.IsNullOrEmpty(NotaFiscalItem.Produto))
                        throw new Exception("Erro ao selecionar o produto !!Atualizar o gestor");


                    // Only the first item decides; for example a product starting with 'S' gives
                    // SAIDA, 'E' gives ENTRADA, and any other character gives SERVICO.
                    char idTipo = NotaFiscalItem.Produto[0];


                    TipoOperacaoNFeEnum tipoOperacao;
                    if (idTipo == 'S')
                        tipoOperacao = TipoOperacaoNFeEnum.SAIDA;
                    else if (idTipo == 'E')
                        tipoOperacao = TipoOperacaoNFeEnum.ENTRADA;
                    else
                        tipoOperacao = TipoOperacaoNFeEnum.SERVICO;

                    if (notaFiscal.IdTipoOperacao != tipoOperacao)
                    {
                        if (Mensagem("Tipo da Operação", string.Format("Deseja definir a nota de {0} como {1} ?",
                             notaFiscal.IdTipoOperacao, tipoOperacao)) == DialogResult.Yes)
                        {
                            // Changed only when the user answers Yes; otherwise the mismatch is
                            // kept.
                            notaFiscal.IdTipoOperacao = tipoOperacao;
                        }

                    }
                }


                // Runs after the possible change, so the refill sees whichever type was chosen.
                notaFiscalController.Preenche(notaFiscal, null);


                Atualizar(SituacaoNavegadorEnum.Editando);


                if (notaFiscal.IdSituacao == SituacaoNotaFiscalEnum.Digitacao)
                    MensagemErro(
                        "Nota Fiscal é serviço?[" + notaFiscal.TipoNota + "] Tipo de Documento " + notaFiscal.Modelo,
                        "Verificar Tipo de Nota", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);




            }
            catch (Exception ex)
            {
                MensagemErro("Erro ao estabelecer tipo de operação corretamente!", ex.Message);
            }

        }
    }
}
