namespace Gestor.Enums
{
    /// <summary>
    /// Enumerador do destino do backup.
    /// </summary>
    public enum DestinoBackupEnum
    {
        /// <summary>
        /// Starts at 1, so a default value of 0 matches no member.
        /// </summary>
        Servidor = 1,
        Online = 2,
        FTP = 3,
        Local = 4
    }
}
