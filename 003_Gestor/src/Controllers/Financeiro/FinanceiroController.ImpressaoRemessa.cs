/*
 * Turns receivables into bank-slip data and sends it either to a printed report or to a bank
 * remittance file. Both public paths start from GerarBoletoBancario, which returns groups of
 * Boleto2Net slips. Printing flattens every group into TituloModel rows. The remittance path
 * writes the file from the first group only, then saves the remittance with totals taken from all
 * the loaded receivables. GerarLoteRemessa runs a query that yields one int.
 */
using Boleto2Net;
using Boleto2Net.Exceptions;
using Gestor.Classes;
using Gestor.Classes.Boleto;
using Gestor.Controllers.Pessoas;
using Gestor.Controllers.Sistema;
using Gestor.Models.Financeiro;
using Gestor.Models.Pessoas;
using Gestor.Models.Sistema;
using HtmlAgilityPack;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;

namespace Gestor.Controllers.Financeiro
{
    public partial class FinanceiroController
    {
        /// <summary>
        /// Flattens each group returned by GerarBoletoBancario into report rows and passes them to
        /// RelatorioController under the given report name, which defaults to "Boleto.Boleto".
        /// </summary>
        public void ImprimirBoletoBancario(List<Receber> listaReceber, string nomeRelatorio = "Boleto.Boleto")
        {
            var boletosGerados = GerarBoletoBancario(listaReceber);
            var titulos = new List<TituloModel>();
            foreach (var g in boletosGerados)
            {
                // The sequence number restarts at 1 for each group, so groups of 3 and 2 slips get
                // codes 1, 2, 3, 1, 2.
                var cod = 1;
                foreach (var boleto in g)
                {
                    var titulo = new TituloModel();
                    titulo.Codigo = cod.ToString();
                    titulo.NumeroDocumento = boleto.NumeroDocumento;
                    titulo.DataVencimento = boleto.DataVencimento;
                    titulo.LinhaDigitavel = boleto.CodigoBarra?.LinhaDigitavel;
                    titulo.NossoNumero = boleto.NossoNumeroFormatado;
                    titulo.ValorTitulo = boleto.ValorTitulo.ToString();
                    titulo.DataProcessamento = boleto.DataProcessamento;
                    titulo.EspecieDocumento = boleto.EspecieDocumento;
                    titulo.LocalPagamento = boleto.LocalPagamento;
                    titulo.Carteira = boleto.CarteiraImpressaoBoleto;
                    titulo.Aceite = boleto.Aceite;
                    titulo.DataEmissao = boleto.DataEmissao;
                    titulo.PagadorCPFCNPJ = (boleto.Sacado?.CPFCNPJ).RemoveCaracteresEspeciais();
                    titulo.PagadorNome = boleto.Sacado?.Nome;
                    titulo.PagadorEnderecoLogradouro = boleto.Sacado?.Endereco?.LogradouroEndereco;
                    titulo.PagadorEnderecoNumero = boleto.Sacado?.Endereco?.LogradouroNumero;
                    titulo.PagadorEnderecoComplemento = boleto.Sacado?.Endereco?.LogradouroComplemento;
                    titulo.PagadorEnderecoBairro = boleto.Sacado?.Endereco.Bairro;
                    titulo.PagadorEnderecoCidade = boleto.Sacado?.Endereco?.Cidade;
                    titulo.PagadorEnderecoUF = boleto.Sacado?.Endereco?.UF;
                    titulo.PagadorEnderecoCEP = boleto.Sacado?.Endereco?.CEP;
                    titulo.Avalista = boleto.Avalista?.Nome;
                    titulo.Instrucoes = boleto.MensagemInstrucoesCaixa;
                    // Every row carries the count of all receivables passed in, not the size of
                    // its own group.
                    titulo.Quantidade = listaReceber.Count;
                    titulo.CodigoBarras = boleto.CodigoBarra?.CodigoDeBarras;
                    titulo.EspecieMoeda = "";
                    // The beneficiary fields are read without null checks, so each slip's bank
                    // needs a Cedente with an Endereco or a NullReferenceException follows.
                    titulo.Beneficiario = boleto.Banco.Cedente.Nome;
                    titulo.CPFCNPJFavorecido = boleto.Banco.Cedente.CPFCNPJ.RemoveCaracteresEspeciais();
                    titulo.CedenteEnderecoCEP = boleto.Banco.Cedente.Endereco.CEP;
                    titulo.CedenteEnderecoLogradouro = boleto.Banco.Cedente.Endereco.LogradouroEndereco;
                    titulo.CedenteEnderecoComplemento = boleto.Banco.Cedente.Endereco.LogradouroComplemento;
                    titulo.CedenteEnderecoCidade = boleto.Banco.Cedente.Endereco.Cidade;
                    titulo.CedenteEnderecoUF = boleto.Banco.Cedente.Endereco.UF;
                    titulo.Cedente = boleto.Banco.Cedente.Codigo;
                    titulo.Banco = boleto.Banco.Codigo.ToString();
                    titulo.NomeBanco = boleto.Banco.Nome;
                    cod++;
                    titulos.Add(titulo);
                }
            }

            var args = new ReportDataSource { Value = titulos, Name = "" };
            new RelatorioController().Exibir(new GerarRelatorioArgs { NomeRelatorio = nomeRelatorio, DataSources = new List<ReportDataSource> { args } });
        }

