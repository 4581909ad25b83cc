namespace Gestor.Enums
{
    public enum StatusTransformacaoEnum
    {
        /// <summary>
        /// Transformation state; TransformadoAutomatico marks those done automatically.
        /// </summary>
        Pendente,
        Transformado,
        Programado,
        Iniciado,
        TransformadoAutomatico
    }
}
