/*
 * Holds the service taker (Tomador), sender (Remetente) and shipper (Expedidor) data of a
 * ConhecimentoTransporte. Each is a virtual property that reads and writes one backing field, and
 * many of those fields have names unrelated to the property. The only logic is in the Remetente
 * setter. Assigning a Correntista stores it, derives the document type and number from its
 * TipoPessoa and CPF_CNPJ, and copies its address and contact data into the Remetente* properties
 * only where they are still blank. Values typed before choosing the sender survive the assignment,
 * and values set afterwards overwrite what it copied.
 */
using Gestor.Enums;
using Gestor.Interfaces;

namespace Gestor.Modelos
{
    /// <summary>
    /// Representa ConhecimentoTransporte da qual contêm dados de remetente e destinatario
    /// </summary>
    public partial class ConhecimentoTransporte : Modelo, IRegistroExclusao
    {
        #region Tomador do serviço
        
        /// <summary>
        /// Numero
        /// </summary>
        public virtual string TomadorNumero
        {
            // Kept in manifestNumber, so any other read or write of that field sees this value.
            // Every property in this region follows the same one-field pairing.
            get { return this.manifestNumber; }
            set { this.manifestNumber = value; }
        }

        /// <summary>
        /// Complemento
        /// </summary>
        public virtual string TomadorComplemento
        {
            get { return this.dispatchNumber; }
            set { this.dispatchNumber = value; }
        }

        /// <summary>
        /// Bairro
        /// </summary>
        public virtual string TomadorBairro
        {
            get { return this.tomadorBairro; }
            set { this.tomadorBairro = value; }
        }

        /// <summary>
        /// CEP
        /// </summary>
        public virtual string TomadorCEP
        {
            // The postal code is stored in sealNumber.
            get { return this.sealNumber; }
            set { this.sealNumber = value; }
        }

        /// <summary>
        /// País
        /// </summary>
        public virtual string TomadorPais
        {
            get { return this.pickupNumber; }
            set { this.pickupNumber = value; }
        }

        /// <summary>
        /// UF
        /// </summary>
        public virtual string TomadorUF
        {
            get { return this.routeCode; }
            set { this.routeCode = value; }
        }

        /// <summary>
        /// Cidade
        /// </summary>
        public virtual Cidade TomadorCidade
        {
            // Holds a Cidade reference in routeCity, not a name string, unlike the other Tomador
            // fields.
            get { return this.routeCity; }
            set { this.routeCity = value; }
        }

        /// <summary>
        /// Telefone
        /// </summary>
        public virtual string TomadorTelefone
        {
            get { return this.routeState; }
            set { this.routeState = value; }
        }

        /// <summary>
        /// Tomador não contribuinte
        /// </summary>
        public virtual bool TomadorNaoContribuinte
        {
            // Backed by the bool isFreeOfCharge.
            get { return this.isFreeOfCharge; }
            set { this.isFreeOfCharge = value; }
        }
        #endregion




        #region Remetente


        /// <summary>
        /// Tipo do Remetente (Cliente ou Fornecedor)
        /// </summary>
        public virtual string TipoRemetente
        {
            // Stored in remarks. The Remetente setter never writes it, so choosing a party leaves
            // this type unchanged.
            get { return this.remarks; }
            set { this.remarks = value; }
        }

        /// <summary>
        /// Remetente
        /// </summary>
        public virtual Correntista Remetente
        {
            get
            {
                return this.remetente;
            }
            set
            {
                // Stored first and unconditionally. Assigning null clears the party but leaves
                // every Remetente* field as it was, because the block below runs only for a
                // non-null value.
                this.remetente = value;

                if (value != null)
                {
                    // Foreign parties carry their foreign id instead of a CNPJ, so they take a
                    // separate branch for the document and its type.
                    if (value.TipoPessoa == TipoPessoaEnum.Estrangeiro)
                    {
                        // The foreign id goes into the document field only when the party has
                        // one. Otherwise the document typed earlier stays.
                        this.RemetenteCNPJCPF = (string.IsNullOrEmpty(value.CPF_CNPJ) ? this.RemetenteCNPJCPF : value.CPF_CNPJ);
                        // The type becomes Estrangeiro even when the party has no foreign id and
                        // the old document is kept.
                        this.RemetenteTipoDoc = TipoDocumentoEnum.Estrangeiro;
                    }
                    else
                    {
                        // Any non-foreign party that is not Juridica is treated as CPF. For
                        // example, TipoPessoa Juridica gives CNPJ and any other non-foreign kind
                        // gives CPF.
                        this.RemetenteTipoDoc = value.TipoPessoa == TipoPessoaEnum.Juridica ? TipoDocumentoEnum.CNPJ : TipoDocumentoEnum.CPF;
                        // Unlike the foreign branch, this always overwrites the document. It uses
                        // the party's CPF_CNPJ when that is non-empty, and otherwise the text the
                        // string table returns for a fixed key. Either way, a document typed
                        // earlier is replaced.
                        this.RemetenteCNPJCPF = (!string.IsNullOrEmpty(value.CPF_CNPJ) ? value.CPF_CNPJ : Singletons.StringTable.GetString(94352));
                    }
                    // From here on, each field takes the party's value only while it is still null
                    // or empty, so hand-entered data wins. For example, a blank RemetenteIE with
                    // RG_IE "123" becomes "123", while a RemetenteIE of "999" stays "999".
                    // Reassigning a different party therefore keeps the earlier party's details in
                    // these fields.
                    this.RemetenteIE = (!string.IsNullOrEmpty(this.RemetenteIE) ? this.RemetenteIE : value.RG_IE);
                    this.RemetenteRazaoSocial = (!string.IsNullOrEmpty(this.RemetenteRazaoSocial) ? this.RemetenteRazaoSocial : value.RazaoSocial);
                    this.RemetenteNomeFantasia = (!string.IsNullOrEmpty(this.RemetenteNomeFantasia) ? this.RemetenteNomeFantasia : value.NomeFantasia);
                    this.RemetenteLogradouro = (!string.IsNullOrEmpty(this.RemetenteLogradouro) ? this.RemetenteLogradouro : value.Logradouro);
                    this.RemetenteNumero = (!string.IsNullOrEmpty(this.RemetenteNumero) ? this.RemetenteNumero : value.Numero);
                    this.RemetenteComplemento = (!string.IsNullOrEmpty(this.RemetenteComplemento) ? this.RemetenteComplemento : value.Complemento);
                    this.RemetenteBairro = (!string.IsNullOrEmpty(this.RemetenteBairro) ? this.RemetenteBairro : value.NomeBairro);
                    this.RemetenteCEP = (!string.IsNullOrEmpty(this.RemetenteCEP) ? this.RemetenteCEP : value.CEP);
                    // UF and Cidade are tested against null only. An empty-string UF counts as
                    // filled and is kept rather than replaced by value.UF.
                    this.RemetenteUF = (this.RemetenteUF != null ? this.RemetenteUF : value.UF);
                    this.RemetenteCidade = (this.RemetenteCidade != null ? this.RemetenteCidade : value.Cidade);
                    this.RemetenteTelefone = (!string.IsNullOrEmpty(this.RemetenteTelefone) ? this.RemetenteTelefone : value.Telefone);
                }
            }
        }

