namespace Gestor.Enums
{
    public enum ModalidadeFreteEnum
    {
        /// <summary>
        /// Starts at 1, so a default value of 0 matches no member.
        /// </summary>
        ContaEmitenteOuContaRemetente = 1,
        ContaDestinatario = 2,
        ContaTerceiros = 3,
        ProprioContaRemetente = 4,
        ProprioContaDestinatario = 5,
        SemFrete = 6
    }
}
