namespace SuperNF.Interfaces.NFSe
{
    public interface INFSeValores
    {
        double Servicos { get; set; }
        double Deducoes { get; set; }
        double Pis { get; set; }
        double Cofins { get; set; }
        double Inss { get; set; }
        double Ir { get; set; }
        double Csll { get; set; }
        string IssRetido { get; set; }
        double ValorIssRetido { get; set; }
        double OutrasRetencoes { get; set; }
        double DescontoIncondicionado { get; set; }
        double DescontoCondicionado { get; set; }
        double BaseCalculo { get; set; }
        double Aliquota { get; set; }
        double Iss { get; set; }
        double ValorLiquido { get; set; }
    }
}