        /// <summary>
        /// Código do Remetente
        /// </summary>
        public virtual int RemetenteCodigo
        {
            // The Remetente setter does not assign this code, so it stays unchanged when a party
            // is chosen.
            get { return this.consigneeId; }
            set { this.consigneeId = value; }
        }

        /// <summary>
        /// Tipo do Documento
        /// </summary>
        public virtual TipoDocumentoEnum RemetenteTipoDoc
        {
            // Written by the Remetente setter from TipoPessoa, and a later direct set here
            // overrides that.
            get { return this.consigneeDocumentType; }
            set { this.consigneeDocumentType = value; }
        }

        /// <summary>
        /// CNPJ/CPF
        /// </summary>
        public virtual string RemetenteCNPJCPF
        {
            // The document number is stored in consigneeName. Through the setter, a foreign party
            // without an id leaves it untouched.
            get { return this.consigneeName; }
            set { this.consigneeName = value; }
        }

        /// <summary>
        /// Inscrição Estadual
        /// </summary>
        public virtual string RemetenteIE
        {
            // Filled from RG_IE by the setter only when empty.
            get { return this.consigneeAddress; }
            set { this.consigneeAddress = value; }
        }

        /// <summary>
        /// Razão Social
        /// </summary>
        public virtual string RemetenteRazaoSocial
        {
            get { return this.consigneePhone; }
            set { this.consigneePhone = value; }
        }

        /// <summary>
        /// Nome Fantasia
        /// </summary>
        public virtual string RemetenteNomeFantasia
        {
            get { return this.consigneeEmail; }
            set { this.consigneeEmail = value; }
        }

        /// <summary>
        /// Logradouro
        /// </summary>
        public virtual string RemetenteLogradouro
        {
            get { return this.consigneeZip; }
            set { this.consigneeZip = value; }
        }

        /// <summary>
        /// Número
        /// </summary>
        public virtual string RemetenteNumero
        {
            // The Remetente fields from here on have their own remetente-named backing fields.
            get { return this.remetenteNumero; }
            set { this.remetenteNumero = value; }
        }

        /// <summary>
        /// Complemento
        /// </summary>
        public virtual string RemetenteComplemento
        {
            get { return this.remetenteComplemento; }
            set { this.remetenteComplemento = value; }
        }

        /// <summary>
        /// Bairro
        /// </summary>
        public virtual string RemetenteBairro
        {
            get { return this.remetenteBairro; }
            set { this.remetenteBairro = value; }
        }

        /// <summary>
        /// CEP
        /// </summary>
        public virtual string RemetenteCEP
        {
            get { return this.remetenteCep; }
            set { this.remetenteCep = value; }
        }

        /// <summary>
        /// País
        /// </summary>
        public virtual string RemetentePais
        {
            // Not written by the Remetente setter, so the country stays as set directly.
            get { return this.remetentePais; }
            set { this.remetentePais = value; }
        }

        /// <summary>
        /// UF
        /// </summary>
        public virtual string RemetenteUF
        {
            // Plain string here, while the Tomador region keeps its UF in routeCode.
            get { return this.remetenteUf; }
            set { this.remetenteUf = value; }
        }

        /// <summary>
        /// Cidade
        /// </summary>
        public virtual Cidade RemetenteCidade
        {
            get { return this.remetenteCidade; }
            set { this.remetenteCidade = value; }
        }

        /// <summary>
        /// Telefone
        /// </summary>
        public virtual string RemetenteTelefone
        {
            get { return this.remetenteTelefone; }
            set { this.remetenteTelefone = value; }
        }

        #endregion

        #region Expedidor

        /// <summary>
        /// Tipo do Expedidor
        /// </summary>
        public virtual string TipoExpedidor
        {
            // Stored in requesterNote. No setter in this class fills it from a party.
            get { return this.requesterNote; }
            set { this.requesterNote = value; }
        }

        /// <summary>
        /// CODIGO Expedidor
        /// </summary>
        public virtual int ExpedidorCodigo
        {
            // Plain int in expedidorCodigo with no related Correntista property here, so nothing
            // derives it automatically.
            get { return this.expedidorCodigo; }
            set { this.expedidorCodigo = value; }
        }
        #endregion
    }
}
