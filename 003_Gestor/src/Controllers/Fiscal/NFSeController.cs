/*
 * Issues, queries, cancels and prints NFS-e service invoices through the ACBr NFSe library, and
 * records each outcome on the local NFSe record. AutorizarNFSe loads the municipality/provider
 * table, builds an emitter from the company's configuration with GetEmissor, fills one RPS, sends
 * the batch, polls its status, queries the batch and passes the first returned note to
 * GravarDadosNFSe. GravarDadosNFSe stores the number, verification code and response XML in one
 * transaction, and Imprimir later reads that XML back to render the DANFSe report. ConsultarRPS
 * repeats the query step for a batch that was sent earlier, and CancelarNFSe asks for a reason
 * before calling the web service. All database work goes through the inherited Get, Save and
 * _connection.
 */
using Gestor.Controllers.Sistema;
using Dapper;
using FastReport;
using Gestor.Classes.NFSe;
using Gestor.Classes.NFSe.Report;
using Gestor.Classes.NFSe.WS;
using Gestor.Enums.Situacao;
using Gestor.Models.Cadastros;
using Gestor.Models.Fiscal;
using Gestor.Models.Sistema;
using Gestor.Properties;
using Gestor.Views.Sistema;
using Newtonsoft.Json;
using Serilog;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ACBr.Net.Core.Extensions;
using ACBr.Net.DFe.Core.Common;
using ACBr.Net.NFSe;
using ACBr.Net.NFSe.Configuracoes;
using ACBr.Net.NFSe.Nota;
using ACBr.Net.NFSe.Providers;
using NotaFiscal = ACBr.Net.NFSe.Nota.NotaFiscal;
using DFe.Utils;

namespace Gestor.Controllers.Fiscal
{
    public class NFSeController : FiscalController
    {
        public NFSeController() : base()
        {

        }

        /// <summary>
        /// Loads the municipality-to-provider table from Providers/Municipios.nfse under the
        /// startup folder when that file exists. If the list is still empty afterwards, it throws,
        /// so callers stop before any web service is contacted.
        /// </summary>
        public void InicializarProviders()
        {
            var arquivo = Path.Combine(Application.StartupPath, "Providers", "Municipios.nfse");

            if (File.Exists(arquivo))
            {
                ProviderManager.Load(arquivo, true);
            }

            if (ProviderManager.Municipios.Count == 0)
                throw new InfoException(Strings.Message.NenhumProvedorEonIndisponivel);
        }

        /// <summary>
        /// Builds a new ACBrNFSe on each call from the company, its city and its stored
        /// configuration. The company must have ID_CIDADE, because .Value throws when it is null.
        /// The certificate source depends on COD_SISTEMA: a file plus a password for one system, a
        /// certificate serial for the other. Any other system is rejected.
        /// </summary>
        public ACBrNFSe GetEmissor(Models.Fiscal.NFSe nfse)
        {
            var emissor = new ACBrNFSe();
            var empresa = Get<Empresa>(nfse.ID_EMPRESA);
            var cidade = Get<Cidade>(empresa.ID_CIDADE.Value);
            var configuracao = ConfiguracaoController.Get(empresa.Id);

            if (configuracao == null)
            {
                throw new InfoException(Strings.Message.ConfiguracaoNaoLocalizada);
            }

            if ((SistemaEnum)configuracao.COD_SISTEMA == SistemaEnum.NFSePadraoAmericana)
            {
                emissor.Configuracoes.Certificados.CertificadoBytes = File.ReadAllBytes(configuracao.CERTIFICADO_ARQUIVO);

                emissor.Configuracoes.Certificados.Senha = configuracao.CERTIFICADO_SENHA;
            }
            else if ((SistemaEnum)configuracao.COD_SISTEMA == SistemaEnum.NFSeRoboLUp)
            {
                emissor.Configuracoes.Certificados.Certificado = configuracao.CERTIFICADO_SERIE;
            }
            else
            {
                throw new InfoException("Configuração não suportada. Consulte o suporte.");
            }

            // The environment is always production; no homologation path exists here.
            emissor.Configuracoes.WebServices.Ambiente = DFeTipoAmbiente.Producao;
            // The IBGE code is stored as a string and converted to an int, which identifies the
            // municipality whose provider ACBr uses.
            emissor.Configuracoes.WebServices.CodigoMunicipio = cidade.COD_CIDADE_IBGE.ToInt();
            emissor.Configuracoes.Arquivos.PathSchemas = Path.Combine(Application.StartupPath, "Schemas", "NFSe");

            // Only digits are kept, so "12.345.678/0001-90" is sent as "12345678000190".
            emissor.Configuracoes.PrestadorPadrao.CpfCnpj = empresa.CNPJ.StripNonNumbers();
            emissor.Configuracoes.PrestadorPadrao.InscricaoMunicipal = empresa.INSCRICAO_MUNICIPAL;
            emissor.Configuracoes.PrestadorPadrao.RazaoSocial = empresa.NOME_RAZAO;
            emissor.Configuracoes.PrestadorPadrao.NomeFantasia = empresa.NOME_FANTASIA;

            //Endereco
            emissor.Configuracoes.PrestadorPadrao.Endereco.Logradouro = empresa.DESC_LOGRADOURO;
            emissor.Configuracoes.PrestadorPadrao.Endereco.Numero = empresa.NUMERO;
            emissor.Configuracoes.PrestadorPadrao.Endereco.Complemento = string.Empty;
            emissor.Configuracoes.PrestadorPadrao.Endereco.TipoBairro = string.Empty;
            emissor.Configuracoes.PrestadorPadrao.Endereco.Bairro = empresa.BAIRRO;
            emissor.Configuracoes.PrestadorPadrao.Endereco.Uf = cidade.UF;
            emissor.Configuracoes.PrestadorPadrao.Endereco.CodigoMunicipio = cidade.COD_CIDADE_IBGE.ToInt();

            return emissor;
        }

