using System;
using System.Windows.Forms;

namespace TorleNix.LoggingUtility.ExceptionHandlingForms
{
    public static class ExceptionHandler
    {
        /// <summary>
        /// Shows the exception's message and type in a message box.
        /// </summary>
        public static void Show(Exception exception)
        {
            MessageBox.Show(exception.Message, exception.GetType().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
