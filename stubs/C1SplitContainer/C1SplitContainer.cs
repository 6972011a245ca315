// Stand-in for ComponentOne's C1SplitContainer library (C1.Win.C1SplitContainer, not available):
// written from the callers in src/FormSchEditor.Designer.cs and FormSchEditor.cs. The container
// stacks its panels from top to bottom, each at its own height, and the last visible panel takes
// the rest. A hidden panel gives its room to the others. There are no splitter bars to drag.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Layout;

namespace C1.Win.C1SplitContainer
{
    public class C1SplitContainer : Control, ISupportInitialize
    {
        private readonly PanelCollection _panels;

        public C1SplitContainer()
        {
            _panels = new PanelCollection(this);
        }

        public PanelCollection Panels
        {
            get { return _panels; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnHandleCreated(System.EventArgs e)
        {
            // The designer code resumes layout with false, so the panels are first placed here.
            base.OnHandleCreated(e);
            PerformLayout();
        }

        /// <summary>
        /// Its own layout engine, so that nothing else moves the panels.
        /// </summary>
        public override LayoutEngine LayoutEngine
        {
            get { return StackLayout.Instance; }
        }

        private void StackPanels()
        {
            List<C1SplitterPanel> shown = _panels.List.FindAll(p => p.Shown);
            int y = 0;
            for (int i = 0; i < shown.Count; i++)
            {
                int height = i == shown.Count - 1 ? System.Math.Max(0, ClientSize.Height - y) : shown[i].OwnHeight;
                shown[i].Placing = true;
                shown[i].SetBounds(0, y, ClientSize.Width, height);
                shown[i].Placing = false;
                y += height;
            }
        }

        private sealed class StackLayout : LayoutEngine
        {
            public static readonly StackLayout Instance = new StackLayout();

            public override bool Layout(object container, LayoutEventArgs layoutEventArgs)
            {
                ((C1SplitContainer)container).StackPanels();
                return false;
            }
        }
    }

    public class PanelCollection
    {
        private readonly C1SplitContainer _owner;

        internal readonly List<C1SplitterPanel> List = new List<C1SplitterPanel>();

        internal PanelCollection(C1SplitContainer owner)
        {
            _owner = owner;
        }

        public void Add(C1SplitterPanel panel)
        {
            List.Add(panel);
            _owner.Controls.Add(panel);
            _owner.PerformLayout();
        }
    }

    /// <summary>
    /// One panel of a C1SplitContainer; an ordinary container whose Height is its share.
    /// </summary>
    public class C1SplitterPanel : Panel
    {
        internal bool Shown = true;
        internal bool Placing;
        internal int OwnHeight;

        public C1SplitterPanel()
        {
            OwnHeight = Height;
        }

        /// <summary>
        /// Kept only; panel sizes are not rescaled.
        /// </summary>
        public bool KeepRelativeSize { get; set; }

        /// <summary>
        /// Kept only; the stand-in has no splitter to drag.
        /// </summary>
        public bool Resizable { get; set; }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            // The height given from outside is the panel's share; the one the container sets
            // while filling the rest is not.
            if (!Placing)
            {
                OwnHeight = height;
            }
            base.SetBoundsCore(x, y, width, height, specified);
        }

        protected override void SetVisibleCore(bool value)
        {
            // Its own flag, because Visible also reads false while the form is not shown yet.
            Shown = value;
            base.SetVisibleCore(value);
            if (Parent != null)
            {
                Parent.PerformLayout();
            }
        }
    }
}
