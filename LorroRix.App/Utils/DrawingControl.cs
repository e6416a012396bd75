namespace LorroRix.App.Utils
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Stops and restarts the painting of a control while many of its children change, through the
    /// WM_SETREDRAW message.
    /// </summary>
    public static class DrawingControl
    {
        private const int WM_SETREDRAW = 11;

        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        public static void SuspendDrawing(Control parent)
        {
            SendMessage(parent.Handle, WM_SETREDRAW, IntPtr.Zero, IntPtr.Zero);
        }

        /// <summary>
        /// Painting is switched back on and the control is repainted with its children.
        /// </summary>
        public static void ResumeDrawing(Control parent)
        {
            SendMessage(parent.Handle, WM_SETREDRAW, new IntPtr(1), IntPtr.Zero);
            parent.Refresh();
        }
    }
}
