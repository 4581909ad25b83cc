using SuperNF.Interfaces.NFe;

namespace SuperNF.Interfaces
{
    public interface INFeTransp
    {
        int modFrete { get; set; }
        INFeTransporta Transporta { get; set; }
        INFeRetTransp retTransp { get; set; }
        INFeVeiculo veicTransp { get; set; }
        INFeVeiculo[] reboque { get; set; }
        INFeVolume[] vol { get; set; }
    }
}
