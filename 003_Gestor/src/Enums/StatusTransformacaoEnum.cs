/*
 * Seventeen members numbered implicitly 0 to 16; Pendente is the default, and PROCESSADA (14) and
 * Processado (15) differ.
 */
namespace Gestor.Enums
{
    public enum StatusTransformacaoEnum
    {
        Pendente,
        Transformado,
        Programado,
        Iniciado,
        TransformadoAutomatico,
        Aberta,
        EDITADA,
        EFETIVADA,
        ERRO,
        EmEspera,
        EmTransMetrologica,
        FalhouT,
        Finalizada,
        GERADO,
        PROCESSADA,
        Processado,
        SucessoT
    }
}
