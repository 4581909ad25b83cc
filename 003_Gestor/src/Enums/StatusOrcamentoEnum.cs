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
        SemFinanceiro,
        Aberta,
        AguardandoPagamento,
        Aprovado,
        Ativo,
        Concluido,
        Efetivado,
        EmEspera,
        Estornado,
        FATURAR,
        Fechado,
        Final,
        FinalizadoAguardandoFinanceiro,
        Orcado,
        ParcialmenteDevolvido,
        Pedido,
        PorPagamento,
        RESERVADO,
        Reprovado,
        Transformado,
        AGUARDANDO,
        AguardandoNota,
        EM_ABERTO,
        EM_EDICAO,
        Pendente,
        TODOS
    }
}
