// Stand-in for DevExpress WinForms (which can't be had here): scheduler storage of appointments and a scheduler
// control that lists the appointments from its start date on (a System.Windows.Forms ListView); double-clicking
// one raises EditAppointmentFormShowing.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler
{
    public class AppointmentCustomFieldMapping
    {
        public AppointmentCustomFieldMapping(string name, string member) { Name = name; Member = member; }
        public string Name { get; }
        public string Member { get; }
    }

    public class AppointmentCustomFieldMappingCollection : Collection<AppointmentCustomFieldMapping> { }

    public class CustomFieldCollection
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public object this[string name] { get => values.TryGetValue(name, out var v) ? v : null; set => values[name] = value; }
    }

    public class Appointment
    {
        public string Subject { get; set; }
        public string Description { get; set; }
        public string Location { get; set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public CustomFieldCollection CustomFields { get; } = new CustomFieldCollection();
    }

    public class AppointmentStorage : Collection<Appointment>
    {
        readonly SchedulerStorage owner;
        internal AppointmentStorage(SchedulerStorage owner) { this.owner = owner; }
        public AppointmentCustomFieldMappingCollection CustomFieldMappings { get; } = new AppointmentCustomFieldMappingCollection();
        public object DataSource { get; set; }
        public new int Add(Appointment a) { base.Add(a); return Count - 1; }
        protected override void InsertItem(int index, Appointment item) { base.InsertItem(index, item); owner.OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); owner.OnChanged(); }
    }

    public class PersistentObjectsEventArgs : EventArgs { }
    public delegate void PersistentObjectsEventHandler(object sender, PersistentObjectsEventArgs e);

    public class FetchAppointmentsEventArgs : EventArgs
    {
    }
    public delegate void FetchAppointmentsEventHandler(object sender, FetchAppointmentsEventArgs e);

    public class AppointmentEventArgs : EventArgs
    {
        public AppointmentEventArgs(Appointment appointment) { Appointment = appointment; }
        public Appointment Appointment { get; }
    }
    public delegate void AppointmentEventHandler(object sender, AppointmentEventArgs e);

    public class AppointmentFormEventArgs : AppointmentEventArgs
    {
        public AppointmentFormEventArgs(Appointment appointment) : base(appointment) { }
        public bool Handled { get; set; }
        public bool ReadOnly { get; set; }
    }
    public delegate void AppointmentFormEventHandler(object sender, AppointmentFormEventArgs e);

    public class SchedulerStorage : Component, ISupportInitialize
    {
        public SchedulerStorage() { Appointments = new AppointmentStorage(this); }
        public SchedulerStorage(IContainer container) : this() { container?.Add(this); }

        public AppointmentStorage Appointments { get; }

        public event PersistentObjectsEventHandler AppointmentsChanged;
        public event FetchAppointmentsEventHandler FetchAppointments;
        internal event EventHandler Changed;

        public void BeginInit() { }
        public void EndInit() { }
        public void RefreshData() => OnChanged();

        internal void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
            AppointmentsChanged?.Invoke(this, new PersistentObjectsEventArgs());
        }

        internal void Fetch() => FetchAppointments?.Invoke(this, new FetchAppointmentsEventArgs());
    }

    public class TimeRuler
    {
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class TimeRulerCollection : Collection<TimeRuler> { }

    public class AppointmentDisplayOptions
    {
        public bool AllowHtmlText { get; set; }
    }

    public class SchedulerViewBase
    {
        public bool Enabled { get; set; } = true;
        public AppointmentDisplayOptions AppointmentDisplayOptions { get; } = new AppointmentDisplayOptions();
    }

    public class DayView : SchedulerViewBase
    {
        public TimeRulerCollection TimeRulers { get; } = new TimeRulerCollection();
        public TimeSpan TopRowTime { get; set; }
    }

    public class WorkWeekView : DayView { }
    public class FullWeekView : DayView { }
    public class WeekView : SchedulerViewBase { }
    public class MonthView : SchedulerViewBase { }

    public class SchedulerViewRepository
    {
        public DayView DayView { get; } = new DayView();
        public WorkWeekView WorkWeekView { get; } = new WorkWeekView();
        public FullWeekView FullWeekView { get; } = new FullWeekView();
        public WeekView WeekView { get; } = new WeekView();
        public MonthView MonthView { get; } = new MonthView();
    }

    public class SchedulerControl : Control, ISupportInitialize
    {
        readonly ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false };
        SchedulerStorage storage;
        DateTime start = DateTime.Today;

        public SchedulerControl()
        {
            list.Columns.Add("Início", 130);
            list.Columns.Add("Fim", 130);
            list.Columns.Add("Assunto", 300);
            list.DoubleClick += (s, e) =>
            {
                if (list.SelectedItems.Count == 0) return;
                EditAppointmentFormShowing?.Invoke(this, new AppointmentFormEventArgs((Appointment)list.SelectedItems[0].Tag));
            };
            Controls.Add(list);
        }

        public SchedulerStorage Storage
        {
            get => storage;
            set
            {
                if (storage != null) storage.Changed -= OnStorageChanged;
                storage = value;
                if (storage != null) storage.Changed += OnStorageChanged;
                Fill();
            }
        }

        public DateTime Start { get => start; set { start = value; Fill(); } }
        public SchedulerViewRepository Views { get; } = new SchedulerViewRepository();
        public DayView DayView => Views.DayView;
        public DevExpress.Utils.Menu.IDXMenuManager MenuManager { get; set; }

        public event AppointmentFormEventHandler EditAppointmentFormShowing;

        public void BeginInit() { }
        public void EndInit() => Fill();
        public void RefreshData() { storage?.Fetch(); Fill(); }

        void OnStorageChanged(object sender, EventArgs e) => Fill();

        void Fill()
        {
            list.BeginUpdate();
            list.Items.Clear();
            if (storage != null)
                foreach (var a in storage.Appointments.Where(a => a.End >= start.Date).OrderBy(a => a.Start))
                    list.Items.Add(new ListViewItem(new[] { a.Start.ToString("g"), a.End.ToString("g"), a.Subject ?? "" }) { Tag = a });
            list.EndUpdate();
        }
    }
}
