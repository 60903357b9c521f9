// Stand-in for DevExpress (commercial UI suite, not served): the grid control. It holds a
// DataSource and shows it through its MainView, whose control it hosts; the mouse and keyboard
// events of that control are raised as the grid's own. It prints and exports what the view shows.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : EditorContainer, IPrintable
    {
        public const int InvalidRowHandle = -2147483648;
        public const int NewItemRowHandle = -2147483647;
        public const int AutoFilterRowHandle = -2147483646;

        object dataSource;
        string dataMember = "";
        BaseView mainView;
        readonly HashSet<Control> hooked = new HashSet<Control>();

        public GridControl()
        {
            ViewCollection = new ViewCollection(this);
            EmbeddedNavigator = new GridControlNavigator(this) { Visible = false };
            Controls.Add(EmbeddedNavigator);
            Size = new Size(400, 200);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ViewCollection ViewCollection { get; }
        public ViewCollection Views { get { return ViewCollection; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridLevelNode LevelTree { get; } = new GridLevelNode();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridControlNavigator EmbeddedNavigator { get; }

        /// <summary>Whether the navigator shows below the view.</summary>
        public bool UseEmbeddedNavigator
        {
            get { return EmbeddedNavigator.Visible; }
            set { EmbeddedNavigator.Visible = value; EmbeddedNavigator.UpdatePosition(); }
        }

        /// <summary>The list the grid shows: a DataTable, DataView, DataSet (with DataMember), IList or BindingSource.</summary>
        [AttributeProvider(typeof(IListSource))]
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                if (mainView != null) mainView.OnDataSourceChanged();
            }
        }

        public string DataMember
        {
            get { return dataMember; }
            set
            {
                dataMember = value ?? "";
                if (mainView != null) mainView.OnDataSourceChanged();
            }
        }

        /// <summary>The view the grid shows.</summary>
        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value) return;
                if (mainView != null) Controls.Remove(mainView.ViewControl);
                mainView = value;
                if (value == null) return;
                if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                if (value.GridControl != this) value.GridControl = this;
                Control control = value.ViewControl;
                control.Dock = DockStyle.Fill;
                Controls.Add(control);
                Controls.SetChildIndex(control, 0);
                HookEvents(value.EventSource);
                ColumnView columnView = value as ColumnView;
                if (columnView != null) columnView.FocusedRowChanged += (s, e) => { if (mainView == columnView) EmbeddedNavigator.UpdatePosition(); };
                value.OnDataSourceChanged();
            }
        }

        public BaseView DefaultView { get { return mainView; } }
        /// <summary>
        /// Setting FocusedView in this stub swaps out the MainView, so a detail view assigned here
        /// becomes the only view the grid hosts. In DevExpress, setting FocusedView moves focus
        /// between views that are already shown and leaves MainView as it is.
        /// </summary>
        public BaseView FocusedView { get { return mainView; } set { MainView = value; } }

        /// <summary>Builds the view's rows again from the DataSource.</summary>
        public void RefreshDataSource()
        {
            if (mainView != null) mainView.RefreshData();
        }

        public void BeginUpdate()
        {
            if (mainView != null) mainView.BeginUpdate();
        }

        public void EndUpdate()
        {
            if (mainView != null) mainView.EndUpdate();
        }

        /// <summary>Raises the grid's mouse and keyboard events for those of a view's control,
        /// with the points in the grid's coordinates.</summary>
        void HookEvents(Control control)
        {
            if (!hooked.Add(control)) return;
            control.ContextMenuStrip = ContextMenuStrip;
            control.Click += (s, e) => { if (Hosts(control)) OnClick(e); };
            control.DoubleClick += (s, e) => { if (Hosts(control)) OnDoubleClick(e); };
            control.MouseClick += (s, e) => { if (Hosts(control)) OnMouseClick(ToGrid(control, e)); };
            control.MouseDown += (s, e) => { if (Hosts(control)) OnMouseDown(ToGrid(control, e)); };
            control.MouseUp += (s, e) => { if (Hosts(control)) OnMouseUp(ToGrid(control, e)); };
            control.KeyDown += (s, e) => { if (Hosts(control)) OnKeyDown(e); };
            control.KeyUp += (s, e) => { if (Hosts(control)) OnKeyUp(e); };
            control.KeyPress += (s, e) => { if (Hosts(control)) OnKeyPress(e); };
        }

        /// <summary>The grid's context menu shows over its view's rows too.</summary>
        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            foreach (Control control in hooked) control.ContextMenuStrip = ContextMenuStrip;
        }

        bool Hosts(Control control)
        {
            return mainView != null && mainView.EventSource == control;
        }

        MouseEventArgs ToGrid(Control control, MouseEventArgs e)
        {
            Point p = PointToClient(control.PointToScreen(e.Location));
            return new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
        }

        #region printing and export

        /// <summary>The view's rows drawn as one table, for print links.</summary>
        public Image CreatePrintImage()
        {
            // Only a GridView's rows are drawn here; any other main view, such as a card view,
            // prints and previews as an empty table. DevExpress prints card views as well.
            GridView view = mainView as GridView;
            string[] captions = new string[0];
            List<string[]> table = view == null ? new List<string[]>() : view.GetTable(out captions);
            return XtraExport.TableExporter.DrawTable(captions, table, Font);
        }

        public void ShowPrintPreview()
        {
            new PrintableComponentLink { Component = this }.ShowPreviewDialog();
        }

        public void Print()
        {
            new PrintableComponentLink { Component = this }.Print();
        }

        #endregion
    }
}
