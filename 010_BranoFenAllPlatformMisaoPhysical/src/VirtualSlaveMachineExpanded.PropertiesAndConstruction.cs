using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

/// <summary>
/// 仮想スレーブ機クラス: 状態、イベント、構築と破棄。
/// Virtual slave machine: its state, events, construction and disposal.
/// </summary>
public partial class VirtualSlaveMachineExpanded : VirtualSlaveMachine, IDisposable
{
    #region 定数

    /// <summary>1ワードのビット数、かつ通信バッファの最小サイズ(バイト)</summary>
    private const ushort SizeMinimumCommunication = 16;
    /// <summary>無線変換器経由の通信バッファの最大サイズ(バイト)</summary>
    private const ushort SizeMaximumCommunicationViaConverterWlanBluetooth = 64;
    /// <summary>特別監視読み出しの最大パケット長(バイト)</summary>
    private const ushort SizeMaximumReadMonitorSpecial = 256;
    /// <summary>特別監視読み出しの最大パケット長 Ethernet(バイト)</summary>
    private const ushort SizeMaximumReadMonitorSpecialEthernet = 1024;
    /// <summary>設定にボーレートが無いときの既定値</summary>
    private const int BaudrateDefault = 38400;
    /// <summary>スレーブID応答待ちの監視時間(ms)</summary>
    private const int TimeoutLocalReportSlaveId = 5000;
    /// <summary>構築時のレジスタ読み出し完了待ちの監視時間(ms)</summary>
    private const int TimeoutLocalReadRegister = 10000;
    /// <summary>構築時のレジスタ読み出し1パケットのタイムアウト(ms)</summary>
    private const int TimeoutUnicastConnecting = 1000;
    /// <summary>無線変換器への指令の応答待ち(ms)</summary>
    private const int TimeoutCommandConverterWlanBluetooth = 5000;
    /// <summary>シリアル通信のタイムアウトの余裕(ms)</summary>
    private const int TimeoutMarginValueSerialCommunication = 500;
    /// <summary>機器指令の操作キー("UPDT")、旧形式では 0x5550, 0x4454 の2ワード</summary>
    private const uint KeyOperandControlCommand = 0x55504454;
    /// <summary>接続待ちの1回の待ち時間(ms)</summary>
    private const int TimeElementWaitConnected = 100;
    /// <summary>接続待ちの回数</summary>
    private const int CountElementWaitConnected = 50;

    #endregion 定数

    #region フィールド

    private readonly CommunicationModbus modbus;
    private byte addressSlave;
    private byte codeSystem;
    private byte codeUnit;
    private ushort version;
    private string name = string.Empty;
    private SeriesSlaveMachine seriesSlaveMachine;
    private TypeSlaveMachine typeSlaveMachine;
    private byte countAxis;
    private bool isSupport;
    private volatile bool isConnect;
    private bool hasIndexTable;
    private bool isNormalOrderCoilAddress;
    private MethodControl methodControlSlaveMachine;
    private DriveModeSwitch driveModeSwitch;
    private SizeCommunicationBufferSlaveMachine sizeCommunicationBufferSlaveMachine;
    private DataRegistersIndexHeader[] dataRegistersIndexHeader;
    private DataRegistersIndexCategory[] dataRegistersIndexCategory;
    private InformationSupportProcessing[] informationSupportProcessing;
    private AttributeProprietaryRegisterCategory[] arrayAttributeProprietaryRegisterCategory;
    private volatile AttributeRegisterFull[] arrayAttributeRegister;
    private volatile ConstructVirtualSlaveMachineExpandedException exceptionConstruct;
    private volatile InformationRegister[] indexTable;
    private CodeMajorIndexTable codeMajorIndexTable;
    private byte codeRevisionIndexTable;
    private ushort sizeSendBufferSideController;
    private ushort sizeReceiveBufferSideController;
    private volatile List<AttributeCategory> listAttributeCategory;
    private Dictionary<uint, ManagementCategory> dictionaryManagementCategory;
    private Dictionary<ushort, InformationRegister> dictionaryInformationRegister;
    private List<ushort> listAddressCoilCanWrite;
    private Dictionary<List<object>, ManagementInformationRead> dictionaryManagementInformationRead;
    private Dictionary<List<object>, int> dictionaryManagementIndexRecord;
    private Dictionary<List<object>, ManagementInformationTransfer> dictionaryManagementInformationTransfer;
    private readonly Dictionary<int, Dictionary<ushort, ushort>> dictionaryEncoder = [];
    /// <summary>エンコーダの各ページ(領域)の先頭アドレス</summary>
    private readonly Dictionary<int, ushort> dictionaryStartAddrssEncoderMemory =
        Enum.GetValues<StartAddressAreaInformationActuatorAreg>().ToDictionary(address => (int)address / 0x80, address => (ushort)address);
    private volatile ReadHoldingRegisterReceivedEventArgs readHoldingRegisterReceivedEventArgs;
    private volatile ControlCommand2ReceivedEventArgs controlCommand2ReceivedEventArgs;
    private VirtualSlaveMachine virtualSlaveMachineParent;
    private readonly Dictionary<byte, VirtualSlaveMachine> dictionaryChildVirtualSlaveMachine = [];
    private string nameAxisFromConverterWlanBluetooth = string.Empty;
    private byte idAxis;

