using System;
using System.Globalization;
using System.Linq;
using Cybevia.Boleto.Interop.Enums;
using Cybevia.Boleto.Interop.Interfaces;

namespace Cybevia.Boleto.Interop
{
    public class SacadoBoleto : ISacadoBoleto
    {
        public string Nome { get; set; }
        public string CpfCnpj { get; set; }
        public string Endereco { get; set; }
        public string Cidade { get; set; }
        public string UF { get; set; }
    }

    /// <summary>Ocorrência de um título no retorno: o código do banco e o tipo que ele quer dizer.</summary>
    public class OcorrenciaBoleto
    {
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public TipoOcorrenciaEnum Tipo { get; set; }
    }

    public class ParametrosTitulo
    {
        public bool GerarAnexoPagador { get; set; }
        public bool GerarAnexoPagador2 { get; set; }
        public bool GerarAnexoPagador3 { get; set; }
        public bool GerarAnexoPagador4 { get; set; }
        public bool AceiteBoleto { get; set; }
        public string LocalPagamento { get; set; }
        public string ChavePixTxt { get; set; }
        public string ChavePixUrl { get; set; }
        public PessoaCedente PessoaCedente { get; set; }
    }

    public class TituloBoleto : ITituloBoleto
    {
        public string Banco { get; set; }
        public string Carteira { get; set; }
        public string NumeroDocumento { get; set; }
        public string NossoNumero { get; set; }
        public string SeuNumero { get; set; }
        public string Titulo { get; set; }
        public string EspecieDocumento { get; set; }
        public string InstrucoesCaixa { get; set; }
        public bool ImprimirReciboBoleto { get; set; }
        public DateTime DataProcessamento { get; set; }
        public DateTime DataVencimento { get; set; }
        public DateTime DataCredito { get; set; }
        public DateTime DataDesconto { get; set; }
        public DateTime DataMulta { get; set; }
        public decimal ValorDocumento { get; set; }
        public decimal ValorTitulo { get; set; }
        public decimal ValorCobrado { get; set; }
        public decimal ValorDesconto { get; set; }
        public decimal ValorJuros { get; set; }
        public decimal JuroMora { get; set; }
        public decimal PercentualMulta { get; set; }
        public decimal TarifaPorBoleto { get; set; }
        public decimal ValorOutrosCreditos { get; set; }
        public decimal VlOutrasRetencoes { get; set; }
        public ParametrosTitulo Parametros { get; } = new ParametrosTitulo();
        public ISacadoBoleto Sacado { get; set; } = new SacadoBoleto();
        public OcorrenciaBoleto Ocorrencia { get; set; }
        public string CedenteCpfCnpj { get; set; }
    }

    /// <summary>
    /// Título de remessa, preenchido campo a campo (GeracaoBoleto.Criar). Os valores vão para o
    /// título que a geração remete.
    /// </summary>
    public class TituloBoletoRemessa
    {
        internal readonly TituloBoleto Dados = new TituloBoleto();

        public bool RetornaObjTituloBoletoRemessa { get; set; }
        public string NumeroCarteira { get => Dados.Carteira; set => Dados.Carteira = value; }
        public DateTime DataDocumento { get => Dados.DataProcessamento; set => Dados.DataProcessamento = value; }
        public string CodigoMora { get; set; }
        public string NumeroNotaFiscalServico { get => Dados.InstrucoesCaixa; set => Dados.InstrucoesCaixa = value; }
        public string ValorDesconto { get => Texto(Dados.ValorDesconto); set => Dados.ValorDesconto = Valor(value); }
        public string ValorJuroMora { get => Texto(Dados.JuroMora); set => Dados.JuroMora = Valor(value); }

        /// <summary>
        /// Nome ou CPF/CNPJ do sacado: um texto só de 11 ou 14 dígitos (pontuação à parte) é o
        /// documento, outro é o nome; chamado outra vez, guarda o último de cada.
        /// </summary>
        public void Sacado(string texto)
        {
            var digitos = (texto ?? "").Replace(".", "").Replace("-", "").Replace("/", "").Trim();
            if ((digitos.Length == 11 || digitos.Length == 14) && digitos.All(char.IsDigit))
                Dados.Sacado.CpfCnpj = digitos;
            else
                Dados.Sacado.Nome = texto;
        }
        public void SacadoEndereco(string endereco) { ((SacadoBoleto)Dados.Sacado).Endereco = endereco; }
        public void SacadoCidade(string cidade) { ((SacadoBoleto)Dados.Sacado).Cidade = cidade; }
        public void SacadoUF(string uf) { ((SacadoBoleto)Dados.Sacado).UF = uf; }
        public void Cedente(string cpfCnpj) { Dados.CedenteCpfCnpj = cpfCnpj; }
        public void DocNumero(string numero) { Dados.NumeroDocumento = numero; }
        public void DataVencimento(DateTime data) { Dados.DataVencimento = data; }
        public void ValorTitulo(decimal valor) { Dados.ValorTitulo = valor; Dados.ValorDocumento = valor; }
        public void Pessoacedente(PessoaCedente pessoa) { Dados.Parametros.PessoaCedente = pessoa; }
        public void PercentualJuroMora(string percentual) { Dados.ValorJuros = Dados.ValorTitulo * Valor(percentual) / 100m; }
        public void DataDesconto(DateTime data) { Dados.DataDesconto = data; }
        public void DataMulta(DateTime data) { Dados.DataMulta = data; }
        /// <summary>Instrução ao banco (alteração de vencimento, de valor ...).</summary>
        public void CodigoInstrucao(TipoOcorrenciaEnum codigo) { Dados.Ocorrencia = new OcorrenciaBoleto { Tipo = codigo }; }

        static decimal Valor(string texto)
        {
            decimal valor;
            return decimal.TryParse(texto, NumberStyles.Number, CultureInfo.CurrentCulture, out valor) ? valor : 0m;
        }

        static string Texto(decimal valor) => valor == 0m ? "" : valor.ToString(CultureInfo.CurrentCulture);
    }
}
