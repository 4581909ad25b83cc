namespace Gestor.Enums
{
    public enum ModeloSerieFiscalEnum
    {
        /// <summary>
        /// Starts at 1, so a default value of 0 matches no member.
        /// </summary>
        NFe = 1,
        NFCe = 2,
        NFSe = 3,
        CTe = 4,
        CTeOS = 5,
        MDFe = 6
    }
}
