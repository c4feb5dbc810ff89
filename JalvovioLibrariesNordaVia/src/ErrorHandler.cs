using System;
using System.IO;
using System.Windows.Forms;

namespace Jalvovio.Libraries.NordaVia
{
    /// <summary>
    /// Reports exceptions: appends them to a log file beside the program, or shows them in an error box.
    /// </summary>
    public static class ErrorHandler
    {
        public static string LogFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ErrorLog.txt");

        public static void WriteErrorToLog(Exception exc, string message)
        {
            try
            {
                File.AppendAllText(LogFile, string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}{2}{3}{2}", DateTime.Now, message, Environment.NewLine, exc));
            }
            catch (IOException) { }
            catch (UnauthorizedAccessException) { }
        }

        public static void ShowDialogError(Exception exc, string message)
        {
            MessageBox.Show(message + Environment.NewLine + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
