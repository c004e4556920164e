using System;
using System.Collections.Generic;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer
{
    #region CommunicationProfile

    /// <summary>interface of communication profile</summary>
    public interface CommunicationProfile
    {
        // property

        /// <summary>get status connection</summary>
        StatusConnection StatusConnection { get; }

        /// <summary>get method communication</summary>
        MethodCommunication MethodCommunication { get; }

        /// <summary>get setting communication</summary>
        String SettingCommunication { get; set; }

        /// <summary>get interval last data received</summary>
        Int32 IntervalLastDataReceived { get; set; }


        // event

        /// <summary>connected event</summary>
        event EventHandler<EventArgs> Connected;

        /// <summary>received data event</summary>
        event EventHandler<DataReceivedEventArgs> DataReceived;

        /// <summary>exception occurred event</summary>
        event EventHandler<ExceptionOccurredEventArgs> ExceptionOccurred;

        /// <summary>information log message issued event</summary>
        event EventHandler<LogMessageIssuedEventArgs> InformationLogMessageIssued;


        // method

        /// <summary>connect</summary>
        void Connect();

        /// <summary>disconnect</summary>
        void Disconnect();

        /// <summary>send data by synchronize</summary>
        /// <param name="data">sent data</param>
        /// <param name="retryReason">retry reason</param>
        void SendData(Byte[] data, TypeCommunicationException? retryReason);

        /// <summary>clear response buffer</summary>
        void ClearResponseBuffer();

        /// <summary>operate signal</summary>
        /// <param name="signal">operated signal</param>
        /// <param name="isOn">is not off</param>
        void OperateSignal(Signal signal, Boolean isOn);

        /// <summary>get selectable port names</summary>
        /// <param name="filters">条件となるポート名</param>
        String[] GetValidIdentifier(String[] filters = null);

        /// <summary>create copy instance</summary>
        /// <returns>copy instance</returns>
        CommunicationProfile CreateCopyInstance();
    }

    #endregion


    #region DbOperationProfile

    /// <summary>interface of db operation profile</summary>
    public interface DbOperationProfile
    {
        // event

        /// <summary>information log message issued event</summary>
        event EventHandler<LogMessageIssuedEventArgs> InformationLogMessageIssued;


        // method

        /// <summary>exist db</summary>
        /// <param name="path">path of db file</param>
        /// <param name="password">password of db</param>
        /// <returns>result</returns>
        Boolean Exist(String path, String password);

        /// <summary>get user version</summary>
        /// <param name="path">path of DB file</param>
        /// <param name="password">password of DB</param>
        /// <returns>user version</returns>
        String GetUserVersion(String path, String password);

        /// <summary>get table names</summary>
        /// <param name="path">path of DB file</param>
        /// <param name="password">password of DB</param>
        /// <returns>table names</returns>
        String[] GetTableNames(String path, String password);

        /// <summary>get attribute names</summary>
        /// <param name="path">path of DB file</param>
        /// <param name="password">password of DB</param>
        /// <param name="tableName">table name</param>
        /// <returns>attribute names</returns>
        String[] GetAttributeNames(String path, String password, String tableName);

        /// <summary>execute SQL query</summary>
        /// <param name="path">path of DB file</param>
        /// <param name="password">password of DB</param>
        /// <param name="sqlQuery">SQL query</param>
        /// <returns>retrieved values</returns>
        List<String[]> ExecuteSqlQuery(String path, String password, String sqlQuery);
        
        /// <summary>create copy instance</summary>
        /// <returns>copy instance</returns>
        DbOperationProfile CreateCopyInstance();
    }

    #endregion


    #region FileOperationProfile

    /// <summary>interface of file operation profile</summary>
    public interface FileOperationProfile
    {
        // property

        /// <summary>get separater of path</summary>
        Char SeparatorPath { get; }


        // event

        /// <summary>information log message issued event</summary>
        event EventHandler<LogMessageIssuedEventArgs> InformationLogMessageIssued;


        // method

        /// <summary>exist file</summary>
        /// <param name="path">path</param>
        /// <returns>result</returns>
        Boolean ExistFile(String path);

        /// <summary>exist directory</summary>
        /// <param name="path">path</param>
        /// <returns>result</returns>
        Boolean ExistDirectory(String path);

        /// <summary>create directory by path</summary>
        /// <param name="path">path</param>
        void CreateDirectory(String path);

        /// <summary>create zip</summary>
        /// <param name="pathSource">path of source</param>
        /// <param name="pathDestination">path of destination</param>
        void CreateZip(String pathSource, String pathDestination);

        /// <summary>delete file</summary>
        /// <param name="path">path</param>
        void DeleteFile(String path);

        /// <summary>delete directory</summary>
        /// <param name="path">path</param>
        void DeleteDirectory(String path);

        /// <summary>copy file</summary>
        /// <param name="pathSource">path of source</param>
        /// <param name="pathDestination">path of destination</param>
        void CopyFile(String pathSource, String pathDestination);

        /// <summary>get file names</summary>
        /// <param name="path">path</param>
        String[] GetFileNames(String path);

        /// <summary>get file names in zip</summary>
        /// <param name="pathZip">path of zip</param>
        String[] GetFileNamesInZip(String pathZip);

        /// <summary>get directory names</summary>
        /// <param name="path">path</param>
        String[] GetDirectoryNames(String path);

        /// <summary>rename file</summary>
        /// <param name="path">path</param>
        /// <param name="name">name</param>
        void RenameFile(String path, String name);

        /// <summary>rename directory</summary>
        /// <param name="path">path</param>
        /// <param name="name">name</param>
        void RenameDirectory(String path, String name);

        /// <summary>read by text</summary>
        /// <param name="path">path</param>
        /// <returns>readed text</returns>
        String[] ReadText(String path);

        /// <summary>read by binary</summary>
        /// <param name="path">path</param>
        /// <returns>readed binary</returns>
        Byte[] ReadBinary(String path);

        /// <summary>read by Xml</summary>
        /// <typeparam name="T">type of readed Xml</typeparam>
        /// <param name="path">path</param>
        /// <returns>readed object</returns>
        T ReadXml<T>(String path);

        /// <summary>read text in zip</summary>
        /// <param name="pathZip">path of zip</param>
        /// <param name="nameFile">name of file</param>
        /// <returns>readed text</returns>
        String[] ReadTextZip(String pathZip, String nameFile);

        /// <summary>read binary in zip</summary>
        /// <param name="pathZip">path of zip</param>
        /// <param name="nameFile">name of file</param>
        /// <returns>readed binary</returns>
        Byte[] ReadBinaryZip(String pathZip, String nameFile);
        
        /// <summary>write by text</summary>
        /// <param name="path">path</param>
        /// <param name="data">data</param>
        /// <param name="append">do append</param>
        /// <param name="typeEncoding">type of encoding</param>
        void WriteText(String path, String[] data, Boolean append, TypeEncoding typeEncoding);
        
        /// <summary>write by binary</summary>
        /// <param name="path">path</param>
        /// <param name="data">data</param>
        void WriteBinary(String path, Byte[] data);
        
        /// <summary>write by Xml</summary>
        /// <typeparam name="T">type of writed Xml</typeparam>
        /// <param name="path">path</param>
        /// <param name="data">data</param>
        void WriteXml<T>(String path, T data);
        
        /// <summary>create copy instance</summary>
        /// <returns>copy instance</returns>
        FileOperationProfile CreateCopyInstance();
    }

    #endregion
}
