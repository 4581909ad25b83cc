/*
 * Extends four EFD-Contribuições record types (0200, C170, C175, C190) into private row classes.
 * Each class adds extra identifier or description properties, tagged SpedIgnorar, next to the
 * fields it inherits.
 */
using FiscalBr.Common.Sped;
using FiscalBr.EFDContribuicoes.Bloco0;
using FiscalBr.EFDContribuicoes.BlocoC;

namespace Gestor.Controllers
{
    public partial class SpedContribuicoesController
    {
        private sealed class DocumentoRow : Registro0200
        {
            [SpedIgnorar]
            public int Id { get; set; }
            [SpedIgnorar]
            public int R0205 { get; set; }
            [SpedIgnorar]
            public string UnidInvDesc { get; set; }
            [SpedIgnorar]
            public string BaseLegalEstadual { get; set; }
        }
        /// <summary>
        /// MovimentoRow, BlockRecord and C190Record each add a NotaFiscalId, which gives three
        /// record types a common note key.
        /// </summary>
        private sealed class MovimentoRow : RegistroC170
        {
            [SpedIgnorar]
            public int NotaFiscalId { get; set; }
        }
        private sealed class BlockRecord : RegistroC175
        {
            [SpedIgnorar]
            public int NotaFiscalId { get; set; }
        }
        private sealed partial class C190Record : RegistroC190
        {
            /// <summary>
            /// Unlike the other rows, this key is kept in a notaFiscalId field, so other parts of
            /// this partial class can read that field directly.
            /// </summary>
            [SpedIgnorar]
            public int NotaFiscalId
            {
                get { return notaFiscalId; }
                set { notaFiscalId = value; }
            }
        }
    }
}
