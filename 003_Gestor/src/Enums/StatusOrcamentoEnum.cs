namespace Gestor.Enums
{
    /// <summary>
    /// Quote or order status; the member order defines each stored value, so new states belong at
    /// the end.
    /// </summary>
    public enum StatusOrcamentoEnum
    {
        Aberto,                     
        Atendimento,                
        Entrega,                    
        Finalizado,                 
        Faturado,                   
        Cancelado,                  
        Confirmado,
        Devolvido,
        Condicional,
        SemFinanceiro
    }
}
