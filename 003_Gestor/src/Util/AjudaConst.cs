/*
 * Holds fixed help texts for configuration and payment-plan options as string constants. Because
 * they are const, each value is copied at compile time into every assembly that uses it, so
 * changing a text means rebuilding those callers.
 */
namespace Gestor.Ferramentas
{
    public static class AjudaConst
    {
        public const string CONFIG_BAIRROS_PRE_CADASTRADOS = "Esta opção irá forçar a utilização de um bairro pré-cadastrado no Cadastro de Correntistas.";
        /// <summary>
        /// The compiler folds the concatenation of const strings, and the embedded CRLF splits the
        /// text into two lines wherever it is displayed.
        /// </summary>
        public const string CONFIG_BLOQUEAR_VENDA_PRODUTOS_SEM_ESTOQUE = "Esta opção irá bloquear a venda de produtos com estoque zerado ou negativo." +
            "\r\nPara a finalização da venda, será solicitado uma permissão (que deverá ser definida no Grupo do Usuário).";
        public const string CONFIG_MODELO_IMPRESSORA = "Definir o modelo da impressora para funções específicas de alguns relatórios (corte de papel, por exemplo).";
        public const string CONFIG_EXIGIR_SENHA_VENDA = "Esta opção irá forçar o sistema a solicitar a 'Senha para Venda' a cada nova venda efetuada.";
        public const string PLANOPAG_TITULO_ENTRADA = "O Título de Entrada será utilizado como padrão em todas as parcelas A VISTAS.";
        public const string PLANOPAG_TITULO_RESTANTE = "O Título Restante será utilizado como padrão em todas as parcelas A PRAZO.";
        public const string CONFIG_DESCONTO_TOTAL_ITEM = "Ao marcar essa opção o desconto será aplicado no valor total do item.";
        /// <summary>
        /// The second piece starts with CRLF, so the sentence breaks after "promoção" when shown.
        /// </summary>
        public const string CONFIG_BLOQUEAR_DESCONTO_VENDA = "Ao marcar essa opção caso for dado desconto no momento de incluir o produto na venda ou o produto estiver em uma tabela de promoção " +
            "\r\nnão será permitido dar mais desconto no momento de faturar a venda.";
        public const string CONFIG_MANTER_PRECO_VENDA = "Ao marcar essa opção, no cadastro do produto ao alterar o valor de compra ou de custo irá manter o preço de venda e ajustar a margem de lucro.";
        /// <summary>
        /// Describes three cases of one setting (blank, zero, and a positive day count), and each
        /// case after the first starts on a new line through its leading CRLF.
        /// </summary>
        public const string CONFIG_VENCIMENTO_CERTIFICADO = "Em branco: No dia seguinte ao vencimento irá mostrar uma mensagem ao abrir o sistema informando que o certificado está vencido." +
            " \r\nPreenchido com o número 0:  Não irá mostrar mensagem referente ao vencimento do certificado em nenhum momento." +
            "\r\nPreenchido com algum número: Ao abrir o sistema irá mostrar uma mensagem avisando sobre o vencimento do certificado, a mensagem começará a aparecer de acordo com a quantidade de dias configurada antes do vencimento.";
    }
}
