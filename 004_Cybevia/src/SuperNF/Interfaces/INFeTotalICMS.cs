namespace SuperNF.Interfaces
{
    public interface INFeTotalICMS
    {
        double vBC { get; set; }
        double vICMS { get; set; }
        double vBCST { get; set; }
        double vST { get; set; }
        double vProd { get; set; }
        double vFrete { get; set; }
        double vSeg { get; set; }
        double vDesc { get; set; }
        double vII { get; set; }
        double vIPI { get; set; }
        double vPIS { get; set; }
        double vCOFINS { get; set; }
        double vOutro { get; set; }
        double vNF { get; set; }
        double vTotTrib { get; set; }
        double vICMSDeson { get; set; }
        double vFCPUFDest { get; set; }
        double vICMSUFDest { get; set; }
        double vICMSUFRemet { get; set; }
        double vIPIDevol { get; set; }
        double qBCMonoRet { get; set; }
        double vICMSMonoRet { get; set; }
        double vFCP { get; set; }
    }
}
