/*
 * Provides static helpers for Windows Forms and DevExpress editors: checking a date range,
 * applying Brazilian input masks, declaring a native state-registration check, and checking that
 * tagged fields are filled. Validation failures are reported by throwing an Exception with a
 * user-facing Portuguese message. The TextEdit mask overload forwards its Properties to the
 * repository-item overload, so both paths share one mask table.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using Gestor.Enums;
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Control = System.Windows.Forms.Control;

namespace Gestor.Ferramentas
{
    public static class ValidacaoUtil
    {
        public static bool EhNuloOuVazio(string texto) { return string.IsNullOrEmpty(texto); }

        /// <summary>
        /// Equal dates pass; only a final date strictly earlier than the initial one throws.
        /// </summary>
        public static void ValidarDataInicialFinal(DateTime dtInicial, DateTime dtFinal)
        {
            if (dtFinal < dtInicial)
                throw new Exception("Data Inicial não pode ser maior que data final!");
        }

        public static void AplicarMascaraControle(TextEdit controle, TipoMascaraEnum tipoMascara)
        {
            AplicarMascaraControle(controle.Properties, tipoMascara);
        }

        public static void AplicarMascaraControle(RepositoryItemTextEdit controle, TipoMascaraEnum tipoMascara)
        {
            try
            {
                // These six types use Simple masks; the two Telefone types keep whatever MaskType
                // the editor already has, and Placa is later switched to RegEx.
                if (tipoMascara == TipoMascaraEnum.CPF || tipoMascara == TipoMascaraEnum.CNPJ || tipoMascara == TipoMascaraEnum.CEP
                    || tipoMascara == TipoMascaraEnum.DDDTelefone9Digitos || tipoMascara == TipoMascaraEnum.DDDTelefone8Digitos
                    || tipoMascara == TipoMascaraEnum.Placa)
                    controle.Mask.MaskType = MaskType.Simple;

                switch (tipoMascara)
                {
                    case TipoMascaraEnum.CPF:
                        controle.Mask.EditMask = "000.000.000-00";
                        break;
                    case TipoMascaraEnum.CNPJ:
                        controle.Mask.EditMask = @"00\.000\.000/0000\-00";
                        break;
                    case TipoMascaraEnum.CEP:
                        controle.Mask.EditMask = "00000-000";
                        break;
                    case TipoMascaraEnum.DDDTelefone9Digitos:
                        controle.Mask.EditMask = "(99)00000-0000";
                        break;
                    case TipoMascaraEnum.DDDTelefone8Digitos:
                        controle.Mask.EditMask = "(99)0000-0000";
                        break;
                    case TipoMascaraEnum.Telefone9Digitos:
                        controle.Mask.EditMask = "\\(?\\d{3,4}\\)? ?\\d{7,8}";
                        break;
                    case TipoMascaraEnum.Telefone8Digitos:
                        controle.Mask.EditMask = "\\(?\\d{3,4}\\)? ?\\d{6,7}";
                        break;
                    // Overrides the Simple type set above, so this pattern is read as a regular
                    // expression.
                    case TipoMascaraEnum.Placa:
                        controle.Mask.EditMask = "aaa-0000";
                        controle.Mask.MaskType = MaskType.RegEx;
                        break;
                }
            }
            catch (Exception erro)
            {
                DialogResult result = XtraMessageBox.Show(erro.Message, "Ocorreu um erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Binds to a native export; the meaning of the integer result is defined by that library.
        /// </summary>
        [DllImport("DllInscE32.dll", EntryPoint = "ConsisteInscricaoEstadual")]
        public static extern int ValidarIE(string cInsc, string cUF);

        /// <summary>
        /// Only direct children of controlePai are checked, not nested containers; lstIgnorar
        /// removes specific controls from the check.
        /// </summary>
        public static void ValidarControlesTag(Control controlePai, XtraTabControl tabControl = null, XtraTabPage page = null, Control[] lstIgnorar = null)
        {
            if (page != null)
                tabControl.SelectedTabPage = page;

            // Visiting in TabIndex order means the first empty tagged field in tab order is the
            // one focused and reported.
            foreach (Control control in controlePai.Controls.OfType<Control>().OrderBy(x => x.TabIndex))
            {
                if (lstIgnorar != null && lstIgnorar.Contains(control))
                    continue;

                if (control.Tag != null)
                {
                    // Ends up true when the control has no value, which is what triggers the
                    // exception below.
                    bool valido = true;

                    if (control is LookUpEdit)
                    {
                        LookUpEdit lkp = control as LookUpEdit;
                        // LookUpEdits are judged by EditValue, since null or DBNull means nothing
                        // was chosen regardless of displayed text.
                        valido = lkp.EditValue == null || lkp.EditValue is DBNull;
                    }
                    else
                    {
                        valido = string.IsNullOrWhiteSpace(control.Text);
                    }

                    if (valido)
                    {
                        bool select = control.Focus();

                        if (page != null)
                            tabControl.SelectedTabPage = page;

                        // The Tag doubles as the field label, e.g. Tag "Nome" gives "Favor
                        // preencher o campo Nome".
                        throw new Exception("Favor preencher o campo " + control.Tag);
                    }
                }
            }
        }
    }
}