    private readonly object identifierCommunication = new();
    private readonly object identifierConstruct = new();
    private readonly object identifierGetInformationHeaderIndexTable = new();
    private readonly object identifierGetInformationDataIndexTable = new();
    private readonly object identifierGetInformationIdMember = new();
    private readonly object identifierGetInformationConverterWlanBluetooth = new();
    private readonly object identifierRequestCommandReadEcInformaitonChangeAxisId = new();
    private readonly object identifierRequestCommandRequestDisconnect = new();
    private readonly object identifierRequestCommandRequestConnect = new();
    private readonly object identifierPeriodSynchronization = new();

    #endregion フィールド

    #region プロパティ

    public byte AddressSlave => addressSlave;
    public byte CodeSystem => codeSystem;
    public byte CodeUnit => codeUnit;
    public ushort Version => version;
    public string Name => name;
    public SeriesSlaveMachine SeriesSlaveMachine => seriesSlaveMachine;
    public TypeSlaveMachine TypeSlaveMachine => typeSlaveMachine;
    public MethodControl MethodControlSlaveMachine => methodControlSlaveMachine;
    public DriveModeSwitch DriveModeSwitch => driveModeSwitch;
    public byte CountAxis => countAxis;
    public bool IsSupport => isSupport;
    public bool IsConnect => isConnect;
    public bool IsBluetoothCommunication { get; set; }
    public bool HasIndexTable => hasIndexTable;
    public SizeCommunicationBufferSlaveMachine SizeCommunicationBufferSlaveMachine => sizeCommunicationBufferSlaveMachine;
    public InformationSupportProcessing[] InformationSupportProcessing => informationSupportProcessing?.ToArray() ?? [];
    public ValueRegister[] IndexTable => indexTable?.ToArray<ValueRegister>();
    public AttributeCategory[] AttributesCategory => listAttributeCategory.ToArray();
    public VirtualSlaveMachine VirtualSlaveMachineParent => virtualSlaveMachineParent;
    public Dictionary<byte, VirtualSlaveMachine> DictionaryChildVirtualSlaveMachine => dictionaryChildVirtualSlaveMachine;
    public string NameAxisFromConverterWlanBluetooth => nameAxisFromConverterWlanBluetooth;
    public byte IdAxis => idAxis;

    /// <summary>通信経路を持つ(オンラインで構築した)か</summary>
    private bool CanCommunicate => modbus != null;

    #endregion プロパティ

    #region イベント

    public event EventHandler<ReadingRegistersProgressEventArgs> ReadingRegistersProgress;
    public event EventHandler<TransmissionRegistersProgressEventArgs> TransmissionRegistersProgress;
    public event EventHandler<ControlCommandReceivedEventArgs> CommandResultNotice;
    public event EventHandler<ReadMonitorSpecialReceivedEventArgs> ReadMonitorSpecialResultNotice;
    public event EventHandler<EncoderAregParameterControlReceivedEventArgs> EncoderAregParameterControlResultNotice;
    public event EventHandler<ControlCommand2ReceivedEventArgs> Command2ResultNotice;
    public event EventHandler<ResponseExceptionOccurredEventArgs> ResponseExceptionOccurred;
    public event EventHandler<ExceptionReceivedEventArgs> ExceptionReceived;
    public event EventHandler<AddressSlaveChangedEventArgs> AddressSlaveChanged;
    public event EventHandler<LogMessageIssuedEventArgs> InformationLogMessageIssued;
    /// <summary>スレーブID受信時、データベースの情報を求めるイベント</summary>
    public event EventHandler<InformationSlaveRequestEventArgs> InformationSlaveRequest;
    public event EventHandler<ExceptionOccurredEventArgs> ExceptionOccurred;
    public event EventHandler<LogMessageIssuedEventArgs> SynchronizationLogMessageIssued;

