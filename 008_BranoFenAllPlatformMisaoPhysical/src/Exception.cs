using System;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer
{
    #region CommunicationException

    /// <summary>communication exception class</summary>
    public class CommunicationException : Exception
    {
        // public member
        // property

        /// <summary>type communication exception</summary>
        public TypeCommunicationException TypeCommunicationException { get { return this.typeCommunicationException; } }

        /// <summary>method communication</summary>
        public MethodCommunication MethodCommunication { get { return this.methodCommunication; } }

        /// <summary>setting communication</summary>
        public String SettingCommunication { get { return this.settingCommunication; } }


        // private member
        // field

        /// <summary>type communication exception</summary>
        private TypeCommunicationException typeCommunicationException = TypeCommunicationException.Initializing;

        /// <summary>method communication</summary>
        private MethodCommunication methodCommunication = MethodCommunication.VirtualComPort;

        /// <summary>setting communication</summary>
        private String settingCommunication = String.Empty;


        // constructor

        /// <summary>constructor</summary>
        /// <param name="typeCommunicationException">type communication exception</param>
        /// <param name="methodCommunication">method communication</param>
        /// <param name="settingCommunication">setting communication</param>
        public CommunicationException(TypeCommunicationException typeCommunicationException, MethodCommunication methodCommunication, String settingCommunication)
        {
            // This constructor leaves Message at the base default text and InnerException null, so
            // the failure is described only by these three fields.
            this.typeCommunicationException = typeCommunicationException;

            this.methodCommunication = methodCommunication;

            // A null argument replaces the String.Empty default, so SettingCommunication can
            // return null.
            this.settingCommunication = settingCommunication;
        }

        /// <summary>constructor</summary>
        /// <param name="exception">inner exception</param>
        /// <param name="typeCommunicationException">type communication exception</param>
        /// <param name="methodCommunication">method communication</param>
        /// <param name="settingCommunication">setting communication</param>
        public CommunicationException(Exception exception, TypeCommunicationException typeCommunicationException, MethodCommunication methodCommunication, String settingCommunication)
            : base(exception.Message, exception)
        {
            // The base call reads exception.Message before this body runs, so a null inner
            // exception throws NullReferenceException and no CommunicationException is built.
            // Message and InnerException both come from that inner exception.
            this.typeCommunicationException = typeCommunicationException;

            this.methodCommunication = methodCommunication;

            this.settingCommunication = settingCommunication;
        }
    }

    #endregion


    #region FileOperationException

    /// <summary>file operation exception class</summary>
    public class FileOperationException : Exception
    {
        // public member
        // property

        /// <summary>type file operation exception</summary>
        public TypeFileOperationException TypeFileOperationException { get { return this.typeFileOperationException; } }

        /// <summary>paths</summary>
        public String[] Paths { get { return this.paths; } }


        // private member
        // field

        /// <summary>type file operation exception</summary>
        private TypeFileOperationException typeFileOperationException = TypeFileOperationException.FileExistence;

        /// <summary>paths</summary>
        private String[] paths = null;


        // constructor

        /// <summary>constructor</summary>
        /// <param name="typeFileOperationException">type file operation exception</param>
        /// <param name="paths">paths</param>
        public FileOperationException(TypeFileOperationException typeFileOperationException, String[] paths)
        {
            // As with the other exception types, this constructor leaves Message at the base
            // default text and InnerException null.
            this.typeFileOperationException = typeFileOperationException;

            // The array reference is kept, not copied, so later changes by the caller show through
            // Paths. A null argument leaves Paths null.
            this.paths = paths;
        }

        /// <summary>constructor</summary>
        /// <param name="exception">inner exception</param>
        /// <param name="typeFileOperationException">type file operation exception</param>
        /// <param name="paths">paths</param>
        public FileOperationException(Exception exception, TypeFileOperationException typeFileOperationException, String[] paths)
            : base(exception.Message, exception)
        {
            // The base call reads exception.Message first, so a null inner exception throws
            // NullReferenceException before these fields are set.
            this.typeFileOperationException = typeFileOperationException;

            this.paths = paths;
        }
    }

    #endregion


    #region DbOperationException

    /// <summary>DB operation exception class</summary>
    public class DbOperationException : Exception
    {
        // public member
        // property

        /// <summary>type DB operation exception</summary>
        public TypeDbOperationException TypeDbOperationException { get { return this.typeDbOperationException; } }

        /// <summary>path</summary>
        public String Path { get { return this.path; } }

        /// <summary>detail</summary>
        public String Detail { get { return this.detail; } }


        // private member
        // field

        /// <summary>type DB operation exception</summary>
        private TypeDbOperationException typeDbOperationException = TypeDbOperationException.Existence;

        /// <summary>path</summary>
        private String path = String.Empty;
        
        /// <summary>detail</summary>
        private String detail = String.Empty;


        // constructor

        /// <summary>constructor</summary>
        /// <param name="typeDbOperationException">type DB operation exception</param>
        /// <param name="path">path</param>
        /// <param name="detail">detail</param>
        public DbOperationException(TypeDbOperationException typeDbOperationException, String path, String detail)
        {
            // This constructor gives no message to the base class, so Detail and Path are what
            // describe the failure.
            this.typeDbOperationException = typeDbOperationException;

            // A null argument replaces the String.Empty default, and the same holds for detail.
            this.path = path;

            this.detail = detail;
        }

        /// <summary>constructor</summary>
        /// <param name="exception">inner exception</param>
        /// <param name="typeDbOperationException">type DB operation exception</param>
        /// <param name="path">path</param>
        /// <param name="detail">detail</param>
        public DbOperationException(Exception exception, TypeDbOperationException typeDbOperationException, String path, String detail)
            : base(exception.Message, exception)
        {
            // The base call reads exception.Message first, so a null inner exception throws
            // NullReferenceException before these fields are set.
            this.typeDbOperationException = typeDbOperationException;

            this.path = path;

            this.detail = detail;
        }
    }

    #endregion
}
