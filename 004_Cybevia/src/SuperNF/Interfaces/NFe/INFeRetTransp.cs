namespace SuperNF.Interfaces.NFe
{
    public interface INFeRetTransp
    {
        decimal vServ { get; set; }
        decimal vBCRet { get; set; }
        decimal pICMSRet { get; set; }
        decimal vICMSRet { get; set; }
        int CFOP { get; set; }
        string cMunFG { get; set; }
    }
}