    #endregion イベント

    #region コンストラクタ

    /// <summary>
    /// 通信経路上のスレーブ機(オンライン)。構築は GetInformationMachineSlaveOnlyCommunication と
    /// ConstructCommunication で行う。
    /// </summary>
    /// <param name="modbus">経路のModbus送受信</param>
    /// <param name="addressSlave">スレーブアドレス</param>
    /// <param name="virtualSlaveMachineParent">無線変換器経由のときの親機</param>
    /// <param name="idAxis">無線変換器経由のときの軸ID</param>
    internal VirtualSlaveMachineExpanded(CommunicationModbus modbus, byte addressSlave, VirtualSlaveMachine virtualSlaveMachineParent = null, byte idAxis = 0)
    {
        InitializeInstanceCommon();
        this.modbus = modbus;
        this.addressSlave = addressSlave;
        this.virtualSlaveMachineParent = virtualSlaveMachineParent;
        this.idAxis = idAxis;
        modbus.ReadHoldingRegisterReceived += ReadHoldingRegisterReceivedEventHandler;
        modbus.ForceSingleCoilReceived += ForceSingleCoilReceivedEventHandler;
        modbus.PresetMultipleRegistersReceived += PresetMultipleRegistersReceivedEventHandler;
        modbus.ReportSlaveIdReceived += ReportSlaveIdReceivedEventHandler;
        modbus.ReadWriteRegistersReceived += ReadWriteRegistersReceivedEventHandler;
        modbus.ControlCommandReceived += ControlCommandReceivedEventHandler;
        modbus.ReadMonitorSpecialReceived += ReadMonitorSpecialReceivedEventHandler;
        modbus.EncoderAregParameterControlReceived += EncoderAregParameterControlReceivedEventHandler;
        modbus.ControlCommand2Received += ControlCommand2ReceivedEventHandler;
        modbus.ExceptionReceived += ExceptionReceivedEventHandler;
        modbus.ResponseExceptionOccurred += ResponseExceptionOccurredEventHandler;
    }

    /// <summary>
    /// 保存したレジスタ値から作るスレーブ機(オフライン)。
    /// </summary>
    /// <param name="addressSlave">スレーブアドレス</param>
    /// <param name="registers">レジスタアドレスとレジスタ値</param>
    /// <param name="informationSlaveRequestEventArgs">データベースのスレーブ情報</param>
    public VirtualSlaveMachineExpanded(byte addressSlave, Dictionary<ushort, ushort> registers, InformationSlaveRequestEventArgs informationSlaveRequestEventArgs)
    {
        InitializeInstanceCommon();
        this.addressSlave = addressSlave;
        InformationSlaveRequest += (sender, e) => e.ImportInformation(informationSlaveRequestEventArgs);
        // The same handler as online fills the slave's attributes, from a route of this instance.
        ReportSlaveIdReceivedEventHandler(this, new ReportSlaveIdReceivedEventArgs([identifierCommunication, identifierConstruct], PatternPause.None, addressSlave,
            informationSlaveRequestEventArgs.CodeSystem, 0, informationSlaveRequestEventArgs.CodeUnit, informationSlaveRequestEventArgs.Version));
        if (exceptionConstruct != null)
        {
            throw exceptionConstruct;
        }
        Dictionary<uint, uint[]> informationIdMembers = null;
        if (hasIndexTable)
        {
            SetIndexTableNotCommunication(registers);
            informationIdMembers = CreateInformationIdMemberNotCommunication(registers);
        }
        ConstructAttributeCategory(informationIdMembers);
        AllocateRegisters();
        SetDataRegistersNotCommunication(new Dictionary<ushort, ushort>(registers));
    }

    #endregion コンストラクタ

    #region メソッド

