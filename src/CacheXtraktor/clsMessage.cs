/*
 * Static helpers for user dialogs: Message, Error and Warning show a frmMessage modally with a
 * type, while Information, Question and Question3 use MessageBox with fixed captions and return
 * the user's choice where one is asked.
 */
using System.Windows.Forms;
using App;

namespace CacheXtraktor
{
    public class clsMessage
    {
        /// <summary>
        /// Public static fields, not constants, so callers can change the text at run time.
        /// </summary>
        public static string msgProcessRunning = "The process is currently running and could not be interrupted.";
        public static string msgNotAvailInDemoMode = "ATTENTION: - This software is a fully functional copy of";
        public static string msgProcessInterrupted = "The process has been interrupted by the user! Would you like to view a log file about this process?";
        public static string msgNotAvailableInDEMO = "This option or operation is not available using the in DEMO mode";
        public static string msgFilesNotAvailableInDEMO = "This software is fully functional, but the amount of files that can be converted or hacked is limited.";

        public static void Message(string msg)
        {
            frmMessage msgForm = new frmMessage(msg, eMsgType.Information);
            msgForm.ShowDialog();
            // A form shown with ShowDialog is not disposed on close, so it is released here.
            msgForm.Dispose();
        }

        public static void Error(string error)
        {
            frmMessage msgForm = new frmMessage(error, eMsgType.Error);
            msgForm.ShowDialog();
            msgForm.Dispose();
        }

        public static void Warning(string msg)
        {
            frmMessage msgForm = new frmMessage(msg, eMsgType.Warning);
            msgForm.ShowDialog();
            msgForm.Dispose();
        }

        public static void Information(string msg)
        {
            MessageBox.Show(msg, "CacheXtraktor - Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult Question(string msg)
        {
            // Button2 makes No the default, so pressing Enter answers No.
            return MessageBox.Show(msg, "CacheXtraktor - Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2); 
        }

        public static DialogResult Question3(string msg)
        {
           // No default button is given, so Yes is the default.
           return MessageBox.Show(msg, "CacheXtraktor - Question", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question); 
        }
    }
}
