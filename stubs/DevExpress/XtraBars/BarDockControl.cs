// Stand-in for DevExpress (commercial UI suite, not served): the strip of a form's edge (or a
// standalone place) where a bar manager's bars are docked. It holds one WinForms strip a bar, in
// their DockRow order, and sizes itself to them.
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarDockControl : Panel
    {
        BarManager manager;
        bool built;

        public BarDockControl()
        {
            SetStyle(ControlStyles.Selectable, false);
        }

        public BarManager Manager
        {
            get { return manager; }
            set
            {
                manager = value;
                if (value != null && !value.DockControls.Contains(this)) value.DockControls.Add(this);
            }
        }

        /// <summary>Whether a bar docked with this style shows here.</summary>
        internal virtual bool Holds(Bar bar)
        {
            switch (bar.DockStyle)
            {
                case BarDockStyle.Left: return Dock == DockStyle.Left;
                case BarDockStyle.Right: return Dock == DockStyle.Right;
                case BarDockStyle.Bottom: return Dock == DockStyle.Bottom;
                case BarDockStyle.Standalone: return false;
                default: return Dock == DockStyle.Top;
            }
        }

        bool Vertical { get { return Dock == DockStyle.Left || Dock == DockStyle.Right; } }

        /// <summary>Shows the manager's visible bars docked here, replacing what was shown.</summary>
        internal void Rebuild()
        {
            built = true;
            SuspendLayout();
            while (Controls.Count > 0) Controls[0].Dispose();
            if (manager != null)
            {
                List<Bar> bars = new List<Bar>();
                foreach (Bar bar in manager.Bars)
                    if (bar.Visible && Holds(bar)) bars.Add(bar);
                // Docked children are laid out from the last added, so the last row goes in first.
                bars.Sort((a, b) => b.DockRow.CompareTo(a.DockRow));
                foreach (Bar bar in bars)
                {
                    ToolStrip strip = bar.CreateStrip();
                    if (Vertical)
                    {
                        strip.Dock = DockStyle.Left;
                        strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
                    }
                    strip.SizeChanged += (s, e) => FitToBars();
                    Controls.Add(strip);
                }
            }
            ResumeLayout(true);
            FitToBars();
        }

        /// <summary>Makes the dock control as high (or wide) as its bars.</summary>
        void FitToBars()
        {
            int size = 0;
            foreach (Control c in Controls)
                size += Vertical ? c.Width : c.Height;
            if (Vertical) Width = size;
            else Height = size;
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!built) Rebuild();
        }
    }
}
