using System;
using Cybevia.Boleto.Interop.Enums;

namespace Cybevia.Boleto.Interop.Interfaces
{
    public interface ISacadoBoleto
    {
        string Nome { get; set; }
        string CpfCnpj { get; set; }
    }

    /// <summary>Título de um boleto: o que se imprime, se remete e se lê do retorno.</summary>
    public interface ITituloBoleto
    {
        string Banco { get; set; }
        string Carteira { get; set; }
        string NumeroDocumento { get; set; }
        string NossoNumero { get; set; }
        string SeuNumero { get; set; }
        string Titulo { get; set; }
        string EspecieDocumento { get; set; }
        string InstrucoesCaixa { get; set; }
        bool ImprimirReciboBoleto { get; set; }
        DateTime DataProcessamento { get; set; }
        DateTime DataVencimento { get; set; }
        DateTime DataCredito { get; set; }
        decimal ValorDocumento { get; set; }
        decimal ValorTitulo { get; set; }
        decimal ValorCobrado { get; set; }
        decimal ValorDesconto { get; set; }
        decimal ValorJuros { get; set; }
        decimal JuroMora { get; set; }
        decimal PercentualMulta { get; set; }
        decimal TarifaPorBoleto { get; set; }
        decimal ValorOutrosCreditos { get; set; }
        decimal VlOutrasRetencoes { get; set; }
        ParametrosTitulo Parametros { get; }
        ISacadoBoleto Sacado { get; set; }
        OcorrenciaBoleto Ocorrencia { get; set; }
    }
}
