/*
 * Builds a fiscal note (NotaFiscal) from this stock movement and exposes the note-related fields
 * of the movement as plain properties. GerarNFe chooses one of two builders by movement type, and
 * both start from the note that GerarDadosPadrao returns. The simplified path sets only the
 * number, status and dates. The itemized path sets note-level text and CFOP, rewrites each item's
 * CFOP, CST, unit and quantities, and then recalculates totals.
 */
using System;
using Gestor.Enums;
using Singletons;

namespace Gestor.Modelos
{
	public partial class MovimentacaoEstoque:
		Modelo,
		Interfaces.IRegistroExclusao
	{
		/// <summary>
		/// Each property here only reads or writes its backing field, with no checks.
		/// </summary>
		public virtual NotaFiscal NotaFiscal
		{
			get { return notaFiscal; }
			set { notaFiscal = value; }
		}
		public virtual string TipoDocumentoFiscal
		{
			get { return numeroDocumentoFiscal; }
			set { numeroDocumentoFiscal = value; }
		}
		public virtual DateTime DataEmissaoNFe
		{
			get { return dataEmissao; }
			set { dataEmissao = value; }
		}
		public virtual DateTime DataEntSaiNFe
		{
			get { return dataEntSaiNFe; }
			set { dataEntSaiNFe = value; }
		}

		public virtual TipoMovimentacao TipoMovimentacao
		{
			get { return tipoMovimentacao; }
			set { tipoMovimentacao = value; }
		}
		public virtual decimal ValorCreditoICMS
		{
			get { return valorCreditoIcms; }
			set { valorCreditoIcms = value; }
		}
		public virtual decimal AliquotaCreditoICMS
		{
			get { return aliquotaCreditoIcms; }
			set { aliquotaCreditoIcms = value; }
		}
		public virtual string ObservacaoNFe
		{
			get { return observacaoNFe; }
			set { observacaoNFe = value; }
		}
		public virtual decimal ValorICMSDesonerado
		{
			get { return valorIcmsDesonerado; }
			set { valorIcmsDesonerado = value; }
		}

		/// <summary>
		/// Only an entry stock adjustment gets the simplified note; every other movement type goes
		/// through item processing.
		/// </summary>
		public virtual NotaFiscal GerarNFe()
		{
			if (TipoMovimentacao == TipoMovimentacao.AjusteEntradaEstoque)
				return GerarNFeSimplificada();
			else
				return GerarNFeComItens();
		}
		private NotaFiscal GerarNFeSimplificada()
		{
			var notaFiscal = GerarDadosPadrao();
			// On a match, the number is Documento left-padded to a fixed width and the status is
			// AutorizadaSeLoja; otherwise only the status changes.
			if (TipoDocumentoFiscal == StringTable.GetString(14250))
			{
				notaFiscal.Numero = Documento.PadLeft(IntConstants.GetIndex(276284), (char)IntConstants.GetIndex(276288));
				notaFiscal.Status = StatusNotaFiscalEnum.AutorizadaSeLoja;
			}
			else
			{
				notaFiscal.Status = StatusNotaFiscalEnum.Autorizada;
			}
			notaFiscal.DataEmissao = this.DataEmissaoNFe;
			notaFiscal.DataEntSai = this.DataEntSaiNFe;
			return notaFiscal;
		}
		private NotaFiscal GerarNFeComItens()
		{
			var notaFiscal = GerarDadosPadrao();
			notaFiscal.InformacoesComplementares = this.ObservacaoNFe;
			notaFiscal.NaturezaOperacao = "AJUSTE DE ESTOQUE";
			// Items default to the note's own CFOP.
			notaFiscal.CFOPPadraoItens = notaFiscal.Cfop;
			// This is overwritten for each item, not summed.
			var qtdMovimentada = 0m;
			using (var enumerator = notaFiscal.Items.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					var nfeItem = enumerator.Current;
					// The converted and rounded quantity is written to the three quantity fields
					// below.
					qtdMovimentada = nfeItem.Produto.Unidade.ConverterQuantidade(nfeItem.Quantidade)
						.Arredondar(IntConstants.GetIndex(276300), IntConstants.GetIndex(276304) != 0);
					// Configuration decides whether items take the note's CFOP or the product's
					// tax CFOP.
					if (AppInfo.Configuracao.OrigemCFOPAjusteEstoque == StringTable.GetString(288459))
					{
						// The note's CFOP is set first, so the CST/CSOSN is derived from the
						// CFOP the item ends up with.
						nfeItem.CFOP = notaFiscal.Cfop;
						nfeItem.CST = nfeItem.Produto.ObterCSTCSOSN(IntConstants.GetIndex(276308) != 0, nfeItem.CFOP);
					}
					else
					{
						// Here too the CFOP is set first, the product's this time, so the
						// CST/CSOSN is derived from it.
						nfeItem.CFOP = nfeItem.Produto.Tributo.CFOP;
						nfeItem.CST = nfeItem.Produto.ObterCSTCSOSN(IntConstants.GetIndex(276312) != 0, nfeItem.CFOP);
					}
					nfeItem.UnidadeTributacao = nfeItem.Produto.Unidade.Sigla;
					nfeItem.QuantidadeMovimentada = qtdMovimentada;
					nfeItem.QuantidadeTributacao = qtdMovimentada;
					nfeItem.QtdNormalizadaDDF = qtdMovimentada;
				}
			}
			// This runs once, after every item has been rewritten.
			notaFiscal.RecalcularTotais();
			return notaFiscal;
		}
	}
}
