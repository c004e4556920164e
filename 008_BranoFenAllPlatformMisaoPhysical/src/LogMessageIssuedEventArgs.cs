using System;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer
{
    public class LogMessageIssuedEventArgs : EventArgs
    {
        public string Message
        {
            get { return this.message; }
        }
        private string message = String.Empty;

        /// <summary>
        /// Stores the argument as given, so a null message stays null.
        /// </summary>
        public LogMessageIssuedEventArgs(string message)
        {
            this.message = message;
        }
    }
}
