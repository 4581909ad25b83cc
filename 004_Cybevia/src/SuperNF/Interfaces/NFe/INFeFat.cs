namespace SuperNF.Interfaces.NFe
{
    public interface INFeFat
    {
        string nFat { get; set; }
        double vOrig { get; set; }
        double vDesc { get; set; }
        double vLiq { get; set; }
    }
}
