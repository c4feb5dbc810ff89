/*
 * Keeps timestamped lines in one shared buffer and shows them in a window built only when asked
 * for. Append locks the buffer and, once the window has a handle, posts Refresh to the window's
 * thread; Show builds or rebuilds the window and copies the whole buffer in.
 */
using System;
using System.Windows.Forms;

namespace Jalvovio.Libraries.NordaVia
{
    /// <summary>
    /// The log window: lines appended from any thread; the window shows them once it is opened.
    /// </summary>
    public static class Log
    {
        private static Form window;
        private static TextBox text;
        private static readonly System.Text.StringBuilder lines = new System.Text.StringBuilder();

        public static void Append(string line)
        {
            lock (lines)
                lines.AppendLine(DateTime.Now.ToString("HH:mm:ss.fff ") + line);
            // BeginInvoke throws without a handle, so earlier lines wait in the buffer until Show.
            if (window != null && window.IsHandleCreated)
                window.BeginInvoke((Action)Refresh);
        }

        public static void Show()
        {
            // A closed window is disposed; a new one still gets every earlier line.
            if (window == null || window.IsDisposed)
            {
                window = new Form { Text = "Log", Width = 700, Height = 400 };
                text = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, WordWrap = false };
                window.Controls.Add(text);
            }
            Refresh();
            window.Show();
        }

        public static void Hide()
        {
            if (window != null && !window.IsDisposed)
                window.Hide();
        }

        private static void Refresh()
        {
            // Same lock as Append, so no line is half added.
            lock (lines)
                text.Text = lines.ToString();
            // The newest line in view, nothing selected.
            text.Select(text.TextLength, 0);
            text.ScrollToCaret();
        }
    }
}
