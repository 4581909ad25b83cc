namespace SuperNF.Interfaces
{
    /// <summary>
    /// Recipient address; city and country codes go to the library as numbers.
    /// </summary>
    public interface INFeEnderDest
    {
        string xLgr { get; set; }
        string nro { get; set; }
        string xCpl { get; set; }
        string xBairro { get; set; }
        string xMun { get; set; }
        string UF { get; set; }
        string CEP { get; set; }
        string xPais { get; set; }
        string fone { get; set; }
        int cMun { get; set; }
        int cPais { get; set; }
    }
}
