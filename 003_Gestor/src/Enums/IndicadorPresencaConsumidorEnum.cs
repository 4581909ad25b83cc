namespace Gestor.Enums
{
    public enum IndicadorPresencaConsumidorEnum
    {
        /// <summary>
        /// Starts at 1, so a default value of 0 matches no member.
        /// </summary>
        Nao = 1,
        Presencial = 2,
        Internet = 3,
        Teleatendimento = 4,
        EntregaDomicilio = 5,
        PresencialForaEstabelecimento = 6,
        Outros = 7
    }
}
