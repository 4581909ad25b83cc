/*
 * Builds bank remittance (remessa) files for boletos in two ways. GerarRemessaBancariaV2 turns
 * Receber records into Boleto2Net boletos and writes a CNAB240 file named by NomeArquivoRemessa.
 * GerarRemessaBancaria feeds Boleto models and optional instruction entries into a GeracaoBoleto,
 * which writes the file itself. Both first count the items that a nested matcher holding the
 * account selects, and reject the batch when that count passes 1999. CodigoInstrucaoProtesto
 * returns a per-bank protest instruction code.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Boleto2Net;
using Cybevia.Boleto.Interop.Enums;
using Gestor.Modelos;
using Boleto = Gestor.Modelos.Boleto;

namespace Gestor.Ferramentas
{
    public static partial class BoletoUtil
    {
        /// <summary>
        /// Builds one Boleto2Net boleto per Receber through GerarBoletoV2 and writes them all to a
        /// single CNAB240 file. The bank and the file name both come from the first boleto, so the
        /// list is expected to share one bank.
        /// </summary>
        public static void GerarRemessaBancariaV2(ContaCorrente contaCorrente, List<Receber> listaReceber, int numeroRemessa, string diretorioRemessa, List<BoletoRemessaInstrucao> listaInstrucoes = null)
        {
            var filtroConta = new ReceberFilterScope();
            filtroConta.Account = contaCorrente;
            Boletos boletos = null;
            string nomeArquivo = null;
            // Only records whose ContaBoletoId equals the account's Id count toward the limit, so
            // 1999 such records pass and 2000 throw.
            if (listaReceber.Count(filtroConta.MatchesAccount) > 1999)
                throw new Exception("Quantidade de boletos por arquivo excedeu o limite de 1999");
            boletos = new Boletos();
            foreach (Receber receber in listaReceber)
            {
                boletos.Add(GerarBoletoV2(receber));
            }
            nomeArquivo = BoletoUtil.NomeArquivoRemessa(boletos[0].Banco, numeroRemessa);
            // FileMode.Create overwrites any existing file with the same name, which matters for
            // Bradesco names because they carry no remittance number.
            using (var arquivo = File.Open(Path.Combine(diretorioRemessa, nomeArquivo), FileMode.Create))
            {
                var arquivoRemessa = new ArquivoRemessa(boletos[0].Banco, TipoArquivo.CNAB240, numeroRemessa);
                arquivoRemessa.GerarArquivoRemessa(boletos, arquivo);
            }
        }

        /// <summary>
        /// Creates one title per Boleto on a GeracaoBoleto bound to the account and output
        /// directory, then appends instruction-only titles. GerarRemessa with numeroRemessa is
        /// called last, after every title has been created.
        /// </summary>
        public static void GerarRemessaBancaria(ContaCorrente contaCorrente, List<Boleto> listaBoletos, int numeroRemessa, string diretorioRemessa, List<BoletoRemessaInstrucao> listaInstrucoes = null)
        {
            var filtroConta = new AccountMatcher();
            filtroConta.Account = contaCorrente;
            try
            {
                // The count uses AccountMatcher.IsForAccount, which returns true when a boleto's
                // ContaCorrente is a different object from the account.
                if (listaBoletos.Where(filtroConta.IsForAccount).Count() > 1999)
                    throw new Exception("Quantidade de boletos por arquivo excedeu o limite de 1999");
                var geracaoBoleto = new Cybevia.Boleto.Interop.GeracaoBoleto(contaCorrente, diretorioRemessa);
                foreach (var boleto in listaBoletos)
                {
                    var tituloBoleto = geracaoBoleto.Criar();
                    tituloBoleto.RetornaObjTituloBoletoRemessa = true;
                    tituloBoleto.NumeroCarteira = contaCorrente.Carteira;
                    tituloBoleto.Sacado(boleto.Cliente.Nome);
                    tituloBoleto.Cedente(contaCorrente.Empresa.GetCNPJ());
                    tituloBoleto.DocNumero(boleto.Identificador.ToString());
                    var dataServidor = DateTime.Today;
                    tituloBoleto.DataDocumento = dataServidor;
                    tituloBoleto.DataVencimento(boleto.DataVencimento);
                    tituloBoleto.ValorTitulo(boleto.Valor);
                    tituloBoleto.Sacado(boleto.Cliente.Nome);
                    tituloBoleto.Sacado(boleto.Cliente.GetIdentificacao());
                    tituloBoleto.SacadoEndereco(boleto.Cliente.GetEnderecoLogradouro());
                    tituloBoleto.SacadoCidade(boleto.Cliente.GetEnderecoMunicipioNome());
                    tituloBoleto.SacadoUF(boleto.Cliente.GetEnderecoMunicipioUF());
                    // A null discount or interest becomes an empty string, otherwise FormatUtil
                    // formats it. The positive-discount branch below later replaces ValorDesconto
                    // with the raw ToString value.
                    tituloBoleto.ValorDesconto = boleto.ValorDesconto == null ? "" : FormatUtil.FormatarDecimal(boleto.ValorDesconto);
                    tituloBoleto.ValorJuroMora = boleto.ValorJuros == null ? "" : FormatUtil.FormatarDecimal(boleto.ValorJuros);
                    tituloBoleto.ValorTitulo(boleto.Valor);
                    // TipoCliente 0 marks the assignor as a natural person, and any other value
                    // marks it as a legal entity.
                    tituloBoleto.Pessoacedente(contaCorrente.TipoCliente == 0 ? PessoaCedente.Fisica : PessoaCedente.Juridica);
                    if (boleto.ValorJuros != null && boleto.ValorJuros > 0)
                    {
                        // Bank code 1 gets an empty mora code and every other bank gets "2".
                        tituloBoleto.CodigoMora = contaCorrente.Banco != 1 ? "2" : "";
                        // Interest is sent as a percentage of the face value: ValorJuros 2 on
                        // Valor 100 gives 2 / 100 * 100, which is "2".
                        tituloBoleto.PercentualJuroMora(((boleto.ValorJuros / boleto.Valor) * 100).ToString());
                        tituloBoleto.CodigoMora = contaCorrente.Banco != 1 ? "2" : "";
                    }
                    if (boleto.ValorDesconto != null && boleto.ValorDesconto > 0)
                    {
                        tituloBoleto.ValorDesconto = boleto.ValorDesconto.ToString();
                        var dataDesconto = boleto.DataVencimento;
                        // The discount date is the due date itself.
                        tituloBoleto.DataDesconto(dataDesconto);
                    }
                    if (boleto.ValorMulta != null && boleto.ValorMulta > 0)
                    {
                        var dataDesconto = boleto.DataVencimento;
                        // The fine starts one day after the due date, so a boleto due on the 10th
                        // gets a fine date on the 11th.
                        tituloBoleto.DataMulta(dataDesconto.AddDays(1));
                    }
                }
                //ADICIONA AS INSTRUÇÕES ADICIONAIS.
                if (listaInstrucoes != null)
                {
                    foreach (var instrucao in listaInstrucoes)
                    {
                        // Each instruction becomes its own zero-value title that carries the
                        // instruction code, with ValorInstrucao stored in NumeroNotaFiscalServico.
                        var tituloBoleto = geracaoBoleto.Criar();
                        tituloBoleto.CodigoInstrucao(instrucao.CodigoInstrucao);
                        tituloBoleto.Cedente(contaCorrente.Empresa.GetCNPJ());
                        tituloBoleto.NumeroCarteira = contaCorrente.Carteira;
                        tituloBoleto.ValorTitulo(0m);
                        tituloBoleto.NumeroNotaFiscalServico = instrucao.ValorInstrucao;
                    }
                }
                geracaoBoleto.GerarRemessa(numeroRemessa);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// For Bradesco, day 5 and month 3 give "REM-05.03-01". Other banks get the day, month,
        /// year, the remittance number padded to four digits (7 becomes "0007") and a random suffix
        /// from 10 to 98, since the upper bound of Next is exclusive.
        /// </summary>
        public static string NomeArquivoRemessa(IBanco banco, int numeroRemessa)
        {
            if ((TipoBoleto)banco.Codigo == TipoBoleto.Bradesco)
                return string.Format("REM-{0:00}.{1:00}-{2:00}", DateTime.Today.Day, DateTime.Today.Month, 1);
            return string.Format("REM-{0:00}.{1:00}.{2} - {3:0000}-{4}", DateTime.Today.Day, DateTime.Today.Month, DateTime.Today.Year, numeroRemessa, new Random().Next(10, 99));
        }

        /// <summary>
        /// Returns "00" for Bradesco and an empty string for every other bank.
        /// </summary>
        public static string CodigoInstrucaoProtesto(IBanco banco)
        {
            if ((TipoBoleto)banco.Codigo == TipoBoleto.Bradesco)
                return "00";
            return string.Empty;
        }

        [Serializable]
        internal sealed class ReceberKeyCache
        {
            public static Func<Receber, int> KeySelector;
            public static readonly ReceberKeyCache Instance = new ReceberKeyCache();
            public ReceberKeyCache()
            {
            }
            internal int ComputeReceberKey(Receber receber)
            {
                return receber.ContaBoletoId;
            }
        }

        /// <summary>
        /// Holds the account so that MatchesAccount can be passed as a predicate to Count.
        /// </summary>
        private sealed class ReceberFilterScope
        {
            public ContaCorrente Account;
            public ReceberFilterScope()
            {
            }
            internal bool MatchesAccount(Receber receber)
            {
                return receber.ContaBoletoId == this.Account.Id;
            }
        }

        private sealed partial class AccountMatcher
        {
            public ContaCorrente Account;
            public AccountMatcher()
            {
            }
        }

        private sealed partial class AccountMatcher
        {
            /// <summary>
            /// Compares references through the ContaCorrente operator, and returns true for boletos
            /// whose account is not the stored one.
            /// </summary>
            internal bool IsForAccount(Gestor.Modelos.Boleto boleto)
            {
                return boleto.ContaCorrente != Account;
            }
        }
    }
}
