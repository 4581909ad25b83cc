namespace SuperNF.Interfaces
{
    /// <summary>
    /// Issuer address; the country code goes to the library as text.
    /// </summary>
    public interface INFeEnderEmit
    {
        string xLgr { get; set; }
        string nro { get; set; }
        string xCpl { get; set; }
        string xBairro { get; set; }
        string xMun { get; set; }
        string UF { get; set; }
        string CEP { get; set; }
        string cPais { get; set; }
        string xPais { get; set; }
        string fone { get; set; }
        int cMun { get; set; }
    }
}
