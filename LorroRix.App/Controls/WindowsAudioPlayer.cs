using System;
using System.IO;
using System.Media;
using System.Windows.Forms;

namespace LorroRix.App
{
    /// <summary>
    /// Play and Stop buttons for one audio file, played through System.Media.SoundPlayer.
    /// </summary>
    public partial class WindowsAudioPlayer : UserControl
    {
        private SoundPlayer _player;
        private string _audioFileURL = string.Empty;

        public WindowsAudioPlayer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting a new file stops the one playing; the label shows the file name.
        /// </summary>
        public string AudioFileURL
        {
            get { return _audioFileURL; }
            set
            {
                btnStop_Click(this, EventArgs.Empty);
                _audioFileURL = value ?? string.Empty;
                lblFile.Text = Path.GetFileName(_audioFileURL);
            }
        }

        private void btnPlay_Click(object sender, EventArgs e)
        {
            btnStop_Click(sender, e);
            try
            {
                // Loaded here, so a missing or unreadable file is reported instead of failing on
                // the player's own thread.
                _player = new SoundPlayer(_audioFileURL);
                _player.Load();
                _player.Play();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Problem Playing Audio", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            if (_player != null)
            {
                _player.Stop();
                _player.Dispose();
                _player = null;
            }
        }
    }
}
