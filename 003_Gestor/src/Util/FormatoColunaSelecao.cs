/*
 * Three column format options for selection: text, date and value.
 */
namespace Gestor.Ferramentas;

public enum FormatoColunaSelecao
{
    Texto = 0,
    Data = 1,
    Valor = 2
}
