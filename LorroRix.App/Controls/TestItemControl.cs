using System;
using System.Linq;
using System.Windows.Forms;
using LorroRix.DB;

namespace LorroRix.App
{
    /// <summary>
    /// One row of a test: the item's label and a check box per option for each ear. A tick writes
    /// the option's Selected flag and recounts the ticked options of its side.
    /// </summary>
    public partial class TestItemControl : UserControl
    {
        private readonly TestItem _testItem;

        public event EventHandler LeftItemCheckChanged;
        public event EventHandler RightItemCheckChanged;

        public TestItemControl(TestItem testItem)
        {
            InitializeComponent();
            _testItem = testItem;
            lblItem.Text = testItem.Label;

            // With the outputs swapped the left track is heard by the right ear, so its options are
            // shown, and counted, in the right column.
            bool swap = testItem.SwapLeftForRight;
            var leftOptions = testItem.TestLeftItems.SelectMany(i => i.TestLeftItemOptions).OrderBy(o => o.Order)
                .Select(o => NewOption(o.Label, o.Selected, value => o.Selected = value, !swap)).ToArray();
            var rightOptions = testItem.TestRightItems.SelectMany(i => i.TestRightItemOptions).OrderBy(o => o.Order)
                .Select(o => NewOption(o.Label, o.Selected, value => o.Selected = value, swap)).ToArray();

            leftPanel.Controls.AddRange(swap ? rightOptions : leftOptions);
            rightPanel.Controls.AddRange(swap ? leftOptions : rightOptions);
            CountScores();
        }

        public int OptionIndex
        {
            get { return _testItem.OptionIndex; }
        }

        public int ScoreLeft
        {
            get { return _testItem.ScoreLeft; }
        }

        public int ScoreRight
        {
            get { return _testItem.ScoreRight; }
        }

        private CheckBox NewOption(string label, bool selected, Action<bool> select, bool leftSide)
        {
            var box = new CheckBox { Text = label, Checked = selected, AutoSize = true };
            box.CheckedChanged += (sender, e) =>
            {
                select(box.Checked);
                CountScores();
                var handler = leftSide ? LeftItemCheckChanged : RightItemCheckChanged;
                handler?.Invoke(this, e);
            };
            return box;
        }

        private void CountScores()
        {
            _testItem.ScoreLeft = leftPanel.Controls.OfType<CheckBox>().Count(c => c.Checked);
            _testItem.ScoreRight = rightPanel.Controls.OfType<CheckBox>().Count(c => c.Checked);
        }
    }
}
