// Stand-in for DevExpress WinForms (which can't be had here): lookup editors whose rows are described by a grid
// view. They pick a row of Properties.DataSource like the other lookups (EditValue is the row's ValueMember, the
// text its DisplayMember); the popup view keeps its columns and sees the same rows.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        ColumnView popupView;
        GridControl popupGrid;

        /// <summary>The view that describes the popup's columns; it reads the lookup's data source.</summary>
        public ColumnView PopupView
        {
            get => popupView ?? (PopupView = new GridView());
            set { popupView = value; Attach(); }
        }

        public GridView View { get => PopupView as GridView; set => PopupView = value; }
        public GridLookUpViewType ViewType { get; set; }
        public GridLookUpSearchMode SearchMode { get; set; }
        public bool ShowFooter { get; set; }

        public void ForceInitialize() => Attach();

        protected override void OnDataSourceChanged()
        {
            base.OnDataSourceChanged();
            if (popupGrid != null) popupGrid.DataSource = DataSource;
        }

        void Attach()
        {
            if (popupView == null) return;
            popupGrid ??= new GridControl();
            popupGrid.MainView = popupView;
            popupGrid.DataSource = DataSource;
        }
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase { }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEditBase { }
}

namespace DevExpress.XtraEditors
{
    public class GridLookUpEditBase : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemGridLookUpEdit();
        public new RepositoryItemGridLookUpEditBase Properties => (RepositoryItemGridLookUpEditBase)base.Properties;

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            // the popup view's focused row follows the chosen value
            var view = Properties.PopupView;
            var i = Properties.GetIndexByKeyValue(EditValue);
            if (i >= 0) view.FocusedRowHandle = i;
        }
    }

    public class GridLookUpEdit : GridLookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemGridLookUpEdit();
        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;
    }

    public class SearchLookUpEdit : GridLookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSearchLookUpEdit();
        public new RepositoryItemSearchLookUpEdit Properties => (RepositoryItemSearchLookUpEdit)base.Properties;
    }
}
