using Cybevia.Consulta.Interfaces;
using Cybevia.Consulta.Interop.Classes;
using System;

namespace Cybevia.Consulta
{
    /// <summary>
    /// <para>Implementação da consulta de Cadastro de Contribuinte de ICMS da SEFIN-RO</para>
    /// </summary>
    public class ConsultaSintegraRO : ConsultaSintegra, Interfaces.IDadosEmpresa, IDisposable
    {
        #region constructor
        /// <summary>
        /// <para>Define o protocolo TLS do <code>ServicePointManager</code> para TLSv1.2.</para>
        /// </summary>
        public ConsultaSintegraRO()
        {
            // SecurityProtocol is process-wide, so every construction forces TLS 1.2 on all
            // ServicePointManager connections in the process, not only on this lookup.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
        }
        #endregion

        #region properties
        /// <summary>
        /// <para>CNPJ da empresa consultada.</para>
        /// </summary>
        [CaminhoXPATH("/html[1]/body[1]/div[1]/table[2]/tr[2]/td[2]")]
        new public string CNPJ { get; set; }
        /// <summary>
        /// <para>Inscrição estadual da empresa consultada.</para>
        /// </summary>
        [CaminhoXPATH("/html[1]/body[1]/div[1]/table[2]/tr[2]/td[4]")]
        new public string InscricaoEstadual { get; set; }
        /// <summary>
        /// <para>Razão Social da empresa consultada.</para>
        /// </summary>
        [CaminhoXPATH("/html[1]/body[1]/div[1]/table[2]/tr[7]/td[2]")]
        new public string RazaoSocial { get; set; }
        /// <summary>
        /// <para>Nome fantasia da empresa consultada.</para>
        /// </summary>
        [CaminhoXPATH("/html[1]/body[1]/div[1]/table[2]/tr[8]/td[2]")]
        new public string NomeFantasia { get; set; }
        /// <summary>
        /// <para>Endereço da empresa consultada.</para>
        /// </summary>
        [CaminhoXPATH("/html[1]/body[1]/div[1]/table[3]/tr[2]/td[2]")]
        new public string Endereco { get; set; }
        /// <summary>
        /// <para>Complemento do endereço da empresa consultada.</para>
        /// </summary>
        [CaminhoXPATH("/html[1]/body[1]/div[1]/table[3]/tr[3]/td[2]")]
        new public string Complemento { get; set; }
        /// <summary>
        /// <para>Bairro da empresa consultada.</para>
        /// </summary>
        [CaminhoXPATH("/html[1]/body[1]/div[1]/table[3]/tr[4]/td[2]")]
        new public string Bairro { get; set; }
        /// <summary>
        /// <para>Número do endereço da empresa consultada.</para>
        /// </summary>
        [CaminhoXPATH("/html[1]/body[1]/div[1]/table[3]/tr[4]/td[4]")]
        new public string Numero { get; set; }
        /// <summary>
        /// <para>Cidade onde fica situada a empresa consultada.</para>
        /// </summary>
        [CaminhoXPATH("/html[1]/body[1]/div[1]/table[3]/tr[5]/td[2]")]
        new public string Cidade { get; set; }
        /// <summary>
        /// <para>CEP onde fica situada a empresa consultada.</para>
        /// </summary>
        [CaminhoXPATH("/html[1]/body[1]/div[1]/table[3]/tr[5]/td[4]")]
        new public string CEP { get; set; }
        /// <summary>
        /// <para>UF do endereço da empresa consultada.</para>
        /// </summary>
        [CaminhoXPATH("/html[1]/body[1]/div[1]/table[3]/tr[6]/td[2]")]
        new public string UF { get; set; }
        /// <summary>
        /// <para>Regime de pagamento da empresa consultada.</para>
        /// </summary>
        [CaminhoXPATH("/html[1]/body[1]/div[1]/table[5]/tr[2]/td[2]")]
        new public string RegimePagamento { get; set; }
        /// <summary>
        /// <para>Situação cadastral da empresa consultada.</para>
        /// </summary>
        [CaminhoXPATH("/html[1]/body[1]/div[1]/table[5]/tr[3]/td[2]")]
        new public string SituacaoCadastral { get; set; }
        /// <summary>
        /// <para>Situação da empresa consultada como emissora de NFe's.</para>
        /// </summary>
        [CaminhoXPATH("/html[1]/body[1]/div[1]/table[5]/tr[10]/td[2]")]
        new public string SituacaoNFe { get; set; }
        /// <summary>
        /// These properties carry no CaminhoXPATH, so ParseXPATH never fills them. They stay null
        /// unless set elsewhere.
        /// </summary>
        public string CNAE { get; set; }
        public string DataAbertura { get; set; }
        public string EndEletronico { get; set; }
        public string Situacao { get; set; }
        public string Telefone { get; set; }
        public string Tipo { get; set; }
        public string DataSituacao { get; set; }
        #endregion

        #region public
        #region IDadosEmpresa
        /// <summary>
        /// <para>Consulta dados da empresa referente ao CNPJ fornecido.</para>
        /// </summary>
        /// <returns></returns>
        public void Consultar()
        {
            // If CONSULTA_URL is set, it replaces the default scheme and host. It must not end
            // with '/', since the appended path already starts with one. CNPJ is placed into
            // NuDevedor as given, without escaping, so any punctuation in it reaches the query
            // string unchanged.
            URL = string.Format((Environment.GetEnvironmentVariable("CONSULTA_URL") ?? "https://portalcontribuinte.sefin.ro.gov.br") + "/Publico/consultapublica.jsp?TipoDevedor=3&NuDevedor={0}&B1=Consultar+Cadastro", CNPJ);
            CarregarHTML();
            if (htmlDoc != null)
            {
                // CNPJ is itself XPath-mapped, so parsing overwrites the requested value with the
                // one shown on the page.
                ParseXPATH();
            }
            else
                throw new Exception("Página não foi carregada da SEFIN/SEFAZ informada.");
        }
        #endregion

        #region IDisposable
        /// <summary>
        /// Disposal only flips this flag. A second Dispose call finds it set and does nothing.
        /// </summary>
        private bool disposed = false;
        private void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                }
                disposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
        #endregion
    }
}
