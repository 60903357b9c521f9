// Stand-in for DevExpress (commercial UI suite, not served): the base of the views a grid control
// shows. A view draws itself in a control that its grid hosts, and raises the mouse and keyboard
// events of that control as its own.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;
        int initDepth, updateDepth;

        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public string ViewCaption { get; set; } = "";

        public event EventHandler DataSourceChanged;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        public event EventHandler MouseEnter;
        public event EventHandler MouseLeave;
        public event EventHandler GotFocus;
        public event MouseEventHandler MouseWheel;

        /// <summary>The grid control the view belongs to.</summary>
        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value) return;
                gridControl = value;
                if (value != null && !value.ViewCollection.Contains(this)) value.ViewCollection.Add(this);
                if (value != null && value.MainView == this) OnDataSourceChanged();
            }
        }

        /// <summary>The control the view draws in; the grid hosts it.</summary>
        protected internal abstract Control ViewControl { get; }

        /// <summary>The control that takes the view's mouse and keyboard input.</summary>
        protected internal virtual Control EventSource { get { return ViewControl; } }

        /// <summary>Called when the grid's DataSource or the view's grid changes.</summary>
        protected internal virtual void OnDataSourceChanged()
        {
            DataSourceChanged?.Invoke(this, EventArgs.Empty);
        }

        public virtual void PopulateColumns() { }
        public virtual void RefreshData() { }
        public virtual bool UpdateCurrentRow() { return true; }

        public void Focus()
        {
            EventSource.Focus();
        }

        public bool IsFocusedView { get { return gridControl != null && gridControl.FocusedView == this; } }

        #region initialization and update locks

        public void BeginInit() { initDepth++; }

        public void EndInit()
        {
            if (initDepth > 0 && --initDepth == 0) OnEndInit();
        }

        protected bool IsInitializing { get { return initDepth > 0; } }

        protected internal virtual void OnEndInit()
        {
            OnEndUpdate();
        }

        public void BeginUpdate() { updateDepth++; }

        public void EndUpdate()
        {
            if (updateDepth > 0 && --updateDepth == 0) OnEndUpdate();
        }

        public void BeginDataUpdate() { BeginUpdate(); }
        public void EndDataUpdate() { EndUpdate(); }

        /// <summary>Whether changes wait for EndUpdate/EndInit.</summary>
        protected bool IsUpdateLocked { get { return updateDepth > 0 || initDepth > 0; } }

        /// <summary>Applies what changed while the view was locked.</summary>
        protected internal virtual void OnEndUpdate() { }

        #endregion

        #region events of the view's control

        /// <summary>Raises the view's events for the events of its control; mouse points are in
        /// the grid control's coordinates.</summary>
        protected void HookControlEvents(Control control)
        {
            control.Click += (s, e) => Click?.Invoke(this, e);
            control.DoubleClick += (s, e) => DoubleClick?.Invoke(this, e);
            control.KeyDown += (s, e) => KeyDown?.Invoke(this, e);
            control.KeyUp += (s, e) => KeyUp?.Invoke(this, e);
            control.KeyPress += (s, e) => KeyPress?.Invoke(this, e);
            control.MouseDown += (s, e) => MouseDown?.Invoke(this, ToGrid(control, e));
            control.MouseUp += (s, e) => MouseUp?.Invoke(this, ToGrid(control, e));
            control.MouseMove += (s, e) => MouseMove?.Invoke(this, ToGrid(control, e));
            control.MouseEnter += (s, e) => MouseEnter?.Invoke(this, e);
            control.MouseLeave += (s, e) => MouseLeave?.Invoke(this, e);
            control.GotFocus += (s, e) => GotFocus?.Invoke(this, e);
            control.MouseWheel += (s, e) => MouseWheel?.Invoke(this, ToGrid(control, e));
        }

        MouseEventArgs ToGrid(Control control, MouseEventArgs e)
        {
            if (gridControl == null) return e;
            System.Drawing.Point p = gridControl.PointToClient(control.PointToScreen(e.Location));
            return new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && ViewControl != null && !ViewControl.IsDisposed) ViewControl.Dispose();
            base.Dispose(disposing);
        }
    }
}