        /// <summary>
        /// Commits only when the returned note has a non-blank number. A null note, a missing
        /// identification or a blank number throws RetornoNFSeNulo. The catch rolls that back and
        /// rethrows it, along with any Save failure. Situations other than Normal or Cancelado
        /// update the number and code but keep the current status.
        /// </summary>
        public void GravarDadosNFSe(Models.Fiscal.NFSe nfse, NotaFiscal retorno, string xml)
        {
            var t = _connection.BeginTransaction();

            try
            {
                if (retorno != null && retorno.IdentificacaoNFSe != null)
                {
                    if (!string.IsNullOrWhiteSpace(retorno.IdentificacaoNFSe.Numero))
                    {
                        nfse.NUMERO = retorno.IdentificacaoNFSe.Numero;
                        nfse.CODIGO_VERIFICACAO = retorno.IdentificacaoNFSe.Chave;

                        if (retorno.Situacao == SituacaoNFSeRps.Normal)
                        {
                            nfse.COD_SITUACAO_NFSE = SituacaoNFSeEnum.Autorizada;

                            var nfseXml = new NFSeXML();
                            nfseXml.ID_NFSE = Convert.ToInt32(nfse.Id);
                            nfseXml.XML_NFSE = xml;

                            // Uses the same transaction as the NFSe update below, so the XML row
                            // and the status change commit or roll back together.
                            Save(nfseXml, t, false);
                        }
                        else if (retorno.Situacao == SituacaoNFSeRps.Cancelado)
                        {
                            nfse.COD_SITUACAO_NFSE = SituacaoNFSeEnum.Cancelada;
                        }

                        // CODIGO_CANCELAMENTO is not set in this method, so whatever value the
                        // record already carries decides whether the cancellation is attributed to
                        // the city.
                        if (!string.IsNullOrWhiteSpace(nfse.CODIGO_CANCELAMENTO))
                        {
                            nfse.MOTIVO_CANCELAMENTO = "Cancelamento registrado no retorno da prefeitura.";
                            nfse.USUARIO_CANCELAMENTO = "PREFEITURA";
                        }

                        Save(nfse, t, false);

                        t.Commit();

                        return;
                    }
                }

                throw new InfoException(Strings.Message.RetornoNFSeNulo);
            }
            catch (Exception ex)
            {
                t.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// Sets status Cancelacao, which differs from the Cancelada status set by GravarDadosNFSe.
        /// It records the reason, the time and the logged-in user's login, and saves without an
        /// explicit transaction.
        /// </summary>
        public void GravarDadosCancelamento(Models.Fiscal.NFSe nfse, string motivo, DateTime dataHora)
        {
            nfse.COD_SITUACAO_NFSE = SituacaoNFSeEnum.Cancelacao;
            nfse.MOTIVO_CANCELAMENTO = motivo;
            nfse.DATA_CANCELAMENTO = dataHora;
            nfse.USUARIO_CANCELAMENTO = LogController.RetornarUsuario().LOGIN;

            Save(nfse);
        }

        /// <summary>
        /// Returns false without contacting the server when the reason dialog is not confirmed. It
        /// returns true on success, and also when the server answers that the note is already
        /// cancelled, so the local record catches up. Any other failure throws with all error
        /// descriptions joined by commas.
        /// </summary>
        public bool CancelarNFSe(Models.Fiscal.NFSe nfse)
        {
            InicializarProviders();

            var emissor = GetEmissor(nfse);

            using (var frmMotivoOperacao = new frmMotivoOperacao())
            {
                frmMotivoOperacao.Text = string.Concat("Cancelamento de nota fiscal de serviço ", nfse.NUMERO);

                if (frmMotivoOperacao.ShowDialog() == DialogResult.OK)
                {
                    var retorno = emissor.CancelarNFSe("1", nfse.NUMERO, frmMotivoOperacao.Motivo);

                    if (retorno.Sucesso)
                    {
                        GravarDadosCancelamento(nfse, frmMotivoOperacao.Motivo, retorno.DataLote);

                        return true;
                    }

                    if (retorno.Erros.Count > 0)
                    {
                        // The match is exact after trimming and is case-sensitive, so a reworded
                        // server message falls through to the exception.
                        if (retorno.Erros.Count(x => string.Equals(x.Descricao?.Trim(), "Nota já cancelada no Sistema")) > 0)
                        {
                            GravarDadosCancelamento(nfse, frmMotivoOperacao.Motivo, retorno.DataLote);

                            return true;
                        }
                    }

                    throw new InfoException(String.Join(", ", retorno.Erros.Select(x => x.Descricao)));
                }
            }

            return false;
        }

        /// <summary>
        /// Needs the protocol saved by a previous send. A status of "2" is treated as a batch the
        /// city has not processed yet, and the method throws without changing the record.
        /// </summary>
        public void ConsultarRPS(Models.Fiscal.NFSe nfse)
        {
            if (string.IsNullOrWhiteSpace(nfse.DESC_PROTOCOLO))
            {
                throw new InfoException("NFS-e sem protocolo de envio.");
            }

            InicializarProviders();

            var emissor = GetEmissor(nfse);

            if (string.Equals(emissor.ConsultarSituacao(nfse.NUM_LOTE, nfse.DESC_PROTOCOLO).Situacao, "2"))
            {
                throw new InfoException(Strings.Message.NaoCapturouNumeroDocumento);
            }

            var retorno = emissor.ConsultarLoteRps(nfse.NUM_LOTE, nfse.DESC_PROTOCOLO);

            // On errors, the RPS number and the protocol are cleared and the status becomes Erro.
            // The descriptions are only logged, not thrown.
            if (retorno.Erros.Count > 0)
            {
                nfse.NUM_DANFSE = string.Empty;
                nfse.COD_SITUACAO_NFSE = SituacaoNFSeEnum.Erro;
                nfse.DESC_PROTOCOLO = string.Empty;

                Save(nfse);

                var aux = String.Join(", ", retorno.Erros.Select(x => x.Descricao).ToArray());
                Log.Debug("Operação: Não capturou os dados da NFS-e por erro.", aux);

                return;
            }

            GravarDadosNFSe(nfse, emissor.NotasFiscais.FirstOrDefault(), retorno.XmlRetorno);
        }

        /// <summary>
        /// The stored procedure returns the series' current and initial numbers, and this method
        /// computes the next one. For example, NUM_ATUAL 0 with NUM_INICIAL 100 gives 100,
        /// NUM_ATUAL 0 with NUM_INICIAL 0 gives 1, and NUM_ATUAL 57 gives 58. The result is not
        /// written back here; it persists only through the caller's later save of the NFSe.
        /// </summary>
        private Gestor.Classes.NFSe.GerarNumeroRPSResult GerarNumeroRPS(int id)
        {
            var query = "SP_CICLO_NFS_E_GERAR_NUMERO_RPS @PE_ID_SERIE";
            var retorno = _connection.Query<Gestor.Classes.NFSe.GerarNumeroRPSResult>(query, new { PE_ID_SERIE = id }).FirstOrDefault();

            if (retorno.NUM_ATUAL == 0)
            {
                if (retorno.NUM_INICIAL > 0)
                {
                    retorno.NUM_ATUAL = retorno.NUM_INICIAL;
                }
                else
                {
                    retorno.NUM_ATUAL = 1;
                }
            }
            else
            {
                retorno.NUM_ATUAL += 1;
            }

            return retorno;
        }

        public void Imprimir(Models.Fiscal.NFSe nfse)
        {
            // The record itself is passed as the parameter object, so @ID binds to its ID
            // property.
            var nfseXml = Get<NFSeXML>("ID_NFSE = @ID", (object)nfse);

            if (nfseXml == null)
            {
                throw new InfoException("XML da NFS-e não localizado.");
            }

            // The stored XML must be a batch-query response; the whole chain down to InfNfse must
            // exist, or printing stops.
            var resposta = FuncoesXml.XmlStringParaClasse<ConsultarLoteRpsResposta>(nfseXml.XML_NFSE);

            if (resposta?.ListaNfse?.CompNfse?.Nfse?.InfNfse == null)
            {
                throw new InfoException("Não foi possível ler os dados da NFS-e.");
            }

            var empresa = Get<Empresa>(nfse.ID_EMPRESA);
            var cidadeEmpresa = default(Cidade);

            if (empresa.ID_CIDADE.HasValue)
            {
                cidadeEmpresa = Get<Cidade>(empresa.ID_CIDADE.Value);
            }

            if (cidadeEmpresa == null)
            {
                throw new InfoException("Não foi possível capturar os dados da Cidade da empresa.");
            }

            if (string.IsNullOrWhiteSpace(cidadeEmpresa.COD_CIDADE_IBGE))
            {
                throw new InfoException("A cidade da empresa está sem o código do IBGE. Verifique no cadastro de Cidades.");
            }

            // Uses the provider table already in memory without reloading it. If no municipality
            // matches, provedor is null and the label reads just "Provedor: ".
            var provedor = ProviderManager.Municipios.Where(m => m.Codigo == cidadeEmpresa.COD_CIDADE_IBGE?.ToInt()).FirstOrDefault()?.Provedor;

            var config = new ConfigNFSeReport();
            config.Provedor = string.Concat("Provedor: ", provedor);
            config.Telefone = empresa.TELEFONE;

            // The logo is optional and looked up by the company's IBGE code, for example
            // Logo/NFSe/<code>.png.
            var logo = Path.Combine(Application.StartupPath, "Logo", "NFSe", string.Concat(cidadeEmpresa.COD_CIDADE_IBGE, ".png"));

            if (File.Exists(logo))
            {
                Image imagem = Image.FromFile(logo);
                config.Logo = imagem.ToByteArray();
            }

            var arquivoRelatorio = Options.RetornarCaminhoRelatorio("DANFSe.frx");

            if (string.IsNullOrWhiteSpace(arquivoRelatorio))
            {
                throw new InfoException("Arquivo do relatório da NFS-e não localizado.");
            }

            // The cancelled flag comes from the local status rather than the XML, so a note
            // cancelled after the XML was stored still prints as cancelled.
            resposta.ListaNfse.CompNfse.Nfse.InfNfse.Cancelada = nfse.COD_SITUACAO_NFSE == SituacaoNFSeEnum.Cancelada;

            var report = new Report();
            report.Load(arquivoRelatorio);

            // The names "NFSe" and "Config" must match the data sources used in DANFSe.frx. The 3
            // is the maximum nesting depth FastReport uses when it exposes nested properties.
            report.RegisterData(new[] { resposta.ListaNfse.CompNfse.Nfse.InfNfse }, "NFSe", 3);
            report.RegisterData(new[] { config }, "Config", 3);

            report.GetDataSource("NFSe").Enabled = true;
            report.GetDataSource("Config").Enabled = true;

            // Shown modally, owned by whichever form is active.
            report.Show(true, Form.ActiveForm);
        }

        /// <summary>
        /// Validation runs first and its exceptions reach the caller: provider list, company city,
        /// operation nature and provider for the municipality. Everything from sending onward is
        /// inside a try whose failures are only logged, so a failed send does not throw.
        /// </summary>
        public void AutorizarNFSe(Models.Fiscal.NFSe nfse)
        {
            InicializarProviders();

            var empresa = Get<Empresa>(nfse.ID_EMPRESA);

            if (!empresa.ID_CIDADE.HasValue)
            {
                throw new InfoException("Cidade do cliente não localizada.");
            }

            var cidadeEmpresa = Get<Cidade>(empresa.ID_CIDADE.Value);

            var cidadeCliente = default(Cidade);

            // The client city is optional. Without it, the recipient's municipality code and UF
            // stay unset.
            if (nfse.ID_CLIENTE_CIDADE.HasValue)
            {
                cidadeCliente = Get<Cidade>(nfse.ID_CLIENTE_CIDADE.Value);
            }

            var serieFiscal = Get<SerieFiscal>(nfse.ID_SERIE);

            if (string.IsNullOrWhiteSpace(nfse.NAT_OPERACAO))
            {
                throw new InfoException("Natureza de operação não informada.");
            }

            if (ProviderManager.Municipios.Count(m => m.Codigo == cidadeEmpresa.COD_CIDADE_IBGE.ToInt()) == 0)
            {
                throw new InfoException(string.Concat("Nenhum provedor encontrado para o emissor: ", cidadeEmpresa.UF, " :: Município de código IBGE: ", cidadeEmpresa.COD_CIDADE_IBGE));
            }

            ACBrNFSe emissor = GetEmissor(nfse);

            var notaFiscal = emissor.NotasFiscais.AddNew();

            var naturezaOperacao = default(NaturezaOperacao);

            // Characters 5 and 6 of NAT_OPERACAO become the enum name, so a value whose positions
            // 4–5 hold "01" maps to NT01. The value needs at least six characters or Substring
            // throws.
            Enum.TryParse(string.Concat("NT", nfse.NAT_OPERACAO.Substring(4, 2)), out naturezaOperacao);

            // A failed parse leaves the default, and so does a value that parses to the default
            // member; both are rejected.
            if (naturezaOperacao == default(NaturezaOperacao))
            {
                throw new InfoException(Strings.Message.NaturezaOperacaoInvalida);
            }

            // The stored regime is shifted down by one, so 1 in the company record becomes enum
            // value 0.
            var regimeEspecial = (RegimeEspecialTributacao)((int)empresa.TIPO_REGIME_ES_TRIBUTARIO - 1);

            // A number is generated on every call but used only when NUM_DANFSE is blank, so a
            // re-sent NFS-e keeps its earlier RPS number. ID_CICLO is always overwritten with the
            // new cycle.
            var retorno = GerarNumeroRPS(nfse.ID_SERIE);

            if (string.IsNullOrWhiteSpace(nfse.NUM_DANFSE))
            {
                nfse.NUM_DANFSE = retorno.NUM_ATUAL.ToString();
            }

            nfse.ID_CICLO = retorno.ID_CICLO;

            notaFiscal.IdentificacaoRps.Numero = nfse.NUM_DANFSE;
            notaFiscal.IdentificacaoRps.Serie = serieFiscal.COD_SERIE.ToString();
            notaFiscal.IdentificacaoRps.Tipo = TipoRps.RPS;
            notaFiscal.IdentificacaoRps.DataEmissao = DateTime.Now;

            notaFiscal.Situacao = SituacaoNFSeRps.Normal;
            notaFiscal.NaturezaOperacao = naturezaOperacao;
            notaFiscal.RegimeEspecialTributacao = regimeEspecial;
            notaFiscal.OptanteSimplesNacional = (nfse.IND_OPTANTE_SN) ? NFSeSimNao.Sim : NFSeSimNao.Nao;
            notaFiscal.IncentivadorCultural = empresa.INCENTIVADOR_CULTURAL;

            // Dots are removed from the service item, so "14.01" is sent as "1401".
            notaFiscal.Servico.ItemListaServico = nfse.COD_SERVICO_MUNICIPIO?.Replace(".", "");
            notaFiscal.Servico.CodigoTributacaoMunicipio = nfse.COD_TRIB_MUNICIPIO;
            notaFiscal.Servico.CodigoCnae = empresa.CNAE;
            notaFiscal.Servico.CodigoMunicipio = cidadeEmpresa.COD_CIDADE_IBGE.ToInt();
            notaFiscal.Servico.Discriminacao = nfse.DISCRIMINACAO_SERVICO;

            notaFiscal.Servico.Valores.IssRetido = (nfse.IS_NFSE_RETIDO) ? SituacaoTributaria.Retencao : SituacaoTributaria.Normal;
            notaFiscal.Servico.Valores.ValorServicos = nfse.VALOR_SERVICOS;
            notaFiscal.Servico.Valores.ValorDeducoes = nfse.VALOR_DEDUCOES;
            notaFiscal.Servico.Valores.ValorPis = nfse.VALOR_PIS;
            notaFiscal.Servico.Valores.ValorCofins = nfse.VALOR_COFINS;
            notaFiscal.Servico.Valores.ValorInss = nfse.VALOR_INSS;
            notaFiscal.Servico.Valores.ValorIr = nfse.VALOR_IR;
            notaFiscal.Servico.Valores.ValorCsll = nfse.VALOR_CSLL;
            notaFiscal.Servico.Valores.ValorIss = nfse.VALOR_ISS;
            notaFiscal.Servico.Valores.ValorIssRetido = nfse.VALOR_ISS_RETIDO;
            notaFiscal.Servico.Valores.OutrasRetencoes = nfse.OUTRAS_RETENCOES;
            notaFiscal.Servico.Valores.BaseCalculo = nfse.BASE_CALCULO;

            //Alíquota de ISSQN
            notaFiscal.Servico.Valores.Aliquota = nfse.PERC_ISS;

            notaFiscal.Servico.Valores.ValorLiquidoNfse = nfse.VALOR_LIQUIDO;
            // The unconditional discount is fixed at zero; the record's discount always goes out
            // as a conditional discount.
            notaFiscal.Servico.Valores.DescontoIncondicionado = decimal.Zero;
            notaFiscal.Servico.Valores.DescontoCondicionado = nfse.VALOR_DESCONTO;

            notaFiscal.OutrasInformacoes = nfse.EVENTO_02;

            // Tomador
            notaFiscal.Tomador.CpfCnpj = nfse.CPF_CNPJ;
            notaFiscal.Tomador.InscricaoMunicipal = string.Empty;
            notaFiscal.Tomador.RazaoSocial = nfse.DESC_CLIENTE;
            notaFiscal.Tomador.Endereco.TipoLogradouro = "";
            notaFiscal.Tomador.Endereco.Logradouro = nfse.DESC_LOGRADOURO;
            notaFiscal.Tomador.Endereco.Numero = nfse.NUMERO_ENDERECO;
            notaFiscal.Tomador.Endereco.Complemento = nfse.DESC_COMPLEMENTO;
            notaFiscal.Tomador.Endereco.Bairro = nfse.DESC_BAIRRO;
            notaFiscal.Tomador.Endereco.Municipio = nfse.DESC_CIDADE;
            notaFiscal.Tomador.Endereco.Cep = nfse.DESC_CEP?.StripNonNumbers();
            notaFiscal.Tomador.Endereco.CodigoPais = nfse.COD_PAIS.ToInt();
            notaFiscal.Tomador.Endereco.Pais = string.Empty;

            if (cidadeCliente != null)
            {
                notaFiscal.Tomador.Endereco.CodigoMunicipio = cidadeCliente.COD_CIDADE_IBGE.ToInt();
                notaFiscal.Tomador.Endereco.Uf = cidadeCliente.UF;
            }

            notaFiscal.Tomador.Contato.DDD = string.Empty;
            notaFiscal.Tomador.Contato.Telefone = nfse.TELEFONE;
            notaFiscal.Tomador.Contato.Email = nfse.DESC_EMAIL;

            try
            {
                // Enviar
                var retornoWebservice = emissor.Enviar(nfse.NUM_LOTE, true, false);

                if (retornoWebservice.Sucesso)
                {
                    // The record is saved as Autorizada with its protocol before the city confirms
                    // anything. Later steps may still change it to Erro.
                    nfse.COD_SITUACAO_NFSE = SituacaoNFSeEnum.Autorizada;
                    nfse.DESC_PROTOCOLO = retornoWebservice.Protocolo;

                    Save(nfse);

                    var retornoConsulta = emissor.ConsultarSituacao(nfse.NUM_LOTE, nfse.DESC_PROTOCOLO);

                    var i = 0;

                    // i rises by 5 against a limit of 5, so the loop queries at most once more,
                    // after a 2-second wait.
                    while (string.Equals(retornoConsulta?.Situacao, "2") && i < 5)
                    {
                        System.Threading.Thread.Sleep(2000);

                        retornoConsulta = emissor.ConsultarSituacao(nfse.NUM_LOTE, nfse.DESC_PROTOCOLO);

                        i += 5;
                    }

                    // Still unprocessed: the method returns with status Autorizada and the
                    // protocol saved, so ConsultarRPS can finish the capture later.
                    if (string.Equals(retornoConsulta.Situacao, "2"))
                    {
                        Log.Debug("Tempo de resposta excedido.", "O lote ainda não foi processado pela prefeitura.");

                        return;
                    }

                    var retornoConsultaSincrono = emissor.ConsultarLoteRps(nfse.NUM_LOTE, nfse.DESC_PROTOCOLO);

                    if (retornoConsultaSincrono.Sucesso)
                    {
                        // The XML stored is the response to the batch query. Imprimir later parses
                        // it as ConsultarLoteRpsResposta.
                        GravarDadosNFSe(nfse, emissor.NotasFiscais.FirstOrDefault(), retornoConsultaSincrono.XmlRetorno);
                    }
                    else
                    {
                        // The protocol and RPS number are cleared and the status becomes Erro, as
                        // in ConsultarRPS.
                        nfse.COD_SITUACAO_NFSE = SituacaoNFSeEnum.Erro;
                        nfse.DESC_PROTOCOLO = string.Empty;
                        nfse.NUM_DANFSE = string.Empty;

                        Save(nfse);

                        var aux = String.Join(", ", retornoConsultaSincrono.Erros.Select(x => x.Descricao).ToArray());
                        Log.Debug("Operação: Não capturou os dados da NFS-e por erro.", aux);
                    }
                }
                else
                {
                    // A rejected send only logs the errors; the record is not saved, so its status
                    // is unchanged.
                    var auxMessage = String.Join(", ", retornoWebservice.Erros.Select(x => x.Descricao).ToArray());
                    Log.Debug("Operação: Não transmitiu o Lote por falha.", auxMessage);
                }
            }
            catch (Exception ex)
            {
                // Any exception from sending, polling, querying or GravarDadosNFSe ends here and
                // is only logged.
                Log.Debug("Operação: Não transmitiu o Lote por falha.", ex.Message);
            }
        }

        /// <summary>
        /// Finds the xmlTag element and then its message-list child, ignoring namespaces, and adds
        /// each message to retornoWs.Erros. A missing Codigo, Mensagem or Correcao becomes an empty
        /// string. When the list element is absent, nothing is added.
        /// </summary>
        protected virtual void MensagemErro(RetornoWebservice retornoWs, XContainer xmlRet, string xmlTag,
            string elementName = "ListaMensagemRetorno",
            string messageElement = "MensagemRetorno")
        {
            var elementoPai = xmlRet?.ElementAnyNs(xmlTag)?.ElementAnyNs(elementName);
            if (elementoPai == null) return;

            var mensagens = elementoPai.ElementsAnyNs(messageElement);

            for (var i = 0; i < mensagens.Length; i++)
            {
                var elmMsg = mensagens[i];
                var evento = new Evento
                {
                    Codigo = elmMsg?.ElementAnyNs("Codigo")?.GetValue<string>() ?? string.Empty,
                    Descricao = elmMsg?.ElementAnyNs("Mensagem")?.GetValue<string>() ?? string.Empty,
                    Correcao = elmMsg?.ElementAnyNs("Correcao")?.GetValue<string>() ?? string.Empty
                };

                retornoWs.Erros.Add(evento);
            }
        }
    }
}
