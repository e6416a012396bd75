using System.Windows.Forms;

namespace LorroRix.App
{
    /// <summary>
    /// A small modal window shown while a test is being saved.
    /// </summary>
    public partial class ProgressDialog : Form
    {
        /// <summary>
        /// With marquee set the bar runs continuously, for work whose length is not known.
        /// </summary>
        public ProgressDialog(bool marquee)
        {
            InitializeComponent();
            progressBar1.Style = marquee ? ProgressBarStyle.Marquee : ProgressBarStyle.Blocks;
        }
    }
}
