/*
 * Deletes the currently selected movement after a permission check and a yes/no confirmation,
 * removing it first through Dao and then from the bound list, and releases the form's components
 * on disposal.
 */
using System;
using System.Data.Common;
using System.Resources;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Gestor.Enums;
using Gestor.Modelos;
using Gestor.Padrao;

namespace Gestor
{
    public partial class frmMovimento : JanelaPadrao
    {
        /// <summary>
        /// Any exception from the check, the delete or the list update is caught and shown as an
        /// error message.
        /// </summary>
        void SaveMovementClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Movimento m = bsDados.Current as Movimento;
                // Nothing happens when no item is current or the current item is not a Movimento.
                if (m != null)
                {
                    if (!Funcoes.time.Validate(Traducao._("ఴ꒯ꈬ닐몀샄洦煐집批慞飓﫡湧긤떗", null, TipoPermissaoEnum.Excluir, "", false)))
                    {
                        XtraMessageBox.Show("ݽ︒ퟠܑፐ孊尚叒閨뭄燴짗媑阬뿁忎蜜㜚蹅갹", "˹", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    DialogResult res = XtraMessageBox.Show("ߩ︅ힽჹଂ핔띢똷땞烯擂狊끲꿀懃激", "˹", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (res == DialogResult.Yes)
                    {
                        // Deleting in storage first means a failing Delete leaves the row in the
                        // list.
                        Dao.Instance.Delete(m);
                        this.bsDados.RemoveAt(bsDados.Position);
                        XtraMessageBox.Show("ߩ︅ퟠܑፐ孊尚叒閨묦涶緓檤驒뿁忎蜜㜚蹅갹", "˹", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        // The buttons are refreshed because the list has changed.
                        this.AtualizarBotoes();
                    }
                }
            }
            catch (Exception ex)
            {
                DialogResult dir = XtraMessageBox.Show(Validacao.getMensagemErro(ex), "˹", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
