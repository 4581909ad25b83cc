using System;
using System.Globalization;

namespace Gestor
{
    /// <summary>
    /// Conversões e arredondamentos pedidos sob o nome Funcoes; fazem o trabalho de ConvertExt.
    /// </summary>
    public static partial class Funcoes
    {
        /// <summary>
        /// Converte o texto digitado (vírgula decimal, ponto de milhar); false e 0 quando não converte.
        /// </summary>
        public static bool RetDecimalSQL(string texto, out decimal valor)
        {
            return texto.ConvertStringNumericaInDecimal(out valor);
        }

        public static decimal ArredondarDecimais(decimal valor, int decimais, bool truncar)
        {
            return valor.ToTruncar(decimais, truncar);
        }

        /// <summary>
        /// Caractere basico de digitacao (letra ou numero), usado pelo GridFiltro para voltar o foco a caixa de filtro.
        /// </summary>
        public static bool isBasicCode(char caractere)
        {
            return char.IsLetterOrDigit(caractere);
        }

        /// <summary>
        /// Converte o texto em inteiro sem lançar exceção: false quando não converte (o valor fica como estava).
        /// </summary>
        public static bool ValidarCampoNumericoSemException(string texto, ref int valor)
        {
            int convertido;
            if (!int.TryParse(texto, out convertido)) return false;
            valor = convertido;
            return true;
        }

        /// <summary>
        /// Só os dígitos do texto: "AB-12.3" fica "123".
        /// </summary>
        public static string RetornarApenasNumeros(string texto)
        {
            return new string(System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Where(texto ?? string.Empty, char.IsDigit)));
        }

        /// <summary>
        /// Valor da chave nas appSettings do arquivo de configuração (null quando não há).
        /// </summary>
        public static string LerSetting(string chave)
        {
            return System.Configuration.ConfigurationManager.AppSettings[chave];
        }

        public static bool StringEstaVazia(string texto)
        {
            return string.IsNullOrEmpty(texto);
        }

        /// <summary>
        /// Restaura o layout gravado da grade (LayoutUtil, pelo nome do formulário e da grade).
        /// </summary>
        public static void RestaurarLayoutGrid(DevExpress.XtraGrid.Views.Grid.GridView grid)
        {
            Gestor.Ferramentas.LayoutUtil.CarregarLayoutGrid(grid, grid.GridControl.FindForm().Name, grid.Name);
        }

        /// <summary>
        /// Ajusta a fonte da grade: Utilitarios.AdaptarFonteGrid
        /// (ligado pelo nome e pelo tipo; nada mais diz que formatação a grade recebe).
        /// </summary>
        public static void FormatarGrid(DevExpress.XtraGrid.Views.Grid.GridView grid)
        {
            Gestor.Ferramentas.Utilitarios.AdaptarFonteGrid(grid);
        }
    }
}
