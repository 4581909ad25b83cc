namespace SuperNF.Interfaces
{
    public interface INFeIPI
    {
        string clEnq { get; set; }
        string CNPJProd { get; set; }
        string cSelo { get; set; }
        string cEnq { get; set; }
        string CST { get; set; }
        double qSelo { get; set; }
        double vBC { get; set; }
        double pIPI { get; set; }
        double vIPI { get; set; }
        double qUnid { get; set; }
        double vUnid { get; set; }
    }
}
