/*
 * Part of the transport document model holding tax, cancellation and service fields plus the data
 * of the tomador. Most members are plain pass-through properties over private fields, with no
 * checks. The Tomador setter is the only logic here. When given a Correntista, it picks a document
 * type from its TipoPessoa and settles the CPF/CNPJ. It then copies each identity and address
 * field from the Correntista only where the document's own value is still null or empty, so values
 * already on the document win.
 */
using Gestor.Enums;
using Gestor.Ferramentas;
using Singletons;

namespace Gestor.Modelos
{
    public partial class ConhecimentoTransporte : Modelo, Interfaces.IRegistroExclusao
    {
        /// <summary>
        /// Decimal properties read and write their backing fields directly, with no rounding, range
        /// check or null handling, so any value is stored as given.
        /// </summary>
        public virtual decimal ValorCredito { get { return insuranceValue; } set { insuranceValue = value; } }
        public virtual decimal ICMS_INTER_UF_FIM_Aliquota { get { return icmsInterUfFimAliquota; } set { icmsInterUfFimAliquota = value; } }
        public virtual decimal ICMS_INTER_BC { get { return icmsInterBc; } set { icmsInterBc = value; } }
        public virtual decimal PERC_PARTILHA { get { return cofinsValue; } set { cofinsValue = value; } }
        public virtual decimal AliquotaInterestadual { get { return aliquotaInterestadual; } set { aliquotaInterestadual = value; } }
        public virtual decimal VAL_ICMS_INTER_UF_INI { get { return iofValue; } set { iofValue = value; } }
        public virtual decimal VAL_ICMS_INTER_UF_FIM { get { return otherCharges; } set { otherCharges = value; } }
        public virtual decimal PercentualFCP { get { return percentualFcp; } set { percentualFcp = value; } }
        public virtual decimal ValorFcpUfFim { get { return receivableTotal; } set { receivableTotal = value; } }

        public virtual string InfoAdicionaisFisco { get { return cteKey; } set { cteKey = value; } }
        public virtual string ObservacoesGerais { get { return observacoesGerais; } set { observacoesGerais = value; } }
        public virtual string InformacoesComplementares { get { return informacoesComplementares; } set { informacoesComplementares = value; } }
        public virtual string DescricaoServico { get { return descricaoServico; } set { descricaoServico = value; } }
        public virtual decimal QuantidadeServico { get { return cargoValue2; } set { cargoValue2 = value; } }
        /// <summary>
        /// Holds the cancellation status code as an int, which is 0 until assigned.
        /// </summary>
        public virtual int cStatCancelamento { get { return cancelStatusCode; } set { cancelStatusCode = value; } }
        public virtual string ProtocoloCancelamento { get { return dispatchPlace; } set { dispatchPlace = value; } }
        public virtual string ProtocoloDHCancelamento { get { return deliveryPlace; } set { deliveryPlace = value; } }
        public virtual string JustificativaCancelamento { get { return carrierName; } set { carrierName = value; } }
        public virtual string XmlCancelamento { get { return carrierDocument; } set { carrierDocument = value; } }
        public virtual string ChaveAcessoCancelamento { get { return chaveAcessoCancelamento; } set { chaveAcessoCancelamento = value; } }
        public virtual string RetornoWSCancelamento { get { return observationText; } set { observationText = value; } }
        public virtual string TipoTomador { get { return orderNumber; } set { orderNumber = value; } }

