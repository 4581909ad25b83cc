/*
 * Lets the user edit saved search configurations for one entity type and the grid layout tied to
 * each. Selecting an entry in grdConfigPesquisa loads its name, SQL text, add-column flag and
 * stored layout into the editors and into gridView1. Changes in the text boxes and checkbox are
 * written straight onto the selected ConfigPesquisa. Conditional-format rules listed in
 * grdColunaCondition are edited in place on gridView1. In this file, only BtnAddImagem_Click
 * serializes the layout into the item and hands the item to the controller.
 */
namespace Gestor.Views.Core {
    using System;
    using System.Drawing;
    using System.Data;
    using System.Text;
    using System.Windows.Forms;
    using Controllers;
    using Controllers.Core;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Layout;
    using Models;
    using Models.Core;
    using System.IO;
    using DevExpress.XtraGrid;

    public partial class frmConfigPesquisa : DevExpress.XtraEditors.XtraForm {

        private void chkAcrescentarColuna_CheckedChanged(object sender, EventArgs e) {

        }

        private void BtnAlterarCorFundo_Click(object sender, EventArgs e) {
            // The as-cast gives null when no rule is selected, so the click then changes nothing.
            var itemFormatRule = grdColunaCondition.SelectedItem as GridFormatRule;
            if (itemFormatRule != null) {
                (itemFormatRule.Rule as FormatConditionRuleExpression).Appearance.BackColor = cpBackCor.Color;
            }
        }

        private void BtnAlterarCorFonte_Click(object sender, EventArgs e) {
            var itemFormatRule = grdColunaCondition.SelectedItem as GridFormatRule;
            if (itemFormatRule != null) {
                (itemFormatRule.Rule as FormatConditionRuleExpression).Appearance.ForeColor = cpForeCor.Color;
            }
        }

        private void btnFormatSelecionar_Click(object sender, EventArgs e) {
        }

        private void BtnRemoveFormat_Click(object sender, EventArgs e) {
            var itemFormatRule = grdColunaCondition.SelectedItem as GridFormatRule;
            if (itemFormatRule != null) {
                // LoadCondicionaColuna runs after the removal, which is the same call
                // LoadConfigPesquisa makes after restoring a layout.
                gridView1.FormatRules.Remove(itemFormatRule);
                LoadCondicionaColuna();
            }
        }

        private void btnAddFonte_Click(object sender, EventArgs e) {
            var itemFormatRule = grdColunaCondition.SelectedItem as GridFormatRule;
            if (itemFormatRule != null) {
                // The dialog is preloaded with the rule's current font, so it opens on that font,
                // and a cancel leaves the rule untouched.
                dgnFont.Font = (itemFormatRule.Rule as FormatConditionRuleExpression).Appearance.Font;
                if (dgnFont.ShowDialog() == DialogResult.OK) {
                    (itemFormatRule.Rule as FormatConditionRuleExpression).Appearance.Font = dgnFont.Font;
                }
            }
        }

        private void BtnNovoFormat_Click(object sender, EventArgs e) {
            var config = new ConfigPesquisa();
            config.Name = "Nova pesquisa";
            config.EntityType = entityType;
            // The grid's columns are cleared first, so the new entry does not start with the
            // columns of the previously shown configuration.
            gridView1.Columns.Clear();
            grdConfigPesquisa.Items.Add(config);
            grdConfigPesquisa.SelectedItem = config;
        }

        private void grdConfigPesquisa_SelectedValueChanged(object sender, EventArgs e) {
            if (grdConfigPesquisa.SelectedItem != null) {
                // The tab control is enabled once an item is selected and is not disabled again
                // here when the selection clears.
                xtraTabControl3.Enabled = true;
                LoadConfigPesquisa();
            }
        }

        private void LoadConfigPesquisa() {
            var item = grdConfigPesquisa.SelectedItem as ConfigPesquisa;
            if (item != null) {
                configGridCor();
                txtNomeSelect.Text = item.Name;
                txtSqlSelect.Text = item.SqlOtions;
                lblTexto.Text = "Select: " + item.Name;
                chkAcrescentarColuna.Checked = item.AdicionarColunaSelect;
                // Imagem holds the layout as text; it is turned back into UTF-8 bytes so gridView1
                // can read it as a stream.
                if (!item.Imagem.IsEmpty()) {
                    using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(item.Imagem))) {
                        stream.Position = 0;
                        gridView1.RestoreLayoutFromStream(stream, OptionsLayoutBase.FullLayout);
                    }
                }
                // This runs after the full layout restore, so it sees the format rules that came
                // with that layout.
                LoadCondicionaColuna();
            }
        }

        private void BtnAddImagem_Click(object sender, EventArgs e) {
            var item = grdConfigPesquisa.SelectedItem as ConfigPesquisa;
            if (item != null) {
                using (Stream stream = new MemoryStream()) {
                    // The stream must be rewound after saving, because writing leaves the position
                    // at the end and ReadToEnd would then return nothing.
                    gridView1.SaveLayoutToStream(stream, OptionsLayoutBase.FullLayout);
                    stream.Position = 0;
                    using (var reader = new StreamReader(stream)) {
                        item.Imagem = reader.ReadToEnd();
                    }
                }
                // Only here does the edited item, with its name, SQL, flag and layout, reach the
                // controller.
                controller.InsertUpdate(item, null, true);
                frmMessageBox.ShowInformation("Atualização concluido.", null, null);
            }
        }

        private void TxtSqlSelect_TextChanged(object sender, EventArgs e) {
            var item = grdConfigPesquisa.SelectedItem as ConfigPesquisa;
            if (item != null) {
                // This writes through on every keystroke, so the list item changes at once but is
                // stored only when the layout is saved.
                item.SqlOtions = txtSqlSelect.Text;
            }
        }
        private void txtNomeSelect_TextChanged(object sender, EventArgs e) {
            var item = grdConfigPesquisa.SelectedItem as ConfigPesquisa;
            if (item != null) {
                item.Name = txtNomeSelect.Text;
            }
        }

        private void chkAcrescentarColuna_CheckedChanged_1(object sender, EventArgs e) {
            var item = grdConfigPesquisa.SelectedItem as ConfigPesquisa;
            if (item != null) {
                // This is the handler that keeps the flag in sync; the handler without the suffix
                // has an empty body.
                item.AdicionarColunaSelect = chkAcrescentarColuna.Checked;
            }
        }

        private void btnCreateImagem_Click(object sender, EventArgs e) {
            if (grdConfigPesquisa.SelectedItem is ConfigPesquisa) {
                using (var dialog = new OpenFileDialog()) {
                    if (dialog.ShowDialog() == DialogResult.OK) {
                        // The layout from the chosen XML file is applied to gridView1 only;
                        // item.Imagem stays unchanged until BtnAddImagem_Click serializes the
                        // grid.
                        gridView1.RestoreLayoutFromXml(dialog.FileName);
                        frmMessageBox.ShowInformation("Atualização concluido.", null, null);
                    }
                }
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                // components holds designer-created components, and it is disposed only on the
                // managed (disposing) path.
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

    }
}
