namespace Gestor.Modelos
{
    /// <summary>
    /// Mensagens do cálculo de tributos do item da nota fiscal.
    /// </summary>
    public static class Mensagens
    {
        public const string NCM_NAO_INFORMADO = "NCM não informado.";
        public const string NCM_INVALIDO = "NCM inválido: ";
        public const string DESTINATARIO_NAO_INFORMADO = "Destinatário não informado.";
        public const string REGRA_FISCAL_NAO_ENCONTRADA = "Regra fiscal não encontrada para o CST ";
        public const string ATENCAO = "Atenção";
        public const string msg21 = "Deseja excluir o ";
        public const string DesejaExcluirRegistro = "Deseja excluir o registro?";
        public const string Pergunta = "Pergunta";
        public const string InformarMinimoUmaAlternativa = "Informe ao menos uma opção.";
    }
}
