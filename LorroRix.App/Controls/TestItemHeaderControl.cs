using System.Windows.Forms;

namespace LorroRix.App
{
    /// <summary>
    /// The column captions shown above the test items, in the item controls' column widths.
    /// </summary>
    public partial class TestItemHeaderControl : UserControl
    {
        public TestItemHeaderControl()
        {
            InitializeComponent();
        }
    }
}
