namespace SuperNF.Interfaces.NFe
{
    public interface INFeVolume
    {
        double qVol { get; set; }
        string esp { get; set; }
        string marca { get; set; }
        string nVol { get; set; }
        double pesoL { get; set; }
        double pesoB { get; set; }
    }
}
