/*
 * A check-in exception whose handling methods write it to debug output and then, depending on the
 * method, reinitialize the application controller, stop the application, or do nothing further.
 */
using System;
using System.Diagnostics;

namespace CymeZa.Application.Windows.CheckIn.Classes
{
    public class CheckinException : System.ApplicationException
    {
        public CheckinException()
        {
        }

        /// <summary>
        /// Logs first, then calls reinit; a null controller throws only after logging.
        /// </summary>
        public void cleanUpAndLog(AppController appControl)
        {
            logToMail();
            Debug.WriteLine(this.ToString());
            appControl.reinit();
        }
        public void killAppAndLog(AppController appControl)
        {
            logToMail();
            Debug.WriteLine(this.ToString());
            appControl.killApp();
        }

        public void logError()
        {
            logToMail();
            Debug.WriteLine(this.ToString());
        }

        private void logToMail()
        {

        }
    }
}
