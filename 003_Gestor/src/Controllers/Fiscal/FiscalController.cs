/*
 * Builds the NF-e library's service, certificate and DANFE print settings for a company from
 * stored configuration and FastDanfeConfig defaults, and uses them for fiscal web-service work:
 * pulling documents addressed to the company's CNPJ through DistribuicaoDFe, sending recipient
 * manifestation events and voiding number ranges. Downloaded summaries (resNFe) and full processed
 * notes (procNFe) are unzipped, parsed and saved as ManifestacaoDFe rows keyed by access key, so a
 * key already stored is returned rather than inserted again. GetConfiguracaoNFe builds the
 * configuration for every ServicosNFe created in this class, and it calls
 * GetConfiguracaoCertificado in turn. Export methods write stored XML into a working folder,
 * generate a summary spreadsheet through the report controller, zip the folder and optionally
 * email the zip through the email plugin. Certificate helpers let a form pick a certificate from
 * the user's Windows store or from a PFX file.
 */
using Dapper;
using DFe.Classes.Flags;
using DFe.Utils;
using Gestor.Classes;
using Gestor.Controllers.Core;
using Gestor.Controllers.Sistema;
using Gestor.Enums;
using Gestor.Models.Fiscal;
using Gestor.Models.Relatorios;
using Gestor.Models.Sistema;
using NFe.Classes;
using NFe.Classes.Servicos.Consulta;
using NFe.Classes.Servicos.DistribuicaoDFe;
using NFe.Classes.Servicos.DistribuicaoDFe.Schemas;
using NFe.Classes.Servicos.Evento;
using NFe.Classes.Servicos.Inutilizacao;
using NFe.Classes.Servicos.Tipos;
using NFe.Danfe.Base;
using NFe.Danfe.Base.NFCe;
using NFe.Danfe.Base.NFe;
using NFe.Servicos;
using NFe.Servicos.Retorno;
using NFe.Utils;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace Gestor.Controllers.Fiscal
{
    public partial class FiscalController : CRUDController
    {
        /// <summary>
        /// Throws when the company has no stored configuration. The result carries either a store
        /// serial and password (repository mode) or a file path, and GetConfiguracaoNFe plugs it
        /// straight into ConfiguracaoServico.Certificado.
        /// </summary>
        public ConfiguracaoCertificado GetConfiguracaoCertificado(int empresaId)
        {
            var config = ConfiguracaoController.GetConfiguracao(empresaId);
            if (config == null) throw new Exception(MensagensSistema.ConfiguracoesEmBranco);
            var configuracao = new ConfiguracaoCertificado();

            // The certificate in the Windows store is read by serial; otherwise from the file.
            if (config.CertificadoLocal == TipoCertificadoLocalEnum.Repositorio)
            {
                configuracao.TipoCertificado = DFe.Utils.TipoCertificado.A1Repositorio;
                // The serial is kept encrypted in the configuration and is decrypted here on every
                // call, so the library receives the plain serial.
                configuracao.Serial = Gestor.Encryption.Criptografia.Decriptar(config.CertificadoSerial);
                configuracao.Senha = config.CertificadoDigitalSenha;
            }
            else
            {
                // Any CertificadoLocal value other than Repositorio falls into this branch, and
                // only the file path is set.
                configuracao.TipoCertificado = DFe.Utils.TipoCertificado.A1Arquivo;
                configuracao.Arquivo = config.CertificadoDigitalArquivo;
            }

            return configuracao;
        }

        /// <summary>
        /// Picks the NFC-e print layout from FiscalModeloImpressaoNFCe and builds the library's
        /// default normal-sale DANFE settings with it. Without an Empresa argument the
        /// configuration of AcessoDados.EmpresaId is read and no logo is passed.
        /// </summary>
        public ConfiguracaoDanfeNfce GetConfiguracaoImpressaoNFCe(Empresa empresa = null)
        {
            NfceDetalheVendaNormal nfceDetVendaNormal = FastDanfeConfig.Default.NFCeDetalheVendaNormal;
            NfceDetalheVendaContigencia nfceDetVendaContigencia = FastDanfeConfig.Default.NFCeDetalheVendaContigencia;
            var config = ConfiguracaoController.GetConfiguracao(empresa != null ? empresa.Id : AcessoDados.EmpresaId);
            // Mapping traced below: 1 selects the 57 mm label layouts, 2 the 38 mm label layouts,
            // 3 swaps only the normal layout for Danfe150 while contingency keeps the default, and
            // 0 or any other value keeps both defaults from FastDanfeConfig.
            int impressaoNFCe = config != null ? Convert.ToInt32(config.FiscalModeloImpressaoNFCe) : 0;
            if (impressaoNFCe == 1)
            {
                nfceDetVendaNormal = FastDanfeConfig.Default.NFCeDetalheVendaNormalEtiqueta57mm;
                nfceDetVendaContigencia = FastDanfeConfig.Default.NFCeDetalheVendaContigenciaEtiqueta57mm;
            }
            else if (impressaoNFCe == 2)
            {
                nfceDetVendaNormal = FastDanfeConfig.Default.NFCeDetalheVendaNormalEtiqueta38mm;
                nfceDetVendaContigencia = FastDanfeConfig.Default.NFCeDetalheVendaContigenciaEtiqueta38mm;
            }
            else if (impressaoNFCe == 3)
            {
                nfceDetVendaNormal = FastDanfeConfig.Default.NFCeDetalheVendaNormalDanfe150;
            }
            byte[] logomarca = empresa != null ? empresa.Logotipo : null;
            // Without a stored configuration the print flags fall back to the same result as a
            // setting of 0.
            return ConfiguracaoDanfeNfce.ObterConfiguracaoPadraoVendaNormal(nfceDetVendaNormal, nfceDetVendaContigencia, logomarca, (config == null || config.ImprimirDanfeNFCe == 0)
                , FastDanfeConfig.Default.NFCeNomeFonte, FastDanfeConfig.Default.NFCeTamanhoFonte, NfceModoImpressao.Detalhado, (config != null && config.ImprimirMensagemPromocional == 1)
                , FastDanfeConfig.Default.NFCeLayoutQrCode, FastDanfeConfig.Default.NFCeVersaoQrCode);
        }

        /// <summary>
        /// Starts from the library's model-P DANFE defaults with a null logo and the three protocol
        /// complement lines from FastDanfeConfig, then overwrites the logo, the cancelled flag and
        /// the hide/show switches. With cancelado true the DANFE is marked as cancelled; the
        /// company argument only supplies the logo.
        /// </summary>
        public ConfiguracaoDanfeNfe GetConfiguracaoImpressaoNFe(Empresa empresa = null, bool cancelado = false)
        {
            ConfiguracaoDanfeNfe configuracaoDanfeNfe = ConfiguracaoDanfeNfe.ObterConfiguracaoPadraoModeloP(null
                , FastDanfeConfig.Default.NFeProtocoloUsoCompl1
                , FastDanfeConfig.Default.NFeProtocoloUsoCompl2
                , FastDanfeConfig.Default.NFeProtocoloUsoCompl3
            );

            configuracaoDanfeNfe.Logomarca = empresa != null ? empresa.Logotipo : null;
            configuracaoDanfeNfe.MostrarDesconto = FastDanfeConfig.Default.NFeMostrarDesconto;
            configuracaoDanfeNfe.Cancelado = cancelado;
            configuracaoDanfeNfe.OcultarQuantidadeTipoCaixa = FastDanfeConfig.Default.NFeOcultarQuantidadeTipoCaixa;
            configuracaoDanfeNfe.OcultarValoresTotais = FastDanfeConfig.Default.NFeOcultarValoresTotais;
            configuracaoDanfeNfe.OcultarNomeFantasiaEmitente = FastDanfeConfig.Default.NFeOcultarNomeFantasiaEmitente;
            configuracaoDanfeNfe.OcultarPesoBruto = FastDanfeConfig.Default.NFeOcultarPesoBruto;
            configuracaoDanfeNfe.OcultarCfop = FastDanfeConfig.Default.NFeOcultarCfop;
            return configuracaoDanfeNfe;
        }

        /// <summary>
        /// Builds the service configuration used to construct every ServicosNFe in this class. When
        /// empresa is null it is loaded by id. Environment, emission type, TLS protocol, service
        /// versions, document model and timeout come from integer settings in FastDanfeConfig cast
        /// directly to their enums, so each stored number is taken as a member's underlying value.
        /// </summary>
        public NFe.Utils.ConfiguracaoServico GetConfiguracaoNFe(int empresaId, Empresa empresa = null)
        {
            var config = ConfiguracaoController.GetConfiguracao(empresaId);
            if (empresa == null)
            {
                empresa = Get<Empresa>(empresaId);
            }
            DFe.Classes.Entidades.Estado estado;
            // Enum.TryParse matches the UF text against Estado member names, case-sensitively,
            // e.g. "SP".
            var enumConverted = Enum.TryParse<DFe.Classes.Entidades.Estado>(empresa.UF, out estado);
            // SalvarXmlServicos and ValidarSchemas are on only when their setting equals 1; any
            // other number turns them off. The ModeloDocumento set here is a default that
            // InutilizarNFe overrides per series.
            var configuracoes = new ConfiguracaoServico
            {
                tpAmb = (TipoAmbiente)FastDanfeConfig.Default.TipoAmbiente,
                cUF = estado,
                tpEmis = (NFe.Classes.Informacoes.Identificacao.Tipos.TipoEmissao)FastDanfeConfig.Default.TipoEmissao,
                ProtocoloDeSeguranca = (System.Net.SecurityProtocolType)FastDanfeConfig.Default.SecurityProtocolType,
                VersaoNFeAutorizacao = (VersaoServico)FastDanfeConfig.Default.VersaoNFeAutorizacao,
                VersaoNFeRetAutorizacao = (VersaoServico)FastDanfeConfig.Default.VersaoNFeRetAutorizacao,
                VersaoNfeStatusServico = (VersaoServico)FastDanfeConfig.Default.VersaoNfeStatusServico,
                ModeloDocumento = (ModeloDocumento)FastDanfeConfig.Default.ModeloDocumento,
                TimeOut = FastDanfeConfig.Default.TimeOut,
                Certificado = GetConfiguracaoCertificado(empresaId),
                SalvarXmlServicos = FastDanfeConfig.Default.SalvarXmlGerenciador == 1,
                VersaoNFeDistribuicaoDFe = (VersaoServico)FastDanfeConfig.Default.VersaoNFeDistribuicaoDFe,
                VersaoRecepcaoEventosDeManifestacao = (VersaoServico)FastDanfeConfig.Default.VersaoRecepcaoEventosDeManifestacao,
                ValidarSchemas = FastDanfeConfig.Default.ValidarSchemas == 1,
            };
            return configuracoes;
        }

        /// <summary>
        /// Opens the current user's personal store read-only and shows the Windows certificate
        /// picker over it with single selection. Returns the chosen certificate, or null when the
        /// user cancels; the store is closed in finally on both paths and also when the dialog
        /// throws.
        /// </summary>
        public X509Certificate2 SelecionarCertificadoRepositorio()
        {
            var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            try
            {
                store.Open(OpenFlags.ReadOnly | OpenFlags.OpenExistingOnly);
                X509Certificate2Collection certificadosDigitais = X509Certificate2UI.SelectFromCollection(store.Certificates
                    , "Certificados Digitais", "Selecione o Certificado Digital", X509SelectionFlag.SingleSelection);

                if (certificadosDigitais.Count > 0)
                {
                    return certificadosDigitais[0];
                }

                return null;
            }
            finally
            {
                store.Close();
            }
        }

        /// <summary>
        /// Asks for a .pfx file and returns its raw bytes, or null when the dialog is not
        /// confirmed; the dialog is disposed in finally whatever happens. The bytes are meant for
        /// LerCertificadoPFX together with the password.
        /// </summary>
        public byte[] SelecionarCertificadoPFX()
        {
            var dialog = new OpenFileDialog();
            try
            {
                dialog.Filter = "Arquivos PFX (*.pfx)|*.pfx";

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    return File.ReadAllBytes(dialog.FileName);
                }
            }
            finally
            {
                if (dialog != null)
                {
                    dialog.Dispose();
                }
            }

            return null;
        }

        /// <summary>
        /// A wrong password or damaged content makes the X509Certificate2 constructor throw a
        /// CryptographicException.
        /// </summary>
        public X509Certificate2 LerCertificadoPFX(byte[] conteudoCertificado, string senha)
        {
            return new X509Certificate2(conteudoCertificado, senha);
        }

        /// <summary>
        /// Reads the company's key/value rows from configuracao_data directly rather than through
        /// ConfiguracaoController. Row 34 holds the certificate type as the enum member's name;
        /// only when it equals A1Repositorio are the serial (row 35, decrypted) and password (row
        /// 36) filled. For any other type, or when row 34 is absent, a ConfiguracaoCertificado with
        /// its default values is returned.
        /// </summary>
        public ConfiguracaoCertificado CarregarCertificadoEmpresa(int empresaID)
        {
            if (empresaID == 0)
            {
                throw new Exception("Nenhuma empresa foi informada");
            }
            var configuracao = new ConfiguracaoCertificado();
            string query = "SELECT * FROM configuracao_data WHERE EmpresaId = @empresaId";
            var configuracoesData = AcessoDados.NewConnection().Query<ConfigData>(query, new { empresaId = empresaID });
            // FirstOrDefault()?.Valor yields null when the row is missing, which never equals the
            // enum name, so the repository branch is skipped.
            string configTipoCertificado = configuracoesData.Where(r => r.ConfiguracaoId == 34).FirstOrDefault()?.Valor;
            if (configTipoCertificado == DFe.Utils.TipoCertificado.A1Repositorio.ToString())
            {
                configuracao.TipoCertificado = DFe.Utils.TipoCertificado.A1Repositorio;
                string certificadoRepositorio = configuracoesData.Where(r => r.ConfiguracaoId == 35).FirstOrDefault()?.Valor;
                configuracao.Serial = Gestor.Encryption.Criptografia.Decriptar(certificadoRepositorio);
                configuracao.Senha = configuracoesData.Where(r => r.ConfiguracaoId == 36).FirstOrDefault()?.Valor;

                if (!string.IsNullOrWhiteSpace(configuracao.Serial))
                {
                    // Spaces are removed from the decrypted serial, e.g. "1A 2B 3C" becomes
                    // "1A2B3C".
                    configuracao.Serial = configuracao.Serial.Replace(" ", "");
                }
            }
            return configuracao;
        }
        /// <summary>
        /// Returns the XML for an access key, first from a stored ManifestacaoDFe row. Otherwise it
        /// queries the key through ConsultarStatusNFe; if the document is Autorizada it sends a
        /// Ciência da Operação event, and when the reply code is 135 or 136 it queries again and
        /// returns the XML it now carries. Failed steps throw with a message; a document found but
        /// not in Autorizada state returns null.
        /// </summary>
        public string BuscarXMLChaveAcesso(int empresaId, string chaveAcesso)
        {
            // The stored row is looked up by access key only; when one exists its XML is returned
            // as is.
            var manifestacao = this.Get<ManifestacaoDFe>("WHERE m.chNFe = @chaveAcesso", new { chaveAcesso });
            if (manifestacao != null)
                return manifestacao.XML;

            manifestacao = this.ConsultarStatusNFe(empresaId, chaveAcesso);
            if (manifestacao != null)
            {
                if (manifestacao.SituacaoDFe == ManifestoSituacaoDFeEnum.Autorizada)
                {
                    // Sent with an empty justification, which EnviarManifestacaoDFe passes on to
                    // the service as null.
                    infEventoRet infEventoRetStatus = this.EnviarManifestacaoDFe(manifestacao, NFeTipoEvento.evCienciaOperacao, string.Empty);
                    if (null != infEventoRetStatus)
                    {
                        if (infEventoRetStatus.cStat == 135 || infEventoRetStatus.cStat == 136)
                        {
                            // Only this second query's XML is returned; a blank XML throws instead
                            // of returning null.
                            manifestacao = this.ConsultarStatusNFe(empresaId, chaveAcesso);
                            if (!string.IsNullOrWhiteSpace(manifestacao.XML))
                            {
                                return manifestacao.XML;
                            }
                            else
                            {
                                throw new Exception("ERRO: XML não encontrado");
                            }
                        }
                        else
                        {
                            throw new Exception($"ERRO: {infEventoRetStatus.xMotivo}");
                        }
                    }
                    else
                    {
                        throw new Exception("ERRO: Não foi possivel buscar o evento do documento");
                    }
                }
            }
            else
            {
                throw new Exception("ERRO: Não foi possivel buscar o evento do documento");
            }
            return null;
        }

        /// <summary>
        /// Masks an 11-character CPF as 000.000.000-00, e.g. "12345678901" becomes
        /// "123.456.789-01". A 13-character value uses characters 1 to 11, dropping the first and
        /// last; other lengths are returned unchanged, and null or blank gives an empty string.
        /// </summary>
        private string FormatarCpf(string cpf)
        {
            string resultado = "";
            if (!string.IsNullOrWhiteSpace(cpf))
            {
                if (cpf.Length == 11)
                {
                    resultado = cpf.Substring(0, 3) + "." + cpf.Substring(3, 3) + "." + cpf.Substring(6, 3) + "-" + cpf.Substring(9, 2);
                }
                else if (cpf.Length == 13)
                {
                    resultado = cpf.Substring(1, 3) + "." + cpf.Substring(4, 3) + "." + cpf.Substring(7, 3) + "-" + cpf.Substring(10, 2);
                }
                else
                {
                    resultado = cpf;
                }
            }

            return resultado;
        }

        /// <summary>
        /// Masks a 14-character CNPJ as 00.000.000/0000-00, e.g. "12345678000195" becomes
        /// "12.345.678/0001-95". A 16-character value drops its first two characters and masks the
        /// remaining 14; other lengths come back unchanged, null or blank as an empty string.
        /// </summary>
        private string FormatarCnpj(string cnpj)
        {
            string resultado = "";
            if (!string.IsNullOrWhiteSpace(cnpj))
            {
                if (cnpj.Length == 14)
                {
                    resultado = cnpj.Substring(0, 2) + "." + cnpj.Substring(2, 3) + "." + cnpj.Substring(5, 3) + "/" + cnpj.Substring(8, 4) + "-" + cnpj.Substring(12, 2);
                }
                else if (cnpj.Length == 16)
                {
                    resultado = cnpj.Substring(2, 2) + "." + cnpj.Substring(4, 3) + "." + cnpj.Substring(7, 3) + "/" + cnpj.Substring(10, 4) + "-" + cnpj.Substring(14, 2);
                }
                else
                {
                    resultado = cnpj;
                }
            }

            return resultado;
        }

        /// <summary>
        /// Stores a resNFe summary as a ManifestacaoDFe unless a row with the same access key
        /// exists, in which case the existing row is returned untouched. Summaries carry no XML, so
        /// XML stays empty until the procNFe overload fills it.
        /// </summary>
        public ManifestacaoDFe GravarDadosManifestacaoDFe(int empresaId, string NSU, resNFe resNFe)
        {
            var manifestacao = this.Get<ManifestacaoDFe>("WHERE m.chNFe = @chaveAcesso", new { chaveAcesso = resNFe.chNFe });
            if (manifestacao == null)
            {
                // cSitNFe is cast straight to ManifestoSituacaoDFeEnum, and tpNF is shifted by
                // one, so tpNF 0 becomes enum value 1 and tpNF 1 becomes 2. DataEmissao takes the
                // offset's own clock time, without converting to UTC.
                manifestacao = new ManifestacaoDFe
                {
                    EmpresaId = empresaId,
                    ChaveAcesso = resNFe.chNFe,
                    DataEmissao = resNFe.dhEmi.DateTime,
                    RazaoSocial = resNFe.xNome,
                    IE = resNFe.IE,
                    SituacaoDFe = (ManifestoSituacaoDFeEnum)resNFe.cSitNFe,
                    ValorDFe = resNFe.vNF,
                    TipoOperacao = (TipoNFeEnum)(resNFe.tpNF + 1),
                    DataInclusao = DateTime.Now,
                    NSU = NSU
                };
                if (!string.IsNullOrWhiteSpace(resNFe.CNPJ))
                {
                    // A 14-digit CNPJ gets the mask and any other length is stored raw. CPF is
                    // tried only when CNPJ is blank, and is masked when 11 digits long.
                    manifestacao.CNPJ_CPF = resNFe.CNPJ.Length == 14 ? FormatarCnpj(resNFe.CNPJ) : resNFe.CNPJ;
                }
                else if (!string.IsNullOrWhiteSpace(resNFe.CPF))
                {
                    manifestacao.CNPJ_CPF = resNFe.CPF.Length == 11 ? FormatarCpf(resNFe.CPF) : resNFe.CPF;
                }
                if (!string.IsNullOrWhiteSpace(resNFe.chNFe))
                {
                    // Series and number are cut from the access key: characters 22 to 24 give
                    // Serie and 25 to 33 give Numero, so a key shorter than 34 characters throws
                    // ArgumentOutOfRangeException.
                    manifestacao.Serie = resNFe.chNFe.Substring(22, 3);
                    manifestacao.Numero = resNFe.chNFe.Substring(25, 9);
                }
                Save(manifestacao);
            }
            return manifestacao;
        }

        /// <summary>
        /// Stores a full processed NF-e with its raw XML. A new row is created when the key is
        /// unknown; for an existing row, such as one first saved from a summary, the XML is filled
        /// in only when still blank, and the other fields are left as they were.
        /// </summary>
        public ManifestacaoDFe GravarDadosManifestacaoDFe(int empresaId, string NSU, string XML, nfeProc nfeProc)
        {
            // infNFe.Id carries a three-character prefix before the 44-digit key, which
            // Substring(3) drops.
            string chaveAcesso = nfeProc.NFe.infNFe.Id.Substring(3);
            var manifestacao = this.Get<ManifestacaoDFe>("WHERE m.chNFe = @chaveAcesso", new { chaveAcesso });
            if (manifestacao == null)
            {
                // Unlike the summary overload, DataEmissao is converted to UTC before taking
                // DateTime, and SituacaoDFe is fixed at Autorizada instead of being read from the
                // document.
                manifestacao = new ManifestacaoDFe
                {
                    EmpresaId = empresaId,
                    ChaveAcesso = chaveAcesso,
                    DataEmissao = nfeProc.NFe.infNFe.ide.dhEmi.ToUniversalTime().DateTime,
                    RazaoSocial = nfeProc.NFe.infNFe.emit.xNome,
                    IE = nfeProc.NFe.infNFe.emit.IE,
                    SituacaoDFe = ManifestoSituacaoDFeEnum.Autorizada,
                    ValorDFe = nfeProc.NFe.infNFe.total.ICMSTot.vNF,
                    TipoOperacao = (TipoNFeEnum)((int)nfeProc.NFe.infNFe.ide.tpNF + 1),
                    DataInclusao = DateTime.Now,
                    NSU = NSU,
                    XML = XML
                };
                // The emitter's CNPJ or CPF is masked under the same length rules as in the
                // summary overload.
                var emitente = nfeProc.NFe.infNFe.emit;
                if (!string.IsNullOrWhiteSpace(emitente.CNPJ))
                {
                    manifestacao.CNPJ_CPF = emitente.CNPJ.Length == 14 ? FormatarCnpj(emitente.CNPJ) : emitente.CNPJ;
                }
                else if (!string.IsNullOrWhiteSpace(emitente.CPF))
                {
                    manifestacao.CNPJ_CPF = emitente.CPF.Length == 11 ? FormatarCpf(emitente.CPF) : emitente.CPF;
                }
                if (!string.IsNullOrWhiteSpace(manifestacao.ChaveAcesso))
                {
                    manifestacao.Serie = manifestacao.ChaveAcesso.Substring(22, 3);
                    manifestacao.Numero = manifestacao.ChaveAcesso.Substring(25, 9);
                }
                Save(manifestacao);
            }
            else
            {
                if (string.IsNullOrWhiteSpace(manifestacao.XML))
                {
                    manifestacao.XML = XML;
                    Save(manifestacao);
                }
            }
            return manifestacao;
        }

        /// <summary>
        /// Pulls every pending document for the company from the distribution service, starting
        /// after the last NSU saved under the system key ManifestacaoDFeUA. Each pass asks for the
        /// batch after ua, stores every resNFe or procNFe entry and moves ua to the returned
        /// ultNSU; the loop repeats while the reply code is 138 and ends on any other code. The new
        /// ua is saved only if at least one entry was processed, and the list of saved or existing
        /// rows is returned.
        /// </summary>
        public List<ManifestacaoDFe> ManifestacaoDFeLocalizarDocumentos(int empresaId)
        {
            var _sistemaCtrl = new SistemaController();
            // A null value, when nothing has been saved yet, is sent to the service as an empty
            // string.
            string ua = _sistemaCtrl.GetValue(empresaId, "ManifestacaoDFeUA");
            var documentos = new List<ManifestacaoDFe>();
            try
            {
                Empresa empresa = _sistemaCtrl.Get<Empresa>(empresaId);
                int quantidadeDocumentos = 0;
                int codStatus = 0;
                do
                {
                    // A fresh configuration and ServicosNFe are built on every pass of the loop.
                    var servicosNFe = new ServicosNFe(GetConfiguracaoNFe(empresaId), null);

                    var retorno = servicosNFe.NfeDistDFeInteresse(empresa.UF,
                        empresa.CNPJ_CPF.SomenteNumeros(),
                        ua ?? string.Empty,
                        string.Empty, "");
                    codStatus = retorno.Retorno.cStat;
                    // A rejection is detected by the word REJEICAO anywhere in the upper-cased
                    // reason text; such a reply stops the loop with the reason as the exception
                    // message, and ua is not saved, although rows stored by earlier passes remain.
                    if (retorno.Retorno.xMotivo.ToUpper().IndexOf("REJEICAO") >= 0)
                    {
                        throw new Exception(retorno.Retorno.xMotivo);
                    }
                    long ultimoNSU = retorno.Retorno.ultNSU;
                    // ua advances on every pass, including one that returned no documents, but it
                    // reaches storage only through the count check after the loop.
                    ua = ultimoNSU.ToString();
                    if (codStatus == 138)
                    {
                        foreach (var loteDistDfe in retorno.Retorno.loteDistDFeInt)
                        {
                            // Entries whose schema names neither resNFe nor procNFe are skipped
                            // and not counted.
                            if (loteDistDfe.schema.IndexOf("resNFe") < 0 && loteDistDfe.schema.IndexOf("procNFe") < 0)
                                continue;
                            // Each entry's XmlNfe is gzip-compressed, so it is unzipped into text
                            // before being parsed into the library class that matches its schema.
                            using (var nfeXml = new MemoryStream(loteDistDfe.XmlNfe))
                            {
                                using (var descompacta = new GZipStream(nfeXml, CompressionMode.Decompress))
                                {
                                    using (var reader = new StreamReader(descompacta))
                                    {
                                        string nfeConteudo = reader.ReadToEnd();
                                        // The counter also includes entries whose key was already
                                        // stored, since GravarDadosManifestacaoDFe returns the
                                        // existing row; one such entry is enough for ua to be
                                        // saved.
                                        quantidadeDocumentos++;
                                        if (loteDistDfe.schema.IndexOf("resNFe") >= 0)
                                        {
                                            var nfeResumo = FuncoesXml.XmlStringParaClasse<resNFe>(nfeConteudo);
                                            documentos.Add(GravarDadosManifestacaoDFe(empresaId, loteDistDfe.NSU.ToString(), nfeResumo));
                                        }
                                        else if (loteDistDfe.schema.IndexOf("procNFe") >= 0)
                                        {
                                            var nfeCompleto = FuncoesXml.XmlStringParaClasse<nfeProc>(nfeConteudo);
                                            documentos.Add(GravarDadosManifestacaoDFe(empresaId, loteDistDfe.NSU.ToString(), nfeConteudo, nfeCompleto));
                                        }
                                    }
                                }
                            }
                        }
                    }
                } while (codStatus == 138);

                if (quantidadeDocumentos > 0)
                {
                    _sistemaCtrl.SetValue(empresaId, "ManifestacaoDFeUA", ua);
                }
                return documentos;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Queries the distribution service for a single access key instead of by NSU and stores
        /// the first returned entry through the matching GravarDadosManifestacaoDFe overload. Every
        /// unsuccessful outcome throws: a null reply, a code other than 138 (the message carries
        /// xMotivo), or a schema that is neither resNFe nor procNFe.
        /// </summary>
        public ManifestacaoDFe ManifestacaoDFeLocalizarDocumento(int empresaId, string chaveAcesso)
        {
            Empresa empresa = this.Get<Empresa>(empresaId);
            var retorno = new ServicosNFe(GetConfiguracaoNFe(empresaId), null).NfeDistDFeInteresse(empresa.UF,
                empresa.CNPJ_CPF.SomenteNumeros(),
                string.Empty,
                string.Empty, chaveAcesso);

            if (retorno != null)
            {
                if (retorno.Retorno.cStat == 138)
                {
                    // Only the first entry of the batch is read; any further entries are ignored.
                    var documentoRetorno = retorno.Retorno.loteDistDFeInt[0];
                    if (documentoRetorno.schema.IndexOf("procNFe") >= 0 || documentoRetorno.schema.IndexOf("resNFe") >= 0)
                    {
                        using (var nfeXml = new MemoryStream(documentoRetorno.XmlNfe))
                        {
                            using (var descompacta = new GZipStream(nfeXml, CompressionMode.Decompress))
                            {
                                using (var reader = new StreamReader(descompacta))
                                {
                                    string nfeConteudo = reader.ReadToEnd();
                                    // The entry's own NSU is passed on to be stored with the row.
                                    long ultimoNSU = documentoRetorno.NSU;
                                    if (documentoRetorno.schema.IndexOf("resNFe") >= 0)
                                    {
                                        var nfeResumo = FuncoesXml.XmlStringParaClasse<resNFe>(nfeConteudo);
                                        return GravarDadosManifestacaoDFe(empresaId, ultimoNSU.ToString(), nfeResumo);
                                    }
                                    if (documentoRetorno.schema.IndexOf("procNFe") >= 0)
                                    {
                                        var nfeCompleto = FuncoesXml.XmlStringParaClasse<nfeProc>(nfeConteudo);
                                        return GravarDadosManifestacaoDFe(empresaId, ultimoNSU.ToString(), nfeConteudo, nfeCompleto);
                                    }
                                    throw new Exception("Schema do documento não suportado");
                                }
                            }
                        }
                    }
                    throw new Exception("Schema do documento não encontrado ou não suportado");
                }
                throw new Exception("Erro: " + retorno.Retorno.xMotivo);
            }
            throw new Exception("Não foi possivel consultar o documento");
        }

        /// <summary>
        /// Gives the Portuguese label for each of the four manifestation event types; any other
        /// event type yields an empty string.
        /// </summary>
        private string GetManifestacaoDFeTexto(NFeTipoEvento tp)
        {
            switch (tp)
            {
                case NFeTipoEvento.evConfirmacaoOperacao:
                    return "Confirmado pelo destinatário";
                case NFeTipoEvento.evOperacaoNaoRealizada:
                    return "Operação não realizada";
                case NFeTipoEvento.evDesconhecimentoOperacao:
                    return "Desconhecimento da operação";
                case NFeTipoEvento.evCienciaOperacao:
                    return "Ciência da operação";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Lists the events recorded for one ManifestacaoDFe, using the table name AcessoDados maps
        /// for ManifestacaoDFeEvento and a SELECT of all columns built by SelectSQLBuilder.
        /// </summary>
        public IEnumerable<ManifestacaoDFeEvento> ListarManifestacaoDFeEvento(int manifestacaoDfeId)
        {
            string tabela = AcessoDados.TabelaSistema(typeof(ManifestacaoDFeEvento));
            string columns = $@"*";
            string query = AcessoDados.SelectSQLBuilder("WHERE manifestacao_dfe_id = @manifestacaoDfeId", tabela, columns);
            // An id with no recorded events yields an empty sequence.
            return AcessoDados.NewConnection().Query<ManifestacaoDFeEvento>(query, new { manifestacaoDfeId });
        }

        /// <summary>
        /// Sends a recipient manifestation event for the document's access key on behalf of the
        /// company's CNPJ/CPF, with lot id 1 and sequence 1. On reply code 135 the row's Situacao
        /// is set to the state matching the event type and saved, an event log row with the current
        /// user is written, and the event reply is returned. Any other code throws with the reason,
        /// and a null reply returns null.
        /// </summary>
        public infEventoRet EnviarManifestacaoDFe(ManifestacaoDFe manifestacao, NFeTipoEvento tipoEvento, string justificativa)
        {
            Empresa empresa = Get<Empresa>(manifestacao.EmpresaId);
            var servicosNFe = new ServicosNFe(GetConfiguracaoNFe(manifestacao.EmpresaId), null);
            int idLote = 1;
            int sequenciaEvento = 1;
            string chaveAcesso = manifestacao.ChaveAcesso;
            NFeTipoEvento tipoEvento2 = tipoEvento;
            // With no company found the CPF/CNPJ passed is null; the event date is passed as null.
            string cpfCnpj = ((empresa != null) ? empresa.CNPJ_CPF.SomenteNumeros() : null);
            DateTimeOffset? dataEvento = null;
            // A blank justification is sent as null, so events sent without one carry none.
            RetornoRecepcaoEvento retornoEventoManifestacao = servicosNFe.RecepcaoEventoManifestacaoDestinatario(idLote, sequenciaEvento, chaveAcesso, tipoEvento2, cpfCnpj, string.IsNullOrWhiteSpace(justificativa) ? null : justificativa, dataEvento);
            if (retornoEventoManifestacao != null)
            {
                // Only the first retEvento entry of the reply is read.
                infEventoRet infEventoRet = retornoEventoManifestacao.Retorno.retEvento[0].infEvento;
                if (infEventoRet.cStat == 135)
                {
                    switch (tipoEvento)
                    {
                        case NFeTipoEvento.evConfirmacaoOperacao:
                            manifestacao.Situacao = SituacaoManifestacaoEnum.Confirmada;
                            break;
                        case NFeTipoEvento.evCienciaOperacao:
                            manifestacao.Situacao = SituacaoManifestacaoEnum.Ciencia;
                            break;
                        case NFeTipoEvento.evOperacaoNaoRealizada:
                            manifestacao.Situacao = SituacaoManifestacaoEnum.Nao_Relizada;
                            break;
                        case NFeTipoEvento.evDesconhecimentoOperacao:
                            manifestacao.Situacao = SituacaoManifestacaoEnum.Desconhecida;
                            break;
                        default:
                            manifestacao.Situacao = SituacaoManifestacaoEnum.Todos;
                            break;
                    }
                    Save(manifestacao);
                    if (infEventoRet.cStat == 135)
                    {
                        // The log row records the event type as its numeric enum value in text,
                        // the reply code and reason, the local time and the signed-in user, tied
                        // to manifestacao.Id after the Save above.
                        ManifestacaoDFeEvento manifestacaoDFeEvento = new ManifestacaoDFeEvento();
                        manifestacaoDFeEvento.CodigoEvento = ((int)tipoEvento).ToString();
                        manifestacaoDFeEvento.Cstat = infEventoRet.cStat;
                        manifestacaoDFeEvento.DataEvento = DateTime.Now;
                        manifestacaoDFeEvento.ManifestacaoDFeId = manifestacao.Id;
                        manifestacaoDFeEvento.Retorno = infEventoRet.xMotivo;
                        manifestacaoDFeEvento.UsuarioId = SistemaController.UsuarioAtual().Id;
                        Save(manifestacaoDFeEvento);
                    }
                    return infEventoRet;
                }
                throw new Exception(string.Format("Erro ao enviar a manifestação: {0}", infEventoRet.xMotivo));
            }
            else return null;
        }

        /// <summary>
        /// Voids a range of numbers of one fiscal series and reports service replies only through
        /// message boxes, not through return values or exceptions. Company and series must exist or
        /// an exception is thrown. On reply code 102 the protocol, time, reason, code, model and
        /// full reply XML are copied onto the DFeInutilizacao and saved; any other code shows the
        /// service's reason, and a null reply or missing infInut shows a generic error.
        /// </summary>
        public void InutilizarNFe(DFeInutilizacao inutilizacao)
        {
            Empresa empresa = Get<Empresa>(inutilizacao.EmpresaId);
            if (empresa == null)
            {
                throw new Exception("Empresa não encontrada");
            }
            var serie = Get<SerieFiscal>(inutilizacao.SerieId);
            if (serie == null)
            {
                throw new Exception("Série fiscal não encontrada");
            }
            // Enum.Parse accepts the series' Modelo as a member name or as numeric text; a value
            // matching neither throws. The parsed model replaces the default from
            // GetConfiguracaoNFe so the configuration matches the series being voided.
            var modelo = (DFe.Classes.Flags.ModeloDocumento)Enum.Parse(typeof(DFe.Classes.Flags.ModeloDocumento), (serie.Modelo.ToString()));
            var cfg = GetConfiguracaoNFe(inutilizacao.EmpresaId);
            cfg.ModeloDocumento = modelo;
            var servicosNFe = new ServicosNFe(cfg, null);
            RetornoNfeInutilizacao retornoInutilizar = servicosNFe.NfeInutilizacao(empresa.CNPJ_CPF.SomenteNumeros(), inutilizacao.Ano, modelo, serie.Serie, inutilizacao.NumeroInicial, inutilizacao.NumeroFinal, inutilizacao.Justificativa);
            if (retornoInutilizar != null)
            {
                retInutNFe retInutNFe = retornoInutilizar.Retorno;
                if (retInutNFe?.infInut != null)
                {
                    infInutRet retorno = retInutNFe.infInut;
                    if (retorno.cStat == 102)
                    {
                        inutilizacao.Protocolo = retorno.nProt;
                        // A missing dhRecbto becomes its type's default value, and a missing mod
                        // becomes 0 before being written as text.
                        inutilizacao.DataHoraProtocolo = retorno.dhRecbto.GetValueOrDefault();
                        inutilizacao.Error = retorno.xMotivo;
                        inutilizacao.StatusRetorno = retorno.cStat;
                        inutilizacao.Modelo = ((int)retorno.mod.GetValueOrDefault()).ToString();
                        inutilizacao.ArquivoXML = retornoInutilizar.RetornoCompletoStr;
                        Save(inutilizacao);
                        MessageBox.Show("Números inutilizados com sucesso", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    MessageBox.Show(retorno.xMotivo, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            MessageBox.Show("Não foi Possível Inutilizar a NF-e. Tente novamente!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Writes every NF-e XML stored in fiscal_notafiscal for the period into an NFe subfolder
        /// as &lt;access key&gt;.xml, then writes the voiding XMLs protocolled in the same period
        /// into NFe\Inutilizadas as &lt;Id&gt;-Inut.xml. It then generates the summary spreadsheet
        /// into the NFe folder and returns the counts gathered.
        /// </summary>
        public ExportarDFeResult ExportarXMLNFe(DateTime dataInicial, DateTime dataFinal, string diretorio)
        {
            var diretorioExportacao = diretorio.CombinarPath("NFe");
            if (!Directory.Exists(diretorioExportacao))
                Directory.CreateDirectory(diretorioExportacao);
            // Only rows with status 101 or 104 that are not deleted are selected, and every
            // selected row carries the literal status PROCESSADA, which the counting below reads.
            var query = $@"SELECT F.chNFe AS ChaveAcesso, 'PROCESSADA' AS Status, F.ArquivoXML AS XML FROM fiscal_notafiscal F WHERE F.DataEmissao BETWEEN @dataInicial AND @dataFinal
                            AND F.Status IN (101,104) AND Deleted = 0 ";

            var conexao = AcessoDados.NewConnection();
            // BETWEEN includes both ends, so a note issued exactly at dataFinal is exported.
            var notas = conexao.Query<ExportarNFeItem>(query, new { dataInicial, dataFinal });

            var resultado = new ExportarDFeResult();
            foreach (var nota in notas)
            {
                if (!string.IsNullOrWhiteSpace(nota.XML))
                {
                    if (nota.Status.Equals("PROCESSADA"))
                    {
                        resultado.TotalAutorizadas++;
                    }
                    else if (nota.Status.Equals("CANCELADA"))
                    {
                        resultado.TotalCanceladas++;
                    }

                    // An existing file with the same name is overwritten, so two rows with the
                    // same key end up as one file.
                    StreamWriter writer = new StreamWriter(diretorioExportacao.CombinarPath($"{nota.ChaveAcesso}.xml"));
                    writer.Write(nota.XML);
                    writer.Close();
                }
            }


            var queryinutilizacao = $@"SELECT Id, arquivo_xml AS ArquivoXML
							            FROM fiscal_inutilizacao
							            WHERE DataHoraProtocolo BETWEEN @dataInicial AND @dataFinal
                                        AND `status` = 102 AND deleted = 0";
            // Voidings are selected by protocol time rather than issue date, and only those with
            // status 102.
            var inutilizados = conexao.Query<DFeInutilizacao>(queryinutilizacao, new { dataInicial, dataFinal });

            // Count() enumerates the result; the Inutilizadas subfolder is created only when at
            // least one row exists.
            if (inutilizados != null && inutilizados.Count() > 0)
            {
                var diretorioInutilizado = diretorioExportacao.CombinarPath("Inutilizadas");
                if (!Directory.Exists(diretorioInutilizado))
                    Directory.CreateDirectory(diretorioInutilizado);
                foreach (var item in inutilizados)
                {
                    if (!string.IsNullOrWhiteSpace(item.ArquivoXML))
                    {
                        StreamWriter writer = new StreamWriter(diretorioInutilizado.CombinarPath($"{item.Id}-Inut.xml"));
                        writer.Write(item.ArquivoXML);
                        writer.Close();
                    }
                }
            }
            // The report is sent to a file rather than a printer, at NFe\Resumo_download_NFe.xls
            // under the export folder, with a success message shown.
            var relatorioConfiguracao = new ConfiguracaoRelatorioItem();
            relatorioConfiguracao.DestinoImpressao = DestinoImpressaoEnum.Arquivo;
            relatorioConfiguracao.NomeArquivo = diretorio.CombinarPath("NFe\\Resumo_download_NFe.xls");
            relatorioConfiguracao.MostrarMensagemSucesso = true;

            // Each ParamRel carries one named value and an empty custom SQL clause.
            var parametroDataInicial = new ParamRel();
            parametroDataInicial.AdicionarParametroPersonalizado("Data Inicial", dataInicial);
            parametroDataInicial.AdicionarClausulaSQLPersonalizada("");
            var parametroDataFinal = new ParamRel();
            parametroDataFinal.AdicionarParametroPersonalizado("Data Final", dataFinal);
            parametroDataFinal.AdicionarClausulaSQLPersonalizada("");
            var parametroData = new ParamRel();
            parametroData.AdicionarParametroPersonalizado("Descrição", $"Donwload de Notas fiscais eletrônicas NFe. Período de {dataInicial.ToString("dd/MM/yyyy HH:mm")} à {dataFinal.ToString("dd/MM/yyyy HH:mm")}");
            parametroData.AdicionarClausulaSQLPersonalizada("");

            // The same report code is used by ExportarXMLNFSe.
            var relatorioController = new RelatorioController();
            var args = new GerarRelatorioArgs();
            args.CodigoRelatorio = "Relatorio_Resumo_NFe_e_NFCe_Exportados";
            args.Configuracao = relatorioConfiguracao;
            args.Parametros = new List<ParamRel> { parametroDataInicial, parametroDataFinal, parametroData };
            relatorioController.GerarRelatorio(args);
            return resultado;
        }

        /// <summary>
        /// Writes the signed XML of rows with status 2 in the period from nfse_nota (tipo 1) and
        /// nfse_cancelamento (tipo 2) into an NFSe subfolder, counting tipo 1 as authorized and
        /// tipo 2 as cancelled. The same summary report as the NF-e export is then generated into
        /// the NFSe folder.
        /// </summary>
        public ExportarDFeResult ExportarXMLNFSe(DateTime dataInicial, DateTime dataFinal, string diretorio)
        {
            var diretorioExportacao = diretorio.CombinarPath("NFSe");
            if (!Directory.Exists(diretorioExportacao))
                Directory.CreateDirectory(diretorioExportacao);
            // UNION drops rows identical in both XML and tipo, so a repeated XML of the same kind
            // is written only once.
            var query = $@"SELECT XMLConteudoAssinado AS XML, 1 as tipo FROM nfse_nota WHERE DataEmissao BETWEEN @dataInicial AND @dataFinal AND Status = 2 AND Deleted = 0
                                UNION SELECT XMLConteudoAssinado AS XML, 2 as tipo FROM nfse_cancelamento WHERE DataEmissao BETWEEN @dataInicial AND @dataFinal AND Status = 2 AND Deleted = 0";

            var notas = AcessoDados.NewConnection().Query<ExportarNFSeItem>(query, new { dataInicial, dataFinal });

            var resultado = new ExportarDFeResult();
            int sequencia = 0;

            foreach (var item in notas)
            {
                if (!string.IsNullOrWhiteSpace(item.XML))
                {
                    switch (item.tipo)
                    {
                        case 1:
                            resultado.TotalAutorizadas++;
                            break;
                        case 2:
                            resultado.TotalCanceladas++;
                            break;
                    }

                    // The file name combines tipo with a running sequence, so every XML keeps its
                    // own file.
                    StreamWriter writer = new StreamWriter(diretorioExportacao.CombinarPath($"{item.tipo}-{++sequencia}-NFe.xml"));
                    writer.Write(item.XML);
                    writer.Close();
                }
            }

            var relatorioConfiguracao = new ConfiguracaoRelatorioItem();
            relatorioConfiguracao.DestinoImpressao = DestinoImpressaoEnum.Arquivo;
            relatorioConfiguracao.NomeArquivo = diretorio.CombinarPath("NFSe\\Resumo_download_NFe.xls");
            relatorioConfiguracao.MostrarMensagemSucesso = true;

            var parametroDataInicial = new ParamRel();
            parametroDataInicial.AdicionarParametroPersonalizado("Data Inicial", dataInicial);
            parametroDataInicial.AdicionarClausulaSQLPersonalizada("");
            var parametroDataFinal = new ParamRel();
            parametroDataFinal.AdicionarParametroPersonalizado("Data Final", dataFinal);
            parametroDataFinal.AdicionarClausulaSQLPersonalizada("");
            var parametroData = new ParamRel();
            parametroData.AdicionarParametroPersonalizado("Descrição", $"Donwload de Notas fiscais eletrônicas NFe. Período de {dataInicial.ToString("dd/MM/yyyy HH:mm")} à {dataFinal.ToString("dd/MM/yyyy HH:mm")}");
            parametroData.AdicionarClausulaSQLPersonalizada("");

            // An extra parameter with an empty name and value sits third in the list, so the
            // report receives four parameters here against three from the NF-e export.
            var inutilizados = new ParamRel();
            inutilizados.AdicionarParametroPersonalizado("", "");
            inutilizados.AdicionarClausulaSQLPersonalizada("");

            var relatorioController = new RelatorioController();
            var args = new GerarRelatorioArgs();
            args.CodigoRelatorio = "Relatorio_Resumo_NFe_e_NFCe_Exportados";
            args.Configuracao = relatorioConfiguracao;
            args.Parametros = new List<ParamRel> { parametroDataInicial, parametroDataFinal, inutilizados, parametroData };
            relatorioController.GerarRelatorio(args);
            return resultado;
        }

        /// <summary>
        /// Fills the download message template by replacing #MES#, #ANO#, #EMPRESA# and #NUMERO#,
        /// then hands an email with the given file as its only attachment to the plugin. When the
        /// plugin load returns 0 the user is asked about opening the settings, and the method
        /// returns without sending.
        /// </summary>
        public void EnviarEmailXML(int mes, int ano, string nomeEmpresa, string cnpj, string pathArquivo, string email, string assunto = "")
        {
            if (PluginController.CarregarPlugin() == 0)
            {
                var q = MessageBox.Show("Plugin para envio de email em branco, é necessário configurar o plugin para enviar o email. Deseja abrir as configurações?", "Plugin em branco", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                return;
            }
            string mensagem = Gestor.Properties.Resources.MSGDownloadXMLNFe;
            mensagem = mensagem.Replace("#MES#", mes.ToString());
            mensagem = mensagem.Replace("#ANO#", ano.ToString());
            mensagem = mensagem.Replace("#EMPRESA#", nomeEmpresa);
            mensagem = mensagem.Replace("#NUMERO#", cnpj);
            var dadosEmail = new DadosEnvioEmail();
            // An explicit subject wins; otherwise one is built from month and year, e.g. 3 and
            // 2024 give "...de 3/2024" with no leading zero.
            dadosEmail.Assunto = !string.IsNullOrWhiteSpace(assunto) ? assunto : $"Envio de XML das Notas fiscais eletrônicas de {mes}/{ano}";
            dadosEmail.Url = PluginController.UrlEmailEnvio();
            dadosEmail.Para.Add(email);
            dadosEmail.Anexos.Add(pathArquivo);
            dadosEmail.MensagemEmailHTML = mensagem;
            dadosEmail.EnviarDireto = false;
            PluginController.EnviarEmail(SistemaController.EmailSistema, dadosEmail);
        }

        /// <summary>
        /// Exports one month of XML for the chosen models ("NFSe", "NFe") into a uniquely named
        /// folder, zips it next to that folder, deletes the folder and optionally emails the zip.
        /// </summary>
        public void ExportarXML(Empresa empresa, List<string> modelos, int mes, int ano, string diretorio, string email)
        {
            // The period covers the whole month, from the 1st to its last day, e.g. February 2024
            // gives 1 to 29; dataFim is at 23:59:59, so notes issued during that last day fall
            // inside BETWEEN.
            var dataInicio = new DateTime(ano, mes, 1);

            var dataFim = new DateTime(ano, mes, DateTime.DaysInMonth(ano, mes), 23, 59, 59);

            if (modelos.Contains("NFSe"))
            {
                // With NFSe requested, more than 10 service notes matching this filter in the
                // month stop the export before any folder is created.
                int quantidadeNota = Count<NFSe>("WHERE DataEmissao BETWEEN @dataInicio AND @dataFim AND DataCancelamento IS NOT NULL ", new { dataInicio, dataFim }, null);
                if (quantidadeNota > 10)
                {
                    throw new Exception($"Existem {quantidadeNota} Notas fiscais de serviço para prefeitura, só é possivel exportar 10 notas no maximo");
                }
            }

            // Random.Next gives a non-negative number used in the folder name, e.g.
            // ARQUIVO_SED_3-2024_123456, so repeated exports of the same month get separate
            // folders.
            var codigo = new Random().Next();
            if (string.IsNullOrWhiteSpace(diretorio))
            {
                // Without a directory the application's base path is used.
                diretorio = CaminhoBaseApp();
            }
            var dir = string.Format("ARQUIVO_SED_{0}-{1}_{2}", mes, ano, codigo);
            var diretorioSalvar = diretorio.CombinarPath(dir);
            Directory.CreateDirectory(diretorioSalvar);
            var arquivoZip = new ExportarXMLResult();

            if (modelos.Contains("NFSe"))
            {
                // NFSe is written before NFe; each export writes into its own subfolder of
                // diretorioSalvar.
                arquivoZip.NFSeResult = ExportarXMLNFSe(dataInicio, dataFim, diretorioSalvar);
            }

            if (modelos.Contains("NFe"))
            {
                arquivoZip.NFeResult = ExportarXMLNFe(dataInicio, dataFim, diretorioSalvar);
            }

            // The zip sits beside the working folder with the same name plus .zip; the folder is
            // deleted recursively once compressed, so only the zip remains.
            arquivoZip.Arquivo = diretorio.CombinarPath(dir + ".zip");
            Compactar(diretorioSalvar, arquivoZip.Arquivo);
            Directory.Delete(diretorioSalvar, true);

            if (!string.IsNullOrWhiteSpace(email))
            {
                // The company's legal name and CNPJ_CPF are passed to the template as stored.
                EnviarEmailXML(mes, ano, empresa.RazaoSocial, empresa.CNPJ_CPF, arquivoZip.Arquivo, email);
            }
        }

        /// <summary>
        /// Emails one note's XML and DANFE files to a single address through the plugin, reusing
        /// the monthly download template. Throws when the plugin load returns 0; a blank attachment
        /// path is not attached, so the mail can go with one, both or neither file.
        /// </summary>
        public void EnviarDANFeXMLEmail(string email, string numeroNotaFiscal, string xmlAnexo, string danfeAnexo)
        {
            if (PluginController.CarregarPlugin() == 0)
                throw new Exception("Plugin de email em branco");
            string mensagem = Gestor.Properties.Resources.MSGDownloadXMLNFe;
            mensagem = mensagem.Replace("#MES#", "02");
            // The template year is the current year, and the company name and number come from the
            // current company.
            mensagem = mensagem.Replace("#ANO#", DateTime.Now.Year.ToString());
            mensagem = mensagem.Replace("#EMPRESA#", SistemaController.EmpresaAtual().RazaoSocial);
            mensagem = mensagem.Replace("#NUMERO#", SistemaController.EmpresaAtual().CNPJ_CPF);
            var dadosEmail = new DadosEnvioEmail();
            dadosEmail.Assunto = $"Envio de NFe N˚ {numeroNotaFiscal}";
            dadosEmail.Url = PluginController.UrlEmailEnvio();
            dadosEmail.MensagemEmailHTML = mensagem;
            dadosEmail.EnviarDireto = false;
            dadosEmail.Para.Add(email);

            if (!string.IsNullOrWhiteSpace(xmlAnexo))
                dadosEmail.Anexos.Add(xmlAnexo);

            if (!string.IsNullOrWhiteSpace(danfeAnexo))
                dadosEmail.Anexos.Add(danfeAnexo);
            PluginController.EnviarEmail(SistemaController.EmailSistema, dadosEmail);
        }

        /// <summary>
        /// Saves one voiding XML into a temporary folder, zips it, removes the folder, and emails
        /// the zip when an address is given. Blank xml throws, and at least one of diretorio or
        /// email must be given; without a directory the zip goes to the application's base path.
        /// </summary>
        public void ExportarXMLInutilizacao(string xml, int inutilizacaoId, string diretorio = "", string email = "")
        {
            if (string.IsNullOrWhiteSpace(xml))
            {
                throw new Exception("Nenhum XML foi encontrado");
            }

            if (string.IsNullOrWhiteSpace(diretorio))
            {
                if (string.IsNullOrWhiteSpace(email))
                {
                    throw new Exception("Diretorio ou email para envio não informado, informe algum dos valores para poder exportar o xml");
                }
            }
            if (string.IsNullOrWhiteSpace(diretorio))
            {
                diretorio = CaminhoBaseApp();
            }

            // The random code is shared by the temporary folder and the zip name, e.g.
            // Inutilizadas_42 and INUTILIZACAO_NFE_42.zip.
            int codigo = new Random().Next();
            var diretorioInutilizados = diretorio.CombinarPath($"Inutilizadas_{codigo}");
            if (!Directory.Exists(diretorioInutilizados))
                Directory.CreateDirectory(diretorioInutilizados);
            File.WriteAllText(diretorioInutilizados.CombinarPath($"INUTILIZACAO_NFE{inutilizacaoId}.xml"), xml);

            var cnpj = SistemaController.EmpresaAtual().CNPJ_CPF;
            // Month and year are taken from the current date to fill the template placeholders.
            var mes = DateTime.Now.Month;
            var ano = DateTime.Now.Year;

            var arquivoDeInventario = diretorio.CombinarPath($"INUTILIZACAO_NFE_{codigo}.zip");
            Compactar(diretorioInutilizados, arquivoDeInventario);
            Directory.Delete(diretorioInutilizados, true);

            // This text becomes the email subject through EnviarEmailXML's assunto parameter, e.g.
            // INUTILIZACAO_NFE7 for id 7.
            string download = $"INUTILIZACAO_NFE{inutilizacaoId}";
            if (!string.IsNullOrWhiteSpace(email))
            {
                EnviarEmailXML(mes, ano, SistemaController.EmpresaAtual().RazaoSocial, cnpj, arquivoDeInventario, email, download);
            }
        }

        /// <summary>
        /// Nomes com que frmSelecaoCertificado pede o certificado: os mesmos passos de cima.
        /// </summary>
        public byte[] SelecionarCertificado() => SelecionarCertificadoPFX();
        /// <summary>
        /// As in LerCertificadoPFX, a wrong password makes the certificate constructor throw.
        /// </summary>
        public X509Certificate2 ObterCertificadoPorByte(byte[] arquivo, string senha) => LerCertificadoPFX(arquivo, senha);
        public X509Certificate2 SelecionarStore() => SelecionarCertificadoRepositorio();
        /// <summary>
        /// Returns the full Subject distinguished name as given, without parsing out its parts; a
        /// null certificate throws NullReferenceException.
        /// </summary>
        public string ObterNomeCertificado(X509Certificate2 certificado) => certificado.Subject;
    }
}
