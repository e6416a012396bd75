using System.Windows.Forms;

namespace LorroRix.App
{
    /// <summary>
    /// The splash screen: the program's title, version, copyright and description, read from the
    /// assembly's attributes.
    /// </summary>
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();

            labelTitle.Text = Utilities.Application.Title;
            labelVersion.Text = $"Version {Utilities.Application.VersionString}";
            labelCopyright.Text = Utilities.Application.Copyright;
            labelDescription.Text = Utilities.Application.Description;
        }
    }
}
