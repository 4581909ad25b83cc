/*
 * Holds one transport document record as private fields: the issuing company and series, the
 * parties, tax and freight amounts, cargo and vehicle data, and lists of child records. The
 * parties are kept in two forms: Correntista references, and loose name, document, address and
 * contact strings. The constructor only sets defaults: a Pendente status, today's issue date, a
 * false globalizado flag, and empty lists, so the collections are never null on a new object. The
 * class derives from Modelo and implements IRegistroExclusao. Asking it for the DACTE throws
 * NotSupportedException whatever arguments are passed.
 */
using System;
using System.Collections.Generic;
using Gestor.Enums;
using Gestor.Interfaces;

namespace Gestor.Modelos
{
    public partial class ConhecimentoTransporte : Modelo, IRegistroExclusao
    {
        /// <summary>
        /// The issuing company and its fiscal series are object references that the constructor
        /// leaves null until something assigns them.
        /// </summary>
        private Empresa company;
        private NotaFiscalSerie fiscalSeries;
        private string accessKey;
        /// <summary>
        /// Starts as DateTime.Today, a local date with the time at midnight; the time of day is
        /// kept apart as text in issueTime.
        /// </summary>
        private DateTime issueDate;
        private string issueTime;
        private string destinationName;
        private NaturezaOperacao operationNature;
        private string operationDescription;
        private string cfopCode;
        private string serviceType;
        private string purpose;
        private string issueMethod;
        private string paymentMethod;
        private string printMethod;
        /// <summary>
        /// State codes are plain strings set independently of the Cidade fields beside them, and
        /// nothing in this class checks that a state agrees with its city.
        /// </summary>
        private string issueState;
        private Cidade issueCity;
        private string originState;
        private Cidade destinationCity;
        private string destinationState;
        private Cidade endCity;
        private string pickupState;
        /// <summary>
        /// Weights, taxes and money values use decimal, so cent amounts add without binary rounding
        /// drift; each one starts at zero.
        /// </summary>
        private decimal grossWeight;
        private int itemCount;
        private string cst;
        private bool icmsExempt;
        private decimal icmsRate;
        private decimal icmsBase;
        private decimal icmsAmount;
        private decimal icmsBaseReduction;
        private decimal freightTotal;
        /// <summary>
        /// deliveryDate is a non-nullable DateTime that the constructor does not set, so until it
        /// is assigned it holds DateTime.MinValue rather than an empty value.
        /// </summary>
        private DateTime deliveryDate;
        private bool fullLoad;
        /// <summary>
        /// The vehicle and up to three trailers are separate Veiculo references, and any slot that
        /// is not used stays null.
        /// </summary>
        private Veiculo vehicle;
        private Veiculo trailer;
        private Veiculo secondTrailer;
        private Veiculo thirdTrailer;
        private decimal netWeight;
        private decimal amountToReceive;
        private decimal taxesValue;
        private decimal cargoValue;
        private string notes;
        private int checkDigit;
        private decimal insuranceValue;
        private decimal icmsInterUfFimAliquota;
        private decimal icmsInterBc;
        private decimal cofinsValue;
        private decimal aliquotaInterestadual;
        private decimal iofValue;
        private decimal otherCharges;
        private decimal percentualFcp;
        private decimal receivableTotal;
        private string cteKey;
        private string observacoesGerais;
        private string informacoesComplementares;
        private string descricaoServico;
        private decimal cargoValue2;
        private int cancelStatusCode;
        private string dispatchPlace;
        private string deliveryPlace;
        private string carrierName;
        private string carrierDocument;
        private string chaveAcessoCancelamento;
        private string observationText;
        private string orderNumber;
        /// <summary>
        /// Parties appear both as Correntista references (tomador, remetente, expedidor, recebedor,
        /// destinatario) and as flat strings, and this class does not keep the two forms in sync.
        /// </summary>
        private Correntista tomador;
        /// <summary>
        /// Enum fields such as documentType start at the enum's zero value until assigned, and that
        /// value need not be a named member.
        /// </summary>
        private TipoDocumentoEnum documentType;
        private int documentNumber;
        private string documentSeries;
        private string documentKey;
        private string invoiceNumber;
        private string contractNumber;
        private string bookingNumber;
        private string manifestNumber;
        private string dispatchNumber;
        private string tomadorBairro;
        private string sealNumber;
        private string pickupNumber;
        private string routeCode;
        private Cidade routeCity;
        private string routeState;
        private bool isFreeOfCharge;
        private string remarks;
        private Correntista remetente;
        private int consigneeId;
        private TipoDocumentoEnum consigneeDocumentType;
        private string consigneeName;
        private string consigneeAddress;
        private string consigneePhone;
        private string consigneeEmail;
        private string consigneeZip;
        private string remetenteNumero;
        private string remetenteComplemento;
        private string remetenteBairro;
        private string remetenteCep;
        private string remetentePais;
        private string remetenteUf;
        private Cidade remetenteCidade;
        private string remetenteTelefone;
        private string requesterNote;
        private int expedidorCodigo;
        private Correntista expedidor;
        private TipoDocumentoEnum payerDocumentType;
        private string payerName;
        private string payerPhone;
        private string payerEmail;
        private string payerAddress;
        private string payerZip;
        private string payerNote;
        private string payerDistrict;
        private string payerComplement;
        private string payerCountry;
        private string recipientName;
        private string recipientDocument;
        private Cidade recipientCity;
        private string recipientPhone;
        private string recipientEmail;
        private bool isPickupScheduled;
        private string recipientAddress;
        private Correntista recebedor;
        private int takerCode;
        private TipoDocumentoEnum takerDocumentType;
        private string takerName;
        private string takerDocument;
        private string takerPhone;
        private string takerEmail;
        private string takerAddress;
        private string takerZip;
        private string takerDistrict;
        private string takerComplement;
        private string takerCountry;
        private string takerNote;
        private string dispatchNote;
        private Cidade dispatchCity;
        private string dispatchState;
        private string dispatchZip;
        private Correntista destinatario;
        private int issuerCode;
        private TipoDocumentoEnum issuerDocumentType;
        private string issuerName;
        private string issuerDocument;
        private string issuerPhone;
        private string issuerEmail;
        private string issuerAddress;
        private string issuerZip;
        private string issuerDistrict;
        private string issuerComplement;
        private string issuerCountry;
        private string issuerNote;
        private string issuerReference;
        private Cidade issuerCity;
        private string destinatarioTelefone;
        private string rntrc;
        private string ciot;
        /// <summary>
        /// Starts as Pendente from the constructor; statusCode and cancelStatusCode are separate
        /// ints that start at zero and are not derived from it.
        /// </summary>
        private StatusNotaFiscalEnum status;
        private int statusCode;
        private string cargoNature;
        private string cargoDescription;
        private string cargoPackaging;
        private string cargoMark;
        private string cargoUnit;
        private string cargoCode;
        /// <summary>
        /// These are typed as IList but created as List in the constructor, so they start empty and
        /// are non-null after construction unless replaced.
        /// </summary>
        private IList<ConhecimentoTransporteDocumento> documents;
        private IList<ConhecimentoTransporteQuantidade> quantidades;
        private IList<ConhecimentoTransporteSeguro> insurances;
        private IList<ConhecimentoTransporteComponente> componentes;
        private IList<ConhecimentoTransporteMotorista> drivers;
        private IList<ConhecimentoTransporteEvento> eventLog;
        private bool globalizado;
        private string externalId;
        private string externalCode;
        /// <summary>
        /// createdAt, cteAnulacaoDataEmissao and emissionTimestamp are also non-nullable, so each
        /// holds DateTime.MinValue until it is set.
        /// </summary>
        private DateTime createdAt;
        private string createdBy;
        private string cteSubstituicaoNfeReferencia;
        private DateTime cteAnulacaoDataEmissao;
        private string deletedBy;
        private string cancelReason;
        private string cancelProtocol;
        private string authorization;
        private string signature;
        private decimal declaredValue;
        private DateTime emissionTimestamp;
        private string contingencyReason;
        private bool cteSubstituicaoIndicadorAlteracaoTomador;
        private IList<ConhecimentoTransporteDocumentoAnterior> documentosAnteriores;

