namespace Cybevia.DFe.Interop.Interfaces.CTe
{
    /// <summary>
    /// Road data of a CT-e OS: operator registration, vehicle and charter.
    /// </summary>
    public interface ICTeRodoOS
    {
        string TAF { get; set; }
        string NroRegEstadual { get; set; }
        ICTeVeicOS veic { get; set; }
        ICTeInfFretamento infFretamento { get; set; }
    }
}