        /// <summary>
        /// Assigning the tomador also fills the Tomador* fields below. Reading it just returns the
        /// stored Correntista.
        /// </summary>
        public virtual Correntista Tomador
        {
            set
            {
                tomador = value;
                // Assigning null only clears the stored reference. The copied Tomador* fields keep
                // their previous values.
                if (value != null)
                {
                    // The person type is cast to int and compared against an index fetched from
                    // IntConstants, so which branch runs depends on that lookup matching the
                    // enum's numeric value.
                    if ((int)value.TipoPessoa == IntConstants.GetIndex(274192))
                    {
                        // In this branch the document comes from CPF_CNPJ (the foreign id) and falls
                        // back to the document already stored when that is null or empty.
                        TomadorCNPJCPF = !ValidacaoUtil.EhNuloOuVazio(value.CPF_CNPJ)
                                               ? value.CPF_CNPJ
                                               : TomadorCNPJCPF;
                        TomadorTipoDoc = (TipoDocumentoEnum)IntConstants.GetIndex(274196);
                    }
                    else
                    {
                        TomadorTipoDoc = (TipoDocumentoEnum)IntConstants.GetIndex(274200);
                        // In this branch an empty CPF_CNPJ is replaced by a fixed entry from the
                        // string table, so TomadorCNPJCPF is never left empty here.
                        TomadorCNPJCPF = !ValidacaoUtil.EhNuloOuVazio(value.CPF_CNPJ)
                                               ? value.CPF_CNPJ
                                               : StringTable.GetString(94352);
                    }

                    // Runs after either branch as a last fallback. In the first branch, when both
                    // the incoming and the stored documents are empty, it writes the incoming
                    // empty value back.
                    TomadorCNPJCPF = !ValidacaoUtil.EhNuloOuVazio(TomadorCNPJCPF) ? TomadorCNPJCPF : value.CPF_CNPJ;
                    // Each field from here on keeps the document's existing value and takes the
                    // Correntista's value only when the existing one is empty. For example, with
                    // TomadorIE already "123" and RG_IE "456", TomadorIE stays "123", so assigning
                    // a different tomador later does not overwrite fields that are already filled.
                    TomadorIE = !ValidacaoUtil.EhNuloOuVazio(TomadorIE) ? TomadorIE : value.RG_IE;
                    TomadorRazaoSocial = !ValidacaoUtil.EhNuloOuVazio(TomadorRazaoSocial)
                                             ? TomadorRazaoSocial
                                             : value.Nome;
                    TomadorNomeFantasia = !ValidacaoUtil.EhNuloOuVazio(TomadorNomeFantasia)
                                              ? TomadorNomeFantasia
                                              : value.NomeFantasia;
                    TomadorLogradouro = !ValidacaoUtil.EhNuloOuVazio(TomadorLogradouro)
                                            ? TomadorLogradouro
                                            : value.Logradouro;
                    TomadorNumero = !ValidacaoUtil.EhNuloOuVazio(TomadorNumero) ? TomadorNumero : value.Numero;
                    TomadorComplemento = !ValidacaoUtil.EhNuloOuVazio(TomadorComplemento)
                                             ? TomadorComplemento
                                             : value.Complemento;
                    TomadorBairro = !ValidacaoUtil.EhNuloOuVazio(TomadorBairro) ? TomadorBairro : value.NomeBairro;
                    // Cidade and Pais are checked only for null, not for emptiness, so an empty
                    // value already stored here is kept rather than replaced.
                    TomadorCidade = TomadorCidade != null
                                           ? TomadorCidade
                                           : value.Cidade;
                    // When the Correntista has no Pais, the null-conditional yields null, and
                    // TomadorPais stays null if it was null before.
                    TomadorPais = TomadorPais != null ? TomadorPais : value.Pais?.Codigo;
                    TomadorCEP = !ValidacaoUtil.EhNuloOuVazio(TomadorCEP) ? TomadorCEP : value.CEP;
                }
            }
            get { return tomador; }
        }

        /// <summary>
        /// These are the properties the Tomador setter writes. Setting them after assigning Tomador
        /// replaces the copied values. Setting them before makes the setter keep them instead of
        /// copying from the Correntista.
        /// </summary>
        public virtual TipoDocumentoEnum TomadorTipoDoc { get { return documentType; } set { documentType = value; } }
        public virtual int TomadorCodigo { get { return documentNumber; } set { documentNumber = value; } }
        public virtual string TomadorCNPJCPF { get { return documentSeries; } set { documentSeries = value; } }
        public virtual string TomadorIE { get { return documentKey; } set { documentKey = value; } }
        public virtual string TomadorRazaoSocial { get { return invoiceNumber; } set { invoiceNumber = value; } }
        public virtual string TomadorNomeFantasia { get { return contractNumber; } set { contractNumber = value; } }
        public virtual string TomadorLogradouro { get { return bookingNumber; } set { bookingNumber = value; } }
    }
}
