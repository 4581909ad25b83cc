// Stand-in for Boleto2Net (bank slips), the real one can't be had here: one slip; ValidarDados
// checks it and computes its bar code and digitable line from its fields.
using System;
using System.Collections.Generic;
using Boleto2Net.Exceptions;

namespace Boleto2Net
{
    public class Boleto
    {
        public Boleto() { }

        public Boleto(IBanco banco)
        {
            Banco = banco;
            Carteira = banco?.Cedente?.ContaBancaria?.CarteiraPadrao ?? "";
            VariacaoCarteira = banco?.Cedente?.ContaBancaria?.VariacaoCarteiraPadrao ?? "";
        }

        public IBanco Banco { get; set; }
        public Sacado Sacado { get; set; }
        public Sacado Avalista { get; set; }

        public string Carteira { get; set; } = "";
        public string VariacaoCarteira { get; set; } = "";
        public string CarteiraImpressaoBoleto => string.IsNullOrEmpty(VariacaoCarteira) ? Carteira : Carteira + "-" + VariacaoCarteira;

        public string NossoNumero { get; set; } = "";
        public string NossoNumeroFormatado { get; set; } = "";
        public string NumeroDocumento { get; set; } = "";
        public string NumeroControleParticipante { get; set; } = "";
        public TipoEspecieDocumento EspecieDocumento { get; set; } = TipoEspecieDocumento.DM;
        public string Aceite { get; set; } = "N";
        public string LocalPagamento { get; set; } = "Pagável em qualquer banco até o vencimento.";
        public string MensagemInstrucoesCaixa { get; set; } = "";
        public List<Instrucao> Instrucoes { get; } = new List<Instrucao>();

        public DateTime DataEmissao { get; set; } = DateTime.Today;
        public DateTime DataProcessamento { get; set; } = DateTime.Today;
        public DateTime DataVencimento { get; set; }
        public DateTime DataCredito { get; set; }

        public decimal ValorTitulo { get; set; }
        public decimal ValorBoleto => ValorTitulo;
        public decimal ValorDesconto { get; set; }
        public decimal ValorMulta { get; set; }
        public decimal ValorJurosDia { get; set; }
        public decimal ValorPago { get; set; }

        /// <summary>Occurrence read from a return file (code and its text).</summary>
        public string CodigoMovimentoRetorno { get; set; } = "";
        public string DescricaoMovimentoRetorno { get; set; } = "";

        public CodigoBarra CodigoBarra { get; } = new CodigoBarra();

        /// <summary>Checks the slip's data and computes its nosso número, bar code and digitable line.</summary>
        public void ValidarDados()
        {
            if (Banco == null)
                throw new Boleto2NetException("Boleto sem banco.");
            if (Banco.Cedente == null || Banco.Cedente.ContaBancaria == null)
                throw new Boleto2NetException("Boleto sem cedente ou conta bancária.");
            if (Sacado == null)
                throw new Boleto2NetException("Boleto sem sacado.");
            if (ValorTitulo <= 0)
                throw new Boleto2NetException("Valor do título deve ser maior que zero.");
            if (string.IsNullOrEmpty(Carteira))
                Carteira = Banco.Cedente.ContaBancaria.CarteiraPadrao ?? "";
            if (Calculos.Digitos(NossoNumero).Length > 11)
                throw new Boleto2NetException("Nosso número com mais de 11 dígitos: " + NossoNumero);
            NossoNumeroFormatado = Banco.FormataNossoNumero(this);
            CodigoBarra.CampoLivre = Banco.FormataCampoLivre(this);
            CodigoBarra.CodigoDeBarras = Calculos.CodigoBarras(Banco.Codigo, DataVencimento, ValorTitulo, CodigoBarra.CampoLivre);
            CodigoBarra.LinhaDigitavel = Calculos.LinhaDigitavel(CodigoBarra.CodigoDeBarras);
        }
    }
}
