// Stand-in for DevExpress (commercial UI suite, not served): two panels with a splitter between them that the mouse drags: side by side when
// Horizontal, else one above the other. SplitterPosition is the size of the fixed panel
// (Panel1 unless FixedPanel says Panel2); PanelVisibility shows one panel alone.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class SplitContainerControl : BaseControl
    {
        const int SplitterSize = 5;
        bool horizontal = true;
        int splitterPosition = 100;
        SplitFixedPanel fixedPanel = SplitFixedPanel.Panel1;
        SplitPanelVisibility panelVisibility;
        bool dragging;

        public SplitContainerControl()
        {
            Controls.Add(Panel1);
            Controls.Add(Panel2);
        }

        protected override Size DefaultSize { get { return new Size(400, 200); } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SplitGroupPanel Panel1 { get; } = new SplitGroupPanel();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SplitGroupPanel Panel2 { get; } = new SplitGroupPanel();

        public event EventHandler SplitterPositionChanged;

        public AutoSizeMode AutoSizeMode { get; set; }

        public bool Horizontal { get { return horizontal; } set { horizontal = value; PerformLayout(); } }
        public SplitFixedPanel FixedPanel { get { return fixedPanel; } set { fixedPanel = value; PerformLayout(); } }
        public SplitPanelVisibility PanelVisibility { get { return panelVisibility; } set { panelVisibility = value; PerformLayout(); } }

        public int SplitterPosition
        {
            get { return splitterPosition; }
            set
            {
                if (splitterPosition == value) return;
                splitterPosition = value;
                PerformLayout();
                SplitterPositionChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        int Length { get { return horizontal ? ClientSize.Width : ClientSize.Height; } }

        /// <summary>The size of Panel1 along the split, within both panels' least sizes.</summary>
        int Panel1Size()
        {
            int free = Length - SplitterSize;
            int size = fixedPanel == SplitFixedPanel.Panel2 ? free - splitterPosition : splitterPosition;
            size = Math.Min(size, free - Panel2.MinSize);
            return Math.Max(Math.Max(size, Panel1.MinSize), 0);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            Rectangle all = ClientRectangle;
            Panel1.Visible = panelVisibility != SplitPanelVisibility.Panel2;
            Panel2.Visible = panelVisibility != SplitPanelVisibility.Panel1;
            if (panelVisibility == SplitPanelVisibility.Panel1) { Panel1.Bounds = all; return; }
            if (panelVisibility == SplitPanelVisibility.Panel2) { Panel2.Bounds = all; return; }
            int size1 = Panel1Size();
            int start2 = size1 + SplitterSize;
            if (horizontal)
            {
                Panel1.Bounds = new Rectangle(0, 0, size1, all.Height);
                Panel2.Bounds = new Rectangle(start2, 0, Math.Max(0, all.Width - start2), all.Height);
            }
            else
            {
                Panel1.Bounds = new Rectangle(0, 0, all.Width, size1);
                Panel2.Bounds = new Rectangle(0, start2, all.Width, Math.Max(0, all.Height - start2));
            }
        }

        bool OnSplitter(Point p)
        {
            if (panelVisibility != SplitPanelVisibility.Both) return false;
            int at = horizontal ? p.X : p.Y;
            int size1 = Panel1Size();
            return at >= size1 && at < size1 + SplitterSize;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left && OnSplitter(e.Location))
            {
                dragging = true;
                Capture = true;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!dragging)
            {
                Cursor = OnSplitter(e.Location) ? (horizontal ? Cursors.VSplit : Cursors.HSplit) : Cursors.Default;
                return;
            }
            int at = horizontal ? e.X : e.Y;
            int size1 = Math.Max(0, Math.Min(at, Length - SplitterSize));
            SplitterPosition = fixedPanel == SplitFixedPanel.Panel2 ? Length - SplitterSize - size1 : size1;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!dragging) return;
            dragging = false;
            Capture = false;
        }
    }
}
