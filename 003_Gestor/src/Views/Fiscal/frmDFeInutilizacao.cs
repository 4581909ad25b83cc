/*
 * A data-entry window for fiscal document number voiding (DFeInutilizacao) records, bound to one
 * document model chosen at construction. The model decides which series lookup the window shows,
 * the module name, and the model flag written on save. Editing is allowed only while a record's
 * Autorizado flag is "N". The Inutilizar button sends the request and then queries it through one
 * shared controller. The export button asks for a target through a dialog and writes the record's
 * XML.
 */
using DFe.Classes.Flags;
using Gestor.Controles;
using Gestor.Controllers.Fiscal;
using Gestor.Models.Fiscal;
using Gestor.Views.Core;
using System;
using System.Windows.Forms;

namespace Gestor.Views.Fiscal
{
    public partial class frmDFeInutilizacao : JanelaDados
    {
        /// <summary>
        /// Defaults to NFe, but the constructor always overwrites it. It drives the lookup choice,
        /// the module name and the saved model flag.
        /// </summary>
        ModeloDocumento modelo = ModeloDocumento.NFe;

        /// <summary>
        /// One instance serves sending, querying and exporting.
        /// </summary>
        private FiscalController fiscalController = new FiscalController();

        /// <summary>
        /// Tela para inutilziação de documentos fiscais
        /// </summary>
        /// <param name="modeloDocumento">Modelo do documento fiscal que será inutilizado</param>
        public frmDFeInutilizacao(ModeloDocumento modeloDocumento)
        {
            InitializeComponent();

            modelo = modeloDocumento;
            // The enum is formatted by name, so for NFCe this gives "frmDFeInutilizacao.NFCe" and
            // each model gets its own module name.
            ModuleName = string.Format("frmDFeInutilizacao.{0}", modelo);
        }

        private void frmDFeInutilizacao_VisibleChanged(object sender, EventArgs e)
        {
            // Runs on every visibility change. Models other than NFe, NFCe and CTe leave the
            // series lookup unbound.
            if (modelo == ModeloDocumento.NFe || modelo == ModeloDocumento.NFCe)
            {
                lkpSerieFiscal
                    .AsLookup<SerieFiscal>(Controles.Lookup.SerieFiscalNFe);
            }
            else if (modelo == ModeloDocumento.CTe)
            {
                lkpSerieFiscal
                    .AsLookup<SerieFiscal>(Controles.Lookup.SerieFiscalCTe);
            }
        }

        /// <summary>
        /// Permite o modo de edição, desde que o registro atual ainda não tenha sido autorizado pela SEFAZ
        /// </summary>
        public override void Editar()
        {
            this.DoWhenVisible();

            var registro = RegistroAtual<DFeInutilizacao>();

            if (registro != null)
            {
                // Any other value keeps the record read-only. Edit mode and the button refresh
                // happen only for "N".
                if (registro.Autorizado == "N")
                {
                    this.DoWhenEditing();
                    AtualizarBotaoExportarXML();
                }
            }
        }

        /// <summary>
        /// Salva o registro atual
        /// </summary>
        public override void Salvar()
        {
            var registro = RegistroAtual<DFeInutilizacao>();

            if (registro != null)
            {
                // The flag is filled only when empty, so a stored model is kept. It is stored as
                // the enum's integer value in text.
                if (string.IsNullOrEmpty(registro.FlagModeloDocumento))
                {
                    var requisicao = registro;
                    var argFlagModeloDocumento = (int)modelo;
                    requisicao.FlagModeloDocumento = argFlagModeloDocumento.ToString();
                }

                // Zero counts as unset and is replaced by the current session's company.
                if (registro.EmpresaId == 0)
                {
                    registro.EmpresaId = Gestor.Master.EmpresaAtual.Id;
                }
            }

            // The defaults above must be set before this base save step. It runs even when there
            // is no current record.
            this.BeforeSave();
        }

        /// <summary>
        /// Inclui um novo registro
        /// </summary>
        public override void Incluir()
        {
            this.BeforeNew();
            AtualizarBotaoExportarXML();
        }

        private void btnInutilizar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var registro = RegistroAtual<DFeInutilizacao>();

            if (registro == null)
            {
                return;
            }

            // The request is sent first, then queried for the same record. The button is refreshed
            // afterwards so it can show the new state.
            fiscalController.EnviarPedido(registro);
            fiscalController.ConsultarPedido(registro);

            AtualizarBotaoExportarXML();
        }

        private void btnExportarXML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var registro = RegistroAtual<DFeInutilizacao>();

            if (registro != null)
            {
                using (frmExportarXMLInutilizacao telaExportarXML = new frmExportarXMLInutilizacao())
                {
                    if (telaExportarXML.ShowDialog() == DialogResult.OK)
                    {
                        // Any failure during export is caught and shown to the user as an error
                        // message instead of being raised.
                        this.DoWhenImporting(() =>
                        {
                            try
                            {
                                fiscalController.ExportarXMLInutilizacao(registro.Protocolo, registro.Id, telaExportarXML.Caminho, telaExportarXML.GerarNomeArquivo);
                                Mensagem.Sucesso("XML exportado com sucesso.", null, null);
                            }
                            catch (Exception ex)
                            {
                                Mensagem.Erro("Não foi possível exportar o XML.", ex.Message);
                            }
                        }, "");
                    }
                }
            }
        }

        private void AtualizarBotaoExportarXML()
        {
            // Only an exact "N" hides the button. Any other value, including null, shows it.
            if (RegistroAtual<DFeInutilizacao>().Autorizado == "N")
            {
                btnExportarXML.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            else
            {
                btnExportarXML.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
