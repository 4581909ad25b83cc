/*
 * Prints bank slips (boletos) through FastReport in two ways. ImprimirBoletoV2 gets a Boleto2Net
 * boleto from a Receber and copies its fields into three one-element model arrays for title,
 * beneficiary and bank. It registers them as the "Boleto", "CedenteModel" and "BancoModel" data
 * sources of Boleto.frx, then shows the report. ImprimirBoletos takes the first boleto's checking
 * account to choose a layout report and a generation gateway. It runs return-file processing for
 * each boleto, then either generates the layout report or undoes the gateway transaction. Both
 * methods write any exception to debug output and rethrow it.
 */
using Boleto2Net;
using FastReport;
using Gestor.Modelos;
using Gestor.Modelos.Boletos;
using Cybevia.Boleto.Interop;
using NHibernate;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Gestor.Ferramentas
{
    public static partial class BoletoUtil
    {
        /// <summary>
        ///     Imprime o boleto do receber
        /// </summary>
        public static void ImprimirBoletoV2(Receber receber)
        {
            Boleto2Net.Boleto   boleto = null;
            Report              report = null;
            TituloModel    tituloModel = null;
            CedenteModel    cedenteModel = null;
            BancoModel        bancoModel = null;
            TipoEspecieDocumento especie = default;

            try
            {
                // Every later field is read from this boleto, so a failure here goes straight to
                // the catch block.
                boleto = receber.GetBoleto();
                // The template path is the application directory joined with Resource and
                // Boleto.frx.
                report = RelatorioUtil.CarregarRelatorio(Path.Combine(new string[] { DiretorioApplicationUtil.Caminho, "Resource", "Boleto.frx" }), true, true, true);

                //propriedades da impressão
                RelatorioUtil.MudarPropriedadesRelatorio(report, GestorController.Empresa.RazaoSocialNome, 515, 720.25f, 1.5f);

                //Titulo
                tituloModel = new TituloModel();
                tituloModel.NumeroDocumento = 10203040;

                tituloModel.Valor = boleto.ValorBoleto;
                tituloModel.DataDocumento = boleto.DataProcessamento;
                tituloModel.DataProcessamento = boleto.DataVencimento;

                // Atribui as instruções
                tituloModel.Instrucao1 = boleto.Instrucoes[0].Descricao;

                especie = boleto.EspecieDocumento;
                // ToString on the enum gives the member name, not its numeric value.
                tituloModel.EspecieDocumento = especie.ToString();

                tituloModel.Aceite = boleto.Aceite;
                tituloModel.NossoNumero = boleto.NossoNumero;

                // The null-conditional gives a null payer name when Sacado is missing instead of
                // throwing.
                tituloModel.Sacado = boleto.Sacado?.Nome;
                //datas
                tituloModel.DataVencimento = boleto.DataVencimento;


                // Each address field below falls back to an empty string when the payer has no
                // Endereco, so the report shows a blank instead of null.
                if (boleto.Sacado?.Endereco != null) { tituloModel.Rua = boleto.Sacado?.Endereco?.LogradouroEnderecoNumero; }
                else { tituloModel.Rua = ""; }

                if (boleto.Sacado?.Endereco != null) { tituloModel.Bairro = boleto.Sacado?.Endereco?.Bairro; }
                else { tituloModel.Bairro = ""; }

                if (boleto.Sacado?.Endereco != null) { tituloModel.Cidade = boleto.Sacado?.Endereco?.Cidade; }
                else { tituloModel.Cidade = ""; }

                if (boleto.Sacado?.Endereco != null) { tituloModel.UF = tituloModel.UF = boleto.Sacado?.Endereco?.UF; }
                else { tituloModel.UF = ""; }

                if (boleto.Sacado?.Endereco != null) { tituloModel.CEP = boleto.Sacado?.Endereco?.CEP; }
                else { tituloModel.CEP = ""; }

                tituloModel.CPFCNPJ = Ferramentas.ParceiroUtil.BuscaCNPJouCPF(boleto.Sacado.CPFCNPJ);

                //barrras e código de bpleto
                tituloModel.ValorBoleto = Ferramentas.BoletoUtil.ObterValorFormatado(boleto.ValorBoleto);
                // The digitable line is what goes into CodigoBarra, and it is null when the boleto
                // has no CodigoBarra.
                tituloModel.CodigoBarra = boleto.CodigoBarra?.LinhaDigitavel;
                tituloModel.NumeroDocumento = 2149226;

                //Banco
                bancoModel = new BancoModel();
                cedenteModel = new CedenteModel();

                // The beneficiary and its Endereco are read without null checks, so both must be
                // set on the boleto's bank.
                cedenteModel.RazaoSocial = boleto.Banco.Cedente.Nome;
                cedenteModel.Endereco = boleto.Banco.Cedente.Endereco.LogradouroEnderecoNumero;
                cedenteModel.Bairro = boleto.Banco.Cedente.Endereco.Bairro;
                cedenteModel.Cidade = boleto.Banco.Cedente.Endereco.Cidade;
                cedenteModel.UF = boleto.Banco.Cedente.Endereco.UF;
                cedenteModel.CEP = boleto.Banco.Cedente.Endereco.CEP;
                cedenteModel.CPFCNPJ = Ferramentas.ParceiroUtil.BuscaCNPJouCPF(boleto.Banco.Cedente.CPFCNPJ);
                cedenteModel.RazaoSocial = boleto.Banco.Cedente.Nome;

                // Carteira receives the bank code enum cast to Int32 as text, so a code whose
                // value is 104 becomes "104".
                bancoModel.Carteira = ((Int32)boleto.Banco.Codigo).ToString();
                bancoModel.CodigoAgencia = boleto.Banco.Agencia;
                // The agency check digit is always printed empty.
                bancoModel.AgenciaDigito = "";
                bancoModel.CodigoCedente = boleto.Banco.Conta;

                // Envia para o relátório
                TituloModel[] boletos = { tituloModel };
                // These names must match the data sources defined in Boleto.frx. Each source holds
                // one element, so the report prints a single slip.
                report.RegisterData(boletos, "Boleto");
                CedenteModel[] cedentes = { cedenteModel };
                report.RegisterData(cedentes, "CedenteModel");
                BancoModel[] bancos = { bancoModel };
                report.RegisterData(bancos, "BancoModel");

                // The negation of GestorController.EhPrograma is passed to Show.
                report.Show(!GestorController.EhPrograma);
            }
            catch (Exception ex)
            {
                 // Logs a timestamp, the declaring type and the method name with the full
                 // exception text. The bare throw then rethrows with the original stack trace.
                 System.Diagnostics     .Debug     .WriteLine($"[EXCEPTION] [{DateTime     .Now:yyyy-MM-dd HH:mm:ss}] [{System     .Reflection     .MethodBase     .GetCurrentMethod()     .DeclaringType     .FullName   }.{   System.Reflection     .MethodBase     .GetCurrentMethod()     .Name   }]: {ex     .ToString()   }");
                throw;
            }
        }

        /// <summary>
        ///     imprimir boletos
        /// </summary>
        public static void ImprimirBoletos(List<Modelos.Boleto> listaBoletos)
        {
            Modelos.Boleto boleto = null;
            ContaCorrente contaCorrente = null;
            Relatorio relatorioTouch = null;
            GeracaoBoleto gateway = null;
            List<string> arquivos = null;
            
            try
            {
                // An empty list makes First throw. The first boleto's account then decides the
                // layout and gateway for the whole list.
                boleto = listaBoletos.First();
                contaCorrente = boleto.ContaCorrente;

                if (contaCorrente == null)
                    throw new Exception("Conta do boleto não encontrada");

                // The layout is required because its Relatorio name picks the .frx file under
                // Boleto/.
                if (contaCorrente.Layout == null)
                    throw new Exception(
                        "Conta do boleto não esta com o layout padrão configurado. Verifique o cadastro da conta.");

                // This can return null, which is handled by the check before report generation.
                relatorioTouch = Gestor.Privilegios.RelatoriosUtil.GetRelatorioByNome($"Boleto/{contaCorrente.Layout.Relatorio}.frx");

                // With a null gateway no boleto is processed, and the null-conditional on
                // DesfazerTransacao below avoids a null call.
                gateway = GeracaoBoletoFactory.ObterGateway(contaCorrente, "");
                if (gateway != null)
                {
                    foreach (Modelos.Boleto b in listaBoletos)
                    {
                        // A new GerarArquivoRetorno is built for each boleto, tied to the shared
                        // gateway and that boleto's Id.
                        GerarArquivoRetorno arquivo = new GerarArquivoRetorno(gateway, b.Id);

                        // GerarArquivo is reset from the settings on every iteration, and only the
                        // value 1 turns it on.
                        gateway.GerarArquivo = (Settings.Default.ArquivoBoleto == 1); //Verifica a primeira vez no loop a necessidade de gerar arquivo individual
                        // Processa runs only when at least one of Nn, Data_Comando,
                        // NossoNumeroComDigito or the account's Convenio is non-empty. Boletos
                        // with all four empty are skipped.
                        if (!string.IsNullOrEmpty(b.Nn) || !string.IsNullOrEmpty(b.Data_Comando) || !string.IsNullOrEmpty(b.NossoNumeroComDigito) || !string.IsNullOrEmpty(b.ContaCorrente.Convenio)) // Apenas faz nessa afirmação, já que no else pode gerar o arquivo de boletos
                            Sessao.CurrentSession.EvictFromOpenSessions(arquivo.Processa);                        
                    }
                }

                // The report path is taken when a layout report was found or when the account's
                // bank is Caixa.
                if (relatorioTouch != null || contaCorrente.Banco.Codigo == Modelos.Boleto.BancoCob.Caixa)
                {
                    arquivos = new List<string>();
                    // The digital signature image name is the only extra file handed to report
                    // generation.
                    arquivos.Add(Resource.Imagens.GetNomeImagem(Imagens.ASSINATURADIGITAL));
                    RelatorioUtil.Gerar(relatorioTouch, arquivos, "", null);
                }
                else
                    gateway?.DesfazerTransacao();

            }
            catch (Exception ex)
            {
                 // Same logging as in ImprimirBoletoV2; the exception is rethrown unchanged.
                 System.Diagnostics     .Debug     .WriteLine($"[EXCEPTION] [{DateTime     .Now:yyyy-MM-dd HH:mm:ss}] [{System     .Reflection     .MethodBase     .GetCurrentMethod()     .DeclaringType     .FullName   }.{   System.Reflection     .MethodBase     .GetCurrentMethod()     .Name   }]: {ex     .ToString()   }");
                throw;
            }
        }
    }
}
