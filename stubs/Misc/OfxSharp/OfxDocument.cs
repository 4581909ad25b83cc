// Stand-in for OfxSharpLib (the real one can't be had here): reads a bank statement in OFX, the
// SGML form (1.x) or the XML form (2.x), into its account, period and transactions.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace OfxSharpLib
{
    public enum AccountType { NA, CHECKING, SAVINGS, MONEYMRKT, CREDITLINE, CC }

    public enum OfxTransactionType
    {
        CREDIT, DEBIT, INT, DIV, FEE, SRVCHG, DEP, ATM, POS, XFER, CHECK, PAYMENT, CASH, DIRECTDEP, DIRECTDEBIT, REPEATPMT, OTHER
    }

    public class Account
    {
        public string BankID { get; set; }
        public string BranchID { get; set; }
        public string AccountID { get; set; }
        public AccountType AccountType { get; set; }
    }

    public class Transaction
    {
        public OfxTransactionType TransType { get; set; }
        public DateTime Date { get; set; }
        public decimal Amount { get; set; }
        public string TransactionID { get; set; }
        public string CheckNum { get; set; }
        public string Name { get; set; }
        public string Memo { get; set; }
    }

    public class OfxDocument
    {
        public Account Account { get; set; } = new Account();
        public AccountType AccType { get; set; }
        public string Currency { get; set; }
        public DateTime StatementStart { get; set; }
        public DateTime StatementEnd { get; set; }
        public decimal Balance { get; set; }
        public List<Transaction> Transactions { get; } = new List<Transaction>();
    }

    public class OfxDocumentParser
    {
        public OfxDocument Import(Stream stream)
        {
            using (var leitor = new StreamReader(stream, Encoding.GetEncoding("ISO-8859-1")))
                return Import(leitor.ReadToEnd());
        }

        public OfxDocument Import(string ofx)
        {
            var inicio = ofx.IndexOf("<OFX>", StringComparison.OrdinalIgnoreCase);
            if (inicio < 0)
                throw new FormatException("Arquivo OFX sem o elemento OFX.");
            var corpo = ofx.Substring(inicio);
            // SGML leaves value tags open ("<TRNAMT>-10.00"): close each one that the next tag
            // does not close.
            var linhas = Regex.Replace(corpo, "<", "\n<").Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0).ToList();
            var xmlTexto = new StringBuilder();
            for (var i = 0; i < linhas.Count; i++)
            {
                var m = Regex.Match(linhas[i], @"^<([A-Za-z0-9.]+)>(.+)$");
                xmlTexto.Append(linhas[i].Replace("&", "&amp;").Replace("&amp;amp;", "&amp;"));
                if (m.Success && (i + 1 >= linhas.Count || linhas[i + 1] != $"</{m.Groups[1].Value}>"))
                    xmlTexto.Append($"</{m.Groups[1].Value}>");
            }
            corpo = xmlTexto.ToString();
            var xml = XElement.Parse(corpo);

            var doc = new OfxDocument();
            var conta = xml.Descendants().FirstOrDefault(e => e.Name.LocalName == "BANKACCTFROM" || e.Name.LocalName == "CCACCTFROM");
            if (conta != null)
            {
                doc.Account.BankID = Valor(conta, "BANKID");
                doc.Account.BranchID = Valor(conta, "BRANCHID");
                doc.Account.AccountID = Valor(conta, "ACCTID");
                doc.AccType = conta.Name.LocalName == "CCACCTFROM" ? AccountType.CC : Enumerado(Valor(conta, "ACCTTYPE"), AccountType.NA);
                doc.Account.AccountType = doc.AccType;
            }

            doc.Currency = Valor(xml, "CURDEF");
            var lista = xml.Descendants().FirstOrDefault(e => e.Name.LocalName == "BANKTRANLIST");
            if (lista != null)
            {
                doc.StatementStart = Data(Valor(lista, "DTSTART"));
                doc.StatementEnd = Data(Valor(lista, "DTEND"));
                foreach (var t in lista.Elements().Where(e => e.Name.LocalName == "STMTTRN"))
                {
                    doc.Transactions.Add(new Transaction
                    {
                        TransType = Enumerado(Valor(t, "TRNTYPE"), OfxTransactionType.OTHER),
                        Date = Data(Valor(t, "DTPOSTED")),
                        Amount = decimal.Parse(Valor(t, "TRNAMT") ?? "0", NumberStyles.Number, CultureInfo.InvariantCulture),
                        TransactionID = Valor(t, "FITID"),
                        CheckNum = Valor(t, "CHECKNUM"),
                        Name = Valor(t, "NAME"),
                        Memo = Valor(t, "MEMO")
                    });
                }
            }

            var saldo = Valor(xml, "BALAMT");
            if (saldo != null)
                doc.Balance = decimal.Parse(saldo, NumberStyles.Number, CultureInfo.InvariantCulture);
            return doc;
        }

        private static string Valor(XElement pai, string nome)
        {
            return pai.Descendants().FirstOrDefault(e => e.Name.LocalName == nome)?.Value.Trim();
        }

        private static T Enumerado<T>(string valor, T padrao) where T : struct
        {
            T resultado;
            return Enum.TryParse(valor, true, out resultado) ? resultado : padrao;
        }

        /// <summary>OFX dates: yyyyMMdd[HHmmss[.fff]][[offset:TZ]]; only the date and time are read.</summary>
        private static DateTime Data(string valor)
        {
            if (string.IsNullOrEmpty(valor) || valor.Length < 8)
                return DateTime.MinValue;
            var digitos = new string(valor.TakeWhile(char.IsDigit).ToArray());
            var formato = digitos.Length >= 14 ? "yyyyMMddHHmmss" : "yyyyMMdd";
            return DateTime.ParseExact(digitos.Substring(0, formato.Length), formato, CultureInfo.InvariantCulture);
        }
    }
}
