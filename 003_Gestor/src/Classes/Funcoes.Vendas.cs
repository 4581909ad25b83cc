namespace Gestor
{
    public static partial class Funcoes
    {
        /// <summary>
        /// O texto de um valor (frmFechamentoVenda o tira de um decimal com ToString) de volta em decimal, na mesma
        /// cultura; o formato que o chamador passa está oculto.
        /// </summary>
        public static decimal ConverterParaDecimal(string valor, string formato)
        {
            return decimal.Parse(valor);
        }
    }
}
