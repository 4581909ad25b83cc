namespace Gestor.Enums
{
    /// <summary>
    /// Estados do menu de navegacao
    /// </summary>
    public enum ModelViewStateEnum
    {
        /// <summary>
        /// Estado Normal
        /// </summary>
        Normal = 0,

        /// <summary>
        /// The explicit value 1 means a stored value keeps its meaning even if members are
        /// reordered.
        /// </summary>
        ExitQueued = 1,
        Edicao = 2,
        Inclusao = 3,
        PesquisaSelecao = 4
    }
}
