/*
 * Lets the user pick a recipient manifestation event for one NF-e, checks the choice and the
 * justification, and after a Yes confirmation sends it through ServicosNFe, writing the result
 * back onto the ManifestacaoDFe given to the constructor. The combo box index drives everything:
 * it picks the description text, enables the justification memo only for index 4, maps to an
 * NFeTipoEvento, and blocks sending for index 0. Enviar is reached from both the button and the F5
 * key, and it hands EnviarManifestacao to UnitOfWork.Run, which reads the service response and
 * updates the manifestation.
 */
using System;
using System.Net;
using System.Windows.Forms;
using Gestor.Modelos;
using NFe.Classes.Servicos.Tipos;
using NFe.Utils;
using NFe.Classes.Servicos.Evento;
using NFe.Servicos.Retorno;
using NFe.Servicos;
using DevExpress.XtraEditors;

namespace Gestor
{
    public partial class frmManifestacaoDestinatarioEnviarEvento : Gestor.Padrao.JanelaSemDados
    {
        /// <summary>
        /// EnviarManifestacao reads the access key from this instance and records the event result
        /// and status on it, so the caller sees the changes on its own object.
        /// </summary>
        private ManifestacaoDFe manifestacao;

        public frmManifestacaoDestinatarioEnviarEvento(ManifestacaoDFe manifestacao)
        {
            InitializeComponent();
            this.manifestacao = manifestacao;
            // Replaces the designer captions with this note's issuer and access key.
            this.label5.Text = string.Format("Emitente: {0} ({1})", manifestacao.RazaoSocial, manifestacao.CNPJ_CPF);
            this.label6.Text = string.Format("Chave de acesso: {0}", manifestacao.ChaveAcesso);
            DateTime dataEmissao = manifestacao.DataEmissao;
            // "G" is the culture's general date/time pattern, short date followed by long time.
            this.lblDataEmissao.Text = dataEmissao.ToString("G");
        }

        private void lblDescricao_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only indices 0 to 4 set text. With no selection (-1) the label keeps whatever it showed
        /// before.
        /// </summary>
        private void AtualizarDescricaoEvento()
        {
            switch (this.cboTipoEvento.SelectedIndex)
            {
                case 0:
                    lblDescricao.Text = "A Confirmação da Operação ocorre quando o destinatário reconhece";
                    break;
                case 1:
                    lblDescricao.Text = "A Ciência da Operação ocorre quando o destinatário toma conhecimento";
                    break;
                case 2:
                    lblDescricao.Text = "A Desconhecimento da Operação ocorre quando o destinatário vem a tomar";
                    break;
                case 3:
                    lblDescricao.Text = "A Operação não Realizada ocorre quando o destinatário recebeu uma";
                    break;
                case 4:
                    lblDescricao.Text = "A Confirmação da Operação ocorre quando o destinatário recebeu as";
                    break;
                default:
                    return;
            }
        }

        private void cboTipoEvento_SelectedIndexChanged(object sender, EventArgs e)
        {
            AtualizarDescricaoEvento();
            // The memo is editable only for index 4, the same index for which Enviar demands a
            // justification.
            this.memJustificativa.Enabled = this.cboTipoEvento.SelectedIndex == 4;
        }

        /// <summary>
        /// Index 0 and no selection (-1) both reach the throw. Enviar already rejects index 0
        /// before sending.
        /// </summary>
        private NFeTipoEvento ObterTipoEvento()
        {
            switch (this.cboTipoEvento.SelectedIndex)
            {
                case 1:
                    return NFeTipoEvento.TeMdCienciaDaOperacao;
                case 2:
                    return NFeTipoEvento.TeMdConfirmacaoDaOperacao;
                case 3:
                    return NFeTipoEvento.TeMdDesconhecimentoDaOperacao;
                case 4:
                    return NFeTipoEvento.TeMdOperacaoNaoRealizada;
                default: throw new Exception("Tipo inválido");
            }
        }

        /// <summary>
        /// Any other type returns an empty string, which would leave SituacaoManifesto blank.
        /// </summary>
        private string ObterDescricaoEvento(NFeTipoEvento enumTpEvento)
        {
            switch (enumTpEvento)
            {
                case NFeTipoEvento.TeMdConfirmacaoDaOperacao:
                    return "Confirmação da Operação";
                case NFeTipoEvento.TeMdCienciaDaOperacao:
                    return "Ciência da Operação";
                case NFeTipoEvento.TeMdDesconhecimentoDaOperacao:
                    return "Desconhecimento da Operação";
                case NFeTipoEvento.TeMdOperacaoNaoRealizada:
                    return "Operação não Realizada";
            }
            return "";
        }

        private void btnEnviar_Click(object sender, EventArgs e)
        {
            Enviar();
        }

