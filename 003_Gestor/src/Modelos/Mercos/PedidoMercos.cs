/*
 * Holds one sales order as read from JSON with snake_case keys, with customer,
 * represented-company, carrier and payment details stored flat next to the order's own fields and
 * its item list. The properties are virtual so NHibernate can build proxies over the type.
 * ToString builds a one-line label and may query the database for the seller whose IdMercos equals
 * CriadorId.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using Newtonsoft.Json;

namespace Gestor.Modelos.Mercos
{
    public class PedidoMercos : ModeloPadraoMercos
    {
        /// <summary>
        /// A nullable Int32 stays null when the JSON has no value for the key, so callers must
        /// check HasValue before using it.
        /// </summary>
        [JsonProperty("cliente_id")]
        public virtual Int32? ClienteId
        { get; set; }

        [JsonProperty("cliente_razao_social")]
        public virtual String ClienteRazaoSocial
        { get; set; }

        [JsonProperty("cliente_nome_fantasia")]
        public virtual String ClienteNomeFantasia
        { get; set; }

        [JsonProperty("cliente_cnpj")]
        public virtual String ClienteCnpj
        { get; set; }

        [JsonProperty("cliente_inscricao_estadual")]
        public virtual String ClienteInscricaoEstadual
        { get; set; }

        [JsonProperty("cliente_rua")]
        public virtual String ClienteRua
        { get; set; }

        [JsonProperty("cliente_numero")]
        public virtual String ClienteNumero
        { get; set; }

        [JsonProperty("cliente_complemento")]
        public virtual String ClienteComplemento
        { get; set; }

        [JsonProperty("cliente_cep")]
        public virtual String ClienteCep
        { get; set; }

        [JsonProperty("cliente_bairro")]
        public virtual String ClienteBairro
        { get; set; }

        [JsonProperty("cliente_cidade")]
        public virtual String ClienteCidade
        { get; set; }

        [JsonProperty("cliente_estado")]
        public virtual String ClienteEstado
        { get; set; }

        [JsonProperty("cliente_suframa")]
        public virtual String ClienteSuframa
        { get; set; }

        [JsonProperty("representada_id")]
        public virtual Int32? RepresentadaId
        { get; set; }

        [JsonProperty("representada_nome_fantasia")]
        public virtual String RepresentadaNomeFantasia
        { get; set; }

        [JsonProperty("representada_razao_social")]
        public virtual String RepresentadaRazaoSocial
        { get; set; }

        [JsonProperty("transportadora_id")]
        public virtual Int32? TransportadoraId
        { get; set; }

        [JsonProperty("transportadora_nome")]
        public virtual String TransportadoraNome
        { get; set; }

        [JsonProperty("criador_id")]
        public virtual Int32? CriadorId
        { get; set; }

        [JsonProperty("nome_contato")]
        public virtual String NomeContato
        { get; set; }

        [JsonProperty("status")]
        public virtual String Status
        { get; set; }

        [JsonProperty("numero")]
        public virtual Int32? Numero
        { get; set; }

        [JsonProperty("rastreamento")]
        public virtual String Rastreamento
        { get; set; }

        /// <summary>
        /// Freight and total are Double, so amounts keep binary floating-point rounding.
        /// </summary>
        [JsonProperty("valor_frete")]
        public virtual Double? ValorFrete
        { get; set; }

        [JsonProperty("total")]
        public virtual Double? Total
        { get; set; }

        [JsonProperty("condicao_pagamento")]
        public virtual String CondicaoPagamento
        { get; set; }

        [JsonProperty("condicao_pagamento_id")]
        public virtual Int32? CondicaoPagamentoId
        { get; set; }

        [JsonProperty("tipo_pedido_id")]
        public virtual Int32? TipoPedidoId
        { get; set; }

        [JsonProperty("forma_pagamento_id")]
        public virtual Int32? FormaPagamentoId
        { get; set; }

        /// <summary>
        /// Stays null when the payload has no emission date.
        /// </summary>
        [JsonProperty("data_emissao")]
        public virtual DateTime? DataEmissao
        { get; set; }

        [JsonProperty("observacoes")]
        public virtual String Observacoes
        { get; set; }

        [JsonProperty("status_faturamento")]
        public virtual Int32? StatusFaturamento
        { get; set; }

        [JsonProperty("status_custom_id")]
        public virtual Int32? StatusCustomId
        { get; set; }

        [JsonProperty("status_b2b")]
        public virtual Int32? StatusB2B
        { get; set; }

        [JsonProperty("data_criacao")]
        public virtual DateTime? DataCriacao
        { get; set; }

        /// <summary>
        /// Items of the order, filled from the "itens" array; null if the key is missing.
        /// </summary>
        [JsonProperty("itens")]
        public virtual IList<PedidoItemMercos> Itens
        { get; set; }

        [JsonProperty("contato_nome")]
        public virtual String ContatoNome
        { get; set; }

        #region Metodos

        /// <summary>
        /// Builds the label from Numero, ClienteRazaoSocial and DataEmissao only. For example, an
        /// order numbered 15 gives " - '&lt;razão social&gt;' Situação: &lt;emission date&gt;, 15".
        /// Each call opens its own database session when CriadorId is set.
        /// </summary>
        public override String ToString()
        {
            // Stays empty when there is no creator id. It becomes null when the query finds no
            // matching seller.
            var vendedor = "";
            IList<VendedorMercos> listaVendedores = null;
            // Reads the property once so the HasValue check and the query use the same value.
            var criadorId = CriadorId;
            if (criadorId.HasValue)
            {
                // The session is disposed by the using block before the label is formatted.
                using (var sessao = NHibernateHelper.OpenSession())
                {
                    var restricoes = sessao.QueryOver<VendedorMercos>();
                    // Matches sellers by their IdMercos against the order's creator id. Only the
                    // first match is used.
                    listaVendedores = restricoes.Where(v => v.IdMercos == CriadorId).List();
                }
            }
            if (listaVendedores != null)
                vendedor = listaVendedores.FirstOrDefault()?.ToString();
            var total = Total;
            // "N2" gives two decimals with group separators in the current culture, so 1234.5
            // becomes "1,234.50" under an English culture. It is null when Total is missing.
            String totalFormatado = total.HasValue ? total.Value.ToString("N2") : null;
            // Only placeholders {0} to {2} appear in the format. Extra arguments are accepted by
            // String.Format and do not appear in the text.
            return String.Format(
                " - '{1}' Situação: {2}, {0}",
                Numero,
                ClienteRazaoSocial,
                DataEmissao,
                totalFormatado,
                vendedor,
                Status
            );
        }

        #endregion
    }
}
