/*
 * Loads Stimulsoft report templates stored as bytes, fills their variables from "name=value"
 * strings, switches on group bands and links drill-down subreports loaded from the database, then
 * compiles, renders and prints, exports to PDF or shows a preview. Static registries steer that
 * flow: telasRelatorio maps internal report codes to the filter form that collects parameters,
 * relGerais holds the codes treated as manifesto reports, and etiquetas keeps the label
 * definitions. RegistrarTelasRelatorios and RegistrarEtiquetas fill those registries, so they must
 * run before GerarRelatorio(Relatorio) or ListaEtiquetas can find anything. A second, INI-backed
 * part maps modules to locally chosen report codes, with VincularRelatorioLocal writing entries
 * and CarregarRelatoriosLocal reading them through the shared relatoriosLocais handle.
 */
using NHibernate.Criterion;
using Stimulsoft.Base;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Events;
using Stimulsoft.Report.Export;
using Stimulsoft.Report.Print;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace Gestor.Ferramentas
{
    public static partial class RelatorioUtil
    {
        /// <summary>
        /// Keys are internal report codes and values are filter form types, created by reflection
        /// in GerarRelatorio(Relatorio). The dictionary is filled with Add, so calling
        /// RegistrarTelasRelatorios a second time throws ArgumentException on the first key that
        /// already exists.
        /// </summary>
        private static Dictionary<string, Type> telasRelatorio = new Dictionary<string, Type>();

        /// <summary>
        /// Keyed by label title and filled with Add by RegistrarEtiquetas, so a second registration
        /// call throws on the duplicate "local" key.
        /// </summary>
        private static  Dictionary<string, Gestor.Modelos.Etiqueta> etiquetas = new Dictionary<string, Gestor.Modelos.Etiqueta>();

        /// <summary>
        /// Codes for which RelatorioManifesto returns true. Only RegistrarTelasRelatorios adds to
        /// it, with the boleto code.
        /// </summary>
        private static List<string> relGerais = new List<string>();

        /// <summary>
        /// Created lazily by either VincularRelatorioLocal or CarregarRelatoriosLocal from the same
        /// path, then reused by both, so every later read and write goes through this one instance.
        /// </summary>
        private static ArquivoINI relatoriosLocais = null;

        /// <summary>
        /// Verifica se o relatorio está entre os relatorios gerais
        /// </summary>
        /// <param name="codigoRelatorio"></param>
        /// <returns></returns>
        private static bool RelatorioManifesto(string codigoRelatorio)
        {
            // Uses ordinal, case-sensitive equality, so a code only matches if it was registered
            // with exactly the same spelling.
            return relGerais.Exists(x => x == codigoRelatorio);
        }

        /// <summary>
        /// Gerar o relatorio com os dados necessarios
        /// </summary>
        /// <param name="conteudoRelatorio"></param>
        /// <param name="parametros"></param>
        /// <param name="codigoRelatorio"></param>
        public static void GerarRelatorio(byte[] conteudoRelatorio, List<string> parametros = null, string codigoRelatorio = "", List<string> agrupamentos = null)
        {
            // Forwards to the full overload with every other option left at its default:
            // imprimirDireto false and arquivo empty. This overload therefore always ends in a
            // non-modal preview and never prints or exports.
            GerarRelatorio(conteudoRelatorio, parametros != null ? parametros.ToArray() : null, codigoRelatorio: codigoRelatorio, agrupamentos: agrupamentos);
        }

        /// <summary>
        /// Runs a linear scan of the report dictionary and returns the first variable whose Name
        /// equals nomeVariavel exactly, or null when none does. The enumerator is disposed in the
        /// finally block even on an early return.
        /// </summary>
        private static StiVariable RetornarVariavel(StiReport renderer, string nomeVariavel)
        {
            var variaveis = renderer.Dictionary.Variables.GetEnumerator();
            StiVariable variavel = null;

            try
            {
                while (variaveis.MoveNext())
                {
                    variavel = (StiVariable)variaveis.Current;
                    if (variavel.Name == nomeVariavel)
                    {
                        return variavel;
                    }
                }
            }
            finally
            {
                IDisposable descartavel = variaveis as IDisposable;
                if (descartavel != null)
                {
                    descartavel.Dispose();
                }
            }

            return null;
        }

        /// <summary>
        /// Retorna o relatorio para atualização
        /// </summary>
        /// <param name="codigoInterno"></param>
        /// <returns></returns>
        public static Gestor.Modelos.Relatorio CarregarRelatorio(string codigoInterno)
        {
            // Opens a new context on each call and returns the first Relatorio row with this
            // internal code, or null when there is none. Callers that use Conteudo must handle the
            // null case themselves.
            return ContextoUtil.CriarContexto().QueryOver<Gestor.Modelos.Relatorio>().Where(x => x.CodigoInterno == codigoInterno).List<Gestor.Modelos.Relatorio>().FirstOrDefault();
        }

        /// <summary>
        /// Editar relatorio
        /// </summary>
        /// <param name="relatorio"></param>
        /// <returns></returns>
        public static StiReport EditarRelatorio(Gestor.Modelos.Relatorio relatorio)
        {
            // When Conteudo is null, nothing is loaded and the designer opens on an empty report.
            StiReport report = new StiReport();

            //Verificar se existe o relatorio, caso exista, recupera, caso não envia um relatorio em branco
            if (relatorio.Conteudo != null)
            {
                report.Load(relatorio.Conteudo);
            }

            //Sobrepõe a configuração de caminho
            StiCustomResourceLoader.OnResolveFileName(report);
            // The handler is attached to the global designer saving event before Design() runs, so
            // saves made in the designer reach Report_FileSaving.
            StiOptions.Engine.GlobalEvents.SavingReportInDesigner += Report_FileSaving;

            report.Design();
            return report;
        }

        /// <summary>
        /// Imprimir modelo matricial
        /// </summary>
        /// <param name="report"></param>
        public static void ImprimirMatricial(StiReport report, string nomeImpressora = "", string codigoRelatorio = "")
        {
            // The rendered report is exported to a temporary text file in code page 850. Only the
            // raw-printer path below reads that file; the other path prints the report object
            // itself.
            string arq = System.IO.Path.GetTempFileName();
            Encoding encoding = Encoding.GetEncoding(850); //Padrao Brasil
            StiTxtBorderType borderType = StiTxtBorderType.None;

            using (Stream stream = new FileStream(arq, FileMode.Create)) 
            {
                // Exports every page as plain text with no border characters.
                new StiTxtExportService().ExportTxt(report, stream, encoding, false, borderType, false, false, false, false, 1f, 1f, StiPagesRange.All);
            }

            //Linhas
            var linhas = System.IO.File.ReadAllLines(arq);

            // The text file is treated as pages of 137 lines each, whatever the printer.
            int larguraPagina = 137;
            int totalPaginas = Convert.ToInt32(Math.Ceiling(Convert.ToDecimal(linhas.Count()) / Convert.ToDecimal(larguraPagina)));
            // This is the number of blank lines needed to fill the last page. For example, 300
            // lines give ceil(300/137) = 3 pages, and 3 × 137 − 300 = 111. An empty file gives 0
            // pages and 0.
            int subtrair = larguraPagina * totalPaginas - linhas.Count();

            //Verifica se existe impressora
            if (string.IsNullOrEmpty(nomeImpressora))
            {
                //Mostrar opções de impressão
                PrintDialog pd = new PrintDialog();
                // When no printer name is given, the user picks one in a dialog. Cancelling
                // returns at once and nothing is printed.
                if (pd.ShowDialog() == DialogResult.OK)
                {
                    //A impressão será feita pela impressora selecionada
                    nomeImpressora = pd.PrinterSettings.PrinterName.ToString();
                }
                else
                {
                    //Se nenhuma impressora foi selecionada a impressão já foi cancelada
                    return;
                }
            }

            PrinterSettings settings = new PrinterSettings();
            settings.PrinterName = nomeImpressora;

            //Verifica se será comprimido
            if (nomeImpressora.StartsWith(Gestor.Propriedades.RelatorioExtensaoComprimido, StringComparison.OrdinalIgnoreCase))
            {
                RawPrinterHelper.PrintFileRaw(nomeImpressora, arq, Gestor.Propriedades.RelatorioExtensaoTextoPlano + codigoRelatorio, subtrair);
                return;
            }

            // Every other printer gets the Stimulsoft rendering through the chosen settings, with
            // no further dialog.
            report.Print(false, settings);
        }

        /// <summary>
        /// Gerar o relatorio com os dados necessarios
        /// </summary>
        /// <param name="conteudoRelatorio"></param>
        /// <param name="parametros"></param>
        /// <param name="nomeImpressora"></param>
        /// <param name="codigoRelatorio"></param>
        /// <param name="imprimirDireto"></param>
        /// <param name="quantidadeCopias"></param>
        /// <param name="arquivo"></param>
        /// <param name="abrirModal"></param>
        public static void GerarRelatorio(byte[] conteudoRelatorio, string[] parametros = null, string nomeImpressora = "", bool imprimirDireto = false, string arquivo = "", bool abrirModal = false, string codigoRelatorio = "", int quantidadeCopias = 1, List<string> agrupamentos = null)
        {
            //Valida
            if (conteudoRelatorio == null)
            {
                // Content is checked before anything is created, so a null template stops the
                // whole flow here.
                throw new ApplicationException("A propriedade conteudoRelatorio da classe Relatorio não está preenchida.");
            }

            StiReport report = new StiReport();

            //Carregar o relatorio a partir do conteúdo enviado
            report.Load(conteudoRelatorio);

            //Sobrepõe a configuração de caminho de recurso
            StiCustomResourceLoader.OnResolveFileName(report);

            //Faz um loop em todos os componentes procurando um possível relatório de detalhamento
            var sub = report.GetComponents().Cast<StiComponent>().Where(x => x.Interaction.DrillDownEnabled && !string.IsNullOrEmpty(x.Interaction.Tag.Value)).ToList();
            // Components with drill-down enabled and a non-empty Tag are taken to hold, in Tag,
            // the internal code of a subreport. Each one found in the database is saved to its own
            // temporary file, and the component's DrillDownReport points to that path. Codes with
            // no matching row leave the component as it was.
            if (sub.Count() > 0)
            {
                foreach (var subReport in sub)
                {
                    //Carregar o relatorio de acordo com o recurso
                    Gestor.Modelos.Relatorio relSub = CarregarRelatorio(subReport.Interaction.Tag.Value);
                    if (relSub != null)
                    {
                        //Instanciar o relatorio
                        StiReport subRelatorio = new StiReport();
                        //Carregar o relatorio
                        subRelatorio.Load(relSub.Conteudo);
                        //Gravar o relatorio em um arquivo temporário
                        string arquivoSub = Path.GetTempFileName();
                        subRelatorio.Save(arquivoSub);
                        //Configurar o componente para usar o arquivo gravado
                        subReport.Interaction.DrillDownReport = arquivoSub;
                    }
                }
            }

            //Passar parametros
            if (parametros != null)
            {
                // Each entry must have the form "Name=Value". For example, "Cliente=42" sets the
                // Cliente variable to the string "42". Only the text between the first and second
                // '=' becomes the value. An entry without '=' throws IndexOutOfRangeException.
                // Names that match no variable are skipped.
                foreach (var p in parametros)
                {
                    var parametro = p.Split(new char[] { '=' });
                    //Localizar a variável
                    var variavel = RetornarVariavel(report, parametro[0]);

                    //Configurar o valor da variavel
                    if (variavel != null)
                    {
                        //Passar o valor do parametro
                        variavel.Value = parametro[1];
                    }
                }
            }

            //Verifica se existe algum grupo, deve ser algo como GroupHeaderBand 1, ou HeaderBand1

            if (agrupamentos != null)
            {
                if (agrupamentos.Count() > 0)
                {
                    foreach (var ag in agrupamentos)
                    {
                        // Each entry has the form "BandName=Field". For example,
                        // "GroupHeaderBand1=Venda.Cliente" enables that group header with the
                        // condition "{Venda.Cliente}" and also enables a footer named
                        // "FooterGroupHeaderBand1" if one exists. Bands not listed keep their
                        // template state. The same split rules as the parameters apply.
                        var parDescricao = ag.Split(new char[] { '=' });
                        var descricao = parDescricao[0];
                        var informada = parDescricao[1];

                        StiGroupHeaderBand band = report.GetComponentByName(descricao) as StiGroupHeaderBand;
                        if (band != null)
                        {
                            band.Enabled = true;
                            band.Condition.Value = "{" + informada + "}";
                        }

                        StiGroupFooterBand rodape = report.GetComponentByName("Footer" + descricao) as StiGroupFooterBand;
                        if (rodape != null)
                        {
                            rodape.Enabled = true;
                        }
                    }

                }
            }

            var varCodigoRelatorio = RetornarVariavel(report, "CodigoRelatorio");
            if (varCodigoRelatorio != null)
            {
                // The CodigoRelatorio variable receives the executing assembly version, not the
                // codigoRelatorio argument. That argument goes into CodigoBarras instead.
                varCodigoRelatorio.Value = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }

            var variavelCodigoBarras = RetornarVariavel(report, "CodigoBarras");
            if (variavelCodigoBarras != null)
            {
                variavelCodigoBarras.Value = codigoRelatorio;
            }

            //Preparar a o relatorio
            report.Compile();
            // Compile and Render run only after variables, group bands and drill-down paths are
            // set, so the rendered pages reflect them. Everything below only sends this rendered
            // document somewhere.
            report.Render();

            //Estilo das letras na exportação
            Encoding encoding = Encoding.GetEncoding(850);

            //Se for manifesto
            if (RelatorioUtil.RelatorioManifesto(codigoRelatorio))
            {
                // Manifesto codes are never printed directly from here. With direct printing
                // forced off, they are either exported to PDF or previewed.
                imprimirDireto = false;
            }

            //Decide de imprimir direto ou visualizar o relatorio
            if (imprimirDireto)
            {
                // With a printer name, printing is silent, goes to that printer and uses the
                // requested copies. Without one, Print(true) lets the user choose in the print
                // dialog.
                if (!string.IsNullOrEmpty(nomeImpressora))
                {
                    //Impressora indicada
                    PrinterSettings printSettings = new PrinterSettings();
                    printSettings.PrinterName = nomeImpressora;
                    // Copies is a short, so quantidadeCopias must fit in that range. The default
                    // of 1 prints a single copy.
                    printSettings.Copies = (short)quantidadeCopias;

                    //Se for manifesto, faz um método diferente
                    if (RelatorioUtil.RelatorioManifesto(codigoRelatorio))
                    {
                        //Gerar os dados e imprimir
                        ImprimirMatricial(report);
                    }
                    else
                    {
                        //Imprimir
                        report.Print(false, printSettings);
                    }
                }
                else
                {
                    //Se for manifesto, faz um método diferente
                    if (RelatorioUtil.RelatorioManifesto(codigoRelatorio))
                    {
                        //Gerar os dados e imprimir
                        ImprimirMatricial(report);
                    }
                    else
                    {
                        //Imprimir
                        report.Print(true);
                    }
                }
            }
            else
            {
                //Caso arquivo vazio, mostra a visualização na tela do relatorio.
                if (!string.IsNullOrEmpty(arquivo))
                {
                    //Gera em arquivo com o nome enviado, neste momento apenas o PDF
                    report.ExportDocument(StiExportFormat.Pdf, arquivo);
                }
                else
                {
                    //Se for manifesto, faz um método diferente
                    if (RelatorioUtil.RelatorioManifesto(codigoRelatorio))
                    {
                        // When no file name is given, the rendered report opens in the viewer.
                        // abrirModal is passed to Show to choose whether the viewer opens as a
                        // dialog window.
                        report.Show(abrirModal);
                    }
                    else
                    {
                        report.Show(abrirModal);
                    }
                }
            }
        }

        /// <summary>
        /// Whatever sender or event data arrives, this handler always supplies the devolução
        /// report, loaded fresh from the database. If no row has that code, relSub is null and
        /// reading Conteudo throws NullReferenceException.
        /// </summary>
        private static void StiReport_GetDrillDownReport(object sender, StiGetDrillDownReportEventArgs e)
        {
            Gestor.Modelos.Relatorio relSub = CarregarRelatorio(DevolucaoUtil.RelatorioDevolucaoCodigoInterno);

            //Gerar o outro
            StiReport report = new StiReport();
            report.Load(relSub.Conteudo);
            e.Report = report;
        }

        /// <summary>
        /// Gerar o relatorio com os dados necessarios
        /// </summary>
        /// <param name="relatorio"></param>
        public static void GerarRelatorio(Gestor.Modelos.Relatorio relatorio)
        {
            // A null CodigoInterno makes TryGetValue throw ArgumentNullException. Codes not
            // registered in telasRelatorio skip the filter step entirely.
            Type tela = null;
            Gestor.TelasRelatorios.frmGerarRelatorio telaRelatorio = null;

            //Verifica qual tela será usada
            if (telasRelatorio.TryGetValue(relatorio.CodigoInterno, out tela))
            {
                //Abre a tela de filtros do relatorio
                telaRelatorio = Activator.CreateInstance(tela) as Gestor.TelasRelatorios.frmGerarRelatorio;

                // The registered form type is created through its parameterless constructor and
                // shown modally. Only OK generates the report, using the form's Parametros and
                // Agrupamentos and passing the code so the manifesto and barcode rules apply.
                // Cancel does nothing.
                if (telaRelatorio.ShowDialog() == DialogResult.OK)
                {
                    //Envia para gerar o relatorio com os dados necessarios
                    GerarRelatorio(relatorio.Conteudo, telaRelatorio.Parametros, relatorio.CodigoInterno, telaRelatorio.Agrupamentos);
                }
            }
            else
            {
                //Executará o relatorio padrão
                GerarRelatorio(relatorio.Conteudo, new List<string>());
            }
        }

        /// <summary>
        /// Registrar uma etiqueta
        /// </summary>
        public static void RegistrarEtiquetas()
        {
            //Local
            etiquetas.Add("local", new Gestor.Modelos.Etiqueta()
            {
                ArquivoDll = "StiReportIntegration.dll",
                Titulo = "local"
            });

            //Endereco
            etiquetas.Add("endereco", new Gestor.Modelos.Etiqueta()
            {
                ArquivoDll = "StiReportIntegration.dll",
                Titulo = "endereco"
            });

            //NotaNetworking
            etiquetas.Add("notaNetworking", new Gestor.Modelos.Etiqueta()
            {
                ArquivoDll = "StiReportIntegration.dll",
                Titulo = "notaNetworking"
            });

            //Quarta etiqueta
            etiquetas.Add("etiqueta4", new Gestor.Modelos.Etiqueta()
            {
                ArquivoDll = "StiReportIntegration.dll",
                Titulo = "etiqueta4"
            });
        }

        /// <summary>
        /// Returns a new list of the registered labels, which is empty until RegistrarEtiquetas has
        /// run. That method adds four labels, all pointing to the same integration DLL.
        /// </summary>
        public static List<Gestor.Modelos.Etiqueta> ListaEtiquetas()
        {
            return etiquetas.Values.ToList();
        }

        /// <summary>
        /// Registrar telas de relatorios
        /// </summary>
        public static void RegistrarTelasRelatorios()
        {
            //Vendas
            telasRelatorio.Add(Propriedades.RelVendasCodigoInterno, typeof(Gestor.TelasRelatorios.frmRelVenda));
            // A form type can serve several codes. For example, frmRelVenda is registered for the
            // sales, new-format sales, NF-e and fiscal coupon reports, and each report reads
            // whatever parameters that form produces.
            telasRelatorio.Add(Propriedades.RelVendasNovoFormatoCodigoInterno, typeof(Gestor.TelasRelatorios.frmRelVenda));
            telasRelatorio.Add(Propriedades.RelVendasProdutosCodigoInterno, typeof(Gestor.TelasRelatorios.frmRelVendaProduto));
            telasRelatorio.Add(Propriedades.RelProdutosCodigoInterno, typeof(Gestor.TelasRelatorios.frmRelListaProdutos));
            telasRelatorio.Add(Propriedades.RelProdutosMatricialCodigoInterno, typeof(Gestor.TelasRelatorios.frmRelEstoque));
            telasRelatorio.Add(Propriedades.RelProdutosGradeCodigoInterno, typeof(Gestor.TelasRelatorios.frmRelListaProdutosGrade));
            telasRelatorio.Add(Propriedades.RelPessoaCodigoInterno, typeof(Gestor.TelasRelatorios.frmRelCliente));
            // The devolução report, which StiReport_GetDrillDownReport also loads, uses the client
            // filter form.
            telasRelatorio.Add(DevolucaoUtil.RelatorioDevolucaoCodigoInterno, typeof(Gestor.TelasRelatorios.frmRelCliente));
            telasRelatorio.Add(Propriedades.RelVendasPendentesCodigoInterno, typeof(Gestor.TelasRelatorios.frmRelNotasFiscais));
            telasRelatorio.Add(Propriedades.RelVendasPorEntregadorCodigoInterno, typeof(Gestor.TelasRelatorios.frmRelVendasPorEntregador));
            telasRelatorio.Add(Propriedades.RelComissaoRecebimentoCodigoInterno, typeof(Gestor.TelasRelatorios.frmRelComissaoRecebimento));
            telasRelatorio.Add(Propriedades.RelPagarCodigoInterno, typeof(Gestor.TelasRelatorios.frmRelPagar));
            telasRelatorio.Add(Propriedades.RelReceberCodigoInterno, typeof(Gestor.TelasRelatorios.frmRelReceber));

            //NF-e
            telasRelatorio.Add(Propriedades.RelNFeCodigoInterno, typeof(Gestor.TelasRelatorios.frmRelVenda));
            telasRelatorio.Add(Propriedades.RelNFeCancelamentoCodigoInterno, typeof(Gestor.TelasRelatorios.frmRelNotasFiscais));
            telasRelatorio.Add(Propriedades.RelCTeCodigoInterno, typeof(Gestor.TelasRelatorios.frmRelConhecimentoTransporte));
            telasRelatorio.Add(Propriedades.RelMDFeCodigoInterno, typeof(Gestor.TelasRelatorios.frmRelManifestoEletronico));
            telasRelatorio.Add(Propriedades.RelCupomFiscalCodigoInterno, typeof(Gestor.TelasRelatorios.frmRelVenda));

            //Financeiro
            telasRelatorio.Add(Propriedades.RelFinaceiroPagarPlanoContaCodigoInterno, typeof(Gestor.TelasRelatorios.frmRelPagarPlanoConta));
            // frmRelPeriodo is shared by several period-based reports. Its Parametros must
            // therefore match variable names that all of those templates declare, or the values
            // are silently skipped.
            telasRelatorio.Add(Propriedades.RelFinaceiroPagamentoPlanoContaCodigoInterno, typeof(Gestor.TelasRelatorios.frmRelPeriodo));
            telasRelatorio.Add(Propriedades.RelFinaceiroReceberPlanoContaCodigoInterno, typeof(Gestor.TelasRelatorios.frmRelPeriodo));
            telasRelatorio.Add(Propriedades.RelFinanceiroCorrentistaCodigoInterno, typeof(Gestor.TelasRelatorios.frmRelCorrentista));
            telasRelatorio.Add(Propriedades.RelMovimentacaoProdutoCodigoInterno, typeof(Gestor.TelasRelatorios.frmRelMovimentacaoProduto));
            telasRelatorio.Add(Propriedades.RelVendasProdutosFinanceiroCodigoInterno, typeof(Gestor.TelasRelatorios.frmRelVendaProduto));

            //Auditoria
            telasRelatorio.Add(Propriedades.RelAuditoriaCodigoInterno, typeof(Gestor.TelasRelatorios.frmRelAuditoria));
            telasRelatorio.Add(Propriedades.RelExtratoContaCorrenteCodigoInterno, typeof(Gestor.TelasRelatorios.frmRelExtratoContaCorrente));
            telasRelatorio.Add(Propriedades.RelProdutosVendidosPorClienteCodigoInterno, typeof(Gestor.TelasRelatorios.frmRelProdutosVendidosPorCliente));

            //Serviços
            telasRelatorio.Add(Propriedades.RelComissaoServicoCodigoInterno, typeof(Gestor.TelasRelatorios.frmRelComissaoServico));

            //Estatisticas
            telasRelatorio.Add(Propriedades.RelFluxoCaixaCodigoInterno, typeof(Gestor.TelasRelatorios.frmRelFluxoCaixa));
            telasRelatorio.Add(Propriedades.RelPeriodoPagarCodigoInterno, typeof(Gestor.TelasRelatorios.frmRelPeriodo));
            telasRelatorio.Add(Propriedades.RelProdutosMaisVendidosCodigoInterno, typeof(Gestor.TelasRelatorios.frmRelProdutosMaisVendidos));
            telasRelatorio.Add(Propriedades.RelEvolucaoVendaCodigoInterno, typeof(Gestor.TelasRelatorios.frmRelEvolucaoVenda));

            //Manifestação do destinatário
            telasRelatorio.Add(Propriedades.RelManifestacaoDestinatarioCodigoInterno, typeof(Gestor.TelasRelatorios.frmRelNotaFiscalManifestadas));

            //SAT
            telasRelatorio.Add(Propriedades.RelCFeOpCodigoInterno, typeof(Gestor.TelasRelatorios.frmRelPagarPlanoConta));

            //Geral
            relGerais.Add(Propriedades.RelBoletoCodigoInterno);

            //Relatorios de comissões
            telasRelatorio.Add(Propriedades.RelComissaoVendedorCodigoInterno, typeof(Gestor.TelasRelatorios.frmRelComissaoVendedor));
            // Just above, the boleto code is added to relGerais and not to telasRelatorio. It gets
            // no filter form here, and RelatorioManifesto returns true for it.
            telasRelatorio.Add(Propriedades.RelComissaoVendedorDetalhadoCodigoInterno, typeof(Gestor.TelasRelatorios.frmRelComissaoVendedorDetalhado));
            telasRelatorio.Add(Propriedades.RelTotalCompraAjusteCodigoInterno, typeof(Gestor.TelasRelatorios.frmRelTotalCompraAjuste));
            telasRelatorio.Add(Propriedades.RelListaProdutosServicosCodigoInterno, typeof(Gestor.TelasRelatorios.frmRelListaServicos));
            telasRelatorio.Add(Propriedades.RelComissaoVendasCodigoInterno, typeof(Gestor.TelasRelatorios.frmRelComissaoVendas));
            telasRelatorio.Add(Propriedades.RelRecebimentos, typeof(Gestor.TelasRelatorios.frmRelRecebimentosBaixaReceber));

            telasRelatorio.Add(Propriedades.RelFabricantesCodigoInterno, typeof(Gestor.TelasRelatorios.frmRelFabricante));
            //Relatorio de e-commerce
            telasRelatorio.Add(Propriedades.RelFabricantesECommerceCodigoInterno, typeof(Gestor.TelasRelatorios.frmRelFabricante));

            ///Novos relatórios
            telasRelatorio.Add(Propriedades.RelAniversariantesDia, typeof(Gestor.TelasRelatorios.frmRelPeriodo));
            telasRelatorio.Add(Propriedades.RelClientesUltimaCompra, typeof(Gestor.TelasRelatorios.frmRelPeriodo));
            telasRelatorio.Add(Propriedades.RelClientesSemUltimaCompra, typeof(Gestor.TelasRelatorios.frmRelPeriodo));
            ///Novos relatórios

            telasRelatorio.Add(Propriedades.RelListaProdutosTributacaoCodigoInterno, typeof(Gestor.TelasRelatorios.frmRelListaProdutosTributacao));
            telasRelatorio.Add(Propriedades.RelTotalVendaAjusteCodigoInterno, typeof(Gestor.TelasRelatorios.frmRelCompraAjuste));
        }

        /// <summary>
        /// Creates or updates one module's entry in the local reports INI file. Sections are
        /// numbered from 1 to the stored total, and a module keeps its section once it has one.
        /// </summary>
        public static void VincularRelatorioLocal(string modulo, string codigoRelatorio, string nomeRelatorio)
        {
            //Caso não esteja já instanciado
            if (relatoriosLocais == null)
            {
                // Uses the same path as CarregarRelatoriosLocal, so whichever method runs first
                // creates the handle that both keep using.
                relatoriosLocais = ApplicationUtil.RetornarArquivoINI(Path.Combine(Environment.CurrentDirectory, Propriedades.PastaArquivos));
            }

            var caminho = relatoriosLocais.ReadString(Propriedades.RelatoriosLocaisSecao, Propriedades.RelatoriosLocaisTotal);

            int i;
            // A missing or non-numeric total leaves i at 0, so the loop below does not run and the
            // entry goes into section 1.
            bool existe = int.TryParse(caminho, out i);
            int relatorio = i + 1;
            // Sections 1 to i are searched for this module's identifier. The first match is
            // overwritten in place; with no match, a new section i + 1 is appended.
            for (int j = 1; j <= i; j++)
            {
                if (relatoriosLocais.ReadString(string.Format(Propriedades.RelatoriosLocaisRelatorio, j), Propriedades.RelatoriosLocaisIdentificador) == modulo)
                {
                    relatorio = j;
                    break;
                }
            }
            string relatorioSecao = string.Format(Propriedades.RelatoriosLocaisRelatorio, relatorio);

            relatoriosLocais.WriteString(relatorioSecao, Propriedades.RelatoriosLocaisIdentificador, modulo);
            relatoriosLocais.WriteString(relatorioSecao, Propriedades.RelatoriosLocaisCodigoRelatorio, codigoRelatorio);
            relatoriosLocais.WriteString(relatorioSecao, Propriedades.RelatoriosLocaisNomeRelatorio, nomeRelatorio);
            // Math.Max keeps the total from shrinking. With a total of 3, a module found in
            // section 2 leaves the total at 3, while a new module is written to section 4 and
            // raises the total to 4.
            relatoriosLocais.WriteString(Propriedades.RelatoriosLocaisSecao, Propriedades.RelatoriosLocaisTotal, Math.Max(i, relatorio).ToString());
        }

        /// <summary>
        /// Retorna o relatorio de acordo com o modulo informado
        /// </summary>
        /// <param name="modulo"></param>
        /// <returns></returns>
        public static Gestor.Classes.RelatorioLocal RetornarRelatorioLocal(string modulo)
        {
            // Rereads the whole INI list on every call and returns the first entry, in section
            // order, whose identifier equals modulo exactly, or null when none matches.
            return RelatorioUtil.CarregarRelatoriosLocal().Where(x => x.Identificador == modulo).Take(1).FirstOrDefault();
        }

        /// <summary>
        /// Retorna o código do relatório local informado.
        /// </summary>
        /// <param name="modulo"></param>
        /// <param name="relPadrao"></param>
        /// <returns></returns>
        public static string RetornarCodigoRelatorioLocal(string modulo, string relPadrao = "")
        {
            // Falls back to relPadrao when the module has no local entry. A null relPadrao becomes
            // an empty string, so the result is never null.
            var rel = RetornarRelatorioLocal(modulo);
            if (rel != null)
            {
                return rel.CodigoRelatorio;
            }

            return relPadrao ?? "";
        }

        /// <summary>
        /// Retorna uma lista de objetos com os relatorios.
        /// </summary>
        /// <returns></returns>
        public static List<Gestor.Classes.RelatorioLocal> CarregarRelatoriosLocal()
        {
            // Reads every configured local report from the INI file into a new list. Entries come
            // out in section order, and duplicates are kept.
            List<Gestor.Classes.RelatorioLocal> listaRelatorios = new List<Gestor.Classes.RelatorioLocal>();
            // When the file is missing, an empty list comes back and no handle is created, so a
            // later VincularRelatorioLocal call creates it.
            string arq = Path.Combine(Environment.CurrentDirectory, Propriedades.PastaArquivos);

            //Caso não tenha nenhum arquivo configurado e definido na aplicação
            if (!File.Exists(arq))
            {
                return listaRelatorios;
            }

            //Instanciar o arquivo pois caso o arquivo exista
            if (relatoriosLocais == null)
            {
                relatoriosLocais = ApplicationUtil.RetornarArquivoINI(arq);
            }

            var caminho = relatoriosLocais.ReadString(Propriedades.RelatoriosLocaisSecao, Propriedades.RelatoriosLocaisTotal);
            int quantidade = 0;

            //Recupera a quantidade de relatorios configurado nesse arquivo separado
            bool existe = int.TryParse(caminho, out quantidade);
            // A total that is missing, non-numeric, zero or negative yields an empty list.
            if (quantidade > 0)
            {
                for (int i = 1; i <= quantidade; i++)
                {
                    //Buscar de forma rapida os itens que eu desejo
                    var relatorioSecao = string.Format(Propriedades.RelatoriosLocaisRelatorio, i);
                    var identificador = relatoriosLocais.ReadString(relatorioSecao, Propriedades.RelatoriosLocaisIdentificador);
                    var codigoRelatorio = relatoriosLocais.ReadString(relatorioSecao, Propriedades.RelatoriosLocaisCodigoRelatorio);
                    var nomeRelatorio = relatoriosLocais.ReadString(relatorioSecao, Propriedades.RelatoriosLocaisNomeRelatorio);

                    //Adiciona em uma lista genérica
                    if (!string.IsNullOrEmpty(codigoRelatorio))
                    {
                        if (!string.IsNullOrEmpty(identificador))
                        {
                            var relatorioLocal = new Gestor.Classes.RelatorioLocal();
                            relatorioLocal.Identificador = identificador;
                            relatorioLocal.CodigoRelatorio = codigoRelatorio;
                            relatorioLocal.NomeRelatorio = nomeRelatorio;
                            listaRelatorios.Add(relatorioLocal);
                        }
                    }
                }
            }

            return listaRelatorios;
        }

    }
}
