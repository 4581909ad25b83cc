/*
 * A report form for account holders (Correntista). On construction it loads a filtered list of
 * Correntista entities through an NHibernate criteria query and hands it to the lookup editor's
 * binding source. GerarRelatorio reads the period filter and the optional lookup selection. It
 * turns them into formatted strings in Parametros and in a local description list, then asks
 * BluffHolder to generate the report from this form.
 */
using Singletons;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Gestor.Controles;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using Gestor.Modelos;
using NHibernate.Criterion;

namespace Gestor.TelasRelatorios
{
    public class frmRelComissaoServico : frmGerarRelatorio
    {
        private IContainer components = null;

        private GroupControl filterGroup;

        private FiltroPeriodo filtroPeriodo1;

        private SearchLookUpEdit searchLookUpEditCorrentista;

        private GridView resultGrid;

        private BindingSource correntistaBindingSource;

        private GridColumn nameColumn;

        public frmRelComissaoServico()
        {
            InitializeComponent();
            // This must run after InitializeComponent, which creates correntistaBindingSource and
            // first binds it to the Correntista type; the queried list then replaces that
            // type-only source.
            SingletonHolder01117.SetDataSource(correntistaBindingSource, SingletonHolder09525.Add(InternalHolder010.OpenSession().CreateCriteria<Correntista>(), SelfHolder004.Eq(StringTable.GetString(27069), IntConstants.GetIndex(239668) != 0)).List<Correntista>());
        }

        public override void GerarRelatorio()
        {
            // These are declared outside the try so the catch block can pass their current values
            // to the exception logger.
            List<string> enumPrint = null;
            Correntista selectedItem = null;
            DateTime value = default(DateTime);
            try
            {
                enumPrint = InstanceHolder06311.CreateList();
                List<string> parametros = Parametros;
                string propName = StringTable.GetString(192301);
                value = SingletonHolder102.GetStartDate(filtroPeriodo1);
                // The start and end dates go into Parametros with one date format, while the
                // description line below formats the same dates with a different format string.
                SelfHolder118.Add(parametros, SingletonHolder09215.Format(propName, SingletonHolder11824.FormatDate(ref value, StringTable.GetString(192334))));
                List<string> parametros2 = Parametros;
                string propName2 = StringTable.GetString(192355);
                value = SingletonHolder1052.GetEndDate(filtroPeriodo1);
                SelfHolder118.Add(parametros2, SingletonHolder09215.Format(propName2, SingletonHolder11824.FormatDate(ref value, StringTable.GetString(192334))));
                // enumPrint collects readable descriptions of the chosen filters; it is only read
                // at the end, when it is joined into a single parameter.
                List<string> imprimir = enumPrint;
                string name = StringTable.GetString(470978);
                value = SingletonHolder102.GetStartDate(filtroPeriodo1);
                string text = SingletonHolder11824.FormatDate(ref value, StringTable.GetString(6924));
                value = SingletonHolder1052.GetEndDate(filtroPeriodo1);
                SelfHolder118.Add(imprimir, SingletonHolder03911.Format(name, text, SingletonHolder11824.FormatDate(ref value, StringTable.GetString(6924))));
                // The "as" cast yields null when no row is selected or the row is not a
                // Correntista, and then no account filter or description is added.
                selectedItem = (SingletonHolder07213.GetSelectedDataRow(searchLookUpEditCorrentista) as Correntista);
                if (selectedItem != null)
                {
                    SelfHolder118.Add(Parametros, SingletonHolder09215.Format(StringTable.GetString(471049), SharedHolder127.GetId(selectedItem)));
                    SelfHolder118.Add(enumPrint, SingletonHolder03911.Format(StringTable.GetString(471078), SharedHolder127.GetId(selectedItem), SingletonHolder0753.GetName(selectedItem)));
                }
                // This must follow every addition to enumPrint, or the joined description would
                // miss filters.
                SelfHolder118.Add(Parametros, SingletonHolder09215.Format(StringTable.GetString(471115), InstanceHolder0452.Join(StringTable.GetString(115931), enumPrint)));
                BluffHolder.GenerateReport(this);
            }
            catch (Exception ex)
            {
                // A bare "throw" keeps the original stack trace after logging.
                ExceptionLogger.LogExecuteException(ex, this, enumPrint, selectedItem, value);
                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (components != null)
                    {
                        InstanceHolder08610.Dispose(components);
                    }
                }
                FaintCedar.DisposeBase(this, disposing);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogSetterError(ex, this, disposing);
                throw;
            }
        }