        /// <summary>
        /// Returns the single int the query yields, or 0 when it yields no row; SingleOrDefault
        /// throws if more than one row comes back.
        /// </summary>
        public int GerarLoteRemessa(int contaCorrenteId)
        {
            var sql = "";
            return Query<int>(sql).SingleOrDefault();
        }

        /// <summary>
        /// Builds the remittance file for the receivables selected through remessa, saves remessa
        /// with the file bytes, and returns the file under a name built from the current time and
        /// the remittance number.
        /// </summary>
        public GerarRemessaResult GerarRemessaBancaria(RemessaBoleto remessa)
        {
            // remessa supplies the query parameters; an empty result throws before any slip or
            // file is produced.
            var list = GetAll<Receber>("", remessa).ToList();
            if (list.Count == 0)
            {
                throw new Exception("");
            }

            var boletosGerados = GerarBoletoBancario(list);
            var contaCorrente = Get<ContaCorrente>(remessa.ContaCorrenteId);
            // CNAB400 is the layout only if parsing fails; TryParse sets the output to the enum
            // default on failure, so CNAB400 is assigned again in that case.
            var tipoArquivo = TipoArquivo.CNAB400;
            if (!Enum.TryParse<TipoArquivo>(contaCorrente.RemessaDocumento.ToString(), out tipoArquivo))
                tipoArquivo = TipoArquivo.CNAB400;
            // Only the first group of slips, and its bank, go into the file, while the quantity
            // and total below come from the whole list.
            var b = boletosGerados.FirstOrDefault();
            using (var arquivoRemessa = new MemoryStream())
            {
                new ArquivoRemessa(b.Banco, tipoArquivo, remessa.NumeroRemessa).GerarArquivoRemessa(b, arquivoRemessa);

                // These fields are filled after the file is written so Arquivo holds the finished
                // bytes; ToArray copies them out before the using block disposes the stream.
                remessa.DataCriacao = DateTime.Now;
                remessa.QuantidadeTitulos = list.Count;
                // Three receivables of 100.00, 50.00 and 25.50 give QuantidadeTitulos 3 and
                // ValorTotal 175.50.
                remessa.ValorTotal = list.Sum(t => t.Valor);
                remessa.UsuarioId = Sessao.UsuarioLogado.Id;
                remessa.Arquivo = arquivoRemessa.ToArray();
                // Insert runs before the result is built, so if it throws the caller gets no file.
                Insert(remessa);

                // Arquivo is the same byte array that was stored on remessa.
                return new GerarRemessaResult
                {
                    Arquivo = remessa.Arquivo,
                    NomeArquivo = string.Format("Remessa {0} {1}.txt", DateTime.Now.ToString(""), remessa.NumeroRemessa),
                    ContaCorrenteId = remessa.ContaCorrenteId
                };
            }
        }
    }
}
