/*
 * Starts the Windows Forms application with a MainScreen window and turns any exception that
 * escapes the message loop into an error dialog. Because unhandled UI exceptions are set to throw,
 * they leave Application.Run and reach the catch here, which shows a support message and, when the
 * user presses OK, copies the exception details to the clipboard before the process exits.
 */
using System;
using System.Windows.Forms;

namespace VelvoBex
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Without ThrowException, Windows Forms would route UI-thread exceptions to its own
            // ThreadException handling instead of this catch; the mode must be set before any
            // window is created.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
            try
            {
                Application.Run(new MainScreen(false, true));
            }
            catch (Exception error)
            {
                // please update version number!
                const string VERSION_NUMBER = "v1.11.6";

                DialogResult result =
                MessageBox.Show("We apologize for the inconvenience, but WELTATRO Networks Site Survey Tool has experienced an error.\r\n" +
                                "\r\n" +
                                "Clicking OK to exit this dialog will copy a detailed description of the error to your clipboard.\r\n" +
                                "Please include this output, the version of your application (" + VERSION_NUMBER + ") and any further\r\n" +
                                "details describing the series of events that resulted in this error in an email and send it to\r\n" +
                                "support@sitesurvey.example.\r\n" +
                                "\r\n" +
                                "Our support team will assist you within 48 hours.\r\n" +
                                "\r\n" +
                                "Thank you,\r\n" +
                                "\r\n" +
                                "WELTATRO Networks Staff",
                                "WELTATRO Networks Site Survey Tool Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                if (result == DialogResult.OK)
                {
                    // Clipboard access needs the STA thread that the STAThread attribute gives
                    // Main; a null InnerException adds nothing after its label, since
                    // concatenating null yields an empty string.
                    Clipboard.SetText("Message: " + error.Message + "\r\n" +
                                      "Source: " + error.Source + "\r\n" +
                                      "\r\n" +
                                      "Stack Trace:\r\n" +
                                      error.StackTrace + "\r\n" +
                                      "\r\n" +
                                      "Inner Exception:\r\n" +
                                      error.InnerException);
                }
            }
        }
    }
}
