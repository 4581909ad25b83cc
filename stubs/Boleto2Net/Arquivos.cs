// Stand-in for Boleto2Net (bank slips), the real one can't be had here: remittance and return
// files in one plain fixed-width layout (lines of 240 or 400 characters, by TipoArquivo):
//   header  0 | bank 3 | file number 7 | date ddMMyyyy 8 | beneficiary CPF/CNPJ 14 | name 40
//   detail  1 | occurrence 2 | nosso número 11 | document 15 | due date 8 | value 15 |
//             paid value 15 | credit date 8 | payer CPF/CNPJ 14 | payer name 40 |
//             control number 25 | fine 15 | daily interest 15 | discount 15
//   trailer 9 | detail count 6 | total value 17
// Values are in cents, zero padded; texts left aligned, space padded.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using Boleto2Net.Exceptions;

namespace Boleto2Net
{
    public class ArquivoRemessa
    {
        readonly IBanco banco;
        readonly TipoArquivo tipoArquivo;
        readonly int numeroArquivoRemessa;

        public ArquivoRemessa(IBanco banco, TipoArquivo tipoArquivo, int numeroArquivoRemessa)
        {
            this.banco = banco;
            this.tipoArquivo = tipoArquivo;
            this.numeroArquivoRemessa = numeroArquivoRemessa;
        }

        public void GerarArquivoRemessa(Boletos boletos, Stream arquivo)
        {
            if (banco == null)
                throw new Boleto2NetException("Banco não informado para a remessa.");
            if (boletos == null || boletos.Count == 0)
                throw new Boleto2NetException("Nenhum boleto para a remessa.");
            var cedente = banco.Cedente ?? new Cedente();
            var largura = (int)tipoArquivo;
            var w = new StreamWriter(arquivo, Layout.Codificacao) { NewLine = "\r\n" };
            w.WriteLine(new Layout(largura).Num(0, 1).Num(banco.Codigo, 3).Num(numeroArquivoRemessa, 7)
                .Data(DateTime.Today).Txt(Calculos.Digitos(cedente.CPFCNPJ), 14).Txt(cedente.Nome, 40).Linha());
            decimal total = 0;
            foreach (var b in boletos)
            {
                w.WriteLine(new Layout(largura).Num(1, 1).Txt("01", 2).Txt(Calculos.Digitos(b.NossoNumero).PadLeft(11, '0'), 11)
                    .Txt(b.NumeroDocumento, 15).Data(b.DataVencimento).Valor(b.ValorTitulo, 15).Valor(0, 15).Txt("", 8)
                    .Txt(Calculos.Digitos(b.Sacado?.CPFCNPJ), 14).Txt(b.Sacado?.Nome, 40).Txt(b.NumeroControleParticipante, 25)
                    .Valor(b.ValorMulta, 15).Valor(b.ValorJurosDia, 15).Valor(b.ValorDesconto, 15).Linha());
                total += b.ValorTitulo;
            }
            w.WriteLine(new Layout(largura).Num(9, 1).Num(boletos.Count, 6).Valor(total, 17).Linha());
            w.Flush();
        }
    }

    public class ArquivoRetorno
    {
        readonly IBanco banco;
        readonly TipoArquivo tipoArquivo;

        public ArquivoRetorno(IBanco banco, TipoArquivo tipoArquivo, bool ignorarCarteira = false)
        {
            this.banco = banco;
            this.tipoArquivo = tipoArquivo;
        }

        static readonly Dictionary<string, string> ocorrencias = new Dictionary<string, string>
        {
            { "01", "Entrada de título" }, { "02", "Entrada confirmada" }, { "03", "Entrada rejeitada" },
            { "06", "Liquidação" }, { "09", "Baixa" }, { "17", "Liquidação após baixa" },
        };

        public Boletos LerArquivoRetorno(Stream arquivo)
        {
            var boletos = new Boletos { Banco = banco };
            var largura = (int)tipoArquivo;
            var r = new StreamReader(arquivo, Layout.Codificacao);
            string linha;
            int n = 0;
            while ((linha = r.ReadLine()) != null)
            {
                n++;
                if (linha.Length == 0) continue;
                if (linha.Length != largura)
                    throw new Boleto2NetException(string.Format("Linha {0} do retorno com {1} posições, esperado {2}.", n, linha.Length, largura));
                var c = new Leitor(linha);
                var tipo = c.Txt(1);
                if (tipo == "0")
                {
                    var codigo = int.Parse(c.Txt(3));
                    if (banco != null && codigo != banco.Codigo)
                        throw new Boleto2NetException(string.Format("Arquivo de retorno do banco {0}, esperado {1}.", codigo, banco.Codigo));
                    continue;
                }
                if (tipo != "1") continue;
                var b = new Boleto(banco);
                b.CodigoMovimentoRetorno = c.Txt(2);
                string descricao;
                b.DescricaoMovimentoRetorno = ocorrencias.TryGetValue(b.CodigoMovimentoRetorno, out descricao) ? descricao : "Ocorrência " + b.CodigoMovimentoRetorno;
                b.NossoNumero = c.Txt(11);
                b.NumeroDocumento = c.Txt(15);
                b.DataVencimento = c.Data();
                b.ValorTitulo = c.Valor(15);
                b.ValorPago = c.Valor(15);
                b.DataCredito = c.Data();
                b.Sacado = new Sacado { CPFCNPJ = c.Txt(14), Nome = c.Txt(40) };
                b.NumeroControleParticipante = c.Txt(25);
                b.ValorMulta = c.Valor(15);
                b.ValorJurosDia = c.Valor(15);
                b.ValorDesconto = c.Valor(15);
                boletos.Add(b);
            }
            return boletos;
        }
    }

    internal class Layout
    {
        public static readonly Encoding Codificacao = Encoding.GetEncoding("ISO-8859-1");
        readonly StringBuilder sb = new StringBuilder();
        readonly int largura;
        public Layout(int largura) { this.largura = largura; }

        public Layout Txt(string s, int n) { s = (s ?? "").Replace("\r", " ").Replace("\n", " "); sb.Append(s.Length > n ? s.Substring(0, n) : s.PadRight(n)); return this; }
        public Layout Num(long v, int n) { sb.Append(v.ToString(new string('0', n))); return this; }
        public Layout Valor(decimal v, int n) { return Num((long)decimal.Round(v * 100m, 0, MidpointRounding.AwayFromZero), n); }
        public Layout Data(DateTime d) { sb.Append(d == DateTime.MinValue ? "00000000" : d.ToString("ddMMyyyy")); return this; }
        public string Linha() { return sb.ToString().PadRight(largura); }
    }

    internal class Leitor
    {
        readonly string linha;
        int pos;
        public Leitor(string linha) { this.linha = linha; }
        public string Txt(int n) { var s = linha.Substring(pos, n); pos += n; return s.Trim(); }
        public decimal Valor(int n) { return long.Parse(Txt(n)) / 100m; }
        public DateTime Data()
        {
            var s = Txt(8);
            return s.Trim('0', ' ').Length == 0 ? DateTime.MinValue : DateTime.ParseExact(s, "ddMMyyyy", CultureInfo.InvariantCulture);
        }
    }
}
