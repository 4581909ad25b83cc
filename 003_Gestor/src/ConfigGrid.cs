/*
 * Defines the status entries for receivable and payable grids: each pairs a status text with two
 * colors and a flag, and the flag is true for ABERTO and PARCIAL and false for LIQUIDADO and
 * CANCELADO.
 */
using System.Drawing;

namespace Gestor
{
    public static class ConfigGrid
    {
        /// <summary>
        /// Entries keep this order, and the text of each must match the status values the grid
        /// compares against.
        /// </summary>
        public static Classes.ConfiguracaoStatusGrid[] ConfiguracaoReceberPagar = new[]
        {
            new Classes.ConfiguracaoStatusGrid( "ABERTO", Color.FromArgb( 255, 221, 164 ), Color.FromArgb( 107, 80, 51 ), true ),
            new Classes.ConfiguracaoStatusGrid( "PARCIAL", Color.FromArgb( 195, 234, 181 ), Color.FromArgb( 65, 82, 44 ), true ),
            new Classes.ConfiguracaoStatusGrid( "LIQUIDADO", Color.FromArgb( 193, 221, 241 ), Color.FromArgb( 48, 63, 73 ), false ),
            new Classes.ConfiguracaoStatusGrid( "CANCELADO", Color.FromArgb( 255, 179, 179 ), Color.FromArgb( 132, 50, 50 ), false ),
        };
    }
}
