/*
 * Reads a bank return file for a checking account, shows its titles for confirmation and, if the
 * user accepts, processes them inside a database session. It also builds the boleto generator from
 * the account's boleto configuration and the global application settings. ProcessarRetornoBancario
 * gets a generator from RetornarGeradorBoleto and has it read the file. An OccurrenceFilter then
 * splits the titles into confirmed and rejected lists, and on OK SessionWorkItem.ProcessTitles
 * runs through SessionHelper.Executar. Both methods log a failure together with their local state
 * and rethrow it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Gestor.Classes;
using Gestor.Modelos;
using Cybevia.Boleto.Interop;
using Cybevia.Boleto.Interop.Enums;
using Cybevia.Boleto.Interop.Interfaces;
using NHibernate;

namespace Gestor.Ferramentas
{
    public static partial class BoletoUtil
    {
        /// <summary>
        /// Returns true only when the file yields at least one title and the confirmation form
        /// closes with OK. An empty file or any other dialog result gives false.
        /// </summary>
        public static bool ProcessarRetornoBancario(ContaCorrente contaCorrente, string pathArquivo)
        {
            // These are declared outside the try so the outer catch can log them; they stay null
            // if the failure happens before the file is read.
            List<DadosRetorno> listaConfirmadas = null, listaRejeitadas = null;
            frmBoletoRetornoConfirmacao frm = null;
            var sucesso = false;

            try
            {
                var contexto = new ReturnContext();
                contexto.Account = contaCorrente;

                try
                {
                    var filtro = new OccurrenceFilter();
                    filtro.ReturnBuilder = contexto;
                    // The filter works only with normal and plain liquidation occurrence types.
                    filtro.OccurrenceTypes = new[] {TipoOcorrenciaEnum.LiquidacaoNormal, TipoOcorrenciaEnum.Liquidacao};

                    ProcessingDialog.IniciarProcessamento(null, "Lendo arquivo de retorno...");
                    // An empty remessa directory is passed because this path only reads a return
                    // file.
                    filtro.Generation = RetornarGeradorBoleto(filtro.ReturnBuilder.Account, "");
                    filtro.Generation.LerRetornoBase(pathArquivo);

                    if (filtro.Generation.Titulos.Count > 0)
                    {
                        listaConfirmadas = new List<DadosRetorno>();
                        listaRejeitadas = new List<DadosRetorno>();

                        // Confirmed entries are the titles HasOccurrence accepts, each mapped with
                        // BuildReturnData; rejected entries are the titles HasOccurrenceFlag
                        // accepts, mapped with BuildBasicReturnData.
                        listaConfirmadas.AddRange(((IEnumerable<ITituloBoleto>) filtro.Generation.Titulos)
                            .Where(new Func<ITituloBoleto, bool>(filtro.HasOccurrence))
                            .Select(new Func<ITituloBoleto, DadosRetorno>(filtro.ReturnBuilder.BuildReturnData))
                            .ToList());

                        listaRejeitadas.AddRange(((IEnumerable<ITituloBoleto>) filtro.Generation.Titulos)
                            .Where(new Func<ITituloBoleto, bool>(filtro.HasOccurrenceFlag))
                            .Select(new Func<ITituloBoleto, DadosRetorno>(filtro.ReturnBuilder.BuildBasicReturnData))
                            .ToList());

                        // The progress dialog is closed before the modal form opens, so it does
                        // not stay on screen during confirmation.
                        ProcessingDialog.FecharProcessamento();

                        frm = new frmBoletoRetornoConfirmacao(filtro.ReturnBuilder.Account, listaConfirmadas, listaRejeitadas);
                        try
                        {
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                // The work item holds the filter, so ProcessTitles works on the
                                // same titles the user just confirmed.
                                var item = new SessionWorkItem();
                                item.Filter = filtro;

                                ProcessingDialog.IniciarProcessamento(null, "Processando retorno...");
                                // Errors is created before the session runs and is read once it
                                // returns.
                                item.Errors = new List<string>();
                                SessionHelper.Executar(new Action<ISession>(item.ProcessTitles));
                                ProcessingDialog.FecharProcessamento();

                                // Errors are only shown to the user; the method still returns
                                // true.
                                if (item.Errors.Count > 0)
                                {
                                    MessageBox.Show(
                                        string.Concat("Retorno Bancário processado com os seguintes erros: ",
                                            string.Join(Environment.NewLine, item.Errors.ToArray())),
                                        "Validar retorno");
                                }

                                sucesso = true;
                                return sucesso;
                            }
                        }
                        finally
                        {
                            // Disposes the form on every way out of the dialog block: OK, another
                            // result, or an exception.
                            if (frm != null)
                                frm.Dispose();
                        }
                    }
                    else
                    {
                        ProcessingDialog.FecharProcessamento();
                    }

                    // Reached when the file had no titles or the dialog was not confirmed.
                    sucesso = false;
                }
                catch (Exception ex)
                {
                    // Closes the progress dialog before the exception passes to the outer catch,
                    // which logs it and rethrows.
                    ProcessingDialog.FecharProcessamento();
                    throw ex;
                }

                return sucesso;
            }
            catch (Exception e)
            {
                LogUtil.GravarLogErro(e, contaCorrente, pathArquivo, listaConfirmadas, listaRejeitadas, frm, sucesso);
                throw;
            }
        }

        /// <summary>
        /// Returns a configured GeracaoBoleto. It throws if the account has no ConfiguracaoBoleto
        /// or no instructions.
        /// </summary>
        public static GeracaoBoleto RetornarGeradorBoleto(ContaCorrente contaCorrente, string diretorioRemessa = "")
        {
            GeracaoBoleto gerador = null;
            string[] instrucoes = null, instrucoes2 = null, strings = null;

            try
            {
                gerador = new GeracaoBoleto();
                // Templates are looked up under Boletos\Templates in the executable's folder.
                gerador.DiretorioTemplates = Path.Combine(Application.StartupPath, "Boletos", "Templates");
                gerador.UtilizarCodigoBarradoCaixa = true;

                if (contaCorrente.ConfiguracaoBoleto == null)
                    throw new Exception("Conta Corrente não encontrada. Favor verificar!");

                gerador.Banco = contaCorrente.ConfiguracaoBoleto.Banco;
                // EmitirPromissoria selects the complete layout; otherwise the boleto prints in
                // two parts.
                gerador.TipoImpressao = contaCorrente.EmitirPromissoria
                    ? TipoImpressaoBoletoEnum.Completo
                    : TipoImpressaoBoletoEnum.DuasPartes;
                gerador.Boleto.UsarRateio = contaCorrente.ConfiguracaoBoleto.UsarRateio;

                if (contaCorrente.ConfiguracaoBoleto.Instrucoes.IsNullOrEmpty())
                    throw new Exception("Instruções do boleto não informadas. Favor verificar!");

                // The instructions are split on '\n': line one becomes Instrucao1 and line two, or
                // "", becomes Instrucao2. The whole text, with its line breaks removed, becomes
                // Instrucao3. For "A\nB\nC", Instrucao1 is "A" and Instrucao2 is "B".
                instrucoes = contaCorrente.ConfiguracaoBoleto.Instrucoes.Split(new[] {'\n'});
                gerador.Boleto.Instrucao1 = instrucoes[0];
                gerador.Boleto.Instrucao2 = instrucoes.Length > 1 ? instrucoes[1] : "";
                gerador.Boleto.Instrucao3 = contaCorrente.ConfiguracaoBoleto.Instrucoes.RemoverQuebrasLinha();

                // Instrucao4 is optional. When present, its first two lines fill Instrucao4 and
                // Instrucao5 the same way.
                if (!contaCorrente.Instrucao4.IsNullOrEmpty())
                {
                    instrucoes2 = contaCorrente.Instrucao4.Split(new[] {'\n'});
                    gerador.Parametros.Instrucao4 = instrucoes2[0];
                    gerador.Parametros.Instrucao5 = instrucoes2.Length > 1 ? instrucoes2[1] : "";
                }

                // Carteira, convenio and variation defaults come from the global configuration
                // rather than from the account.
                gerador.Parametros.CarteiraPadrao = AppInfo.Configuracao.PadraoTEFNaoConvenio;
                gerador.Parametros.ConvenioPadrao = AppInfo.Configuracao.ConvenioPadraoTefNaoConvenio;
                gerador.Parametros.VariacaoPadrao = AppInfo.Configuracao.VariacaoCarteiraPadraoTefNaoConvenio;
                gerador.Parametros.VersaoLayoutArquivo = AppInfo.Configuracao.LayoutArquivoRemessa.Numero;
                gerador.Parametros.MensagemBoleto = AppInfo.Configuracao.MensagemBoletoTitulo;
                gerador.Parametros.TituloProtesto = AppInfo.Configuracao.TituloProtestoBoleto;
                gerador.Parametros.DiasProtesto = AppInfo.Configuracao.DiasProtestoBoleto;
                gerador.Parametros.DiasBaixa = AppInfo.Configuracao.DiasBaixaBoleto;
                gerador.Parametros.TipoCarteiraPadrao = TipoCarteira.Registrada;
                gerador.Parametros.Pessoa = PessoaCedente.Juridica;
                gerador.Parametros.PathTemplate = contaCorrente.PathTemplate;
                gerador.Parametros.LocalPagamento = AppInfo.Configuracao.LocalPagamentoBoleto;
                gerador.Parametros.EsquemaCorHtml = "";
                // The argument sets the generator's own DiretorioRemessa, separate from
                // Parametros.DiretorioRemessa, which is taken from the account below.
                gerador.DiretorioRemessa = diretorioRemessa;

                if (!contaCorrente.DiretorioRemessa.IsNullOrEmpty())
                {
                    // The account's field holds two paths on separate lines: the first goes to
                    // DiretorioRemessa, the second, or "", to DiretorioRemessaCLI.
                    strings = contaCorrente.DiretorioRemessa.Split(new[] {'\n'});
                    gerador.Parametros.DiretorioRemessa = strings[0];
                    gerador.Parametros.DiretorioRemessaCLI = strings.Length > 1 ? strings[1] : "";
                }

                gerador.Parametros.InstrucaoSequenciaL = contaCorrente.InstrucaoSacadoAvalista;
                gerador.Parametros.SacadorAvalista = contaCorrente.SacadorAvalista;

                return gerador;
            }
            catch (Exception e)
            {
                // Logs the arrays built so far, which are null for steps not yet reached.
                LogUtil.GravarLogErro(e, contaCorrente, diretorioRemessa, gerador, instrucoes, instrucoes2, strings);
                throw;
            }
        }
    }
}
