using System;
using System.IO;
using System.Media;
using System.Text;
using System.Windows.Forms;

namespace LorroRix.App
{
    /// <summary>
    /// Plays a steady 1 kHz tone to the left ear, the right ear or both, until Stop or close, so the
    /// audio outputs can be set to their reference level before a test.
    /// </summary>
    public partial class CalibrateForm : Form
    {
        private const int SampleRate = 44100;
        private const int Frequency = 1000;
        private SoundPlayer _player;

        public CalibrateForm()
        {
            InitializeComponent();
        }

        private void btnPlay_Click(object sender, EventArgs e)
        {
            StopTone();
            _player = new SoundPlayer(MakeTone(rbLeft.Checked || rbBoth.Checked, rbRight.Checked || rbBoth.Checked));
            _player.PlayLooping();
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            StopTone();
        }

        private void CalibrateForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            StopTone();
        }

        private void StopTone()
        {
            if (_player != null)
            {
                _player.Stop();
                _player.Stream.Dispose();
                _player.Dispose();
                _player = null;
            }
        }

        /// <summary>
        /// One second of the tone as a 16 bit stereo WAV. The second holds a whole number of cycles,
        /// so looping it gives an unbroken tone. A silent ear gets zero samples.
        /// </summary>
        private static MemoryStream MakeTone(bool left, bool right)
        {
            var stream = new MemoryStream();
            var writer = new BinaryWriter(stream, Encoding.ASCII);
            int dataLength = SampleRate * 4;

            writer.Write(Encoding.ASCII.GetBytes("RIFF"));
            writer.Write(36 + dataLength);
            writer.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
            writer.Write(16);
            writer.Write((short)1);
            writer.Write((short)2);
            writer.Write(SampleRate);
            writer.Write(SampleRate * 4);
            writer.Write((short)4);
            writer.Write((short)16);
            writer.Write(Encoding.ASCII.GetBytes("data"));
            writer.Write(dataLength);

            for (int i = 0; i < SampleRate; i++)
            {
                // Half of full scale leaves headroom for the output's own gain.
                var sample = (short)(Math.Sin(2 * Math.PI * Frequency * i / SampleRate) * short.MaxValue / 2);
                writer.Write(left ? sample : (short)0);
                writer.Write(right ? sample : (short)0);
            }

            writer.Flush();
            stream.Position = 0;
            return stream;
        }
    }
}
