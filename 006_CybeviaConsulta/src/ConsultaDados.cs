/*
 * Wraps a native library and a JSON web service to fetch registration data for companies (by CNPJ)
 * and people (by CPF), and to produce captcha files for the native lookups. Each native call
 * returns a pointer to text, which CarregarStringRetorno turns into a string. The caller then
 * checks that text either for "OK" or for a pipe-delimited record whose first field is the status.
 * ConsultarCNPJ and ConsultarCPF take a captcha string alongside their key fields. ConsultaCNPJWS
 * is a separate path that reads JSON over HTTP, and ConsultarSintegra hands its work to
 * ConsultaSintegra.
 */
using System;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.IO;
using HtmlAgilityPack;
using Newtonsoft.Json.Linq;
using Cybevia.Consulta.Interfaces;
using Cybevia.Consulta.Classes;
using Cybevia.Consulta.Interop.Classes;
using Cybevia.Consulta.Interop.Interfaces;
namespace Cybevia.Consulta
{
    public class ConsultaDados : IConsultaDados
    {
        [DllImport("Cybevia.ConsultaDados.dll", EntryPoint = "ConsultarSintegra", SetLastError = true)]
        public extern static IntPtr DLLConsultarSintegra(string CNPJ, string UF);

        [DllImport("Cybevia.ConsultaDados.dll", EntryPoint = "GerarCaptchaCNPJ", SetLastError = true)]
        public extern static IntPtr DLLGerarCaptchaCNPJ(string AArquivo);

        [DllImport("Cybevia.ConsultaDados.dll", EntryPoint = "GerarCaptchaCPF", SetLastError = true)]
        public extern static IntPtr DLLGerarCaptchaCPF(string AArquivo);

        [DllImport("Cybevia.ConsultaDados.dll", EntryPoint = "ConsultarCNPJ", SetLastError = true)]
        public extern static IntPtr DLLConsultarCNPJ(string ACNPJ, string ACaptcha);

        [DllImport("Cybevia.ConsultaDados.dll", EntryPoint = "ConsultarCPF", SetLastError = true)]
        public extern static IntPtr DLLConsultarCPF(string ACNPJ, string ADataNascimento, string ACaptcha);

        /// <summary>
        /// useAnsi selects PtrToStringAnsi; otherwise PtrToStringAuto reads with the platform
        /// default encoding, which is UTF-16 on Windows. A zero pointer yields null, which the
        /// callers' IsNullOrEmpty checks or the "OK" comparisons then reject.
        /// </summary>
        private string CarregarStringRetorno(IntPtr ptrRetorno, bool useAnsi = false)
        {
            if (useAnsi) return Marshal.PtrToStringAnsi(ptrRetorno);
            else return Marshal.PtrToStringAuto(ptrRetorno);
        }

        /// <summary>
        /// The comparison is exact and case-sensitive, so only "RO" passes; "ro" or "SP" throws.
        /// </summary>
        private void ValidarUFSINTEGRA(string UF)
        {
            if (UF != "RO")
                throw new Exception("A consulta do SINTEGRA não está implementada para a UF informada.");
        }

