using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Modelos;

namespace Gestor
{
    /// <summary>
    /// Os membros que frmMovimentacaoEstoque.cs e o pedido de compra chamam e que não estão em parte alguma.
    /// </summary>
    public partial class frmMovimentacaoEstoque
    {
        /// <summary>Abre a janela com a movimentação (a gerada pelo pedido de compra da empresa do CNPJ).</summary>
        public frmMovimentacaoEstoque(string cnpj, MovimentacaoEstoque movimentacao, bool modal) : this()
        {
            Show(movimentacao, modal);
        }

        /// <summary>O campo aceita só dígitos, até o tamanho dado.</summary>
        private static void vSomenteNumeros(TextEdit campo, int tamanho)
        {
            campo.Properties.Mask.MaskType = MaskType.RegEx;
            campo.Properties.Mask.EditMask = "\\d{0," + tamanho + "}";
        }

        /// <summary>O editor aceita só números com vírgula, no formato dado (Configuracao.FormatoDecimal/Monetario).</summary>
        private static void vRetornarApenasNumerosEVirgula(RepositoryItemTextEdit editor, string formato)
        {
            editor.Mask.MaskType = MaskType.Numeric;
            editor.Mask.EditMask = formato;
            editor.Mask.UseMaskAsDisplayFormat = true;
        }

        private static void vSE_VAZIO(Form janela, string mensagem)
        {
            throw new NotSupportedException("frmMovimentacaoEstoque.vSE_VAZIO");
        }

        private static void vSE_MAIOR_QUE_ZERO(Form janela, string mensagem)
        {
            throw new NotSupportedException("frmMovimentacaoEstoque.vSE_MAIOR_QUE_ZERO");
        }

        private static void vConfigurarGrid(GridView grade)
        {
            throw new NotSupportedException("frmMovimentacaoEstoque.vConfigurarGrid");
        }

        private static void vConfigurarLookUp(LookUpEdit busca)
        {
            throw new NotSupportedException("frmMovimentacaoEstoque.vConfigurarLookUp");
        }
    }
}
