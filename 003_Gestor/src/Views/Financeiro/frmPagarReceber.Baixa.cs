/*
 * Passes the window's current record to BaixaHelper.SalvarBaixa; on success it refreshes the
 * window and confirms, and any exception is shown as an error message.
 */
using Gestor.Models.Financeiro;
using Gestor.Views.Core;
using System;

namespace Gestor.Views.Financeiro
{
    public partial class frmPagarReceber : JanelaDados
    {
        private void Baixar()
        {
            var reg = RegistroAtual<ReceberPagarBase>();

            try
            {
                // A false result skips the refresh and shows no message at all.
                if (Helpers.BaixaHelper.SalvarBaixa(c8136ed2ab978861ff502d6c5bcec81fe, reg))
                {
                    Helpers.JanelaHelper.Atualizar(this);
                    Helpers.MensagemBox.Exibir("Baixa realizada com sucesso.", null, null);
                }
            }
            catch (Exception ex)
            {
                Helpers.MensagemErro.Exibir("Erro ao realizar a baixa.", Helpers.ExceptionHelper.ObterMensagem(ex));
            }
        }
    }
}
