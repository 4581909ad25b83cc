/*
 * Turns a stored boleto record into an ITituloBoleto ready for generation. It checks that the
 * record is linked to a financial account type, asks the GeracaoBoleto object for a new title, and
 * copies the document data, amounts, print flags and Pix key onto it. It then computes the charged
 * value and fills the cashier instructions by swapping placeholders for values. Any exception is
 * handed to Erro.TratarErro together with the partly built state, then rethrown so the caller
 * still sees the failure.
 */
using Cybevia.Boleto.Interop;
using System;
using Cybevia.Boleto.Interop.Interfaces;
using System.Linq;
using System.Windows.Forms;
using Cybevia.Boleto.Interop.Enums;
using Gestor.Modelos;
using Gestor.Controles;
using Singletons;

namespace Gestor.Ferramentas
{
    public static partial class BoletoUtil
    {
        public static ITituloBoleto RetornarTituloBoleto(GeracaoBoleto geracaoBoleto, Modelos.Boleto boleto)
        {
            ITituloBoleto tituloBoleto = null;
            string instrucoes = null;
            decimal valor = 0;

            try
            {
                // The bank, carteira, fee, fine and instructions are all read from
                // TipoContaFinanceira, so the method stops before creating a title without one.
                if (boleto.TipoContaFinanceira == null)
                    throw new Exception("O título não possui nenhum tipo de conta vinculado, realize a verificação em (Manutenção > Verificação) na opção boleto");

                tituloBoleto = geracaoBoleto.CriarNovoTituloBoleto();

                tituloBoleto.Banco = boleto.TipoContaFinanceira.CodigoBanco;
                tituloBoleto.NumeroDocumento = boleto.NumeroDocumento;
                tituloBoleto.DataProcessamento = DateTime.Now;
                tituloBoleto.DataVencimento = boleto.DataVencimento;
                tituloBoleto.NossoNumero = boleto.NossoNumero;
                tituloBoleto.EspecieDocumento = boleto.EspecieDocumento;
                tituloBoleto.ValorDocumento = boleto.Valor;
                // An empty carteira code falls back to a fixed string-table entry.
                tituloBoleto.Carteira = string.IsNullOrEmpty(boleto.TipoContaFinanceira.CodigoCarteira) ? StringTable.GetString(357451) : boleto.TipoContaFinanceira.CodigoCarteira;
                tituloBoleto.Parametros.GerarAnexoPagador = boleto.ImprimirBoleto;
                tituloBoleto.Parametros.GerarAnexoPagador2 = boleto.ImprimirBoleto2;
                tituloBoleto.Parametros.GerarAnexoPagador3 = boleto.ImprimirBoleto3;
                tituloBoleto.Parametros.GerarAnexoPagador4 = boleto.ImprimirBoleto4;
                tituloBoleto.Parametros.AceiteBoleto = boleto.AceiteBoleto;

                // Payment-location text is converted to RTF; a null or empty value becomes an
                // empty string.
                tituloBoleto.Parametros.LocalPagamento = !string.IsNullOrEmpty(boleto.LocalPagamentoTxt) ? RTfUtils.ToRtfText(boleto.LocalPagamentoTxt) : "";
                tituloBoleto.Parametros.ChavePixTxt = boleto.ContaDeposito != null ? boleto.ContaDeposito.ChavePix : "";
                tituloBoleto.Parametros.ChavePixUrl = boleto.ContaDeposito != null ? boleto.ContaDeposito.ChavePixUrl : "";
                tituloBoleto.ImprimirReciboBoleto = IntConstants.GetIndex(228696) != 0;
                // TipoPessoa 0 selects one configured constant and any other value selects the
                // other, and the result is cast to the PessoaCedente enum.
                tituloBoleto.Parametros.PessoaCedente = (Cybevia.Boleto.Interop.Enums.PessoaCedente)((int)boleto.Cedente.TipoPessoa == 0 ? IntConstants.GetIndex(228704) : IntConstants.GetIndex(228700));
                // The charged value is Valor plus ValorTarifa times a configured factor. The sum
                // is then rounded using a configured number of places and a configured flag. For
                // Valor 100 and ValorTarifa 2.50, this rounds 100 + 2.50 × factor.
                tituloBoleto.ValorCobrado = Numeros.Arredondar(boleto.Valor + boleto.TipoContaFinanceira.ValorTarifa * new decimal(IntConstants.GetIndex(228708)), IntConstants.GetIndex(228712), IntConstants.GetIndex(228716) != 0);
                tituloBoleto.PercentualMulta = boleto.TipoContaFinanceira.PercentualMulta;

                if (!string.IsNullOrEmpty(boleto.TipoContaFinanceira.InstrucoesBoleto))
                {
                    instrucoes = boleto.TipoContaFinanceira.InstrucoesBoleto;

                    // This must run after ValorCobrado is set, because the placeholder is replaced
                    // with that rounded value formatted by a string-table pattern.
                    if (instrucoes.Contains(StringTable.GetString(357536)))
                    {
                        valor = tituloBoleto.ValorCobrado;
                        instrucoes = instrucoes.Replace(StringTable.GetString(357536), valor.ToString(StringTable.GetString(34602)));
                    }

                    if (instrucoes.Contains(StringTable.GetString(357573)))
                    {
                        valor = boleto.TipoContaFinanceira.PercentualMulta;
                        instrucoes = instrucoes.Replace(StringTable.GetString(357573), valor.ToString(StringTable.GetString(7402)));
                    }

                    // InstrucoesCaixa is assigned only when the account type has instruction text;
                    // otherwise it keeps whatever the new title started with.
                    tituloBoleto.InstrucoesCaixa = instrucoes;
                }
            }
            catch (Exception ex)
            {
                // The values passed here are those at the point of failure, so valor stays 0 if no
                // placeholder was reached.
                Erro.TratarErro(ex, geracaoBoleto, boleto, tituloBoleto, instrucoes, valor);
                throw;
            }

            return tituloBoleto;
        }
    }
}
