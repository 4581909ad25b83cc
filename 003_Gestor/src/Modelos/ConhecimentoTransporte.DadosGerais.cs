/*
 * Holds the general data of a transport document as get/set properties: issuing company and
 * series, issue date and time, route states and cities, ICMS figures, freight and cargo values,
 * four vehicle slots and a check digit. Each property from Empresa to DigitoVerificador only reads
 * or writes one private field, with no checks or conversion, so a value comes back exactly as it
 * was assigned. Validar then checks the whole object against its DataAnnotations attributes and
 * returns only pass or fail.
 */
namespace Gestor.Modelos
{
	using System;
	public partial class ConhecimentoTransporte : Modelo, Gestor.Interfaces.IRegistroExclusao
	{
		public virtual Gestor.Modelos.Empresa Empresa { get { return company; } set { company = value; } }
		public virtual Gestor.Modelos.NotaFiscalSerie Serie { get { return fiscalSeries; } set { fiscalSeries = value; } }
		/// <summary>
		/// Each property's backing field is the one named in its own getter and setter, not one
		/// guessed from the property name; Numero, for example, is kept in accessKey.
		/// </summary>
		public virtual string Numero { get { return accessKey; } set { accessKey = value; } }
		/// <summary>
		/// DataEmissao is a non-nullable DateTime kept apart from HoraEmissao, which is a string; a
		/// date never set reads as DateTime.MinValue.
		/// </summary>
		public virtual System.DateTime DataEmissao { get { return issueDate; } set { issueDate = value; } }
		public virtual string HoraEmissao { get { return issueTime; } set { issueTime = value; } }
		/// <summary>
		/// CodigoNumero is stored in destinationName, and ChaveAcessoReferenciada below in
		/// operationDescription, so trace values by the property rather than by the field name.
		/// </summary>
		public virtual string CodigoNumero { get { return destinationName; } set { destinationName = value; } }
		public virtual Gestor.Modelos.NaturezaOperacao NaturezaOperacao { get { return operationNature; } set { operationNature = value; } }
		public virtual string ChaveAcessoReferenciada { get { return operationDescription; } set { operationDescription = value; } }
		public virtual string Modal { get { return cfopCode; } set { cfopCode = value; } }
		public virtual string TipoServico { get { return serviceType; } set { serviceType = value; } }
		public virtual string Finalidade { get { return purpose; } set { purpose = value; } }
		public virtual string FormaEmissao { get { return issueMethod; } set { issueMethod = value; } }
		public virtual string FormaPagamento { get { return paymentMethod; } set { paymentMethod = value; } }
		public virtual string FormaImpressao { get { return printMethod; } set { printMethod = value; } }
		public virtual string UFEmissao { get { return issueState; } set { issueState = value; } }
		public virtual Gestor.Modelos.Cidade CidadeEmissao { get { return issueCity; } set { issueCity = value; } }
		public virtual string UFInicio { get { return originState; } set { originState = value; } }
		public virtual Gestor.Modelos.Cidade CidadeInicio { get { return destinationCity; } set { destinationCity = value; } }
		public virtual string UFFim { get { return destinationState; } set { destinationState = value; } }
		public virtual Gestor.Modelos.Cidade CidadeFim { get { return endCity; } set { endCity = value; } }
		public virtual string ProdutoPredominante { get { return pickupState; } set { pickupState = value; } }
		/// <summary>
		/// ValorProdutos is held in grossWeight and ValorPrestacaoServico further down in
		/// netWeight; both are decimals that read as 0 when never set.
		/// </summary>
		public virtual decimal ValorProdutos { get { return grossWeight; } set { grossWeight = value; } }
		public virtual int QuantidadeItens { get { return itemCount; } set { itemCount = value; } }
		public virtual string CST { get { return cst; } set { cst = value; } }
		public virtual bool ICMS_Isento { get { return icmsExempt; } set { icmsExempt = value; } }
		public virtual decimal ICMS_Aliquota { get { return icmsRate; } set { icmsRate = value; } }
		public virtual decimal ICMS_BC { get { return icmsBase; } set { icmsBase = value; } }
		public virtual decimal ICMS_Valor { get { return icmsAmount; } set { icmsAmount = value; } }
		public virtual decimal ICMS_ReducaoBC { get { return icmsBaseReduction; } set { icmsBaseReduction = value; } }
		public virtual decimal TotalFrete { get { return freightTotal; } set { freightTotal = value; } }
		/// <summary>
		/// As a non-nullable DateTime, a delivery forecast that was never set reads as
		/// DateTime.MinValue rather than null.
		/// </summary>
		public virtual System.DateTime PrevisaoEntrega { get { return deliveryDate; } set { deliveryDate = value; } }
		public virtual bool Lotacao { get { return fullLoad; } set { fullLoad = value; } }
		/// <summary>
		/// Veiculo1 to Veiculo4 each keep their own reference, so setting one slot leaves the other
		/// three as they were.
		/// </summary>
		public virtual Gestor.Modelos.Veiculo Veiculo1 { get { return vehicle; } set { vehicle = value; } }
		public virtual Gestor.Modelos.Veiculo Veiculo2 { get { return trailer; } set { trailer = value; } }
		public virtual Gestor.Modelos.Veiculo Veiculo3 { get { return secondTrailer; } set { secondTrailer = value; } }
		public virtual Gestor.Modelos.Veiculo Veiculo4 { get { return thirdTrailer; } set { thirdTrailer = value; } }
		public virtual decimal ValorPrestacaoServico { get { return netWeight; } set { netWeight = value; } }
		public virtual decimal ValorReceber { get { return amountToReceive; } set { amountToReceive = value; } }
		public virtual decimal ValorTributos { get { return taxesValue; } set { taxesValue = value; } }
		public virtual decimal ValorCarga { get { return cargoValue; } set { cargoValue = value; } }
		public virtual string OutrasCaracteristicas { get { return notes; } set { notes = value; } }
		/// <summary>
		/// DigitoVerificador is an int, so a record never given a digit holds 0.
		/// </summary>
		public virtual int DigitoVerificador { get { return checkDigit; } set { checkDigit = value; } }
		/// <summary>
		/// Texto dos tributos aproximados que a janela escreve junto de ValorTributos (sem coluna no mapa).
		/// </summary>
		public virtual string InformacaoTributos { get; set; }
		/// <summary>
		/// Valida o registro pelos seus atributos de validação, como CorrentistaVeiculoDescricao.Validar; o argumento diz se
		/// todas as propriedades são validadas (não só as obrigatórias).
		/// </summary>
		public virtual bool Validar(bool todasPropriedades)
		{
			// The results list is passed as null, so individual error messages are discarded and
			// callers get only the bool. With todasPropriedades false, the only property
			// attributes checked are Required ones, so a range attribute on a filled property
			// would then pass unchecked.
			return System.ComponentModel.DataAnnotations.Validator.TryValidateObject(this, new System.ComponentModel.DataAnnotations.ValidationContext(this), null, todasPropriedades);
		}
	}
}
