/*
 * Holds the main data of a fiscal note as plain get/set properties: totals and taxes, the
 * recipient, the item list, the access key and status, transport, payment and invoice figures, and
 * free text. Each property only reads or writes one private field, with no checks or conversion,
 * so null strings, negative decimals or a null item list are stored as given. Being virtual, every
 * property can be overridden by a subclass.
 */
using System.Collections.Generic;
using Gestor.Interfaces;


namespace Gestor.Modelos
{
    public partial class NotaFiscal : Modelo, IRegistroExclusao
    {
        public virtual decimal Frete { get { return freteValor; } set { freteValor = value; } }
        public virtual decimal Seguro { get { return seguroValor; } set { seguroValor = value; } }
        public virtual decimal Despesas { get { return despesasValor; } set { despesasValor = value; } }
        public virtual decimal Desconto { get { return descontoValor; } set { descontoValor = value; } }
        public virtual decimal ValorServicos { get { return servicosValor; } set { servicosValor = value; } }
        public virtual decimal ValorProdutos { get { return produtosValor; } set { produtosValor = value; } }
        /// <summary>
        /// ValorNota is stored in the field baseCalculoIcms, so code that touches that field reads
        /// or changes this value; BaseIcms uses baseIcmsValor instead.
        /// </summary>
        public virtual decimal ValorNota { get { return baseCalculoIcms; } set { baseCalculoIcms = value; } }
        public virtual decimal BaseIcms { get { return baseIcmsValor; } set { baseIcmsValor = value; } }
        /// <summary>
        /// ValorIcms reads and writes baseCalculoIcmsSt, a field apart from baseIcmsStValor behind
        /// BaseIcmsSt.
        /// </summary>
        public virtual decimal ValorIcms { get { return baseCalculoIcmsSt; } set { baseCalculoIcmsSt = value; } }
        public virtual decimal BaseIcmsSt { get { return baseIcmsStValor; } set { baseIcmsStValor = value; } }
        public virtual decimal ValorIcmsSt { get { return icmsStValor; } set { icmsStValor = value; } }
        public virtual decimal PIS { get { return pisValor; } set { pisValor = value; } }
        public virtual decimal COFINS { get { return cofinsValor; } set { cofinsValor = value; } }
        public virtual decimal IPI { get { return ipiValor; } set { ipiValor = value; } }

        /// <summary>
        /// DestinatarioNome is kept in chaveAcesso2, a field apart from chaveAcesso behind
        /// ChaveAcesso.
        /// </summary>
        public virtual string DestinatarioNome { get { return chaveAcesso2; } set { chaveAcesso2 = value; } }
        public virtual string DestinatarioCnpjCpf { get { return destinatarioCnpjCpf; } set { destinatarioCnpjCpf = value; } }
        public virtual string DestinatarioIe { get { return destinatarioIe; } set { destinatarioIe = value; } }
        public virtual string DestinatarioTelefone { get { return destinatarioTelefone; } set { destinatarioTelefone = value; } }
        public virtual string DestinatarioEndereco { get { return destinatarioEndereco; } set { destinatarioEndereco = value; } }
        public virtual string DestinatarioNumero { get { return destinatarioNumero; } set { destinatarioNumero = value; } }
        /// <summary>
        /// DestinatarioBairro is kept in chaveNfeReferenciada.
        /// </summary>
        public virtual string DestinatarioBairro { get { return chaveNfeReferenciada; } set { chaveNfeReferenciada = value; } }
        public virtual string DestinatarioCep { get { return destinatarioCep; } set { destinatarioCep = value; } }
        public virtual string DestinatarioUf { get { return destinatarioUf; } set { destinatarioUf = value; } }
        public virtual Cidade DestinatarioCidade { get { return cidade; } set { cidade = value; } }

        /// <summary>
        /// The same list object is handed out and taken in, so callers that add or remove items
        /// change the note's own collection.
        /// </summary>
        public virtual IList<NotaFiscalItem> Items { get { return itens; } set { itens = value; } }

        public virtual string ChaveAcesso { get { return chaveAcesso; } set { chaveAcesso = value; } }
        /// <summary>
        /// Protocolo is stored in numeroContrato.
        /// </summary>
        public virtual string Protocolo { get { return numeroContrato; } set { numeroContrato = value; } }
        /// <summary>
        /// The status code is an integer, while ProtocoloDataHora stays a string, so no date
        /// parsing or format check happens here.
        /// </summary>
        public virtual int cStat { get { return codigoStatus; } set { codigoStatus = value; } }
        public virtual string ProtocoloDataHora { get { return protocoloDataHora; } set { protocoloDataHora = value; } }

        /// <summary>
        /// These backing fields differ from the property names: ModalidadeFrete uses localEmbarque,
        /// VeiculoPlaca uses modalidadeFrete, VeiculoUF uses nomeDestinatario and VeiculoRNTC uses
        /// cnpjDestinatario.
        /// </summary>
        public virtual string ModalidadeFrete { get { return localEmbarque; } set { localEmbarque = value; } }
        public virtual Transportadora Transportadora { get { return transportadora; } set { transportadora = value; } }
        public virtual string VeiculoPlaca { get { return modalidadeFrete; } set { modalidadeFrete = value; } }
        public virtual string VeiculoUF { get { return nomeDestinatario; } set { nomeDestinatario = value; } }
        public virtual string VeiculoRNTC { get { return cnpjDestinatario; } set { cnpjDestinatario = value; } }

        public virtual string FormaPagamento { get { return formaPagamento; } set { formaPagamento = value; } }

        /// <summary>
        /// FaturaNumero is kept in enderecoDestinatario. The three amounts below are stored on
        /// their own, so FaturaValorLiquido is not worked out from original value minus discount.
        /// </summary>
        public virtual string FaturaNumero { get { return enderecoDestinatario; } set { enderecoDestinatario = value; } }
        public virtual decimal FaturaValorOriginal { get { return faturaValorOriginal; } set { faturaValorOriginal = value; } }
        public virtual decimal FaturaDesconto { get { return faturaDesconto; } set { faturaDesconto = value; } }
        public virtual decimal FaturaValorLiquido { get { return faturaValorLiquido; } set { faturaValorLiquido = value; } }

        /// <summary>
        /// IndicadorPresencaConsumidor uses formaPagamento2 and InformacoesFisco uses
        /// dadosPagamento, both apart from formaPagamento behind FormaPagamento.
        /// </summary>
        public virtual string IndicadorPresencaConsumidor { get { return formaPagamento2; } set { formaPagamento2 = value; } }
        public virtual string InformacoesComplementares { get { return informacoesComplementares; } set { informacoesComplementares = value; } }
        public virtual string InformacoesFisco { get { return dadosPagamento; } set { dadosPagamento = value; } }
    }
}
