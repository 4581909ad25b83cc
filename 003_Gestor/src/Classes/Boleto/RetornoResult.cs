/*
 * Holds one result row that pairs a bank occurrence with the local Boleto2Net.Boleto and Receber
 * record, along with dates, amounts, the occurrence code and text, and a selection flag. Every
 * stored value sits behind a get/set property over a private field with no checks, so callers can
 * fill it in any order. DataPagamentoStr, SituacaoStr and Operacao store nothing; each read
 * rebuilds Portuguese display text from the current DataPagamento, Situacao and TipoOcorrencia
 * values.
 */
using Boleto2Net;
using Gestor.Classes.Boleto.Banco;
using Cybevia.Boleto.Interop.Enums;
using Gestor.Models.Financeiro;
using System;

namespace Gestor.Classes.Boleto
{
    public class RetornoResult
    {
        /// <summary>
        /// Nothing in this class reads this flag; it only carries the caller's choice for the row.
        /// </summary>
        bool fSelecionar;
        public bool Selecionar { get { return fSelecionar; } set { fSelecionar = value; } }
        string fDocumento;
        public string Documento { get { return fDocumento; } set { fDocumento = value; } }
        string fNossoNumero;
        public string NossoNumero { get { return fNossoNumero; } set { fNossoNumero = value; } }
        DateTime fDataVencimento;
        public DateTime DataVencimento { get { return fDataVencimento; } set { fDataVencimento = value; } }
        /// <summary>
        /// An unassigned DataPagamento stays DateTime.MinValue, and DataPagamentoStr treats that
        /// value as "no date".
        /// </summary>
        DateTime fDataPagamento;
        public DateTime DataPagamento { get { return fDataPagamento; } set { fDataPagamento = value; } }
        /// <summary>
        /// If DataPagamento was never set, this reads "Não informada"; otherwise ToShortDateString
        /// formats the date with the current thread culture.
        /// </summary>
        public string DataPagamentoStr => DataPagamento == DateTime.MinValue ? "Não informada" : DataPagamento.ToShortDateString();
        decimal fValorDocumento;
        /// <summary>
        /// This class never compares ValorDocumento with ValorPago; a caller must set Situacao
        /// itself, including ValorPagoDiferente.
        /// </summary>
        public decimal ValorDocumento { get { return fValorDocumento; } set { fValorDocumento = value; } }
        decimal fValorPago;
        public decimal ValorPago { get { return fValorPago; } set { fValorPago = value; } }
        SituacaoRetornoEnum fSituacao;
        public SituacaoRetornoEnum Situacao { get { return fSituacao; } set { fSituacao = value; } }

        /// <summary>
        /// CodigoOcorrencia and TipoOcorrencia are set separately, and nothing here keeps the raw
        /// code and the mapped enum in step.
        /// </summary>
        string fCodigoOcorrencia;
        public string CodigoOcorrencia { get { return fCodigoOcorrencia; } set { fCodigoOcorrencia = value; } }
        string fDescricaoOcorrencia;
        public string DescricaoOcorrencia { get { return fDescricaoOcorrencia; } set { fDescricaoOcorrencia = value; } }

        string fNomeCliente;
        public string NomeCliente { get { return fNomeCliente; } set { fNomeCliente = value; } }

        /// <summary>
        /// Only Outros returns DescricaoOcorrencia, which is null if that property was never set;
        /// any Situacao value without a case reads "Desconhecida".
        /// </summary>
        public string SituacaoStr
        {
            get
            {
                switch (Situacao)
                {
                    case SituacaoRetornoEnum.DocumentoBaixado:
                        return "Baixado com Sucesso";
                    case SituacaoRetornoEnum.DocumentoNaoLocalizado:
                        return "Documento não localizado em nosso sistema";
                    case SituacaoRetornoEnum.ProntoParaBaixa:
                        return "Documento Pronto para Baixar";
                    case SituacaoRetornoEnum.ValorPagoDiferente:
                        return "Valor Pago Diferente do Valor do Documento";
                    case SituacaoRetornoEnum.Outros:
                        return DescricaoOcorrencia;
                    default:
                        return "Desconhecida";
                }
            }
        }
        /// <summary>
        /// Receber and Boleto are only held by reference; this class never reads them.
        /// </summary>
        Receber fReceber;
        public Receber Receber { get { return fReceber; } set { fReceber = value; } }
        Boleto2Net.Boleto fBoleto;
        public Boleto2Net.Boleto Boleto { get { return fBoleto; } set { fBoleto = value; } }
        TipoOcorrenciaEnum fTipoOcorrencia;
        public TipoOcorrenciaEnum TipoOcorrencia { get { return fTipoOcorrencia; } set { fTipoOcorrencia = value; } }
        /// <summary>
        /// With BancoBanrisul.GetTipoOcorrencia, code "1" or "2" gives ConfirmacaoEntrada, which
        /// reads "Entrada Confirmada", and "6" gives "Liquidação Normal". Any other code maps to
        /// Outros, which has no case below and so reads "Desconhecida".
        /// </summary>
        public string Operacao
        {
            get
            {
                // DiversasOcorrencias, which the bank mappers return for unknown codes, has no
                // case here, so it shows as "Desconhecida".
                switch (TipoOcorrencia)
                {
                    case TipoOcorrenciaEnum.ConfirmacaoEntrada:
                        return "Entrada Confirmada";
                    case TipoOcorrenciaEnum.LiquidacaoNormal:
                        return "Liquidação Normal";
                    case TipoOcorrenciaEnum.LiquidacaoParcial:
                        return "Liquidação Parcial";
                    case TipoOcorrenciaEnum.LiquidacaoCartorio:
                        return "Liquidação em Cartório";
                    case TipoOcorrenciaEnum.BaixaTitulo:
                        return "Baixa de Título";
                    case TipoOcorrenciaEnum.BaixaSolicitada:
                        return "Baixa Solicitada";
                    default:
                        return "Desconhecida";
                };
            }
        }
    }
}
