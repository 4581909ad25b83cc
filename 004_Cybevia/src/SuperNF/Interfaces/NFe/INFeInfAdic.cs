namespace SuperNF.Interfaces.NFe
{
    public interface INFeInfAdic
    {
        string infAdFisco { get; set; }
        string infCpl { get; set; }
        INFeObs[] obsCont { get; set; }
        INFeObs[] obsFisco { get; set; }
        void AddObsCont(INFeObs obsCont);
        void AddObsFisco(INFeObs obsFisco);
    }
}
