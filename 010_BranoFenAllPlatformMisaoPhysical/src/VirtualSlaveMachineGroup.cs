using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

/// <summary>
/// 仮想スレーブ機群: 1つの通信経路上のスレーブ機を持ち、その要求を経路に送る。
/// The slave machines on one route; their requests go out through the route's send queue.
/// </summary>
public class VirtualSlaveMachineGroup
{
    /// <summary>スレーブID応答の待ち時間(ms)</summary>
    private const int TimeoutReportSlaveId = 1000;
    /// <summary>経路の接続を待つ時間(ms)</summary>
    private const int TimeoutConnection = 5000;

    private readonly CommunicationModbus modbus;
    private readonly Dictionary<byte, VirtualSlaveMachine> virtualSlaveMachines = [];
    private readonly object identifierTestPacket = new();

    #region プロパティ

    /// <summary>接続済みのスレーブ機(スレーブアドレスがキー)</summary>
    public Dictionary<byte, VirtualSlaveMachine> VirtualSlaveMachines => virtualSlaveMachines;

    public StatusConnection StatusConnection => modbus.StatusConnection;

    public MethodCommunication MethodCommunication => modbus.MethodCommunication;

    public string SettingCommunication
    {
        get { return modbus.SettingCommunication; }
        set { modbus.SettingCommunication = value; }
    }

    #endregion プロパティ

    #region イベント

    public event EventHandler<ConnectingSlaveMachinesProgressEventArgs> ConnectingSlaveMachinesProgress;
    public event EventHandler<TestPacketReceivedEventArgs> TestPacketReceived;
    public event EventHandler<InformationSlaveRequestEventArgs> InformationSlaveRequest;
    public event EventHandler<LogMessageIssuedEventArgs> RouteStatusLogMessageIssued;
    public event EventHandler<LogMessageIssuedEventArgs> PacketLogMessageIssued;
    public event EventHandler<LogMessageIssuedEventArgs> SynchronizationLogMessageIssued;
    public event EventHandler<LogMessageIssuedEventArgs> InformationLogMessageIssued;
    public event EventHandler<ExceptionOccurredEventArgs> ExceptionOccurred;

    #endregion イベント

    /// <param name="communicationProfile">経路(コピーを使う)</param>
    public VirtualSlaveMachineGroup(CommunicationProfile communicationProfile)
    {
        modbus = new CommunicationModbus(communicationProfile);
        modbus.TestPacketReceived += (sender, e) => TestPacketReceived?.Invoke(this, e);
        modbus.RouteStatusLogMessageIssued += (sender, e) => RouteStatusLogMessageIssued?.Invoke(this, e);
        modbus.PacketLogMessageIssued += (sender, e) => PacketLogMessageIssued?.Invoke(this, e);
        modbus.InformationLogMessageIssued += (sender, e) => InformationLogMessageIssued?.Invoke(this, e);
        modbus.ExceptionOccurred += (sender, e) => ExceptionOccurred?.Invoke(this, new ExceptionOccurredEventArgs(new VirtualSlaveMachineGroupException(e.Exception, TypeVirtualSlaveMachineGroupException.Connection)));
    }

    /// <summary>経路で使える識別子(ポート名など)</summary>
    public string[] GetValidIdentifier() => modbus.GetValidIdentifier();

