/*
 * Emits an NFC-e for a budget (Orcamento) that is Faturado or Finalizado. The method first looks
 * for a non-cancelled note already tied to the budget and, if one exists, offers to show it and
 * stops. Otherwise it picks a note series, asks for consumer data in a dialog and builds a new
 * NotaFiscal from it. It then runs the totals and tax steps in a fixed order, validates the note,
 * flushes the session and opens the note preview. If anything fails after the note has an Id, the
 * error message is extended with the note's own creation error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Gestor.Enums;
using Gestor.Interfaces;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Utils;
using NHibernate;
using NHibernate.Criterion;
using NFe.Servicos;

namespace Gestor.Modelos
{
    /// <summary>
    /// Classe que representa a entidade do tipo Orçamento
    /// </summary>
    public partial class Orcamento : Modelo, IRegistroExclusao
    {
        // ----------------------------------------------------------------------
        // Métodos
        // ----------------------------------------------------------------------

        public virtual void EmitirNFCe(bool forcarEmissao = false) {

            // Declared outside the try so the catch block can check whether a note with an Id was
            // already created.
            NotaFiscal notaFiscal = null;
            try {

                ISession session = GestorSessionService.OpenSession();

                // Only budgets in the Faturado or Finalizado state may emit a note; any other
                // state aborts before any query runs.
                if (Situacao != SituacaoOrcamentoEnum.Faturado.Id && Situacao != SituacaoOrcamentoEnum.Finalizado.Id) {
                    throw new Exception("Situação do orçamento não permite emissão da nota.");                
                }

                // Matches the first note for this budget whose Status is not Cancelada, so notes
                // with other statuses, such as Excluida, still block emission here.
                notaFiscal = session.CreateCriteria<NotaFiscal>()
                         .Add(Expression.Eq("Orcamento", this))
                         .Add(Expression.Not(Expression.Eq("Status", StatusNotaFiscalEnum.Cancelada)))
                         .SetMaxResults(1).UniqueResult<NotaFiscal>();

                if (notaFiscal != null) {
                    if (MessageBox.Show("Esse orçamento já possui uma nota emitida! Deseja visualizar?", "Informação", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes) {
                        // The note is loaded again by Id through the service before it is shown;
                        // forcarEmissao is passed through unchanged.
                        NFeService.VisualizarNotaFiscalNFCe(NotaFiscalService.ObterInstance().ObterPorId(session,  notaFiscal.Id), forcarEmissao, true);
                    }
                    // Returns whether or not the user chose to view the note, so a second note is
                    // never built on this path.
                    return;
                }

                NotaFiscalSerie serie = null;
                // An empty or blank parameter skips the lookup by code and goes straight to the
                // fallback query.
                String serieOrcamentoNFCE = ParametroBanco.ParametroBancoSerie.PreferenciaOrcamentoNFCe.GetValueOrDefault<string>("");
                if (!String.IsNullOrWhiteSpace(serieOrcamentoNFCE)) {
                    // The configured code must match an active series; an inactive or unknown code
                    // leaves serie null and falls back below.
                    serie = session.CreateCriteria<NotaFiscalSerie>()
                             .Add(Expression.Eq("Codigo", serieOrcamentoNFCE))
                             .Add(Expression.Eq("Ativo", true))
                             .SetMaxResults(1).UniqueResult<NotaFiscalSerie>();
                }

                if (serie == null){
                    // Fallback picks an active series whose Preferencial flag equals the boolean
                    // parameter, so with the parameter false it selects a non-preferential series.
                    serie = session.CreateCriteria<NotaFiscalSerie>()
                         .Add(Expression.Eq("Ativo", true))
                         .Add(Expression.Eq("Preferencial", ParametroBanco.ParametroBancoInteiro.NFCeMarcarSerieEmissaoComoPadrao.GetValueOrDefault<bool>()))
                         .SetMaxResults(1).UniqueResult<NotaFiscalSerie>();
                }
                // Without any active matching series no dialog is shown and emission stops with
                // this message.
                if (serie == null) {
                    throw new Exception("Nenhuma série de Nota Fiscal configurada para emissão de orçamento!");
                }


                frmDadosConsumidor dadosConsumidor = new frmDadosConsumidor(forcarEmissao);

                try {
                    // The dialog is configured with a freshly loaded copy of the budget, and the
                    // four customer fields below are set afterwards, so they replace whatever
                    // Configurar put there.
                    dadosConsumidor.Configurar(OrcamentoService.ObterInstance().ObterPorId(session, Convert.ToInt64(Id)));

                    // The customer's CPF is placed in the CNPJ field of the dialog state, which
                    // later feeds both the consumer name and the consumer CPF.
                    dadosConsumidor.EstadoAtual.CNPJ = Pessoa.CPF;
                    dadosConsumidor.EstadoAtual.RazaoSocial = Pessoa.Nome;
                    dadosConsumidor.EstadoAtual.NomeFantasia = Pessoa.NomeFantasia;
                    dadosConsumidor.EstadoAtual.InscricaoEstadual = Pessoa.InscricaoEstadual;

                    // If the dialog is cancelled, nothing is created and the finally block only
                    // disposes the dialog.
                    if (dadosConsumidor.ShowDialog() == DialogResult.OK) {

                        notaFiscal = new NotaFiscal();

                        notaFiscal.Orcamento = this;
                        notaFiscal.Finalidade = FinalidadeNotaEnum.Normal;
                        notaFiscal.TipoMovimentoEstoque = TipoMovimentoEstoqueEnum.SAIDA;
                        notaFiscal.TipoProcessamento = TipoProcessamentoNotaEnum.NFe;
                        notaFiscal.Status = StatusNotaFiscalEnum.Digitada;
                        notaFiscal.Id_Pessoa = this.Pessoa.Id;
                        notaFiscal.TipoOperacao = NFe.Classes.Informacoes.Identificacao.Tipos.TipoOperacao.tpSaida;

                        // The consumer name is built as document plus name, for example "123 -
                        // Cliente".
                        notaFiscal.NomeConsumidorFinal = dadosConsumidor.EstadoAtual.CNPJ + " - " + dadosConsumidor.EstadoAtual.RazaoSocial;
                        // The document is copied only for a Fisica consumer; any other type gets
                        // an empty string.
                        notaFiscal.CNPJConsumidorFinal = dadosConsumidor.EstadoAtual.TipoPessoa == TipoContatoEnum.Fisica ? dadosConsumidor.EstadoAtual.CNPJ : string.Empty;

                        notaFiscal.ModeloDocumentoFiscal = "65";

                        notaFiscal.NatOp = "VENDA À CONSUMIDOR";

                        notaFiscal.FormaPagamento = Guid.Empty;
                        notaFiscal.Id_Orcamento = Convert.ToInt64(this.Id);
                        // The payment date on the protocol is set to DateTime.MinValue.
                        DateTime data = DateTime.MinValue;

                        notaFiscal.Protocolo.DataPagamento = data;
                        notaFiscal.Estado_UF = notaFiscal.Empresa.Pessoa.Endereco.Estado_UF;
                        if (notaFiscal.Empresa.Pessoa.Endereco.CidadeEntity != null && notaFiscal.Empresa.Pessoa.Endereco.CidadeEntity.Id > 0) {
                            // Takes five characters starting at index 6 of the city code, so a
                            // code shorter than 11 characters throws here.
                            notaFiscal.Municipio_TOM = notaFiscal.Empresa.Pessoa.Endereco.CidadeEntity.Codigo.Substring(6, 5);
                        }

                        // When the consumer has a phone, only the digits of the person's FoneUnico
                        // are kept; otherwise the contact number becomes "0".
                        if (notaFiscal.EmitenteXMLUnico.Consumidor.Telefone != null) {
                            notaFiscal.NumeroContato = NumericosHelper.OnlyNumbers(notaFiscal.Pessoa.FoneUnico);
                        } else {
                            notaFiscal.NumeroContato = "0";
                        }

                        // The number comes from the series chosen above, so a different series
                        // yields a different numbering.
                        notaFiscal.NumeracaoNota = NotaFiscalService.ObterInstance().ObterProximaNumeracao(session, serie);

                        // Simples Nacional budgets calculate per order; every other regime
                        // calculates per item, which enables the item-level steps below.
                        if (this.Regime == RegimeTributarioEnum.SimplesNacional) {
                            notaFiscal.TipoCalculo = TipoCalculoEnum.CalculaPedido;
                        } else {
                            notaFiscal.TipoCalculo = TipoCalculoEnum.CalculaItem;
                        }

                        notaFiscal.AjusteDescontoPedido = this.AjusteDesconto;
                        // Both branches store the same OutrasDespesaD and the absolute value of
                        // OutrasDespesa, for example -12.5 becomes 12.5.
                        if (this.OutrasDespesa >= 0) {
                            notaFiscal.OutrasDespesaD = ObterOutrasAcessorias(session);
                            notaFiscal.OutrasDespesa = float.Parse((this.OutrasDespesa).ToString());
                        } else {
                            notaFiscal.OutrasDespesaD = ObterOutrasAcessorias(session);
                            notaFiscal.OutrasDespesa = float.Parse((this.OutrasDespesa * -1).ToString());
                        }


                        // Stays true unless the per-item tax calculation returns false, which then
                        // skips AjustaTotalPelaNota further down.
                        bool AjustaTotalPelaNota = true;
                        if (notaFiscal.TipoCalculo == TipoCalculoEnum.CalculaItem) {
                            NotaFiscalService.ObterInstance().CalcularTotalItens(notaFiscal);

                            AjustaTotalPelaNota = NotaFiscalService.ObterInstance().CalcularTributos(notaFiscal, dadosConsumidor.EstadoAtual.ConfiguracaoIcse);
                            NotaFiscalService.ObterInstance().CalcularTributosPorItem(notaFiscal, dadosConsumidor.EstadoAtual.ConfiguracaoIcse);
                        }

                        // IBPT totals are computed only outside Simples Nacional, using the order
                        // discount adjustment copied above.
                        if (this.Regime != RegimeTributarioEnum.SimplesNacional) {
                            NotaFiscalService.ObterInstance().CalcularTotalItensIBPT(notaFiscal, notaFiscal.AjusteDescontoPedido);
                        }

                        // Items are merged after the per-item taxes and before the per-item total
                        // adjustment, so those steps see the items in this order.
                        MesclarItens(notaFiscal);

                        if (notaFiscal.TipoCalculo == TipoCalculoEnum.CalculaItem) {
                            AjustaTotalNota(notaFiscal);
                        }

                        if (AjustaTotalPelaNota) {
                            notaFiscal.AjustaTotalPelaNota();
                        }

                        // Consumer identity and address are copied onto the emitter XML only after
                        // the totals have been worked out.
                        notaFiscal.EmitenteXMLUnico.Consumidor.CPF = dadosConsumidor.EstadoAtual.CNPJ;
                        notaFiscal.EmitenteXMLUnico.Consumidor.Nome = dadosConsumidor.EstadoAtual.RazaoSocial;
                        notaFiscal.EmitenteXMLUnico.Consumidor.TipoPessoa = dadosConsumidor.EstadoAtual.TipoPessoa;

                        notaFiscal.EmitenteXMLUnico.Consumidor.Endereco.Logradouro = dadosConsumidor.EstadoAtual.Rua;
                        notaFiscal.EmitenteXMLUnico.Consumidor.Endereco.Numero = dadosConsumidor.EstadoAtual.Numero;
                        notaFiscal.EmitenteXMLUnico.Consumidor.Endereco.Complemento = dadosConsumidor.EstadoAtual.Complemento;
                        notaFiscal.EmitenteXMLUnico.Consumidor.Endereco.Bairro = dadosConsumidor.EstadoAtual.Bairro;
                        notaFiscal.EmitenteXMLUnico.Consumidor.Endereco.Cidade = dadosConsumidor.EstadoAtual.Cidade;
                        notaFiscal.EmitenteXMLUnico.Consumidor.Endereco.CidadeEntity = dadosConsumidor.EstadoAtual.CidadeEntity;
                        notaFiscal.EmitenteXMLUnico.Consumidor.Endereco.Estado_UF = dadosConsumidor.EstadoAtual.UF;
                        NotaFiscalService.ObterInstance().AtualizarQtdeCasasDecimaisXmlUnico(notaFiscal);

                        // The ICMS desoneration, PIS/COFINS, imported total and freight steps run
                        // after the decimal places have been updated on the XML.
                        notaFiscal.CalculoICMSDesonerado();
                        notaFiscal.CalculoPisCofinsItem();
                        NotaFiscalService.ObterInstance().CalcularTotalImportadoPorItem(notaFiscal);
                        NotaFiscalService.ObterInstance().CalcularFrete(notaFiscal, false);

                        notaFiscal.EmitenteXMLUnico.Consumidor.ContribuinteIcms = dadosConsumidor.EstadoAtual.ContribuinteIcms;

                        NotaFiscalService.ObterGeradorNotaFiscal(notaFiscal).RestaurarModelo();

                        // When the dialog asks for it, the first CST/CSOSN entry matching the
                        // consumer's ICMS contributor type is required; if none exists, emission
                        // stops.
                        if (dadosConsumidor.EstadoAtual.ConfiguracaoIcse) {
                            notaFiscal.ConfiguracaoICMSSimplesNacional = notaFiscal.ContextoNota.CSTsCsosns.FirstOrDefault<ConfiguracaoICMSSimplesNacional>(
                                x => x.ContribuinteIcms == dadosConsumidor.EstadoAtual.ContribuinteIcms);

                            if (notaFiscal.ConfiguracaoICMSSimplesNacional == null) {
                                throw new Exception("Configuração de ICMS para CFOP da nota não definida.");
                            }
                        }

                        notaFiscal.ValidarNota();
                        // A false result from the cost alert blocks opening the preview, even if
                        // the user confirms below.
                        bool valido = NotaFiscalService.ObterInstance().GerarAlertaSelectPorCustoBase(notaFiscal, false, false, false);
                        DialogResult verificar = DialogResult.Yes;

                        NotaFiscal nfTeste;
                        Orcamento o = this;
                        int idTeste = o.Id;
                        nfTeste = null;
                        // This second check also ignores Excluida notes and runs only for a budget
                        // that has a positive Id.
                        if (idTeste > 0)
                        {
                            nfTeste = session.QueryOver<NotaFiscal>().Where(nf => nf.Orcamento.Id == idTeste)
                                .And(nf => nf.Status != StatusNotaFiscalEnum.Cancelada)
                                .And(nf => nf.Status != StatusNotaFiscalEnum.Excluida)
                                .Take(1).SingleOrDefault<NotaFiscal>();
                        }

                        if (nfTeste != null)
                        {
                            verificar = Program.ExibirMensagemInformativa("Já existe uma nota: " + nfTeste.Numero + ", do tipo: " + nfTeste.Modelo +  ",  emitida para este orçamento. \r\n Deseja emitir uma nova nota mesmo assim?", Enums.TitulosMensagensEnum.NOTA_FISCAL);
                            // The message result is mapped to Yes only on OK; any other answer
                            // becomes No and stops the preview.
                            verificar = verificar == DialogResult.OK ? DialogResult.Yes : DialogResult.No;
                        }

                        if (verificar == DialogResult.Yes && valido) {
                            // The session is flushed before the preview form opens, so the form
                            // works on persisted state.
                            NHibernateService.ObterInstance().Flush();
                            frmNotaFiscal frmNotaFiscal = GestorFrmsService.ObterInstance().AbrirFormsPreviewDaNota(notaFiscal, forcarEmissao);

                            // When the preview closes, a note for a non-contributor consumer is
                            // tagged to be sent as digitada.
                            frmNotaFiscal.FormClosed += new FormClosedEventHandler(delegate (object sender, FormClosedEventArgs e) {
                                if (dadosConsumidor.EstadoAtual.ContribuinteIcms == ContribuinteIcmsEnum.NaoContribuinte) {
                                    frmNotaFiscal.Tag = NFeService.TagNotaFiscalNFCe.EnviarParaDigitado;
                                }
                            });
                        }
                    }
                } finally { if (dadosConsumidor != null) dadosConsumidor.Dispose(); }
            } catch (Exception e) {

                string erroNota = string.Empty;
                // The note's own check runs only when it has an Id greater than zero; its error
                // message, if any, is kept.
                if (notaFiscal != null && notaFiscal.Id > 0) {
                    try {
                        notaFiscal.GerarExcecaoPossivelCriarNota();
                    } catch (Exception erro) {
                        erroNota = erro.Message;
                    }
                }

                // With a note error, a new exception joins both messages on separate lines;
                // otherwise the original exception is rethrown unchanged.
                if (!String.IsNullOrEmpty(erroNota)) {
                    throw new Exception(e.Message + Environment.NewLine + erroNota);
                }

                throw;
            }
        }

       
    }
}
