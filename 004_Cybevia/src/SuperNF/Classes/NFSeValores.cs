/*
 * Holds the amounts for one service as doubles, which NFSe.Enviar passes to the native Servico
 * call by position. IssRetido is the only string member, and it is not sent; that argument
 * receives an empty string instead.
 */
using SuperNF.Interfaces.NFSe;

namespace SuperNF.Classes
{
    public class NFSeValores : INFSeValores
    {
        public double Servicos { get; set; }
        public double Deducoes { get; set; }
        public double Pis { get; set; }
        public double Cofins { get; set; }
        public double Inss { get; set; }
        public double Ir { get; set; }
        public double Csll { get; set; }
        public string IssRetido { get; set; }
        public double ValorIssRetido { get; set; }
        public double OutrasRetencoes { get; set; }
        public double DescontoIncondicionado { get; set; }
        public double DescontoCondicionado { get; set; }
        public double BaseCalculo { get; set; }
        public double Aliquota { get; set; }
        public double Iss { get; set; }
        public double ValorLiquido { get; set; }
    }
}