    /// <summary>
    /// スレーブID取得の後、インデックステーブル、カテゴリ、レジスタ割り当てを通信で構築し、接続状態にする。
    /// </summary>
    /// <exception cref="ConstructVirtualSlaveMachineExpandedException">構築の失敗</exception>
    internal void ConstructCommunication()
    {
        if (exceptionConstruct == null && hasIndexTable)
        {
            GetIndexTableOnlyCommunicationExistIndexTable();
        }
        if (exceptionConstruct == null)
        {
            ConstructAttributeCategory(null);
        }
        if (exceptionConstruct == null)
        {
            try
            {
                AllocateRegisters();
            }
            catch (Exception exception)
            {
                exceptionConstruct = new ConstructVirtualSlaveMachineExpandedException(exception, TypeConstructionVirtualSlaveMachineException.AllocationRegisters, CanCommunicate);
            }
        }
        if (exceptionConstruct != null)
        {
            throw exceptionConstruct;
        }
        isConnect = true;
    }

    /// <summary>
    /// 構築中に記録した例外(無ければ null)
    /// </summary>
    internal ConstructVirtualSlaveMachineExpandedException ExceptionConstruct => exceptionConstruct;

    /// <summary>
    /// カテゴリのレジスタ群読み取り送信
    /// </summary>
    /// <param name="route">制御ルート</param>
    /// <param name="idCategory">カテゴリーID</param>
    /// <param name="isPriority">優先送信フラグ</param>
    /// <exception cref="InvalidOperationException"></exception>
    /// <exception cref="ArgumentOutOfRangeException"></exception>
    public void ReadRegisters(List<object> route, uint idCategory, bool isPriority)
    {
        if (!isConnect && !route.Contains(identifierConstruct))
        {
            throw new InvalidOperationException();
        }
        ushort addressStart;
        ushort addressEnd;
        lock (dictionaryManagementCategory)
        {
            if (!dictionaryManagementCategory.TryGetValue(idCategory, out ManagementCategory managementCategory))
            {
                throw new ArgumentOutOfRangeException();
            }
            addressStart = managementCategory.AddressStartMember;
            addressEnd = managementCategory.AddressEndMember;
        }
        // The whole category is read: registered entries keep their size, gaps are one-word
        // undefined registers, as in TransferReadRegisters.
        Dictionary<ushort, InformationRegister> dictionaryInformationRegisterRead = [];
        for (ushort address = addressStart; address <= addressEnd;)
        {
            InformationRegister informationRegister = dictionaryInformationRegister.TryGetValue(address, out InformationRegister registered) && registered.Address == address
                ? registered : new InformationRegister(new AttributeRegisterUndefined(1), 1, 0, address);
            dictionaryInformationRegisterRead.Add(address, informationRegister);
            address += informationRegister.SizeDataWord;
        }
        List<object> routeRead = [.. route, route];
        SendDivideReadHoldingRegister(new ManagementInformationRead(routeRead, new Dictionary<ushort, uint?> { { addressStart, idCategory } }, dictionaryInformationRegisterRead), isPriority);
    }

    /// <summary>
    /// 無線変換器(親機)として、選んだ軸の機器への接続を要求する。
    /// </summary>
    /// <param name="idAxis">軸ID</param>
    internal void CommandRequestConnectChild(byte idAxis) => SendAndReceiveCommandRequestConnect(idAxis);

    /// <summary>
    /// 同期を止め、送信待ちを消し、経路のイベントを外す。
    /// </summary>
    public void Dispose()
    {
        isConnect = false;
        StopPeriodSynchronization();
        if (modbus != null)
        {
            modbus.DeleteSendPackets(identifierCommunication);
            modbus.ReadHoldingRegisterReceived -= ReadHoldingRegisterReceivedEventHandler;
            modbus.ForceSingleCoilReceived -= ForceSingleCoilReceivedEventHandler;
            modbus.PresetMultipleRegistersReceived -= PresetMultipleRegistersReceivedEventHandler;
            modbus.ReportSlaveIdReceived -= ReportSlaveIdReceivedEventHandler;
            modbus.ReadWriteRegistersReceived -= ReadWriteRegistersReceivedEventHandler;
            modbus.ControlCommandReceived -= ControlCommandReceivedEventHandler;
            modbus.ReadMonitorSpecialReceived -= ReadMonitorSpecialReceivedEventHandler;
            modbus.EncoderAregParameterControlReceived -= EncoderAregParameterControlReceivedEventHandler;
            modbus.ControlCommand2Received -= ControlCommand2ReceivedEventHandler;
            modbus.ExceptionReceived -= ExceptionReceivedEventHandler;
            modbus.ResponseExceptionOccurred -= ResponseExceptionOccurredEventHandler;
        }
        GC.SuppressFinalize(this);
    }

    #endregion メソッド
}
