/*
 * Builds and wires every child control of the XML management form: a period picker made of year
 * and month combo boxes, a grid of returns with six columns, search, export and close buttons, two
 * check boxes and several labels. Every size, position, flag, index and caption comes from
 * IntConstants and StringTable lookups, so the layout depends on those tables. Controls are
 * created first, then configured between paired BeginInit/EndInit and SuspendLayout/ResumeLayout
 * calls, and finally added to the form and reordered. Grid, button and check box events are routed
 * to handler methods of the same partial class.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Padrao;
using Singletons;

namespace Gestor
{
    public partial class frmGerenciamentoXML : JanelaSemDados
    {
        #region Métodos

        /// <summary>
        /// Must run once, before the form is shown. A second call would replace the control fields
        /// with new instances and attach the event handlers again.
        /// </summary>
        private void InitializeLayout()
        {
            // Any failure in the lookups or property setters is logged and then rethrown, so a
            // form whose layout failed part way is never used silently.
            try
            {
                // Each control field gets a new instance, except imgLogo. imgLogo must already
                // hold an instance when this method runs, because the BeginInit cast and the Size
                // assignment below would otherwise throw a NullReferenceException.
                this.lblPeriod = new Label();
                this.cmbYear = new ComboBoxEdit();
                this.cmbMonth = new ComboBoxEdit();
                this.lblMonth = new Label();
                this.gridControl = new GridControl();
                this.gridView = new GridView();
                this.columnNumber = new GridColumn();
                this.columnSeries = new GridColumn();
                this.columnStatus = new GridColumn();
                this.columnDate = new GridColumn();
                this.columnFile = new GridColumn();
                this.columnMessage = new GridColumn();
                this.buttonSearch = new SimpleButton();
                this.buttonExport = new SimpleButton();
                this.checkSelectAll = new CheckEdit();
                this.lblSeries = new Label();
                this.lblStatus = new Label();
                this.buttonClose = new SimpleButton();
                this.checkIncludeCanceled = new CheckEdit();
                ((ISupportInitialize)this.imgLogo).BeginInit();
                ((ISupportInitialize)this.cmbYear.Properties).BeginInit();
                ((ISupportInitialize)this.cmbMonth.Properties).BeginInit();
                ((ISupportInitialize)this.gridControl).BeginInit();
                ((ISupportInitialize)this.gridView).BeginInit();
                ((ISupportInitialize)this.checkSelectAll.Properties).BeginInit();
                ((ISupportInitialize)this.checkIncludeCanceled.Properties).BeginInit();
                // The BeginInit calls above batch property changes on the editors, grid and view
                // until the matching EndInit calls near the end. SuspendLayout stops the form from
                // relaying out its children after every Location or Size change. Both pairs must
                // stay balanced, or pending initialization and layout never complete.
                this.SuspendLayout();
                // 
                // imgLogo
                // 
                this.imgLogo.Size = new Size(IntConstants.GetIndex(59152), IntConstants.GetIndex(59156));
                // 
                // lblPeriod
                // 
                this.lblPeriod.AutoSize = IntConstants.GetIndex(59160) != 0;
                // Location and Size are in pixels relative to the form's client area. AutoSize,
                // set just above, comes from the same integer-to-bool test used throughout this
                // method: zero gives false and any other value gives true.
                this.lblPeriod.Location = new Point(IntConstants.GetIndex(59164), IntConstants.GetIndex(59168));
                this.lblPeriod.Name = StringTable.GetString(4643);
                this.lblPeriod.Size = new Size(IntConstants.GetIndex(59172), IntConstants.GetIndex(59176));
                // TabIndex decides keyboard focus order among the form's controls. Controls with
                // equal values are visited in z-order.
                this.lblPeriod.TabIndex = IntConstants.GetIndex(59180);
                // Text is the caption shown to the user. Name is an identifier only and is never
                // displayed.
                this.lblPeriod.Text = StringTable.GetString(114788);
                // 
                // cmbYear
                // 
                this.cmbYear.Location = new Point(IntConstants.GetIndex(59184), IntConstants.GetIndex(59188));
                // Name is what Controls.Find and similar lookups match against, so two controls
                // with the same Name string would be hard to tell apart by name.
                this.cmbYear.Name = StringTable.GetString(114795);
                // The array length and each slot index are separate table values. If the length is
                // smaller than an index, the assignment throws IndexOutOfRangeException. Any slot
                // left unassigned stays null and is passed to AddRange as null.
                EditorButton[] yearButtons = new EditorButton[IntConstants.GetIndex(59192)];
                // The integer is cast straight to the DevExpress ButtonPredefines enum. That
                // decides which standard glyph the editor button shows.
                yearButtons[IntConstants.GetIndex(59196)] = new EditorButton((ButtonPredefines)IntConstants.GetIndex(59200));
                this.cmbYear.Properties.Buttons.AddRange(yearButtons);
                // Exactly six fixed year entries are assigned, so the year list is static and does
                // not follow the current date.
                object[] yearItems = new object[IntConstants.GetIndex(59204)];
                yearItems[IntConstants.GetIndex(59208)] = StringTable.GetString(114806);
                yearItems[IntConstants.GetIndex(59212)] = StringTable.GetString(114815);
                yearItems[IntConstants.GetIndex(59216)] = StringTable.GetString(114824);
                yearItems[IntConstants.GetIndex(59220)] = StringTable.GetString(114833);
                yearItems[IntConstants.GetIndex(59224)] = StringTable.GetString(114842);
                yearItems[IntConstants.GetIndex(59228)] = StringTable.GetString(114851);
                // Items feed the drop-down list. Because no TextEditStyle is set on cmbYear, its
                // text box keeps the editor's default typing behaviour.
                this.cmbYear.Properties.Items.AddRange(yearItems);
                this.cmbYear.Size = new Size(IntConstants.GetIndex(59232), IntConstants.GetIndex(59236));
                this.cmbYear.TabIndex = IntConstants.GetIndex(59240);
                // 
                // cmbMonth
                // 
                this.cmbMonth.Location = new Point(IntConstants.GetIndex(59244), IntConstants.GetIndex(59248));
                this.cmbMonth.Name = StringTable.GetString(114860);
                // Same one-button setup as the year box, with its own table values for length,
                // index and button kind.
                EditorButton[] monthButtons = new EditorButton[IntConstants.GetIndex(59252)];
                monthButtons[IntConstants.GetIndex(59256)] = new EditorButton((ButtonPredefines)IntConstants.GetIndex(59260));
                this.cmbMonth.Properties.Buttons.AddRange(monthButtons);
                // Twelve entries are assigned, one per slot, and the order of the index constants
                // decides the order shown in the drop-down.
                object[] monthItems = new object[IntConstants.GetIndex(59264)];
                monthItems[IntConstants.GetIndex(59268)] = StringTable.GetString(114871);
                monthItems[IntConstants.GetIndex(59272)] = StringTable.GetString(114886);
                monthItems[IntConstants.GetIndex(59276)] = StringTable.GetString(114905);
                monthItems[IntConstants.GetIndex(59280)] = StringTable.GetString(114916);
                monthItems[IntConstants.GetIndex(59284)] = StringTable.GetString(114927);
                monthItems[IntConstants.GetIndex(59288)] = StringTable.GetString(114936);
                monthItems[IntConstants.GetIndex(59292)] = StringTable.GetString(114947);
                monthItems[IntConstants.GetIndex(59296)] = StringTable.GetString(114958);
                monthItems[IntConstants.GetIndex(59300)] = StringTable.GetString(114971);
                monthItems[IntConstants.GetIndex(59304)] = StringTable.GetString(114988);
                monthItems[IntConstants.GetIndex(59308)] = StringTable.GetString(115003);
                monthItems[IntConstants.GetIndex(59312)] = StringTable.GetString(115020);
                this.cmbMonth.Properties.Items.AddRange(monthItems);
                // TextEditStyle is cast from an integer into the DevExpress TextEditStyles enum.
                // It controls whether the user may type into the month box or can only pick from
                // the list.
                this.cmbMonth.Properties.TextEditStyle = (TextEditStyles)IntConstants.GetIndex(59316);
                this.cmbMonth.Size = new Size(IntConstants.GetIndex(59320), IntConstants.GetIndex(59324));
                this.cmbMonth.TabIndex = IntConstants.GetIndex(59328);
                // 
                // lblMonth
                // 
                this.lblMonth.AutoSize = IntConstants.GetIndex(59332) != 0;
                this.lblMonth.Location = new Point(IntConstants.GetIndex(59336), IntConstants.GetIndex(59340));
                this.lblMonth.Name = StringTable.GetString(10122);
                this.lblMonth.Size = new Size(IntConstants.GetIndex(59344), IntConstants.GetIndex(59348));
                this.lblMonth.TabIndex = IntConstants.GetIndex(59352);
                this.lblMonth.Text = StringTable.GetString(115037);
                // 
                // gridControl
                // 
                this.gridControl.Location = new Point(IntConstants.GetIndex(59356), IntConstants.GetIndex(59360));
                // MainView names the view the grid displays. The ViewCollection registration below
                // and the reverse link on gridView keep the two objects consistent.
                this.gridControl.MainView = this.gridView;
                this.gridControl.Name = StringTable.GetString(115044);
                this.gridControl.Size = new Size(IntConstants.GetIndex(59364), IntConstants.GetIndex(59368));
                this.gridControl.TabIndex = IntConstants.GetIndex(59372);
                // The view is registered in the grid's collection of views. Without this, MainView
                // points at a view the grid does not own.
                BaseView[] views = new BaseView[IntConstants.GetIndex(59376)];
                views[IntConstants.GetIndex(59380)] = this.gridView;
                this.gridControl.ViewCollection.AddRange(views);
                // Double-clicking anywhere on the grid control calls ShowReturnDetails. The
                // handler has to work out for itself which row, if any, is under the pointer.
                this.gridControl.DoubleClick += new EventHandler(this.ShowReturnDetails);
                // 
                // gridView
                // 
                GridColumn[] columns = new GridColumn[IntConstants.GetIndex(59384)];
                // The slot each column takes in this array only decides its position in the
                // Columns collection. The order on screen comes from each column's VisibleIndex.
                columns[IntConstants.GetIndex(59388)] = this.columnNumber;
                columns[IntConstants.GetIndex(59392)] = this.columnSeries;
                columns[IntConstants.GetIndex(59396)] = this.columnStatus;
                columns[IntConstants.GetIndex(59400)] = this.columnDate;
                columns[IntConstants.GetIndex(59404)] = this.columnFile;
                columns[IntConstants.GetIndex(59408)] = this.columnMessage;
                // The columns must be in the view's collection before their FieldName bindings can
                // resolve against the data source.
                this.gridView.Columns.AddRange(columns);
                // This back-reference completes the two-way link between the grid control and the
                // view. gridControl.MainView was set to gridView above.
                this.gridView.GridControl = this.gridControl;
                this.gridView.Name = StringTable.GetString(115059);
                // RowStyle fires for each row as the view paints it. ApplyRowStyle can change that
                // row's appearance, for example its colours, without changing the data.
                this.gridView.RowStyle += new RowStyleEventHandler(this.ApplyRowStyle);
                // 
                // columnNumber
                // 
                this.columnNumber.Caption = StringTable.GetString(56833);
                // FieldName binds the column to a field or property of the grid's data source.
                // Caption and FieldName use the same string entry here, so the header text equals
                // the bound field name.
                this.columnNumber.FieldName = StringTable.GetString(56833);
                this.columnNumber.Name = StringTable.GetString(115070);
                // Both AllowEdit and ReadOnly come from integer constants: 0 gives false, anything
                // else gives true. With AllowEdit false the cell editor cannot open, whatever
                // ReadOnly says.
                this.columnNumber.OptionsColumn.AllowEdit = IntConstants.GetIndex(59412) != 0;
                this.columnNumber.OptionsColumn.ReadOnly = IntConstants.GetIndex(59416) != 0;
                this.columnNumber.Visible = IntConstants.GetIndex(59420) != 0;
                // VisibleIndex sets the left-to-right place among visible columns and only matters
                // while Visible is true.
                this.columnNumber.VisibleIndex = IntConstants.GetIndex(59424);
                this.columnNumber.Width = IntConstants.GetIndex(59428);
                // 
                // columnSeries
                // 
                this.columnSeries.Caption = StringTable.GetString(9313);
                // Here Caption and FieldName come from different string entries, so the header
                // text and the bound field can differ.
                this.columnSeries.FieldName = StringTable.GetString(9324);
                this.columnSeries.Name = StringTable.GetString(9335);
                this.columnSeries.OptionsColumn.AllowEdit = IntConstants.GetIndex(59432) != 0;
                this.columnSeries.OptionsColumn.ReadOnly = IntConstants.GetIndex(59436) != 0;
                this.columnSeries.Visible = IntConstants.GetIndex(59440) != 0;
                this.columnSeries.VisibleIndex = IntConstants.GetIndex(59444);
                this.columnSeries.Width = IntConstants.GetIndex(59448);
                // 
                // columnStatus
                // 
                this.columnStatus.Caption = StringTable.GetString(16533);
                // Status binds to its own field. ApplyRowStyle may read row data to choose row
                // styles.
                this.columnStatus.FieldName = StringTable.GetString(14330);
                this.columnStatus.Name = StringTable.GetString(96945);
                this.columnStatus.OptionsColumn.AllowEdit = IntConstants.GetIndex(59452) != 0;
                this.columnStatus.OptionsColumn.ReadOnly = IntConstants.GetIndex(59456) != 0;
                this.columnStatus.Visible = IntConstants.GetIndex(59460) != 0;
                this.columnStatus.VisibleIndex = IntConstants.GetIndex(59464);
                this.columnStatus.Width = IntConstants.GetIndex(59468);
                // 
                // columnDate
                // 
                this.columnDate.Caption = StringTable.GetString(34237);
                this.columnDate.FieldName = StringTable.GetString(7776);
                this.columnDate.Name = StringTable.GetString(115085);
                this.columnDate.OptionsColumn.AllowEdit = IntConstants.GetIndex(59472) != 0;
                this.columnDate.OptionsColumn.ReadOnly = IntConstants.GetIndex(59476) != 0;
                this.columnDate.Visible = IntConstants.GetIndex(59480) != 0;
                this.columnDate.VisibleIndex = IntConstants.GetIndex(59484);
                this.columnDate.Width = IntConstants.GetIndex(59488);
                // 
                // columnFile
                // 
                this.columnFile.Caption = StringTable.GetString(13878);
                // Only Caption, FieldName and Name are set for this column. Editing, visibility,
                // VisibleIndex and width stay at the grid library's defaults for a column created
                // in code, so it still carries its bound value for each row.
                this.columnFile.FieldName = StringTable.GetString(13878);
                this.columnFile.Name = StringTable.GetString(115098);
                // 
                // columnMessage
                // 
                this.columnMessage.Caption = StringTable.GetString(115117);
                // Caption, FieldName and Name all come from different entries. The column's
                // options follow the same integer-to-bool pattern as the other columns.
                this.columnMessage.FieldName = StringTable.GetString(115150);
                this.columnMessage.Name = StringTable.GetString(115181);
                this.columnMessage.OptionsColumn.AllowEdit = IntConstants.GetIndex(59492) != 0;
                this.columnMessage.OptionsColumn.ReadOnly = IntConstants.GetIndex(59496) != 0;
                this.columnMessage.Visible = IntConstants.GetIndex(59500) != 0;
                this.columnMessage.VisibleIndex = IntConstants.GetIndex(59504);
                this.columnMessage.Width = IntConstants.GetIndex(59508);
                // 
                // buttonSearch
                // 
                this.buttonSearch.Image = SingletonHolder324.GetImage();
                // The button image is fetched once, here. Changing the image later needs a new
                // assignment.
                this.buttonSearch.Location = new Point(IntConstants.GetIndex(59512), IntConstants.GetIndex(59516));
                this.buttonSearch.Name = StringTable.GetString(115218);
                this.buttonSearch.Size = new Size(IntConstants.GetIndex(59520), IntConstants.GetIndex(59524));
                this.buttonSearch.TabIndex = IntConstants.GetIndex(59528);
                this.buttonSearch.Text = StringTable.GetString(115241);
                // Clicking Search runs SearchButtonClick. Any period chosen in cmbYear and
                // cmbMonth must already be set by the time the user clicks.
                this.buttonSearch.Click += new EventHandler(this.SearchButtonClick);
                // 
                // buttonExport
                // 
                this.buttonExport.Enabled = IntConstants.GetIndex(59532) != 0;
                // Enabled above comes from a table value, so the export button's starting state
                // depends on that entry. Nothing in this method changes it afterwards.
                this.buttonExport.Image = ServiceHolder026.GetImage();
                this.buttonExport.Location = new Point(IntConstants.GetIndex(59536), IntConstants.GetIndex(59540));
                this.buttonExport.Name = StringTable.GetString(115268);
                this.buttonExport.Size = new Size(IntConstants.GetIndex(59544), IntConstants.GetIndex(59548));
                this.buttonExport.TabIndex = IntConstants.GetIndex(59552);
                this.buttonExport.Text = StringTable.GetString(115311);
                // Clicking this button runs ProcessPendingReturns.
                this.buttonExport.Click += new EventHandler(this.ProcessPendingReturns);
                // 
                // checkSelectAll
                // 
                this.checkSelectAll.Location = new Point(IntConstants.GetIndex(59556), IntConstants.GetIndex(59560));
                this.checkSelectAll.Name = StringTable.GetString(115350);
                this.checkSelectAll.Properties.Caption = StringTable.GetString(115399);
                this.checkSelectAll.Size = new Size(IntConstants.GetIndex(59564), IntConstants.GetIndex(59568));
                this.checkSelectAll.TabIndex = IntConstants.GetIndex(59572);
                // CheckedChanged fires on every change of Checked, including changes made from
                // code. Setting Checked programmatically therefore also runs OnRefreshClick.
                this.checkSelectAll.CheckedChanged += new EventHandler(this.OnRefreshClick);
                // 
                // lblSeries
                // 
                this.lblSeries.AutoSize = IntConstants.GetIndex(59576) != 0;
                this.lblSeries.Location = new Point(IntConstants.GetIndex(59580), IntConstants.GetIndex(59584));
                this.lblSeries.Name = StringTable.GetString(6376);
                this.lblSeries.Size = new Size(IntConstants.GetIndex(59588), IntConstants.GetIndex(59592));
                this.lblSeries.TabIndex = IntConstants.GetIndex(59596);
                this.lblSeries.Text = StringTable.GetString(115478);
                // 
                // lblStatus
                // 
                this.lblStatus.AutoSize = IntConstants.GetIndex(59600) != 0;
                // Font is built from a family name, an em size as a float, a FontStyle, a
                // GraphicsUnit and a GDI character-set byte, each taken from the tables. If the
                // named family is missing, Windows Forms substitutes a default family.
                this.lblStatus.Font = new Font(StringTable.GetString(3713), IntConstants.GetFloat(59604), (FontStyle)IntConstants.GetIndex(59608), (GraphicsUnit)IntConstants.GetIndex(59612), (byte)IntConstants.GetIndex(59616));
                this.lblStatus.Location = new Point(IntConstants.GetIndex(59620), IntConstants.GetIndex(59624));
                this.lblStatus.Name = StringTable.GetString(115509);
                this.lblStatus.Size = new Size(IntConstants.GetIndex(59628), IntConstants.GetIndex(59632));
                this.lblStatus.TabIndex = IntConstants.GetIndex(59636);
                this.lblStatus.Text = StringTable.GetString(115534);
                // 
                // buttonClose
                // 
                this.buttonClose.Image = StaticHolder78.GetImage();
                this.buttonClose.Location = new Point(IntConstants.GetIndex(59640), IntConstants.GetIndex(59644));
                this.buttonClose.Name = StringTable.GetString(16139);
                this.buttonClose.Size = new Size(IntConstants.GetIndex(59648), IntConstants.GetIndex(59652));
                this.buttonClose.TabIndex = IntConstants.GetIndex(59656);
                this.buttonClose.Text = StringTable.GetString(115547);
                // Clicking this button runs ExportSelectedXml.
                this.buttonClose.Click += new EventHandler(this.ExportSelectedXml);
                // 
                // checkIncludeCanceled
                // 
                this.checkIncludeCanceled.Location = new Point(IntConstants.GetIndex(59660), IntConstants.GetIndex(59664));
                // No event is attached to this check box here, so toggling it triggers nothing by
                // itself. Its Checked value has to be read by other code when needed.
                this.checkIncludeCanceled.Name = StringTable.GetString(115564);
                this.checkIncludeCanceled.Properties.Caption = StringTable.GetString(115591);
                this.checkIncludeCanceled.Size = new Size(IntConstants.GetIndex(59668), IntConstants.GetIndex(59672));
                this.checkIncludeCanceled.TabIndex = IntConstants.GetIndex(59676);
                // 
                // frmGerenciamentoXML
                // 
                this.AutoScaleDimensions = new SizeF(IntConstants.GetFloat(59680), IntConstants.GetFloat(59684));
                // AutoScaleDimensions, set just above, records the scale the layout was designed
                // for. Windows Forms compares it with the current display to scale these pixel
                // values. ClientSize sets the inner area, not counting the border and title bar.
                this.ClientSize = new Size(IntConstants.GetIndex(59688), IntConstants.GetIndex(59692));
                // Controls.Add appends each control in turn, which gives an initial z-order. The
                // SetChildIndex calls below then override it.
                this.Controls.Add(this.checkIncludeCanceled);
                this.Controls.Add(this.buttonClose);
                this.Controls.Add(this.lblStatus);
                this.Controls.Add(this.lblSeries);
                this.Controls.Add(this.checkSelectAll);
                this.Controls.Add(this.buttonExport);
                this.Controls.Add(this.buttonSearch);
                this.Controls.Add(this.gridControl);
                this.Controls.Add(this.lblMonth);
                this.Controls.Add(this.cmbMonth);
                this.Controls.Add(this.cmbYear);
                this.Controls.Add(this.lblPeriod);
                this.Name = StringTable.GetString(115640);
                this.Text = StringTable.GetString(115679);
                // SetChildIndex sets z-order, where index 0 is drawn on top. imgLogo is not added
                // in this method, so it must already be in Controls, or this call throws
                // ArgumentException.
                this.Controls.SetChildIndex(this.imgLogo, IntConstants.GetIndex(59696));
                this.Controls.SetChildIndex(this.lblPeriod, IntConstants.GetIndex(59700));
                this.Controls.SetChildIndex(this.cmbYear, IntConstants.GetIndex(59704));
                this.Controls.SetChildIndex(this.cmbMonth, IntConstants.GetIndex(59708));
                this.Controls.SetChildIndex(this.lblMonth, IntConstants.GetIndex(59712));
                this.Controls.SetChildIndex(this.gridControl, IntConstants.GetIndex(59716));
                this.Controls.SetChildIndex(this.buttonSearch, IntConstants.GetIndex(59720));
                this.Controls.SetChildIndex(this.buttonExport, IntConstants.GetIndex(59724));
                this.Controls.SetChildIndex(this.checkSelectAll, IntConstants.GetIndex(59728));
                this.Controls.SetChildIndex(this.lblSeries, IntConstants.GetIndex(59732));
                this.Controls.SetChildIndex(this.lblStatus, IntConstants.GetIndex(59736));
                this.Controls.SetChildIndex(this.buttonClose, IntConstants.GetIndex(59740));
                this.Controls.SetChildIndex(this.checkIncludeCanceled, IntConstants.GetIndex(59744));
                ((ISupportInitialize)this.imgLogo).EndInit();
                ((ISupportInitialize)this.cmbYear.Properties).EndInit();
                ((ISupportInitialize)this.cmbMonth.Properties).EndInit();
                ((ISupportInitialize)this.gridControl).EndInit();
                ((ISupportInitialize)this.gridView).EndInit();
                ((ISupportInitialize)this.checkSelectAll.Properties).EndInit();
                ((ISupportInitialize)this.checkIncludeCanceled.Properties).EndInit();
                // ResumeLayout ends the suspension started earlier. Its boolean, again zero versus
                // nonzero, decides whether pending layout requests run right away.
                this.ResumeLayout(IntConstants.GetIndex(59748) != 0);
                // PerformLayout forces one layout pass now. The final sizes and positions are then
                // settled, whatever the ResumeLayout flag said.
                this.PerformLayout();
            }
            catch (Exception th)
            {
                // The exception and this form are passed to ExceptionLogger before rethrowing, so
                // the failure is recorded with the form it happened in.
                ExceptionLogger.LogGetterError(th, this);
                // A bare throw keeps the original stack trace. The caller, usually the form's
                // construction, still fails.
                throw;
            }
        }

        #endregion
    }
}
