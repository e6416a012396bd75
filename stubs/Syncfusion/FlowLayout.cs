// Replacement for Syncfusion's FlowLayout layout manager (Syncfusion.Windows.Forms.Tools), a paid product that
// is not to be used. Own code written from TrainingTestDockingForm's designer: whenever its ContainerControl
// lays out, its children are placed side by side, each with its Margin, in one row centred across
// and down the container.
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools
{
    public class FlowLayout : Component, ISupportInitialize
    {
        private Control _containerControl;
        private bool _initializing;

        public FlowLayout(IContainer container)
        {
            container.Add(this);
        }

        public Control ContainerControl
        {
            get { return _containerControl; }
            set
            {
                _containerControl = value;
                _containerControl.Layout += ContainerControl_Layout;
            }
        }

        public void BeginInit()
        {
            _initializing = true;
        }

        public void EndInit()
        {
            _initializing = false;
            _containerControl?.PerformLayout();
        }

        private void ContainerControl_Layout(object sender, LayoutEventArgs e)
        {
            if (_initializing)
                return;

            var area = _containerControl.DisplayRectangle;
            var children = _containerControl.Controls.Cast<Control>().ToList();
            var rowWidth = children.Sum(c => c.Margin.Horizontal + c.Width);
            var x = area.Left + (area.Width - rowWidth) / 2;

            foreach (var child in children)
            {
                var y = area.Top + (area.Height - child.Margin.Vertical - child.Height) / 2 + child.Margin.Top;
                child.Location = new System.Drawing.Point(x + child.Margin.Left, y);
                x += child.Margin.Horizontal + child.Width;
            }
        }
    }
}
