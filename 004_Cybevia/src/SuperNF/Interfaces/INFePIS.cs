namespace SuperNF.Interfaces
{
    public interface INFePIS
    {
        string CST { get; set; }
        double vBC { get; set; }
        double pPIS { get; set; }
        double vPIS { get; set; }
        double qBCProd { get; set; }
        double vAliqProd { get; set; }
    }
}
