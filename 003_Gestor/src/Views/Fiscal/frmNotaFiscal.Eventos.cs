/*
 * Event handlers for the fiscal note window. They link a selected title to the current note, save
 * the note's XML to disk, open the email form, preview an approved correction-letter report, save
 * the note with its order data, and clear invoices when taxes are recalculated. Most handlers
 * start from RegistroAtual<NotaFiscal>() and do nothing when there is no current note. The
 * compensation, download and tax handlers catch exceptions and pass only the message to
 * LogErro.Gravar, so validation failures never reach the caller. DefinirTipoOperacao runs after a
 * save and reads the note's first item.
 */
namespace Gestor.Views.Fiscal {
    using Controllers.Fiscal;
    using Controllers.Sistema;
    using Core;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Base;
    using Enums;
    using Gestor.Classes;
    using Gestor.Controllers;
    using Models.Fiscal;
    using Models.Financeiro;
    using System;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using Views;

    public partial class frmNotaFiscal : JanelaDados {
        #region EVENTOS

        /// <summary>
        /// Checks run in a fixed order: a negative item, then existing invoices, then a missing
        /// title, and only then the confirmation prompt. Each check throws, and the throw lands in
        /// the catch below.
        /// </summary>
        private void btnCompensarTitulo_ItemClick(object sender, EventArgs e) {
            Models.Fiscal.NotaFiscal nf = RegistroAtual<NotaFiscal>();

            if(nf != null) {
                try {
                    // Reads the ID from the title selection form's current record. Both null and 0
                    // are rejected further down.
                    int? tituloID = frmTituloSelecionar.RegistroAtual.ID;

                    if(nf.TemItemNegativo() == true) {
                        throw new Exception("Não é possível compensar um título, este possui item com valor negativo.");
                    }
                    else if(nf.Faturas.Count > 0) {
                        throw new Exception("Não é possível compensar um título, este possui valores já utilizados.");
                    }
                    else if(!(tituloID.HasValue && tituloID.Value != 0)) {
                        throw new Exception("Erro ao compensar, o título não foi localizado.");
                    }
                    else if(XtraMessageBox.Show("Confirma a compensação do título com a nota fiscal? Deseja continuar?",
                        Mensagem.TituloJanela, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                        // The loaded title supplies only its due date to the new invoice.
                        Titulo tit = ctrlCRUD.Get<Titulo>(tituloID.Value);

                        NotaFiscalFatura notafatura = new NotaFiscalFatura();
                        notafatura.Data = DateTime.Today;
                        notafatura.Parcela = "1";
                        notafatura.Vencimento = tit.Vencimento;
                        // The full note total is both the title value and the amortized value, so
                        // one installment "1" settles the whole note. A total of 150.00 gives
                        // ValorTitulo 150.00 and ValorAmortizado 150.00.
                        notafatura.ValorTitulo = nf.Total;
                        notafatura.ValorAmortizado = nf.Total;
                        notafatura.NotaFiscalID = nf.Id;
                        notafatura.TituloID = tituloID.Value;
                        notafatura.TituloPagamentoID = 0;
                        // The invoice is added to the note before CompensarTitulo runs on it.
                        notaFiscalController.AddCompensarTitulo(nf, notafatura, null);
                        notaFiscalController.CompensarTitulo(nf);
                    }
                }
                catch(Exception ex) {
                    LogErro.Gravar("Erro ao salvar nota fiscal titulo.", ex.Message);
                }
            }
        }

        /// <summary>
        /// Saving is allowed only for notes in the Cancelada or Enviada status. The suggested file
        /// name is the note's Codigo plus ".xml".
        /// </summary>
        private void btnDownloadXML_Click(object sender, ItemClickEventArgs e) {
            try {
                Models.Fiscal.NotaFiscal nf = RegistroAtual<NotaFiscal>();
                if(nf != null) {
                    if(nf.StatusNFe == StatusNFeEnum.Cancelada || nf.StatusNFe == StatusNFeEnum.Enviada) {
                        SaveFileDialog salvar = new SaveFileDialog();
                        salvar.Title = "Escolher localização e nome do arquivo";
                        salvar.Filter = "Arquivo XML(*.xml)|*.xml|Todos os arquivos (*.*)|*.*";
                        salvar.FileName = nf.Codigo + ".xml";

                        using(salvar) {
                            DialogResult salva = salvar.ShowDialog();
                            if(salva == DialogResult.OK) {
                                // The stored XML is fetched under the key "NFe" only after the
                                // user confirms the file location. A missing record raises the
                                // error below.
                                Models.Fiscal.NotaFiscalXML xml = notaFiscalController.Get<NotaFiscalXML>("NFe", nf);

                                if(xml == null) {
                                    throw new Exception("Erro ao fazer download, o XML não foi encontrado.");
                                }
                                // File.WriteAllText overwrites any existing file at the chosen
                                // path with the stored content.
                                File.WriteAllText(salvar.FileName, xml.Conteudo);
                            }
                        }
                    }
                    else {
                        throw new Exception("Não é possível imprimir a nota fiscal neste status.");
                    }
                }
            }
            catch(Exception ex) {
                LogErro.Gravar("Erro ao baixar XML.", ex.Message);
            }
        }

        /// <summary>
        /// Opens the email form modally with the current note. The form is disposed when it closes.
        /// </summary>
        private void btnEnviarNotaFiscalXmlEmail_ItemClick(object sender, ItemClickEventArgs e) {
            using(frmNotaFiscalEmail form = new frmNotaFiscalEmail(RegistroAtual<NotaFiscal>())) {
                DialogResult result = form.ShowDialog();
            }
        }

        private void btnImprimirCCE_ItemClick(object sender, EventArgs e) {
            // Works on the focused row of the events grid, not on the current note. A row that is
            // not a NotaFiscalEvento does nothing.
            Models.Fiscal.NotaFiscalEvento evento = gridViewEventos.GetFocusedRow() as Models.Fiscal.NotaFiscalEvento;
            if(evento != null) {
                // Only approved events produce the "CartaCorrecao" report. Its single parameter
                // "evento_id" is set to the event's Id.
                if(evento.StatusEventoNFe == StatusEventoNFeEnum.Aprovado) {

                    ParamRel param = new ParamRel();
                    param.Param = "evento_id";
                    param.Value = evento.Id;

                    GerarRelatorioArgs formArgs = new GerarRelatorioArgs();
                    formArgs.Relatorio = "CartaCorrecao";

                    ParamRel[] parameters = { param };

                    formArgs.Parametros = parameters.ToList();

                    ctrlRelatorio.VisualizarRelatorio(formArgs);
                }
            }
        }

        /// <summary>
        /// Sets the operation type from the first character of the first item's CFOP. '5' gives
        /// NFeEstadualSaida and '6' gives NFeInterestadualSaida. Any other digit gives NFeEntrada,
        /// so "6102" becomes interstate output and "1102" becomes input. If there are no items or
        /// the CFOP is empty, TipoOperacao stays as it was.
        /// </summary>
        private void DefinirTipoOperacao() {
            Models.Fiscal.NotaFiscal notaFiscal = RegistroAtual<NotaFiscal>();
            if(notaFiscal != null) {
                if(notaFiscal.Itens.Count > 0) {
                    NotaFiscalItem nfi = notaFiscal.Itens.FirstOrDefault();
                    if(!string.IsNullOrEmpty(nfi.CFOP)) {
                        char codigoCFOP = nfi.CFOP[0];
                        if(codigoCFOP == '5') //NOTAS DE SAIDA
                            notaFiscal.TipoOperacao = TipoOperacaoNFeEnum.NFeEstadualSaida;
                        else if(codigoCFOP == '6') //NOTAS INTERESTADUAIS DE SAIDA
                            notaFiscal.TipoOperacao = TipoOperacaoNFeEnum.NFeInterestadualSaida;
                        else //ENTRADAS
                            notaFiscal.TipoOperacao = TipoOperacaoNFeEnum.NFeEntrada;
                    }
                }
            }
        }

        private void btnSalvarNotaFiscalEstadual_Click_1(object sender, EventArgs e) {
            Models.Fiscal.NotaFiscal notaFiscal = RegistroAtual<NotaFiscal>();

            if(notaFiscal != null) {
                if(notaFiscal.Itens.Count > 0) {
                    // Because && short-circuits, the confirmation is asked only when
                    // c3404d9391a5181d1c728fc58da87e6a4 or cca76f988014d2d01622060f678324279 holds
                    // a value. Nothing here catches exceptions.
                    if((c3404d9391a5181d1c728fc58da87e6a4.EditValue != null || cca76f988014d2d01622060f678324279.EditValue != null)
                        && XtraMessageBox.Show(Mensagem.MsgSalvarRegistro, "Confirmar", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                        notaFiscalController.AdicionarNotaFiscalPedido(notaFiscal, null);

                        // The operation type is set after AdicionarNotaFiscalPedido, so it
                        // reflects the items as that call leaves them.
                        DefinirTipoOperacao();
                        c74a97559560d3d62633ed13fd4d77a8f.RefreshDataSource();
                        Mensagem.Alerta("Registro salvo com sucesso.");
                    }
                }
            }
        }

        /// <summary>
        /// These handlers have empty bodies, so the events wired to them cause no action.
        /// </summary>
        private void cbItensPagina_EditValueChanging(object sender, ChangingEventArgs e) {
        }

        private void gridLookUpEdit1_EditValueChanging(object sender, ChangingEventArgs e) {
        }

        private void gridNotaFiscalEmitir_DragDrop(object sender, EventArgs e) {
        }

        private void gridNotaFiscalEmitir_KeyDown(object sender, EventArgs e) {
        }

        private void NotaFiscalEstadual_Validating(object sender, EventArgs e) {
        }

        private void CalcularImpostos_EditValueChanging(object sender, ChangingEventArgs e) {
            try {
                Models.Fiscal.NotaFiscal nf = RegistroAtual<NotaFiscal>();
                if(nf != null) {
                    bool temFaturas = nf.Faturas.Count > 0;
                    // NewValue is cast to bool, so the editor must hold a boolean. Any other value
                    // throws, and the outer catch logs it without cancelling the change.
                    bool settxbutton = (bool)e.NewValue;

                    // If the box is switched on while invoices exist, the user is asked first.
                    // Declining cancels the edit and leaves everything untouched.
                    if(settxbutton && temFaturas) {
                        if(XtraMessageBox.Show("Os impostos já foram calculados, e serão calculados novamente, isto irá zerar o total de valores justo sobre a base. Deseja continuar?",
                            Mensagem.TituloJanela, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) {
                            e.Cancel = true;
                            return;
                        }
                    }

                    // Switching on resets freight and insurance to zero. Switching off changes
                    // nothing.
                    if(settxbutton) {
                        nf.ValorFrete = 0;
                        nf.ValorSeguro = 0;

                        if(temFaturas) {
                            // All invoice deletions share one transaction, so they are committed
                            // together or rolled back together.
                            IDbTransaction trans = Conexao.GetConexao().BeginTransaction();
                            try {
                                foreach(NotaFiscalFatura notafatura in nf.Faturas) {
                                    ctrlCRUD.Delete(notafatura, trans, false, false);
                                }
                                trans.Commit();
                                // The in-memory list is cleared only after the commit, so it keeps
                                // its invoices whenever the database delete fails.
                                nf.Faturas.Clear();
                            }
                            catch(Exception) {
                                if(trans != null) {
                                    trans.Rollback();
                                }
                                // After the rollback the exception is rethrown to the outer catch.
                                // There it is logged, and the editor's change is not cancelled.
                                throw;
                            }
                        }
                    }
                }
            }
            catch(Exception ex) {
                LogErro.Gravar("Erro ao calcular impostos.", ex.Message);
            }
        }

        /// <summary>
        /// Disposes the designer components only when disposing is true, then always lets the base
        /// class dispose itself.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
