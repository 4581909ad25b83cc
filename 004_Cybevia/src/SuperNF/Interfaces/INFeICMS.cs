namespace SuperNF.Interfaces
{
    public interface INFeICMS
    {
        string CST { get; set; }
        int orig { get; set; }
        int modBC { get; set; }
        double vBC { get; set; }
        double pICMS { get; set; }
        double vICMS { get; set; }
        int modBCST { get; set; }
        double pMVAST { get; set; }
        double pRedBCST { get; set; }
        double pICMSST { get; set; }
        double vICMSST { get; set; }
        double pRedBC { get; set; }
        string UFST { get; set; }
        int motDesICMS { get; set; }
        double vBCST { get; set; }
        double vBCSTRet { get; set; }
        double vICMSSTRet { get; set; }
        double pBCOp { get; set; }
        double pCredSN { get; set; }
        double vCredICMSSN { get; set; }
        double vICMSDeson { get; set; }
        double iCMSOp { get; set; }
        double pDif { get; set; }
        double vICMSDif { get; set; }
        double vBCSTDest { get; set; }
        double vICMSSTDest { get; set; }
        double qBCMonoRet { get; set; }
        double adRemICMSRet { get; set; }
        double vICMSMonoRet { get; set; }
        double pFCP { get; set; }
        double vFCP { get; set; }
    }
}
