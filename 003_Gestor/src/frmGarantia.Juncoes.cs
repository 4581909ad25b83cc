namespace Gestor
{
    /// <summary>
    /// O membro que frmGarantia.cs chama e que não está em parte alguma: a validação da janela antes de imprimir (JanelaPadrao).
    /// </summary>
    public partial class frmGarantia
    {
        /// <summary>Os campos obrigatórios (com Tag) da janela estão preenchidos; Validar lança nomeando o primeiro vazio.</summary>
        private bool validarOperacoes()
        {
            Validar();
            return true;
        }
    }
}
