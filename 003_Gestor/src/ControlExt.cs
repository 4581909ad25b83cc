/*
 * Extension methods that attach shared behavior to WinForms and DevExpress controls: restoring a
 * minimized form, filling state combo lists, showing overlays, restoring grid layouts, applying
 * input masks, adding lookup clear buttons, coloring grid cells, and running grid edit and delete
 * flows through an ICRUDController. Most grid helpers subscribe anonymous handlers to control
 * events, so the behavior lasts after the call returns and cannot be detached; calling one twice
 * on the same control runs its action twice. The edit and delete flows hand the focused row object
 * to the controller, change the grid only after that succeeds, and then run the caller's callback.
 * ShowOverlay returns a handle that must later be passed to CloseOverlay to remove the overlay.
 */
using DevExpress.Data;
using DevExpress.Mvvm;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Gestor.Classes;
using Gestor.Controllers.Cadastros;
using Gestor.Controllers.Core;
using Gestor.Enums;
using Gestor.Models.Cadastros;
using Gestor.Models.Core;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http.Headers;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Gestor
{
    public static class ControlExt
    {
        #region WINDOWS
        /// <summary>
        /// Win32 ShowWindow from user32, used to change a window's show state by its native handle.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int ShowWindow(IntPtr hWnd, uint Msg);
        private const uint SW_RESTORE = 0x09;
        public static void Restore(this System.Windows.Forms.Form form)
        {
            // Only a minimized form is touched, so a normal or maximized window keeps its state.
            // SW_RESTORE returns the window to the size and position it had before it was
            // minimized.
            if (form.WindowState == FormWindowState.Minimized)
            {
                int resultado = ShowWindow(form.Handle, SW_RESTORE);
            }
        }
        #endregion
        #region LISTAS
        public static void ListaUFs(this ComboBoxEdit comboBox, bool incluirEX = false)
        {
            comboBox.Properties.ListaUFs(incluirEX);
        }
        /// <summary>
        /// Clears the items first, so calling it again rebuilds the list instead of appending
        /// duplicates. Resulting order: an empty entry, the entries of Cidade.LISTA_UFS, then "EX"
        /// when incluirEX is true.
        /// </summary>
        public static void ListaUFs(this RepositoryItemComboBox comboBox, bool incluirEX = false)
        {
            comboBox.Items.Clear();
            // The blank first entry lets the user pick "no value".
            comboBox.Items.Add("");

            comboBox.Items.AddRange(Cidade.LISTA_UFS);
            if (incluirEX)
            {
                comboBox.Items.Add("EX");
            }
        }
        #endregion
        #region GRID
        /// <summary>
        /// Expects MainView to be a GridView, because the handlers below are attached to it.
        /// Starting a new row opens a small flyout over the grid with confirm and cancel buttons,
        /// and the row is committed or discarded from there.
        /// </summary>
        public static void FlyoutSalvar(this GridControl gridControl)
        {
            GridView gridView = gridControl.MainView as GridView;
            
            FlyoutPanel panel = new FlyoutPanel();

            panel.OwnerControl = gridControl;

            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            buttonImageOptions.Image = Properties.Resources.btn_confirmar;

            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            buttonImageOptions1.Image = Properties.Resources.btn_cancelar;

            // The button order matters: the click handler below treats index 0 as confirm and
            // index 1 as cancel.
            panel.OptionsButtonPanel.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[]
            {
                new DevExpress.Utils.PeekFormButton(global::Gestor.Properties.Resources.OK, true, buttonImageOptions, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, null, true, false, false, null, -1, false),
                new DevExpress.Utils.PeekFormButton(global::Gestor.Properties.Resources.Cancel, true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, null, true, false, false, null, -1, false)
            });
            panel.OptionsButtonPanel.ShowButtonPanel = true;
            panel.OptionsButtonPanel.ButtonPanelContentAlignment = System.Drawing.ContentAlignment.TopRight;
            panel.Padding = new System.Windows.Forms.Padding(5, 3, 5, 3);
            panel.Size = new System.Drawing.Size(110, 87);

            // Clicking outside closes the flyout without committing or cancelling, so the new row
            // stays pending until the view ends the edit.
            panel.Options.CloseOnOuterClick = true;

            gridView.InitNewRow += delegate (object sender, InitNewRowEventArgs e)
            {
                panel.ShowPopup();
            };
            // A new data source drops any pending new row and hides the flyout, so it is never
            // left open for rows that no longer exist.
            gridControl.DataSourceChanged += delegate (object sender, EventArgs e)
            {
                gridView.CancelUpdateCurrentRow();
                panel.HidePopup();
            };
            panel.ButtonClick += delegate (object sender, FlyoutPanelButtonClickEventArgs e)
            {
                if (e.Button == panel.OptionsButtonPanel.Buttons[0])
                {
                    // UpdateCurrentRow validates the pending row and posts it to the data source;
                    // CancelUpdateCurrentRow below discards it.
                    gridView.UpdateCurrentRow();
                    panel.HidePopup();
                }
                else if (e.Button == panel.OptionsButtonPanel.Buttons[1])
                {
                    gridView.CancelUpdateCurrentRow();
                    panel.HidePopup();
                }
            };
        }

        public static void AdaptarGridView(this GridView gridView)
        {
            gridView.ShownEditor += delegate (object sender, EventArgs e)
            {
                BaseEdit editor = gridView.ActiveEditor;

                editor.EditValueChanged += delegate (object sender1, EventArgs e1)
                {
                    bool teste = gridView.IsEditing;
                };
            };
        }
        #endregion
        #region OVERLAY
        public static void ExecutarComOverlay(this System.Windows.Forms.Form form, Action acao)
        {
            Util.ExecutarComOverlay(form, acao, "");
        }
        /// <summary>
        /// With an empty or null msg no custom painter is made and the default overlay is shown.
        /// Otherwise a text painter draws msg over the covered form.
        /// </summary>
        public static IOverlaySplashScreenHandle ShowOverlay(this System.Windows.Forms.Form form, string msg = "")
        {
            OverlayWindowCompositePainter compositePainter = null;
            if (!string.IsNullOrEmpty(msg))
            {
                OverlayTextPainter textPainter = new OverlayTextPainter(msg);
                compositePainter = new OverlayWindowCompositePainter(new IOverlayWindowPainter[] { textPainter });
            }
            return SplashScreenManager.ShowOverlayForm(form, customPainter: compositePainter);
        }

        public static void CloseOverlay(this System.Windows.Forms.Form form, IOverlaySplashScreenHandle handle)
        {
            SplashScreenManager.CloseOverlayForm(handle);
        }
        #endregion
        #region LAYOUTGRID
        /// <summary>
        /// A null or empty string leaves the current layout untouched. Otherwise the text is read
        /// as UTF-8 and applied as a full layout, so columns, sorting, grouping and filters all
        /// come from the saved string.
        /// </summary>
        public static void RestoreLayoutFromString(this GridView gridView, string layoutString)
        {
            if (!string.IsNullOrEmpty(layoutString))
            {
                using (MemoryStream memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(layoutString)))
                {
                    memoryStream.Seek(0L, SeekOrigin.Begin);
                    gridView.RestoreLayoutFromStream(memoryStream, OptionsLayoutBase.FullLayout);
                }
            }
        }
        #endregion
        #region GRIDPADRAO

        /// <summary>
        /// formEdicao must be a Form type with a constructor that accepts the row object. The form
        /// receives the row itself, so edits made in the dialog change the object that
        /// controller.Atualizar then saves.
        /// </summary>
        public static void EditarRegistroGridPadrao(this GridControl gridControl, ICRUDController controller, Type formEdicao, Func<bool> permiteEditar = null, Action callback = null)
        {
            var gridView = gridControl.MainView as GridView;
            
            if(gridView != null)
            {
                gridView.DoubleClick += delegate (object sender, EventArgs e)
                {
                    bool processar = true;

                    if (permiteEditar != null)
                    {
                        processar = permiteEditar();
                    }

                    // The permission check runs first and only then the row check. Negative row
                    // handles, such as group rows and the invalid handle, are skipped.
                    if (processar && gridView.FocusedRowHandle > -1)
                    {
                        object modelo = gridView.GetFocusedRow();

                        if (Activator.CreateInstance(formEdicao, modelo) is Form form)
                        {
                            // The controller is called only when the dialog returns OK. Cancel or
                            // close skips the update and the callback.
                            if (form.ShowDialog() == DialogResult.OK)
                            {
                                controller.Atualizar(modelo as ModeloBase, null, true);

                                callback?.Invoke();
                            }
                        }
                    }
                };
            }
        }

        /// <summary>
        /// The Delete key removes the focused row. The confirmation box is shown only after the
        /// permission check passes and a real row is focused.
        /// </summary>
        public static void RemoverRegistroGridPadrao(this GridControl gridControl, ICRUDController controller, Func<bool> permiteExcluir = null, Action callback = null, Action<object> actionRemocao = null)
        {
            gridControl.KeyDown += delegate (object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Delete)
                {
                    if(permiteExcluir == null || permiteExcluir())
                    {
                        if (gridControl.MainView is GridView gridView && gridView.FocusedRowHandle > -1 && System.Windows.Forms.MessageBox.Show(Frm.MSG_EXCLUIR, Frm.MSG_ATENCAO, MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            try
                            {
                                // When actionRemocao is given, it does the removal instead of the
                                // controller and gets the row object whatever its type. Otherwise
                                // only a ModeloBase row is removed through the controller.
                                if (actionRemocao != null)
                                {
                                    actionRemocao(gridView.GetFocusedRow());
                                }
                                else
                                {
                                    var focusedRow = gridView.GetFocusedRow();
                                    if (focusedRow is ModeloBase modelo)
                                    {
                                        // A false result from Remover stops here, so the row stays
                                        // in the grid and no success notice appears.
                                        if (!controller.Remover(modelo, null, true, true))
                                        {
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }

                                // The row is removed from the view only after the removal call
                                // succeeded. An exception from either path is logged below and
                                // leaves the row in place.
                                gridView.DeleteRow(gridView.FocusedRowHandle);

                                callback?.Invoke();

                                Aviso.Alerta(Frm.MSG_EXCLUIDO_SUCESSO);
                            }
                            catch (Exception ex)
                            {
                                Logs.Exception("Problemas ao excluir", Logs.RetornarMensagemInnerException(ex));
                            }
                        }
                    }
                }
            };
        }

        /// <summary>
        /// The focused-row check only decides whether to look further; the row returned is the
        /// first selected row handle. The cast requires that row to be a T.
        /// </summary>
        public static T GetRegistroSelecionado<T>(this GridView gridView)
        {
            if (gridView.FocusedRowHandle > -1)
            {
                int linha = gridView.GetSelectedRows().FirstOrDefault();
                return (T)gridView.GetRow(linha);
            }

            return default(T);
        }

        public static T GetRegistroSelecionado<T>(this GridControl gridControl)
        {
            if (gridControl.MainView is GridView gridView)
            {
                return gridView.GetRegistroSelecionado<T>();
            }

            return default(T);
        }
        #endregion
        #region REPOSITORY_LOOKEDIT
        public static T GetObjetoSelecionado<T>(this BarEditItem item)
        {
            if (item.Edit is RepositoryItemLookUpEdit itemLookUpEdit)
            {
                return itemLookUpEdit.GetObjetoSelecionado<T>(item.EditValue);
            }

            return default(T);
        }

        /// <summary>
        /// Only an int key is looked up. Any other key, including null from an empty editor,
        /// returns default(T).
        /// </summary>
        public static T GetObjetoSelecionado<T>(this RepositoryItemLookUpEdit repository, object chave)
        {
            if (chave is int)
            {
                int? _chave = Convert.ToInt32(chave);
                return (T)repository.GetRowByKeyValue(_chave);
            }

            return default(T);
        }
        #endregion
        #region LOOKUPEDIT
        public static void CanClear(this LookUpEdit lookupEdit)
        {
            lookupEdit.CanClear(null);
        }

        public static void CanClear(this RepositoryItemLookUpEditBase lkBase)
        {
            lkBase.AllowClick = true;
        }

        /// <summary>
        /// Adds a Delete button to the editor's buttons on each call. Clicking it sets EditValue to
        /// null unless permitirLimpar is given and returns false. The LookUpEdit overload passes
        /// null, so its button always clears.
        /// </summary>
        public static void CanClear(this LookUpEditBase control, Func<bool> permitirLimpar = null)
        {
            var button = new EditorButton(ButtonPredefines.Delete);
            button.Click += (s, e) =>
            {
                if (permitirLimpar != null && !permitirLimpar())
                    return;
                control.EditValue = null;
            };
            var buttonIndex = control.Properties.Buttons.Add(button);
        }

        #endregion
        #region NUMÉRICO
        /// <summary>
        /// Cells in the given columns are drawn bold; a value of zero is gray and any other value
        /// is black. A null cell counts as zero, for example null -&gt; 0.0 -&gt; 0m, so it is
        /// drawn gray.
        /// </summary>
        public static void DefinirCorDecimal(this GridView gridView, params GridColumn[] colunas)
        {
            gridView.RowCellStyle += delegate (object sender, RowCellStyleEventArgs e)
            {
                if(colunas.Contains(e.Column))
                {
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                    if(Convert.ToDecimal(e.CellValue ?? 0.0) == 0.0m)
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.Gray;
                    }
                    else
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                    }
                }
            };
        }

        public static void ColunaStatusGrid(this GridView gridView, GridColumn coluna, ConfiguracaoStatusGrid[] listaConfig)
        {
            // Only the given column is drawn differently, and only when an entry in listaConfig
            // matches the cell.
            gridView.RowCellCustomDraw += delegate (object sender, RowCellCustomDrawEventArgs e)
            {
                if (e.Column == coluna)
                {
                    // Keys are matched by their string form, so an enum, int or string key matches
                    // a cell whose value prints the same text. The first matching entry wins when
                    // several share a key. An empty cell matches no entry.
                    ConfiguracaoStatusGrid config = listaConfig.FirstOrDefault(c => c.Conteudo.ToString() == e.CellValue?.ToString());
                    if(config != null)
                    {
                        e.Appearance.BackColor = config.CorFundo;
                        e.Appearance.ForeColor = config.CorTexto;
                        e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                        // The display text becomes the cell value's plain string, so a matched
                        // cell shows that text rather than the column's formatted display text.
                        e.DisplayText = Convert.ToString(e.CellValue);

                        if (config.Negrito)
                        {
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Underline);
                        }
                    }
                }
            };
        }
        #endregion
        #region MÁSCARA
        /// <summary>
        /// Each mask type picks a mask kind, a mask string and whether the mask is also used as the
        /// display format. Unlisted types keep a RegEx kind with an empty mask. Returns the same
        /// repository item so calls can be chained.
        /// </summary>
        public static RepositoryItemTextEdit AplicarMascara(this RepositoryItemTextEdit textEdit, TipoMascaraEnum tipoMascara, decimal casasDecimais = 2)
        {
            MaskType tipo = MaskType.RegEx;
            string mask = string.Empty;
            bool upperCase = true;
            bool saveLiteral = false;

            switch (tipoMascara)
            {
                case TipoMascaraEnum.CEP:
                    mask = Validador.RETORNAR_UNIQUE_MASK(TipoValidador.CEP);
                    break;
                case TipoMascaraEnum.CNPJ:
                    mask = Validador.RETORNAR_UNIQUE_MASK(TipoValidador.CNPJ);
                    saveLiteral = true;
                    upperCase = false;
                    break;
                case TipoMascaraEnum.CPF:
                    mask = Validador.RETORNAR_UNIQUE_MASK(TipoValidador.CPF);
                    saveLiteral = true;
                    upperCase = false;
                    break;
                case TipoMascaraEnum.Telefone:
                    mask = Validador.RETORNAR_UNIQUE_MASK(TipoValidador.FONE);
                    break;
                case TipoMascaraEnum.Celular:
                    mask = Validador.RETORNAR_UNIQUE_MASK(TipoValidador.CEL);
                    break;
                case TipoMascaraEnum.ChaveAcesso:
                    saveLiteral = true;
                    mask = Validador.RETORNAR_UNIQUE_MASK(TipoValidador.CHAVE_ACESSO);
                    upperCase = false;
                    break;
                case TipoMascaraEnum.CEST:
                    saveLiteral = true;
                    mask = Validador.RETORNAR_UNIQUE_MASK(TipoValidador.CEST);
                    upperCase = false;
                    break;
                case TipoMascaraEnum.NCM:
                    saveLiteral = true;
                    mask = Validador.RETORNAR_UNIQUE_MASK(TipoValidador.NCM);
                    upperCase = false;
                    break;
                case TipoMascaraEnum.Valor:
                    tipo = MaskType.Numeric;
                    // Numeric mask with a fixed number of decimals; the default casasDecimais of 2
                    // gives "n2".
                    mask = $"n{casasDecimais}";
                    break;
                case TipoMascaraEnum.Placa:
                    tipo = MaskType.Simple;
                    mask = "AAA-9999";
                    break;
                case TipoMascaraEnum.RNTRC:
                    tipo = MaskType.Simple;
                    mask = "99999999";
                    upperCase = false;
                    break;
                default:
                    break;
            }

            // Casing is reset to Normal whatever the mask type.
            textEdit.CharacterCasing = CharacterCasing.Normal;
            textEdit.Mask.MaskType = tipo;
            textEdit.Mask.EditMask = mask;
            // When true, the value is shown formatted by the mask even while the editor is not
            // being edited.
            textEdit.Mask.UseMaskAsDisplayFormat = saveLiteral;
            textEdit.Mask.ShowPlaceHolders = string.IsNullOrEmpty(mask);
            textEdit.Mask.PlaceHolder = ' ';
            // Beeping on invalid input is turned on only when a mask string was set.
            textEdit.Mask.BeepOnError = !string.IsNullOrEmpty(mask);

            return textEdit;
        }

        public static TextEdit AplicarMascara(this TextEdit textEdit, TipoMascaraEnum tipoMascara, decimal casasDecimais = 2)
        {
            // Applies the mask to the editor's own properties and returns the editor for chaining.
            AplicarMascara(textEdit.Properties, tipoMascara, casasDecimais);

            return textEdit;
        }
        #endregion
        #region CONTROLES_GERAIS
        public static TextEdit PosicionarPonteiroInicioCampo(this TextEdit campoEdit)
        {
            // When the field is empty, a double-click moves the caret to the start, so typing
            // begins at the first position rather than where the click landed. A field with text
            // keeps the normal double-click selection.
            campoEdit.DoubleClick += delegate (object sender, EventArgs e)
            {
                if (campoEdit.EditValue == null || string.IsNullOrEmpty(campoEdit.EditValue.ToString()))
                {
                    campoEdit.Select(0, 0);
                }
            };

            return campoEdit;
        }
        #endregion

        /// <summary>
        /// Grade de detalhe que a janela enche com os registros do seu controller: aoCarregar roda a cada
        /// DataSource novo (frmContrato reaplica nela as cores de situação).
        /// </summary>
        public static void AsGridController(this GridControl gridControl, ICRUDController controller, Action aoCarregar)
        {
            // Runs after every DataSourceChanged, including when the source is set to null, so
            // aoCarregar must handle an empty grid.
            gridControl.DataSourceChanged += (sender, e) => aoCarregar();
        }

        /// <summary>
        /// As cores de situação (pagamento em atraso) que ColunaStatusGrid pinta a cada célula: repinta a grade com
        /// os dados atuais.
        /// </summary>
        public static void AplicarPagamentoAtrasadoConfigGrid(this GridView gridView, ConfiguracaoStatusGrid[] listaConfig)
        {
            // RefreshData reloads the rows from the data source and repaints the view, which
            // raises RowCellCustomDraw again and lets any handler added by ColunaStatusGrid
            // recolor the status cells.
            gridView.RefreshData();
        }
    }
}
