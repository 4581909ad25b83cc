/*
 * Provides helpers for issuing NF-e documents with the NFe/DFe library: it queries tax rules
 * through the NHibernate session in db, maps adjustment codes to item values, stores and loads the
 * certificate, builds the service configuration from the application's JSON settings, parses state
 * abbreviations and creates random numeric codes. Most members are independent of each other. The
 * service configuration reads the environment through GetTipoAmbiente, and GerarCodigoNumerico
 * draws each digit through ObterIndiceAleatorio. Every public method logs failures with
 * LogSistema.GerarLog, passing its arguments, and then rethrows. The exception is
 * ExportarCertificadoLocal, which shows errors from its inner work in a message box instead.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using NHibernate.Criterion;

using NFe.Classes;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using DFe.Classes.Flags;
using DFe.Classes.Entidades;
using Gestor.Modelos;

namespace Gestor.Ferramentas
{
    using Estado = DFe.Classes.Entidades.Estado;
    public static partial class NFeUtil
    {
        /// <summary>
        /// Finds the tax-to-movement-type link for a tax; SetMaxResults(1) limits the query to one
        /// row, so UniqueResult returns the first match or null when nothing matches.
        /// </summary>
        public static TributoTipoMovimentacao RetornarTributoTipoMov(Modelos.Tributo tributo, Modelos.TipoMovimentacao tipoMovimentacao)
        {

            NHibernate.ICriteria c = null;

            try
            {
                c = db.Session.CreateCriteria<Modelos.TributoTipoMovimentacao>();
                c.Add(NHibernate.Criterion.Expression.Eq("Tributo", tributo));

                // The is check is false for null, so a null movement type selects rows whose
                // TipoMovimentacao is empty, i.e. the generic rule for the tax.
                if (tipoMovimentacao is Modelos.TipoMovimentacao)
                    c = c.Add(NHibernate.Criterion.Expression.Eq("TipoMovimentacao", tipoMovimentacao));
                else
                    c = c.Add(NHibernate.Criterion.Expression.IsNull("TipoMovimentacao"));

                return c.SetMaxResults(1)
                        .UniqueResult<TributoTipoMovimentacao>(); //Retorna primeiro item da query

            }
            catch (Exception ex)
            {
                LogSistema.GerarLog(ex, tributo, tipoMovimentacao, c);

                throw;
            }
        }

        /// <summary>
        /// Picks the outgoing (Sai, matched on UFDestino) or incoming (Ent, matched on UFOrigem)
        /// rule for a link, accepting rows for the given state or with a blank state.
        /// </summary>
        public static TributoTipoMovimentacaoRegra RetornarRegraTipoMovimentacao(TributoTipoMovimentacao tributoTipoMov, string UF = "", bool regraSaida = true)
        {
            try
            {
                if (regraSaida)
                {
                    // Descending order on the state column puts a specific state before the blank
                    // row. With UF "SP" and rows "SP" and "", the "SP" rule wins; with UF "RJ" and
                    // only "" present, the blank rule is returned. With the default UF "", only
                    // blank rows match.
                    return db.Session.CreateCriteria<TributoTipoMovimentacaoSai>()
                            .Add(Expression.Eq("TipoMovimentacaoSai", tributoTipoMov))
                            .Add(Expression.Or(Expression.Eq("UFDestino", UF), Expression.Eq("UFDestino", "")))
                            .AddOrder(Order.Desc("UFDestino"))
                        .SetMaxResults(1).UniqueResult<TributoTipoMovimentacaoSai>(); //Retorna primeiro item da query
                }
                else
                {
                    return db.Session.CreateCriteria<TributoTipoMovimentacaoEnt>()
                            .Add(Expression.Eq("TipoMovimentacaoEnt", tributoTipoMov))
                            .Add(Expression.Or(Expression.Eq("UFOrigem", UF), Expression.Eq("UFOrigem", "")))
                            .AddOrder(Order.Desc("UFOrigem"))
                        .SetMaxResults(1).UniqueResult<TributoTipoMovimentacaoEnt>(); //Retorna primeiro item da query
                }

            }
            catch (Exception ex)
            {
                LogSistema.GerarLog(ex, tributoTipoMov, UF, regraSaida);

                throw;
            }
        }


        /// <summary>
        /// Translates an adjustment code into the matching value of the stock movement item; the
        /// result is typed object because it can be a number or a string.
        /// </summary>
        public static object RetornarInformacaoTipoAjuste(String informacao, MovimentacaoEstoqueItem item)
        {
            object retorno = null;

            try
            {
                retorno = null;

                switch (informacao)
                {
                    case "PST":
                        retorno = item.ValorPISSti();
                        break;
                    case "COS":
                        retorno = item.ValorCOFINSSti();
                        break;
                    case "BST": //Base de cálculo substituição
                        retorno = item.BCST;
                        break;
                    case "VST": //Valor de Substuição Tributária
                        retorno = item.ValorST;
                        break;
                    // "1+PT" and any unknown code yield an empty string rather than null, so
                    // callers get a string in those cases.
                    case "1+PT":
                        retorno = "";
                        break;
                    case "VIS": //Valor de IPI de substituição
                        retorno = item.ValorIPIST();
                        break;
                    case "VBCIS":
                        // VBCIS is taken from the item's parent movement, not from the item
                        // itself.
                        retorno = item.MovimentacaoEstoque.ObterBCISS();
                        break;
                    default:
                        retorno = "";
                        break;
                }

                return retorno;
            }
            catch (Exception ex)
            {
                LogSistema.GerarLog(ex, informacao, item, retorno);

                throw;
            }
        }
        #region [ => Funções do componente NFe]

        /// <summary>
        /// Writes the stored certificate data into a per-configuration folder, root +
        /// Arquivos\&lt;Chave&gt;\Certificados, creating the folder when it is missing.
        /// </summary>
        public static void ExportarCertificadoLocal()
        {
            string DiretorioArquivos = null;

            try
            {
                try
                {
                    DiretorioArquivos = Diretorio.ObterDiretorioRaiz()
                                         + @"Arquivos\"
                                         + AppInfo.Configuracao.Chave + @"\Certificados";

                    if (!Directory.Exists(DiretorioArquivos))
                    {
                        var directoryInfo = Directory.CreateDirectory(DiretorioArquivos);
                    }

                    // Errors from path building, folder creation or copying are shown to the user
                    // in the inner catch and not rethrown.
                    Utilitario.CopyFiles(DiretorioArquivos, AppInfo.Configuracao.DadosCertificado);
                }
                catch (Exception Erro)
                {
                    DialogResult result = MessageBoxEx.Show(Erro.Message,
                          "Erro ao exportar o certificado do diretório",
                          MessageBoxButtons.OK,
                          MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                LogSistema.GerarLog(ex, DiretorioArquivos);
                throw;
            }
        }

        /// <summary>
        /// Método que busca a configuração do certificado do sistema
        /// </summary>
        /// <returns></returns>
        public static DFe.Utils.ConfiguracaoCertificado RetornarConfiguracaoCertificado()
        {
            try
            {
                //Carrega as configurações do sistema do emitente atual do certificado.
                var configuracaoCertificado = new DFe.Utils.ConfiguracaoCertificado();
                // The certificate is passed as Base64 of the bytes kept in the configuration, so
                // no file path or certificate store is read here.
                configuracaoCertificado.Tipo = DFe.Utils.TipoCertificado.PFXBase64;
                configuracaoCertificado.ArquivoPFXBase64 = Convert.ToBase64String(AppInfo.Configuracao.DadosCertificado);

                return configuracaoCertificado;
            }
            catch (Exception Erro)
            {
                LogSistema.GerarLog(Erro);
                throw;
            }
        }

        private static TipoAmbiente GetTipoAmbiente()
        {
            try
            {
                // Only the value "2" selects Homologacao; any other Ambiente value gives Producao.
                if (Convert.ToString(AppInfo.Configuracao.GetJsonValue<string>("NFeePrincipal", "Ambiente")) == "2")
                    return TipoAmbiente.Homologacao;
                else
                    return TipoAmbiente.Producao;
            }
            catch (Exception Erro)
            {
                LogSistema.GerarLog(Erro);
                throw;
            }
        }

        /// <summary>
        /// Builds the library's service configuration from the JSON settings, using TLS 1.2 unless
        /// another protocol is passed.
        /// </summary>
        public static NFe.Utils.ConfiguracaoServico RetornarConfiguracaoServico(SecurityProtocolType protocol = SecurityProtocolType.Tls12)
        {
            NFe.Utils.ConfiguracaoServico configuracaoServico = null;
            Exception Erro = null;

            try
            {
                try
                {
                    //Carrega as configurações do sistema.
                    configuracaoServico = new NFe.Utils.ConfiguracaoServico();

                    //Padrão das configurações do componente 
                    configuracaoServico.TipoAmbiente = GetTipoAmbiente();
                    configuracaoServico.RazaoSocialEmitente = RetornarNomeRazaoCertificado;
                    // The stored TipoEmissao number is cast straight to the enum; text that is not
                    // a number makes Convert throw, which the inner catch wraps.
                    configuracaoServico.TipoEmissao = (TipoEmissao)Convert.ToInt16(AppInfo.Configuracao.GetJsonValue<String>("NFeePrincipal", "TipoEmissao"));
                    configuracaoServico.SecurityProtocol = protocol;

                    //Desabilita a validação de versão dos serviços do Componente x Portal Fazenda
                    configuracaoServico.DesabilitarValidacao = (Convert.ToInt16(AppInfo.Configuracao.GetJsonValue<string>("NFeePrincipal", "DesaVersaoComponente")) == 0) ? false : true;

                    configuracaoServico.pastaArqINI = FuncoesGerais.RetornarValorConfiguracaoJson("NFe", "DireTemporario");

                    //Cabeçalho das mensagens de serviço
                    configuracaoServico.EmpresaCNPJ = Convert.ToString(AppInfo.Configuracao.GetJsonValue<String>("Empresa", "CNPJ"));

                    //Versões de serviços Componente
                    configuracaoServico.VersaoAutorizacao = VersaoServico.Versao400;
                    // Inutilization, event reception and status use the fixed versions set here,
                    // independent of the settings.
                    configuracaoServico.VersaoInutilizacao = VersaoServico.Versao400;
                    configuracaoServico.VersaoRecepcaoEvento = VersaoServico.Versao100;
                    configuracaoServico.VersaoNFeConsulta = VersaoServico.Versao100;
                    configuracaoServico.VersaoStatusServico = VersaoServico.Versao400;

                    configuracaoServico.ModeloDocumento = ModeloDocumento.NFe;

                    configuracaoServico.VersaoDFeDownload = VersaoServico.Versao100;

                    // Any non-zero DiferimentoEmiTodos setting turns on deferral for all items;
                    // "0" turns it off.
                    configuracaoServico.DiferidoTodosItens = Convert.ToInt16(AppInfo.Configuracao.GetJsonValue<String>("NFeePrincipal", "DiferimentoEmiTodos")) != 0;

                }
                catch (Exception ex)
                {
                    // The original exception is kept in Erro so the outer log records it alongside
                    // the wrapped one, whose message adds the original text to a fixed Portuguese
                    // prefix.
                    Erro = ex;
                    String mensagem = "Falha ao realizar a configuração do serviço\r\nErro: ";
                    throw new Exception(mensagem + Erro?.Message);
                }

                return configuracaoServico;
            }
            catch (Exception exLog)
            {
                LogSistema.GerarLog(exLog, protocol, configuracaoServico, Erro);
                throw;
            }
        }

        #endregion

        /// <summary>
        /// Parses a state abbreviation into the Estado enum, upper-casing first so "sp" becomes SP;
        /// text that does not parse raises an exception that is logged with the input. A null sigla
        /// fails at ToUpper and is logged the same way.
        /// </summary>
        public static Estado RetornarEstado(string sigla)
        {
            Estado retorno = Estado.ND;
            try
            {
                if (Enum.TryParse(sigla.ToUpper(), out retorno)) { return retorno; }
                throw new Exception("Parametros incorretos em retornar estado");

            }
            catch (Exception ex)
            {
                LogSistema.GerarLog(ex, sigla, retorno);
                throw;
            }
        }

        /// <summary>
        /// Builds an 8-character code of decimal digits, each drawn from a cryptographic generator;
        /// the result is text, so leading zeros are kept, e.g. "04718293".
        /// </summary>
        public static string GerarCodigoNumerico()
        {
            try
            {
                using (var random = RandomNumberGenerator.Create())
                {
                    const string chars = "0123456789";
                    return new string(Enumerable.Repeat(chars, 8).Select(s => s[ObterIndiceAleatorio(random, s.Length)]).ToArray());
                }
            }
            catch (Exception ex)
            {
                LogSistema.GerarLog(ex);
                throw;
            }
        }

        /// <summary>
        /// Reads 4 random bytes as an unsigned 32-bit number and reduces it modulo limite, giving
        /// an index from 0 to limite-1; with limite 10, a value of 123456789 gives index 9.
        /// </summary>
        private static int ObterIndiceAleatorio(RandomNumberGenerator gerador, int limite)
        {
            var bytes = new byte[4];
            gerador.GetBytes(bytes);
            return (int)(BitConverter.ToUInt32(bytes, 0) % (uint)limite);
        }

    }

}