        /// <summary>
        /// Sets defaults only; every other reference field stays null and every numeric field stays
        /// zero.
        /// </summary>
        public ConhecimentoTransporte()
        {
            // A new record is pending, and no other status is assigned here.
            this.status = StatusNotaFiscalEnum.Pendente;

            // Creating each list up front lets callers add items at once without null checks.
            this.documents = new List<ConhecimentoTransporteDocumento>();
            this.quantidades = new List<ConhecimentoTransporteQuantidade>();
            this.insurances = new List<ConhecimentoTransporteSeguro>();
            this.componentes = new List<ConhecimentoTransporteComponente>();
            this.drivers = new List<ConhecimentoTransporteMotorista>();
            this.eventLog = new List<ConhecimentoTransporteEvento>();

            this.issueDate = DateTime.Today;

            // Has the same value as the bool default, written out explicitly.
            this.globalizado = false;

            // documentosAnteriores is created apart from the other lists but ends up in the same
            // empty state.
            this.documentosAnteriores = new List<ConhecimentoTransporteDocumentoAnterior>();
        }

        // O DACTE em PDF é gerado pela biblioteca do CT-e, que não está aqui (frmExportarDanfe).
        public virtual void PegarDacte(bool pdf, string pasta)
        {
            // Every call throws, so neither pdf nor pasta is read, and callers must be ready to
            // handle NotSupportedException.
            throw new NotSupportedException("ConhecimentoTransporte.PegarDacte passa pela biblioteca do CT-e, que não está aqui.");
        }
    }
}
