/*
 * Exposes the transport document's data as virtual get/set properties, each a direct pass-through
 * to one backing field with no validation, conversion or side effect. Since nothing runs beyond
 * the read or write, properties can be assigned in any order. Many properties keep their values in
 * fields named on another scheme, so code inside the class that uses a field reaches the property
 * listed against it below.
 */
namespace Gestor.Modelos
{
    using System;
    using System.Collections.Generic;
	using Gestor.Interfaces;

	public partial class ConhecimentoTransporte : Modelo, IRegistroExclusao
    {
		public virtual string DestinatarioTelefone { get { return destinatarioTelefone; } set { destinatarioTelefone = value; } }
		public virtual string RNTRC { get { return rntrc; } set { rntrc = value; } }
        public virtual string CIOT { get { return ciot; } set { ciot = value; } }

		/// <summary>
		/// Status and cStat are stored in separate fields, so setting one never updates the other;
		/// callers must keep them consistent themselves.
		/// </summary>
		public virtual Gestor.Enums.StatusNotaFiscalEnum Status { get { return status; } set { status = value; } }
		public virtual int cStat { get { return statusCode; } set { statusCode = value; } }
		/// <summary>
		/// RetornoWS, Protocolo, ProtocoloDH, XML, ChaveAcesso and NumeroRegistroEstadual live in
		/// cargoNature, cargoDescription, cargoPackaging, cargoMark, cargoUnit and cargoCode
		/// respectively; writing one of those fields changes what the matching property returns.
		/// </summary>
		public virtual string RetornoWS { get { return cargoNature; } set { cargoNature = value; } }
		public virtual string Protocolo { get { return cargoDescription; } set { cargoDescription = value; } }
		public virtual string ProtocoloDH { get { return cargoPackaging; } set { cargoPackaging = value; } }
		public virtual string XML { get { return cargoMark; } set { cargoMark = value; } }
		public virtual string ChaveAcesso { get { return cargoUnit; } set { cargoUnit = value; } }
		public virtual string NumeroRegistroEstadual { get { return cargoCode; } set { cargoCode = value; } }
        /// <summary>
        /// Each list setter stores the reference it is given, null included, without copying, so
        /// changes made through any other holder of that list show up here.
        /// </summary>
        public virtual IList<ConhecimentoTransporteDocumento> ListaDocumentos { get { return documents; } set { documents = value; } }
        public virtual IList<ConhecimentoTransporteQuantidade> Quantidades { get { return quantidades; } set { quantidades = value; } }
        public virtual IList<ConhecimentoTransporteSeguro> Seguros { get { return insurances; } set { insurances = value; } }
        public virtual IList<ConhecimentoTransporteComponente> Componentes { get { return componentes; } set { componentes = value; } }
        public virtual IList<ConhecimentoTransporteMotorista> Motoristas { get { return drivers; } set { drivers = value; } }
        public virtual IList<ConhecimentoTransporteEvento> Eventos { get { return eventLog; } set { eventLog = value; } }
        public virtual bool Globalizado { get { return globalizado; } set { globalizado = value; } }
		/// <summary>
		/// TAF is held in externalId and TipoFretamento in externalCode.
		/// </summary>
		public virtual string TAF { get { return externalId; } set { externalId = value; } }
        public virtual string TipoFretamento { get { return externalCode; } set { externalCode = value; } }
		/// <summary>
		/// DataViagem sits in createdAt while HoraViagem is a separate string in createdBy; the two
		/// are never combined here.
		/// </summary>
		public virtual DateTime DataViagem { get { return createdAt; } set { createdAt = value; } }
        public virtual string HoraViagem { get { return createdBy; } set { createdBy = value; } }
        public virtual string CteSubstituicaoNFeReferencia { get { return cteSubstituicaoNfeReferencia; } set { cteSubstituicaoNfeReferencia = value; } }
		public virtual DateTime CteAnulacaoDataEmissao { get { return cteAnulacaoDataEmissao; } set { cteAnulacaoDataEmissao = value; } }
		/// <summary>
		/// The TomaICMS group maps to deletedBy, cancelReason, cancelProtocol, authorization,
		/// signature, declaredValue and emissionTimestamp, in that order.
		/// </summary>
		public virtual string TomaICMSrefNFe { get { return deletedBy; } set { deletedBy = value; } }
		public virtual string TomaICMSCNPJCPF { get { return cancelReason; } set { cancelReason = value; } }
		public virtual string TomaICMSmod { get { return cancelProtocol; } set { cancelProtocol = value; } }
		public virtual string TomaICMSserie { get { return authorization; } set { authorization = value; } }
		public virtual string TomaICMSnro { get { return signature; } set { signature = value; } }
		public virtual decimal TomaICMSvalor { get { return declaredValue; } set { declaredValue = value; } }
		public virtual DateTime TomaICMSdEmi { get { return emissionTimestamp; } set { emissionTimestamp = value; } }
		/// <summary>
		/// This CT-e reference is kept in contingencyReason, unlike the NFe reference above, which
		/// has its own field.
		/// </summary>
		public virtual string CteSubstituicaoCTeReferencia { get { return contingencyReason; } set { contingencyReason = value; } }
		public virtual bool CteSubstituicaoIndicadorAlteracaoTomador { get { return cteSubstituicaoIndicadorAlteracaoTomador; } set { cteSubstituicaoIndicadorAlteracaoTomador = value; } }
		public virtual IList<ConhecimentoTransporteDocumentoAnterior> DocumentosAnteriores { get { return documentosAnteriores; } set { documentosAnteriores = value; } }
	}
}
