/*
 * Holds the complementary data of a NotaFiscal as one part of the partial class, such as invoices,
 * XML text, weights and volumes, ICMS values, transport, export and referenced documents. Most
 * members are plain get/set properties that store and return one private field with no checks or
 * conversion. The three read-only lists DocumentosNFeCTe, DocumentosProdutor and DocumentosCupom
 * are the exception: they filter DocumentosReferenciados again on every read. So
 * DocumentosReferenciados must be set before any of those lists is read. All members are virtual,
 * so a subclass may override any of them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Gestor.Interfaces;

namespace Gestor.Modelos
{
    public partial class NotaFiscal : Modelo, IRegistroExclusao
    {
        /// <summary>
        /// Backing fields for the properties below. Several are returned by properties of other
        /// names, such as numeroFatura for RetornoWebservice, informacaoIntermediador for XML and
        /// baseCalculoIssqn for ValorICMSDesonerado. Find a field's meaning from the property that
        /// returns it.
        /// </summary>
        private IList<NotaFiscalFatura> faturas;
        private string numeroFatura;
        private decimal valorCreditoIcms;
        private string observacaoFatura;
        private string informacaoIntermediador;
        private string cnpjIntermediador;
        private string chaveCancelamento;
        private int codigoNumerico;
        private string chaveIntegracao;
        private Orcamento orcamento;
        private DateTime? dataAutorizacao;
        private decimal valorServicos;
        private string codigoVerificacao;
        private NotaFiscalMensagem mensagem;
        private string mensagemErro;
        private IList<NotaFiscalReferenciada> documentosReferenciados;
        private decimal pesoBruto;
        private decimal pesoLiquido;
        private decimal quantidadeVolumes;
        private decimal valorIcmsUfDest;
        private decimal valorIcmsUfRemet;
        private string marca;
        private string documentoTransportador;
        private string enderecoTransportador;
        private IList<NotaFiscalReboque> reboques;
        private Pais destinatarioPais;
        private string codigoPaisOrigem;
        private string localEmbarque2;
        private string codigoMunicipioEmbarque;
        private string nomeMunicipioEmbarque;
        private TipoMovimentacao tipoMovimentacao;
        private bool consumidorFinal;
        private string destinoOperacao;
        private IList<NotaFiscalMotorista> motoristas;
        private bool indicadorConsumidorFinal;
        private decimal aliquotaCreditoIcms;
        private decimal baseCalculoIssqn;

        /// <summary>
        /// Stores and returns the caller's list reference itself, not a copy, so items added
        /// through either reference are seen through the other.
        /// </summary>
        public virtual IList<NotaFiscalFatura> Faturas
        {
            get { return faturas; }
            set { faturas = value; }
        }

        public virtual string RetornoWebservice
        {
            get { return numeroFatura; }
            set { numeroFatura = value; }
        }

        public virtual decimal ValorCreditoIcms
        {
            get { return valorCreditoIcms; }
            set { valorCreditoIcms = value; }
        }

        public virtual string TipoEmissao
        {
            get { return observacaoFatura; }
            set { observacaoFatura = value; }
        }

        public virtual string XML
        {
            get { return informacaoIntermediador; }
            set { informacaoIntermediador = value; }
        }

        public virtual string XML_Cancelamento
        {
            get { return cnpjIntermediador; }
            set { cnpjIntermediador = value; }
        }

        public virtual string ChaveCancelamento
        {
            get { return chaveCancelamento; }
            set { chaveCancelamento = value; }
        }

        public virtual int CodigoNumerico
        {
            get { return codigoNumerico; }
            set { codigoNumerico = value; }
        }

        public virtual string TipoImpressao
        {
            get { return chaveIntegracao; }
            set { chaveIntegracao = value; }
        }

        public virtual Orcamento Orcamento
        {
            get { return orcamento; }
            set { orcamento = value; }
        }

        /// <summary>
        /// Nullable, so null means no date and time was recorded. Callers must check HasValue
        /// before reading Value.
        /// </summary>
        public virtual DateTime? DataHoraRecuperado
        {
            get { return dataAutorizacao; }
            set { dataAutorizacao = value; }
        }

        public virtual decimal ValorTributos
        {
            get { return valorServicos; }
            set { valorServicos = value; }
        }

        public virtual string EnderecoConsulta
        {
            get { return codigoVerificacao; }
            set { codigoVerificacao = value; }
        }

        public virtual NotaFiscalMensagem MensagemFiscal
        {
            get { return mensagem; }
            set { mensagem = value; }
        }

        public virtual string XMLOriginal
        {
            get { return mensagemErro; }
            set { mensagemErro = value; }
        }

        /// <summary>
        /// Source of the three filtered lists below. A null value here makes each of them throw
        /// when read, because Enumerable.ToList throws ArgumentNullException on a null source.
        /// </summary>
        public virtual IList<NotaFiscalReferenciada> DocumentosReferenciados
        {
            get { return documentosReferenciados; }
            set { documentosReferenciados = value; }
        }

        /// <summary>
        /// Has no setter. Each read copies DocumentosReferenciados, keeps the entries whose
        /// ChaveNFe passes the IsNullOrEmpty extension as non-empty, and returns a new list. Adding
        /// to or removing from the result leaves DocumentosReferenciados unchanged.
        /// </summary>
        public virtual IList<NotaFiscalReferenciada> DocumentosNFeCTe
        {
            // The inner ToList only takes a snapshot before Where runs. The outer ToList gives the
            // caller an IList. For example, with three referenced documents where only the first
            // has a ChaveNFe, the result holds just that one.
            get { return DocumentosReferenciados.ToList().Where(f => !f.ChaveNFe.IsNullOrEmpty()).ToList(); }
        }

        /// <summary>
        /// Filters on ChaveProdutor in the same way. The filters do not exclude each other, so a
        /// document with both ChaveProdutor and ChaveNFe appears in both lists.
        /// </summary>
        public virtual IList<NotaFiscalReferenciada> DocumentosProdutor
        {
            get { return DocumentosReferenciados.ToList().Where(f => !f.ChaveProdutor.IsNullOrEmpty()).ToList(); }
        }

        /// <summary>
        /// Filters on CupomFiscal in the same way, again as a new list built on every read.
        /// </summary>
        public virtual IList<NotaFiscalReferenciada> DocumentosCupom
        {
            get { return DocumentosReferenciados.ToList().Where(f => !f.CupomFiscal.IsNullOrEmpty()).ToList(); }
        }

        public virtual decimal PesoBruto
        {
            get { return pesoBruto; }
            set { pesoBruto = value; }
        }

        public virtual decimal PesoLiquido
        {
            get { return pesoLiquido; }
            set { pesoLiquido = value; }
        }

        public virtual decimal QuantidadeVolumes
        {
            get { return quantidadeVolumes; }
            set { quantidadeVolumes = value; }
        }

        /// <summary>
        /// ValorICMSUFDest and ValorICMSUFRemet are stored apart. Nothing here derives one from the
        /// other or sums them, so each must be set on its own.
        /// </summary>
        public virtual decimal ValorICMSUFDest
        {
            get { return valorIcmsUfDest; }
            set { valorIcmsUfDest = value; }
        }

        public virtual decimal ValorICMSUFRemet
        {
            get { return valorIcmsUfRemet; }
            set { valorIcmsUfRemet = value; }
        }

        public virtual string Marca
        {
            get { return marca; }
            set { marca = value; }
        }

        public virtual string Especie
        {
            get { return documentoTransportador; }
            set { documentoTransportador = value; }
        }

        public virtual string Numeracao
        {
            get { return enderecoTransportador; }
            set { enderecoTransportador = value; }
        }

        /// <summary>
        /// Like Faturas, stores the caller's list reference directly.
        /// </summary>
        public virtual IList<NotaFiscalReboque> Reboques
        {
            get { return reboques; }
            set { reboques = value; }
        }

        /// <summary>
        /// Holds a Pais reference, which is null until assigned. Readers must allow for a null
        /// country.
        /// </summary>
        public virtual Pais DestinatarioPais
        {
            get { return destinatarioPais; }
            set { destinatarioPais = value; }
        }

        public virtual string UFEmbarque
        {
            get { return codigoPaisOrigem; }
            set { codigoPaisOrigem = value; }
        }

        public virtual string LocalEmbarque
        {
            get { return localEmbarque2; }
            set { localEmbarque2 = value; }
        }

        public virtual string LocalDespacho
        {
            get { return codigoMunicipioEmbarque; }
            set { codigoMunicipioEmbarque = value; }
        }

        public virtual string SerieNFe
        {
            get { return nomeMunicipioEmbarque; }
            set { nomeMunicipioEmbarque = value; }
        }

        public virtual TipoMovimentacao TipoMovimentacao
        {
            get { return tipoMovimentacao; }
            set { tipoMovimentacao = value; }
        }

        public virtual bool ConsumidorFinal
        {
            get { return consumidorFinal; }
            set { consumidorFinal = value; }
        }

        public virtual string DestinoOperacao
        {
            get { return destinoOperacao;}
            set { destinoOperacao = value; }
        }

        /// <summary>
        /// Like Faturas, stores the caller's list reference directly.
        /// </summary>
        public virtual IList<NotaFiscalMotorista> Motoristas
        {
            get { return motoristas; }
            set { motoristas = value; }
        }

        /// <summary>
        /// Manual and ConsumidorFinal use separate fields, so setting one never changes the other.
        /// </summary>
        public virtual bool Manual
        {
            get { return indicadorConsumidorFinal; }
            set { indicadorConsumidorFinal = value; }
        }

        /// <summary>
        /// Stored as given. Nothing here checks its range or works out ValorCreditoIcms from it.
        /// </summary>
        public virtual decimal AliquotaCreditoICMS
        {
            get { return aliquotaCreditoIcms;}
            set { aliquotaCreditoIcms = value; }
        }

        /// <summary>
        /// Backed by baseCalculoIssqn. Reading or writing this property is the only way that field
        /// is used in this part.
        /// </summary>
        public virtual decimal ValorICMSDesonerado
        {
            get { return baseCalculoIssqn; }
            set { baseCalculoIssqn = value; }
        }
    }
}