    /// <summary>
    /// 経路を接続し、指定アドレスのスレーブ機を1台ずつ構築する。各台の結果は ConnectingSlaveMachinesProgress で伝える。
    /// </summary>
    /// <param name="addressesSlave">接続するスレーブアドレス</param>
    /// <param name="isNotifyProgress">構築の開始(Doing)も伝えるか</param>
    /// <param name="isAsynchronous">構築を別タスクで行い、経路の接続後すぐ戻るか</param>
    /// <exception cref="VirtualSlaveMachineGroupException">経路が接続できない</exception>
    public void Connect(List<byte> addressesSlave, bool isNotifyProgress, bool isAsynchronous)
    {
        try
        {
            modbus.Connect();
        }
        catch (Exception exception)
        {
            throw new VirtualSlaveMachineGroupException(exception, TypeVirtualSlaveMachineGroupException.Connection);
        }
        // The route may connect in the background; a refused attempt ends in another state.
        DateTime timeLimit = DateTime.Now.AddMilliseconds(TimeoutConnection);
        while (modbus.StatusConnection == StatusConnection.Connecting && DateTime.Now < timeLimit)
        {
            Thread.Sleep(10);
        }
        if (modbus.StatusConnection != StatusConnection.Connection)
        {
            throw new VirtualSlaveMachineGroupException(TypeVirtualSlaveMachineGroupException.Connection);
        }
        List<byte> addresses = [.. addressesSlave];
        if (isAsynchronous)
        {
            Task.Run(() => ConstructVirtualSlaveMachines(addresses, isNotifyProgress));
        }
        else
        {
            ConstructVirtualSlaveMachines(addresses, isNotifyProgress);
        }
    }

    /// <summary>
    /// スレーブ機を切り離す。null はすべてで、スレーブ機が残らないとき経路も切断する。
    /// </summary>
    public void Disconnect(List<byte> addressesSlave)
    {
        foreach (byte addressSlave in addressesSlave ?? [.. virtualSlaveMachines.Keys])
        {
            RemoveDictionaryVirtualSlaveMachine(addressSlave);
        }
        if (virtualSlaveMachines.Count == 0)
        {
            modbus.Disconnect();
        }
    }

    /// <summary>スレーブ機を群から外して破棄する。</summary>
    public void RemoveDictionaryVirtualSlaveMachine(byte addressSlave)
    {
        lock (virtualSlaveMachines)
        {
            if (virtualSlaveMachines.Remove(addressSlave, out VirtualSlaveMachine virtualSlaveMachine))
            {
                ((IDisposable)virtualSlaveMachine).Dispose();
            }
        }
    }

    /// <summary>
    /// 全スレーブ機にボーレート変更を指示し、経路の設定のボーレートを変えて接続し直す。
    /// </summary>
    public void ChangeBaudrate(Baudrate baudrate)
    {
        uint valueBaudrate = uint.Parse(baudrate.ToString()[PhysicalTargetVirtualizationLayerLibrary.Properties.Resource_ptvll.StringBaudrate.Length..]);
        foreach (VirtualSlaveMachine virtualSlaveMachine in virtualSlaveMachines.Values)
        {
            virtualSlaveMachine.CommandChangeBaudrate([], 0, valueBaudrate, true);
        }
        string[] elements = SettingCommunication.Split(PhysicalTargetVirtualizationLayerLibrary.Properties.Resource_ptvll.StringComma[0]);
        if (elements.Length < 2)
        {
            throw new VirtualSlaveMachineGroupException(TypeVirtualSlaveMachineGroupException.Baudrate);
        }
        elements[1] = valueBaudrate.ToString();
        modbus.Disconnect();
        SettingCommunication = string.Join(PhysicalTargetVirtualizationLayerLibrary.Properties.Resource_ptvll.StringComma, elements);
        modbus.Connect();
    }

    /// <summary>
    /// 16進数の文字列のPDUをスレーブアドレス1宛に送り、応答を TestPacketReceived で返す。
    /// </summary>
    /// <param name="route">制御ルート</param>
    /// <param name="dataHexadecimal">送信するPDU(機能コード以降)の16進数文字列</param>
    public void SendTestPacket(List<object> route, string dataHexadecimal)
    {
        modbus.SendTestPacket(new SettingsSendPacketModbus([.. route, identifierTestPacket], 1) { Priority = 0, CountRetry = 0 }, Convert.FromHexString(dataHexadecimal));
    }

