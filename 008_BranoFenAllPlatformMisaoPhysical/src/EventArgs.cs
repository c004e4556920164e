using System;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer
{
    #region DataReceivedEventArgs

    /// <summary>data received event argument class</summary>
    public class DataReceivedEventArgs : EventArgs
    {
        // public member
        // property

        /// <summary>get receive data</summary>
        public Byte[] DataReceived { get { return this.dataReceived; } }

        /// <summary>get incidental information</summary>
        public String InformationSupplementary { get { return this.informationSupplementary; } }


        // field

        /// <summary>receive data</summary>
        private Byte[] dataReceived = null;

        /// <summary>incidental information</summary>
        private String informationSupplementary = String.Empty;


        // constructor

        /// <summary>constructor</summary>
        /// <param name="dataReceived">"receive data</param>
        /// <param name="informationSupplementary">"incidental information</param>
        public DataReceivedEventArgs(Byte[] dataReceived, String informationSupplementary)
        {
            // The array reference is stored as passed, so later writes by the sender show through
            // DataReceived, and a null argument stays null.
            this.dataReceived = dataReceived;

            // A null argument replaces the String.Empty default, so InformationSupplementary can
            // return null.
            this.informationSupplementary = informationSupplementary;
        }
    }

    #endregion


    #region ExceptionOccurredEventArgs

    /// <summary>occured exception event argument class</summary>
    public class ExceptionOccurredEventArgs : EventArgs
    {
        // public member
        // property

        /// <summary>get exception</summary>
        public Exception Exception { get { return this.exception; } }


        // field

        /// <summary>exception</summary>
        private Exception exception = null;

        
        // constructor

        /// <summary>constructor</summary>
        /// <param name="exception">exception</param>
        public ExceptionOccurredEventArgs(Exception exception)
        {
            // Stored as passed, so a null argument reaches handlers as a null Exception.
            this.exception = exception;
        }
    }

    #endregion
}
