using Cybevia.Consulta.Interop.Classes;
using Cybevia.Consulta.Interop.Interfaces;
using System;
using System.Linq;

namespace Cybevia.Consulta
{
    /// <summary>
    /// Base class for per-state Sintegra lookups. Consultar picks the subclass from UF.
    /// CarregarHTML and ParseXPATH are shared steps that a subclass runs after it sets URL.
    /// </summary>
    public class ConsultaSintegra : IConsultaSintegra
    {
        /// <summary>
        /// CNPJ solicitado na consulta.
        /// </summary>
        public string CNPJ { get; set; }
        /// <summary>
        /// <para>Inscrição estadual da empresa consultada.</para>
        /// </summary>
        public string InscricaoEstadual { get; set; }
        /// <summary>
        /// <para>Razão Social da empresa consultada.</para>
        /// </summary>
        public string RazaoSocial { get; set; }
        /// <summary>
        /// <para>Nome fantasia da empresa consultada.</para>
        /// </summary>
        public string NomeFantasia { get; set; }
        /// <summary>
        /// <para>Endereço da empresa consultada.</para>
        /// </summary>
        public string Endereco { get; set; }
        /// <summary>
        /// <para>Complemento do endereço da empresa consultada.</para>
        /// </summary>
        public string Complemento { get; set; }
        /// <summary>
        /// <para>Número do endereço da empresa consultada.</para>
        /// </summary>
        public string Numero { get; set; }
        /// <summary>
        /// <para>Bairro da empresa consultada.</para>
        /// </summary>
        public string Bairro { get; set; }
        /// <summary>
        /// <para>Cidade onde fica situada a empresa consultada.</para>
        /// </summary>
        public string Cidade { get; set; }
        /// <summary>
        /// <para>CEP onde fica situada a empresa consultada.</para>
        /// </summary>
        public string CEP { get; set; }
        /// <summary>
        /// <para>UF do endereço da empresa consultada.</para>
        /// </summary>
        public string UF { get; set; }
        /// <summary>
        /// <para>Situação cadastral da empresa consultada.</para>
        /// </summary>
        public string SituacaoCadastral { get; set; }
        /// <summary>
        /// <para>Situação da empresa consultada como emissora de NFe's.</para>
        /// </summary>
        public string SituacaoNFe { get; set; }
        /// <summary>
        /// <para>Regime de pagamento da empresa consultada.</para>
        /// </summary>
        public string RegimePagamento { get; set; }
        /// <summary>
        /// <para>URL da página que será carregada no formato <code>HTML</code>.</para>
        /// </summary>
        internal string URL { get; set; }
        /// <summary>
        /// <para>Instância para o objeto <see cref="HtmlAgilityPack.HtmlDocument"/> retornado da requisição <code>HTML</code>.</para>
        /// </summary>
        internal HtmlAgilityPack.HtmlDocument htmlDoc = null;
        #region public
        #region virtual public
        /// <summary>
        /// <para>Consulta dados da empresa referente ao CNPJ fornecido.</para>
        /// </summary>
        /// <returns></returns>
        public virtual Interfaces.IDadosEmpresa Consultar()
        {
            Interfaces.IDadosEmpresa DadosEmpresa = null;
            // Only "RO" is handled. Any other UF, including null, throws before any request is
            // made.
            switch (UF)
            {
                case "RO":
                    ConsultaSintegraRO c = new ConsultaSintegraRO();
                    c.CNPJ = this.CNPJ;
                    // c is typed as ConsultaSintegraRO, so this binds to that class's own
                    // parameterless Consultar, which builds the URL, loads the page and parses it.
                    c.Consultar();
                    // The filled subclass instance is itself the IDadosEmpresa that is returned.
                    DadosEmpresa = c;
                    break;
                default:
                    throw new Exception("Consulta indisponível para a UF informada.");
            }
            return DadosEmpresa;
        }
        #endregion
        /// <summary>
        /// <para>Efetua uma requisição <code>HTML</code> para a página indicada e salva o resultado na instância do <see cref="HtmlAgilityPack.HtmlDocument"/></para>.
        /// </summary>
        public void CarregarHTML()
        {
            HtmlAgilityPack.HtmlWeb web = new HtmlAgilityPack.HtmlWeb();
            // The lookup parameters travel in the URL query string even though the verb is POST.
            // Each call replaces any document loaded before.
            htmlDoc = web.Load(URL, "POST");
        }
        /// <summary>
        /// <para>Loop em todos os elementos da classe que possuam um atributo <see cref="CaminhoXPATH"/> e atribui os dados vindos da consulta utilizando os caminhos XPATH de cada atributo.</para>
        /// </summary>
        public void ParseXPATH()
        {
            if (htmlDoc != null)
            {
                // The not-found text is checked first, so a missing taxpayer gets its own message
                // rather than a missing-XPath error on the first mapped field. The message reads
                // CNPJ through ConsultaSintegraRO, whose property the request was built from.
                if (htmlDoc.DocumentNode.SelectSingleNode("//*[text()[contains(., 'Contribuinte nao localizado!')]]") != null)
                    throw new Exception(string.Format("Contribuinte não localizado!\nUF: RO\nCNPJ: {0}", (this as ConsultaSintegraRO).CNPJ));

                // Only properties that carry CaminhoXPATH are filled. Each gets the untrimmed
                // InnerText of the node at its path.
                foreach (System.Reflection.PropertyInfo p in this.GetType().GetProperties())
                {
                    // Attributes are read without inheritance, and only the first one found is
                    // used.
                    Object[] attrs = p.GetCustomAttributes(typeof(CaminhoXPATH), false);
                    if (attrs.Count() > 0)
                    {
                        CaminhoXPATH attr = attrs[0] as CaminhoXPATH;
                        HtmlAgilityPack.HtmlNode node = htmlDoc.DocumentNode.SelectSingleNode(attr.Caminho);
                        // A missing node aborts the whole parse. Properties filled earlier in the
                        // loop keep their new values, and that order follows GetProperties.
                        if (node != null)
                            p.SetValue(this, node.InnerText, null);
                        else
                            throw new Exception(string.Format("XPATH não encontrado para o elemento {0}", p.Name));
                    }
                }
            }
            else
                throw new Exception("Página não foi carregada da SEFIN/SEFAZ informada.");
        }
        #endregion
    }
}