        /// <summary>
        /// The native routine writes a captcha into the file at AArquivo and answers "OK". Any
        /// other answer text becomes the exception message. On success the same path is returned,
        /// so the caller knows where to read the image.
        /// </summary>
        public string GerarCaptchaCPF(string AArquivo)
        {
            try
            {
                string result;
                result = CarregarStringRetorno(DLLGerarCaptchaCPF(AArquivo), false);
                if(result != "OK")
                    throw new Exception(result);
                return AArquivo;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Path.GetTempFileName creates an empty, uniquely named temp file and returns its path.
        /// That path is then filled by the overload above and returned.
        /// </summary>
        public string GerarCaptchaCPF()
        {
            try
            {
                return GerarCaptchaCPF(Path.GetTempFileName());
            }
            catch(Exception e)
            {
                throw e;
            }
        }

        public string GerarCaptchaCNPJ(string AArquivo)
        {
            try
            {
                string result;
                // The CNPJ captcha reply is decoded as ANSI, unlike the CPF reply, which uses the
                // default decoding.
                result = CarregarStringRetorno(DLLGerarCaptchaCNPJ(AArquivo), true);
                if (result != "OK")
                    throw new Exception(result);
                return AArquivo;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public string GerarCaptchaCNPJ()
        {
            try
            {
                return GerarCaptchaCNPJ(Path.GetTempFileName());
            }
            catch(Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// The base address comes from the CONSULTA_URL environment variable, or the built-in
        /// default when it is unset, followed by /v1/cnpj/{CNPJ}. An empty body returns null. A
        /// status other than "OK" throws with the service's message field.
        /// </summary>
        public IDadosEmpresa ConsultaCNPJWS(string CNPJ)
        {
            try
            {
                using (WebClient wc = new WebClient())
                {
                    string retorno = wc.DownloadString($@"{Environment.GetEnvironmentVariable("CONSULTA_URL") ?? "http://www.receitaws.com.br"}/v1/cnpj/{CNPJ}");
                    if (!String.IsNullOrEmpty(retorno))
                    {
                        dynamic dados = JObject.Parse(retorno);
                        if (dados != null)
                        {
                            // dados is dynamic, so status is a JSON token compared against the
                            // string "OK".
                            if (dados.status == "OK")
                            {
                                IDadosEmpresa empresa = new DadosEmpresa()
                                {
                                    CNPJ = dados.cnpj,
                                    NomeFantasia = dados.fantasia,
                                    RazaoSocial = dados.nome,
                                    Endereco = dados.logradouro,
                                    Numero = dados.numero,
                                    CEP = dados.cep,
                                    UF = dados.uf,
                                    Cidade = dados.municipio,
                                    SituacaoCadastral = dados.situacao,
                                    DataAbertura = dados.abertura,
                                    Bairro = dados.bairro
                                };
                                // String.Format turns a missing or null telefone into an empty
                                // string, so the assignment is skipped. Several numbers separated
                                // by '/' keep only the first: "(69) 1111-1111 / (69) 2222-2222"
                                // gives "(69) 1111-1111 ", trailing space included.
                                string telefone = String.Format("{0}", dados.telefone);
                                if (!String.IsNullOrEmpty(telefone))
                                    empresa.Telefone = telefone.Split('/')[0];
                                empresa.Complemento = dados.complemento;
                                return empresa;
                            }
                            else
                            {
                                throw new Exception(dados.message.ToString());
                            }
                        }
                    }
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// A successful native reply has the form "OK|Tipo|RazaoSocial|…|Bairro", 16 fields at
        /// indexes 0–15, mapped in that order below. Any other reply puts the status in field 0 and
        /// the error text in field 1, which becomes the exception message.
        /// </summary>
        public IDadosEmpresa ConsultarCNPJ(string CNPJ, string Captcha)
        {
            try
            {
                string retorno;
                retorno = CarregarStringRetorno(DLLConsultarCNPJ(CNPJ, Captcha));
                if (String.IsNullOrEmpty(retorno)) throw new Exception("Retorno inválido.");
                string[] dados = retorno.Split('|');
                if (dados.Count() == 0) throw new Exception("Retorno vazio.");
                if(dados[0] == "OK")
                {
                    return new DadosEmpresa()
                    {
                        Tipo = dados[1],
                        RazaoSocial = dados[2],
                        NomeFantasia = dados[3],
                        Endereco = dados[4],
                        Numero = dados[5],
                        Complemento = dados[6],
                        Cidade = dados[7],
                        UF = dados[8],
                        CEP = dados[9],
                        SituacaoCadastral = dados[10],
                        CNAE = dados[11],
                        Telefone = dados[12],
                        EndEletronico = dados[13],
                        DataAbertura = dados[14],
                        Bairro = dados[15]
                    };
                }
                throw new Exception(dados[1]);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// On "OK" only fields 1 (name) and 2 (situation) come from the reply. The CPF and birth
        /// date are copied from the arguments as given. Other replies throw with field 1 as the
        /// message.
        /// </summary>
        public IDadosPessoa ConsultarCPF(string CPF, string DataNascimento, string Captcha)
        {
            try
            {
                string retorno;
                retorno = CarregarStringRetorno(DLLConsultarCPF(CPF, DataNascimento, Captcha));
                if (String.IsNullOrEmpty(retorno)) throw new Exception("Retorno inválido.");
                String[] dados = retorno.Split('|');
                if (dados.Count() == 0) throw new Exception("Retorno vazio.");
                if(dados[0] == "OK")
                {
                    return new DadosPessoa()
                    {
                        Nome = dados[1],
                        CPF = CPF,
                        DataNascimento = DataNascimento,
                        Situacao = dados[2]
                    };
                }
                throw new Exception(dados[1]);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Static and independent of the native library. UF and CNPJ are set on a new
        /// ConsultaSintegra before Consultar runs, and its result is returned unchanged.
        /// </summary>
        public static IDadosEmpresa ConsultarSintegra(string UF, string CNPJ)
        {
            ConsultaSintegra consulta = new ConsultaSintegra();
            consulta.UF = UF;
            consulta.CNPJ = CNPJ;
            return consulta.Consultar();
        }
    }
}
