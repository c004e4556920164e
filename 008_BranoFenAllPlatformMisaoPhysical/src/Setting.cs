namespace BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer
{
    #region SettingCommunication

    /// <summary>setting communication element virtual com port enum</summary>
    public enum ElementSettingCommunicationVirtualComPort
    {
        /// <summary>
        /// Members take 0 to 4 in declaration order, so inserting or reordering members changes the
        /// value of any stored or cast ordinal.
        /// </summary>
        NamePort,
        Baudrate,
        DataBits,
        Parity,
        StopBits,
    }

    /// <summary>setting communication element ethernet tcp client enum</summary>
    public enum ElementSettingCommunicationEthernetTcpClient
    {
        AddressIp,
        NumberPort,
    }

    /// <summary>setting communication element ethernet udp enum</summary>
    public enum ElementSettingCommunicationEthernetUdp
    {
        AddressIp,
        MaskSubnet,
        NumberPortTarget,
        NumberPortOwn,
    }

    #endregion

    
    #region Enum

    /// <summary>type communication exception enum</summary>
    public enum TypeCommunicationException
    {
        /// <summary>
        /// Initializing is 0, so it is default(TypeCommunicationException) and the starting value
        /// in CommunicationException.
        /// </summary>
        Initializing,
        Connection,
        Disconnection,
        DataSending,
        ResponseClear,
        SignalOperation,
        PortNamesGetting,
        DataReceiving,
        ResponseAnalizing,
        Timeout,
        InvalidResponse,
        // The state of a running exchange does not allow the request (012's backup).
        State,
    }

    /// <summary>type file operation exception enum</summary>
    public enum TypeFileOperationException
    {
        /// <summary>
        /// FileExistence is 0 and is the starting value in FileOperationException.
        /// </summary>
        FileExistence,
        DirectoryExistence,
        DirectoryCreation,
        ZipCreation,
        FileDelete,
        DirectoryDelete,
        FileCopy,
        FileNamesGetting,
        DirectoryNamesGetting,
        FileRename,
        DirectoryRename,
        TextReading,
        BinaryReading,
        XmlReading,
        TextWritting,
        BinaryWritting,
        XmlWritting,
    }

    /// <summary>type DB operation exception enum</summary>
    public enum TypeDbOperationException
    {
        /// <summary>
        /// Existence is 0 and is the starting value in DbOperationException.
        /// </summary>
        Existence,
        UserVersionGetting,
        TableNamesGetting,
        AttributeNamesGetting,
        SqlQueryExecution,
    }

    /// <summary>status connection enum</summary>
    public enum StatusConnection
    {
        /// <summary>
        /// Disconnection is 0, so an unset StatusConnection field reads as disconnected.
        /// </summary>
        Disconnection,
        Connecting,
        Connection,
        Disconnecting,
        ConnectError,
    }

    /// <summary>method communication enum</summary>
    public enum MethodCommunication
    {
        /// <summary>
        /// VirtualComPort is 0 and is the starting value of
        /// CommunicationException.MethodCommunication.
        /// </summary>
        VirtualComPort,
        EthernetTcpClient,
        EthernetUdp,
        EthernetPing,
        // A send with its reply, of any transport (012's backup).
        sendAndReceive,
    }

    /// <summary>signal enum</summary>
    public enum Signal
    {
        Break,
    }

    /// <summary>type encoding</summary>
    public enum TypeEncoding
    {
        /// <summary>
        /// Default is 0, so an unset TypeEncoding selects it rather than Utf8.
        /// </summary>
        Default,
        Utf8,
        Shift_JIS,
    }

    #endregion
}