    /// <summary>
    /// 無線変換器(親機)を選んだ軸の機器に接続し、その機器を子機として構築して群に加える。
    /// </summary>
    /// <param name="addressSlave">変換器のスレーブアドレス</param>
    /// <param name="addressSlaveChild">子機のスレーブアドレス(軸ID + 1)</param>
    public void ConnectConverterWlanBluetoohToDevice(byte addressSlave, byte addressSlaveChild)
    {
        var parent = (VirtualSlaveMachineExpanded)virtualSlaveMachines[addressSlave];
        parent.CommandRequestConnectChild((byte)(addressSlaveChild - 1));
        ConstructVirtualSlaveMachines([addressSlaveChild], true, parent);
    }

    private void ConstructVirtualSlaveMachines(List<byte> addressesSlave, bool isNotifyProgress, VirtualSlaveMachineExpanded parent = null)
    {
        foreach (byte addressSlave in addressesSlave)
        {
            if (isNotifyProgress)
            {
                RaiseConnectingSlaveMachinesProgress(addressSlave, StatusCommunicationEstablishedSlaveMachine.Doing);
            }
            var virtualSlaveMachine = new VirtualSlaveMachineExpanded(modbus, addressSlave, parent, parent == null ? (byte)0 : (byte)(addressSlave - 1));
            virtualSlaveMachine.InformationSlaveRequest += (sender, e) => InformationSlaveRequest?.Invoke(this, e);
            virtualSlaveMachine.SynchronizationLogMessageIssued += (sender, e) => SynchronizationLogMessageIssued?.Invoke(this, e);
            virtualSlaveMachine.InformationLogMessageIssued += (sender, e) => InformationLogMessageIssued?.Invoke(this, e);
            virtualSlaveMachine.ExceptionOccurred += (sender, e) => ExceptionOccurred?.Invoke(this, e);
            StatusCommunicationEstablishedSlaveMachine status = StatusCommunicationEstablishedSlaveMachine.Failure;
            try
            {
                virtualSlaveMachine.GetInformationMachineSlaveOnlyCommunication(TimeoutReportSlaveId);
                if (virtualSlaveMachine.ExceptionConstruct == null && !virtualSlaveMachine.IsSupport)
                {
                    status = StatusCommunicationEstablishedSlaveMachine.SuccessNonSupport;
                }
                else
                {
                    virtualSlaveMachine.ConstructCommunication();
                    status = StatusCommunicationEstablishedSlaveMachine.SuccessSupport;
                }
            }
            catch (Exception exception)
            {
                // The Failure status below is the report; a silent address is common when scanning.
                InformationLogMessageIssued?.Invoke(this, new LogMessageIssuedEventArgs($"{addressSlave:X2}: {(exception as ConstructVirtualSlaveMachineExpandedException)?.TypeConstructionVirtualSlaveMachineException} {exception.InnerException?.Message ?? exception.Message}"));
            }
            // Unsupported machines stay in the group until the caller disconnects them.
            if (status == StatusCommunicationEstablishedSlaveMachine.Failure)
            {
                virtualSlaveMachine.Dispose();
            }
            else
            {
                lock (virtualSlaveMachines)
                {
                    virtualSlaveMachines[addressSlave] = virtualSlaveMachine;
                }
            }
            RaiseConnectingSlaveMachinesProgress(addressSlave, status);
        }
    }

    private void RaiseConnectingSlaveMachinesProgress(byte addressSlave, StatusCommunicationEstablishedSlaveMachine status)
    {
        try
        {
            ConnectingSlaveMachinesProgress?.Invoke(this, new ConnectingSlaveMachinesProgressEventArgs(SettingCommunication, new Dictionary<byte, StatusCommunicationEstablishedSlaveMachine> { { addressSlave, status } }));
        }
        catch (Exception exception)
        {
            ExceptionOccurred?.Invoke(this, new ExceptionOccurredEventArgs(exception));
        }
    }
}
