/*
 * Wraps the native SSNFSe library to build and submit one service invoice. Callers fill
 * identification, issuer, recipient and service data through properties, and Enviar pushes them
 * into the library in a fixed chain: Inicializar, Identificacao, Prestador, Tomador, Servico, then
 * Enviar. The final call gets only a lot number, so the library keeps what the earlier calls gave
 * it, and the order matters. Each step runs only if the previous one returned true. A failure or
 * exception sets Retorno.Status to -1 and writes a message to Retorno.Mensagem, while success
 * returns true and leaves Retorno untouched.
 */
using System;
using System.Runtime.InteropServices;
using SuperNF.Interfaces.NFSe;

namespace SuperNF.Classes
{
    public class NFSe : INFSe
    {
        #region Assinaturas funções prototipo DLL

        /// <summary>
        /// Each import returns a one-byte boolean (UnmanagedType.I1), where zero means failure.
        /// Strings use the default DllImport ANSI marshaling. The class reads error details through
        /// GetUltimoErro, not through the SetLastError code.
        /// </summary>
        [DllImport("SSNFSe", EntryPoint = "Inicializar", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool DLLInicializar(string certificado, string chave, string provedor, int codigoMunicipio, int tipoAmbiente);

        /// <summary>
        /// The three bool parameters have no MarshalAs, so they marshal as four-byte Win32 BOOL
        /// values, unlike the one-byte return.
        /// </summary>
        [DllImport("SSNFSe", EntryPoint = "Identificacao", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool DLLIdentificacao(string numero, string serie, string tipo, string natOpe, string status, string outrasInfo, string dhEmi, string regimeEspecialTrib, bool optanteSN, bool incentivoCultural, bool producao);

        [DllImport("SSNFSe", EntryPoint = "Servico", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool DLLServico(double valorServicos, double valorDeducoes, double valorPis, double valorCofins, double valorInss, double valorIr, double valorCsll, double valorIssRetido, double outrasRetencoes, double descInc, double descCon, double baseCalc, double aliquota, double valorIss, double valorLiq, string issRetido, string itemListaServico, string codigoTribMun, string discriminacao, string codMun, string exigibilidadeIss, string codPais, string munIncidencia);

        [DllImport("SSNFSe", EntryPoint = "Prestador", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool DLLPrestador(string razaoSocial, string cnpj, string inscMun, string endereco, string senha, string fraseSecreta, int codigoUf);

        [DllImport("SSNFSe", EntryPoint = "Tomador", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool DLLTomador(string cpfCnpj, string razaoSocial, string inscMun, string inscEst, string logradouro, string numero, string complemento, string bairro, string xMun, string cMun, string Uf, string cep, string cPais, string xPais, string telefone, string email);

        [DllImport("SSNFSe", EntryPoint = "Intermediario", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool DLLIntermediario(string cpfCnpj, string razaoSocial, string inscMun);

        [DllImport("SSNFSe", EntryPoint = "ConstrucaoCivil", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool DLLConstrucaoCivil(string codigoObra, string art);

        [DllImport("SSNFSe", EntryPoint = "Enviar", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool DLLEnviar(int nLote);

        /// <summary>
        /// Returns a pointer to error text. GetUltimoErro copies it with PtrToStringAnsi and never
        /// frees it.
        /// </summary>
        [DllImport("SSNFSe", EntryPoint = "GetUltimoErro", SetLastError = true)]
        private static extern IntPtr DLLGetUltimoErro();

        #endregion

        /// <summary>
        /// Creates every component object up front so Enviar can dereference Identificacao,
        /// Prestador, Servico, Tomador and Retorno without null checks. If a caller later sets one
        /// of them to null, Enviar throws, and the catch turns that into Status -1.
        /// </summary>
        public NFSe()
        {
            Identificacao = new NFSeIdentificacao();
            Prestador = new NFSePrestador();
            Servico = new NFSeServico();
            Tomador = new NFSeTomador();
            Retorno = new NFSeRetorno();
        }

        public INFSeIdentificacao Identificacao { get; set; }

        public INFSePrestador Prestador { get; set; }

        public INFSeServico Servico { get; set; }

        public INFSeTomador Tomador { get; set; }

        /// <summary>
        /// Sent through ToShortDateString, which follows the current culture's short date pattern
        /// and drops the time. If the property is never set, DateTime.MinValue is sent.
        /// </summary>
        public DateTime DataEmissao { get; set; }

        public string NaturezaOperacao { get; set; }

        public string RegimeEspecialTributacao { get; set; }

        public bool OptanteSimplesNacional { get; set; }

        public bool IncentivadorCultural { get; set; }

        public string Status { get; set; }

        public string OutrasInformacoes { get; set; }

        /// <summary>
        /// Passed to Inicializar unchanged and also compared with 1 to produce the producao flag
        /// for Identificacao. Any value other than 1 gives false.
        /// </summary>
        public int TipoAmbiente { get; set; }

        public string Certificado { get; set; }

        public int CodigoMunicipio { get; set; }

        /// <summary>
        /// The private setter keeps the instance created in the constructor, so callers always read
        /// the result Enviar wrote.
        /// </summary>
        public INFSeRetorno Retorno { get; private set; }
        public string Provedor { get; set; }

        /// <summary>
        /// Reads the native library's last error message as a string, using the ANSI
        /// character set.
        /// </summary>
        public string GetUltimoErro()
        {
            // PtrToStringAnsi returns null for a zero pointer, and string.Format then inserts an
            // empty string after the newline.
            return Marshal.PtrToStringAnsi(DLLGetUltimoErro());
        }

        /// <summary>
        /// Turns null into an empty string so the native call receives "" instead of a null
        /// pointer; empty input also returns "". In Enviar it is applied only to the Prestador
        /// fields.
        /// </summary>
        private string GetString(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return "";
            }
            return str;
        }

        public bool Enviar()
        {
            try
            {
                // Certificado and Provedor go through unchanged, so a null value reaches the
                // library as a null pointer.
                if (!DLLInicializar(Certificado, "<CHAVE_DA_BIBLIOTECA>", Provedor, CodigoMunicipio, TipoAmbiente))
                {
                    // Every failure branch follows this pattern: Status -1, then a message naming
                    // the step, with the library's last error appended after a newline.
                    Retorno.Status = -1;
                    Retorno.Mensagem = string.Format("Ocorreu um erro ao inicializar a biblioteca SSNFe.\n{0}", GetUltimoErro());
                    return false;
                }

                // The Identificacao, NaturezaOperacao, Status and OutrasInformacoes strings are
                // not normalized, unlike the Prestador fields.
                if (!DLLIdentificacao(Identificacao.Numero, Identificacao.Serie, Identificacao.Tipo, NaturezaOperacao, Status, OutrasInformacoes, DataEmissao.ToShortDateString(), RegimeEspecialTributacao, OptanteSimplesNacional, IncentivadorCultural, TipoAmbiente == 1))
                {
                    Retorno.Status = -1;
                    Retorno.Mensagem = string.Format("Ocorreu um erro na identificação da NFS-e.\n{0}", GetUltimoErro());
                    return false;
                }
                // UF is parsed as a number. If TryParse fails, ufPrestador stays 0 and the call
                // still proceeds: "35" gives 35, while "SP", "" or null give 0.
                int ufPrestador;
                int.TryParse(GetString(Prestador.UF), out ufPrestador);

                if (!DLLPrestador(GetString(Prestador.RazaoSocial), GetString(Prestador.Cnpj), GetString(Prestador.InscricaoMunicipal), GetString(Prestador.Endereco), GetString(Prestador.Senha), GetString(Prestador.FraseSecreta), ufPrestador))
                {
                    Retorno.Status = -1;
                    Retorno.Mensagem = string.Format("Ocorreu um erro no prestador da NFS-e.\n{0}", GetUltimoErro());
                    return false;
                }

                if (!DLLTomador(Tomador.CpfCnpj, Tomador.RazaoSocial, Tomador.InscricaoMunicipal, Tomador.InscricaoEstadual, Tomador.Logradouro, Tomador.Numero, Tomador.Complemento, Tomador.Bairro, Tomador.NomeMunicipio, Tomador.CodigoMunicipio, Tomador.Uf, Tomador.CEP, Tomador.CodigoPais, Tomador.NomePais, Tomador.Telefone, Tomador.Email))
                {
                    Retorno.Status = -1;
                    Retorno.Mensagem = string.Format("Ocorreu um erro no tomador da NFS-e.\n{0}", GetUltimoErro());
                    return false;
                }

                // The doubles are matched to the native parameters only by position, so reordering
                // either list silently shifts the amounts. The issRetido slot receives a literal
                // empty string, not Servico.Valores.IssRetido.
                if (!DLLServico(Servico.Valores.Servicos, Servico.Valores.Deducoes, Servico.Valores.Pis, Servico.Valores.Cofins, Servico.Valores.Inss, Servico.Valores.Ir, Servico.Valores.Csll, Servico.Valores.ValorIssRetido, Servico.Valores.OutrasRetencoes, Servico.Valores.DescontoIncondicionado, Servico.Valores.DescontoCondicionado, Servico.Valores.BaseCalculo, Servico.Valores.Aliquota, Servico.Valores.Iss, Servico.Valores.ValorLiquido, "", Servico.ItemListaServico, Servico.CodigoTributacaoMunicipio, Servico.Discriminacao, Servico.CodigoMunicipio, Servico.ExigibilidadeISS, Servico.CodigoPais, Servico.MunicipioIncidencia))
                {
                    Retorno.Status = -1;
                    Retorno.Mensagem = string.Format("Ocorreu um erro no serviço da NFS-e.\n{0}", GetUltimoErro());
                    return false;
                }

                // The lot number is fixed at 1 for every submission.
                if (!DLLEnviar(1))
                {
                    Retorno.Status = -1;
                    Retorno.Mensagem = string.Format("Ocorreu um erro ao enviar a NFS-e.\n{0}", GetUltimoErro());
                    return false;
                }

                return true;
            }catch(Exception ex)
            {
                Retorno.Status = -1;
                Retorno.Mensagem = string.Format("Erro na geração/envio da NFS-e.\n{0}", ex.Message);
                return false;
            }
        }
    }
}