        /// <summary>
        /// Each component's begin-init and layout suspension is paired with the matching end-init
        /// and resume at the end, so all properties are applied as one batch.
        /// </summary>
        private void InitializeComponent()
        {
            try
            {
                components = SlotHolder107.CreateContainer();
                filterGroup = SingletonHolder1321.CreateGroupControl();
                searchLookUpEditCorrentista = InstanceHolder0237.CreateSearchLookUpEdit();
                correntistaBindingSource = BindingSourceFactory.Create(components);
                resultGrid = InstanceHolder0239.CreateGridView();
                filtroPeriodo1 = PeriodFilterFactory.Create();
                nameColumn = Holder1263.CreateGridColumn();
                SingletonHolder913.BeginInit(filterGroup);
                Holder0324.SuspendLayout(filterGroup);
                SingletonHolder913.BeginInit(Holder0564.GetProperties(searchLookUpEditCorrentista));
                SingletonHolder913.BeginInit(correntistaBindingSource);
                SingletonHolder913.BeginInit(resultGrid);
                Holder049.SuspendLayout(this);
                Holder0534.Add(ControlsAccessor.GetControls(filterGroup), searchLookUpEditCorrentista);
                Sentinel1412.SetLocation(filterGroup, new System.Drawing.Point(IntConstants.GetIndex(239532), IntConstants.GetIndex(239536)));
                FrostyJasper.SetName(filterGroup, StringTable.GetString(9888));
                Slot001.SetSize(filterGroup, new System.Drawing.Size(IntConstants.GetIndex(239540), IntConstants.GetIndex(239544)));
                InstanceHolder0165.SetTabIndex(filterGroup, IntConstants.GetIndex(239548));
                SentinelHolder67.SetText(filterGroup, StringTable.GetString(40989));
                Sentinel1412.SetLocation(searchLookUpEditCorrentista, new System.Drawing.Point(IntConstants.GetIndex(239552), IntConstants.GetIndex(239556)));
                FrostyJasper.SetName(searchLookUpEditCorrentista, StringTable.GetString(41004));
                DevExpress.XtraEditors.Controls.EditorButtonCollection properties = SingletonHolder081.GetButtons(Holder0564.GetProperties(searchLookUpEditCorrentista));
                DevExpress.XtraEditors.Controls.EditorButton[] buttons = new DevExpress.XtraEditors.Controls.EditorButton[IntConstants.GetIndex(239560)];
                buttons[IntConstants.GetIndex(239564)] = EditorButtonFactory.Create((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(239568));
                ButtonsSetter.AddRange(properties, buttons);
                InstanceHolder0917.SetDataSource(Holder0564.GetProperties(searchLookUpEditCorrentista), correntistaBindingSource);
                SingletonHolder0102.SetDisplayMember(Holder0564.GetProperties(searchLookUpEditCorrentista), StringTable.GetString(29487));
                SingletonHolder1348.SetNullText(Holder0564.GetProperties(searchLookUpEditCorrentista), StringTable.GetString(41121));
                InstanceHolder0616.SetView(Holder0564.GetProperties(searchLookUpEditCorrentista), resultGrid);
                Slot001.SetSize(searchLookUpEditCorrentista, new System.Drawing.Size(IntConstants.GetIndex(239572), IntConstants.GetIndex(239576)));
                InstanceHolder0165.SetTabIndex(searchLookUpEditCorrentista, IntConstants.GetIndex(239580));
                SingletonHolder01117.SetDataSource(correntistaBindingSource, SingletonHolder10820.GetTypeFromHandle(typeof(Correntista).TypeHandle));
                DevExpress.XtraGrid.Columns.GridColumnCollection columns = SlotHolder051.GetColumns(resultGrid);
                DevExpress.XtraGrid.Columns.GridColumn[] columns2 = new DevExpress.XtraGrid.Columns.GridColumn[IntConstants.GetIndex(239584)];
                columns2[IntConstants.GetIndex(239588)] = nameColumn;
                StaticHolder34.AddRange(columns, columns2);
                Holder1166.SetFocusRectStyle(resultGrid, (DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)IntConstants.GetIndex(239592));
                SingletonHolder473.SetName(resultGrid, StringTable.GetString(11621));
                StaticHolder38.SetOption(SingletonHolder09518.GetOptionsSelection(resultGrid), IntConstants.GetIndex(239596) != 0);
                Holder056.SetOption(GridOptionsAccessor.GetOptionsView(resultGrid), IntConstants.GetIndex(239600) != 0);
                SingletonHolder02018.SetPeriod(filtroPeriodo1, IntConstants.GetIndex(239604));
                Sentinel1412.SetLocation(filtroPeriodo1, new System.Drawing.Point(IntConstants.GetIndex(239608), IntConstants.GetIndex(239612)));
                FrostyJasper.SetName(filtroPeriodo1, StringTable.GetString(110444));
                Slot001.SetSize(filtroPeriodo1, new System.Drawing.Size(IntConstants.GetIndex(239616), IntConstants.GetIndex(239620)));
                InstanceHolder0165.SetTabIndex(filtroPeriodo1, IntConstants.GetIndex(239624));
                SharedSingleton097.SetCaption(nameColumn, StringTable.GetString(40989));
                InstanceHolder136.SetFieldName(nameColumn, StringTable.GetString(29487));
                ServiceHolder035.SetName(nameColumn, StringTable.GetString(35654));
                ColumnOptionSetter.SetOption(nameColumn, IntConstants.GetIndex(239628) != 0);
                InstanceHolder131.SetVisibleIndex(nameColumn, IntConstants.GetIndex(239632));
                SingletonHolder02319.SetAutoScaleDimensions(this, new System.Drawing.SizeF(IntConstants.GetSingle(239636), IntConstants.GetSingle(239640)));
                SingletonHolder0415.SetClientSize(this, new System.Drawing.Size(IntConstants.GetIndex(239644), IntConstants.GetIndex(239648)));
                Holder0534.Add(ControlsAccessor.GetFormControls(this), filtroPeriodo1);
                Holder0534.Add(ControlsAccessor.GetFormControls(this), filterGroup);
                FrostyJasper.SetFormName(this, StringTable.GetString(471158));
                Holder1372.SetChildIndex(ControlsAccessor.GetFormControls(this), filterGroup, IntConstants.GetIndex(239652));
                Holder1372.SetChildIndex(ControlsAccessor.GetFormControls(this), filtroPeriodo1, IntConstants.GetIndex(239656));
                SingletonHolder10317.EndInit(filterGroup);
                Holder0654.ResumeLayout(filterGroup, IntConstants.GetIndex(239660) != 0);
                SingletonHolder10317.EndInit(Holder0564.GetProperties(searchLookUpEditCorrentista));
                SingletonHolder10317.EndInit(correntistaBindingSource);
                SingletonHolder10317.EndInit(resultGrid);
                Singleton111.ResumeLayout(this, IntConstants.GetIndex(239664) != 0);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogGetterError(ex, this);
                throw;
            }
        }
    }
}