        private void Enviar()
        {
            try
            {
                // Validation exceptions are caught below and shown as a warning, so nothing is
                // sent.
                if (this.cboTipoEvento.SelectedIndex == 0)
                    throw new Exception("Operação não realizada, ainda não foi implementada!");
                if (this.cboTipoEvento.SelectedIndex == 4)
                {
                    // The length is counted on the untrimmed text. For example, 14 characters
                    // fail, 15 to 255 pass and 256 fail. Text made only of whitespace always
                    // fails.
                    if (string.IsNullOrWhiteSpace(this.memJustificativa.Text) || !(this.memJustificativa.Text.Length >= 15 && this.memJustificativa.Text.Length <= 255))
                        throw new Exception("O preenchimento do campo Justificativa é de no mínimo 15 e no máximo 255 caracteres em pt-BR");
                }
                // The send runs only on Yes, and it runs through UnitOfWork.Run with a progress
                // message rather than being called directly.
                if (MessageBox.Show("Você realmente deseja enviar o evento de Manifestação para a nota fiscal?", "Enviar Manifestação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    UnitOfWork.Run("Enviando o evento de manifestação...", new Action(this.EnviarManifestacao));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Enviar Manifestação", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it was opened with ShowDialog.
            this.DialogResult = DialogResult.Cancel;
        }

        private void frmManifestacaoDestinatarioEnviarEvento_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so the form sees these keys even while a child
            // control has focus.
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            // F5 goes through the same validation and confirmation as the Enviar button.
            if (e.KeyCode == Keys.F5)
                Enviar();
        }

        private void EnviarManifestacao()
        {
            NFeTipoEvento nfeTipoEvento = ObterTipoEvento();
            // Each send uses TLS 1.2, lot id 1 and sequence 1.
            ServicosNFe servicos = new ServicosNFe(AppInfo.ObterConfiguracaoServico(SecurityProtocolType.Tls12), null);
            int idLote = 1;
            int sequenciaEvento = 1;
            string chaveNFe = this.manifestacao.ChaveAcesso;
            // The sender CNPJ comes from the configuration, reduced to its digits.
            string cnpj = TextoExt.SomenteNumeros(AppInfo.Configuracao.Cnpj);
            string justificativa;
            // A blank memo becomes null. Any other memo text is trimmed and sent.
            if (!string.IsNullOrWhiteSpace(this.memJustificativa.Text))
            {
                string texto = this.memJustificativa.Text;
                justificativa = texto == null ? null : texto.Trim();
            }
            else
            {
                justificativa = null;
            }
            // The null event time is passed to the library unchanged.
            DateTimeOffset? dataHoraEvento = null;
            RetornoRecepcaoEvento retornoRecepcaoEvento = servicos.RecepcaoEventoManifestacaoDestinatario(idLote, sequenciaEvento, chaveNFe, nfeTipoEvento, cnpj, justificativa, dataHoraEvento);
            // A null response records nothing and shows no message.
            if (retornoRecepcaoEvento != null)
            {
                // An empty retEvento list means there is no per-event answer, so the batch-level
                // xMotivo is reported instead.
                if (retornoRecepcaoEvento.Retorno.retEvento.Count == 0)
                    throw new Exception(string.Format("Falha ao registrar o evento: {0}", retornoRecepcaoEvento.Retorno.xMotivo));
                infEventoRet retAut = retornoRecepcaoEvento.Retorno.retEvento[0].infEvento;
                // The full response XML is kept only for status 135. Any other status stores an
                // empty string.
                string xml = retAut.cStat == 135 ? retornoRecepcaoEvento.RetornoCompletoStr : "";
                // Status 573 throws before RegistrarEvento runs, so that outcome is never recorded
                // on the manifestation.
                if (retAut.cStat == 573)
                    throw new Exception(string.Format("Evento rejeitado: {0}", retAut.xMotivo));
                // The event type is stored as the text of its integer enum value.
                int num = (int)nfeTipoEvento;
                this.manifestacao.RegistrarEvento(num.ToString(), retAut.cStat, retAut.xMotivo, xml);
                // Status 135 or 136 is treated as success: the status text is set, a message is
                // shown and the form closes with OK. Any other status has already been recorded
                // above and is then thrown as a failure.
                if (retAut.cStat == 135 || retAut.cStat == 136)
                {
                    this.manifestacao.SituacaoManifesto = ObterDescricaoEvento(nfeTipoEvento);
                    MessageBox.Show("Evento de manifestação registrado com sucesso!", "Manifestação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.DialogResult = DialogResult.OK;
                    return;
                }
                throw new Exception(string.Format("Falha ao registrar o evento: {0}", retAut.xMotivo));
            }
        }
    }
}
