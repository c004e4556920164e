using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

/// <summary>
/// Modbusマスタの送受信: 要求パケットを組み立てて経路の送信キューに渡し、応答パケットを解析して
/// 機能コードごとのイベントで返す。フレームは Modbus RTU (アドレス + PDU + CRC16) と
/// Modbus TCP (MBAPヘッダ + PDU)。
/// Builds request packets for the route's send queue and parses the responses into one event per
/// function code.
/// </summary>
internal class CommunicationModbus
{
    #region フィールド

    /// <summary>機能コードごとの要求/応答の長さ(アドレスと機能コードを含む、CRC/MBAPを含まない)</summary>
    private static readonly Dictionary<CodeFunctionModbus, InformationCodeFunctionModbus> dictionaryInformationCodeFunctionModbus = new()
    {
        { CodeFunctionModbus.CodeReadHoldingRegisters, new InformationCodeFunctionModbus(6, 0, 3, 2) },
        { CodeFunctionModbus.CodeForceSingleCoil, new InformationCodeFunctionModbus(6, 0, 6, 0) },
        { CodeFunctionModbus.CodePresetMultipleRegisters, new InformationCodeFunctionModbus(7, 2, 6, 0) },
        { CodeFunctionModbus.CodeReportSlaveId, new InformationCodeFunctionModbus(2, 0, 8, 0) },
        { CodeFunctionModbus.CodeReadWriteRegisters, new InformationCodeFunctionModbus(11, 2, 3, 2) },
        { CodeFunctionModbus.CodeControlCommand, new InformationCodeFunctionModbus(8, 0, 4, 0) },
        { CodeFunctionModbus.CodeReadMonitorSpecial, new InformationCodeFunctionModbus(8, 0, 5, 4) },
        { CodeFunctionModbus.CodeEncoderAregParameterControl, new InformationCodeFunctionModbus(5, 1, 6, 1) },
        { CodeFunctionModbus.CodeControlCommand2, new InformationCodeFunctionModbus(6, 4, 5, 4) },
    };

    private readonly SlaveMachineAccess slaveMachineAccess;
    /// <summary>応答を組み立てる受信データ(経路は受信の都度その分だけを渡す)</summary>
    private readonly List<byte> bufferReceive = [];
    /// <summary>受信データが属する送信パケット</summary>
    private byte[] packetReceiving;
    /// <summary>テストパケットとして送ったパケット</summary>
    private readonly HashSet<byte[]> packetsTest = [];
    /// <summary>MBAPのトランザクションID</summary>
    private ushort idTransaction;

    #endregion フィールド

    #region プロパティ

    public MessageFrameModbus MessageFrameModbus =>
        slaveMachineAccess.MethodCommunication == MethodCommunication.EthernetTcpClient ? MessageFrameModbus.Tcp : MessageFrameModbus.Rtu;

    public string SettingCommunication
    {
        get { return slaveMachineAccess.SettingCommunication; }
        set { slaveMachineAccess.SettingCommunication = value; }
    }

    public StatusConnection StatusConnection => slaveMachineAccess.StatusConnection;

    public MethodCommunication MethodCommunication => slaveMachineAccess.MethodCommunication;

    #endregion プロパティ

    #region イベント

    public event EventHandler<ReadHoldingRegisterReceivedEventArgs> ReadHoldingRegisterReceived;
    public event EventHandler<ForceSingleCoilReceivedEventArgs> ForceSingleCoilReceived;
    public event EventHandler<PresetMultipleRegistersReceivedEventArgs> PresetMultipleRegistersReceived;
    public event EventHandler<ReportSlaveIdReceivedEventArgs> ReportSlaveIdReceived;
    public event EventHandler<ReadWriteRegistersReceivedEventArgs> ReadWriteRegistersReceived;
    public event EventHandler<ControlCommandReceivedEventArgs> ControlCommandReceived;
    public event EventHandler<ReadMonitorSpecialReceivedEventArgs> ReadMonitorSpecialReceived;
    public event EventHandler<EncoderAregParameterControlReceivedEventArgs> EncoderAregParameterControlReceived;
    public event EventHandler<ControlCommand2ReceivedEventArgs> ControlCommand2Received;
    public event EventHandler<ExceptionReceivedEventArgs> ExceptionReceived;
    public event EventHandler<TestPacketReceivedEventArgs> TestPacketReceived;
    /// <summary>応答が無い、または応答の形式が不正</summary>
    public event EventHandler<ResponseExceptionOccurredEventArgs> ResponseExceptionOccurred;
    public event EventHandler<ExceptionOccurredEventArgs> ExceptionOccurred;
    public event EventHandler<LogMessageIssuedEventArgs> RouteStatusLogMessageIssued;
    public event EventHandler<LogMessageIssuedEventArgs> PacketLogMessageIssued;
    public event EventHandler<LogMessageIssuedEventArgs> InformationLogMessageIssued;

    #endregion イベント

    public CommunicationModbus(CommunicationProfile communicationProfile)
    {
        slaveMachineAccess = new SlaveMachineAccess(communicationProfile, true, Enum.GetNames(typeof(NumberLevelPriority)).Length);
        slaveMachineAccess.DataAnalysisRequested += DataAnalysisRequestedEventHandler;
        slaveMachineAccess.ResponseExceptionOccurred += (sender, e) => ResponseExceptionOccurred?.Invoke(this, e);
        slaveMachineAccess.ExceptionOccurred += (sender, e) => ExceptionOccurred?.Invoke(sender, e);
        slaveMachineAccess.RouteStatusLogMessageIssued += (sender, e) => RouteStatusLogMessageIssued?.Invoke(this, e);
        slaveMachineAccess.PacketLogMessageIssued += (sender, e) => PacketLogMessageIssued?.Invoke(this, e);
        slaveMachineAccess.InformationLogMessageIssued += (sender, e) => InformationLogMessageIssued?.Invoke(this, e);
    }

    #region メソッド 経路

    public void Connect() => slaveMachineAccess.Connect();

    public void Disconnect() => slaveMachineAccess.Disconnect();

    public void Resume(PatternResume patternResume) => slaveMachineAccess.Resume(patternResume);

    public void DeleteSendPackets(object target) => slaveMachineAccess.DeleteSendPackets(target);

    public string[] GetValidIdentifier() => slaveMachineAccess.GetValidIdentifier(null);

    public InformationCodeFunctionModbus GetInformationCodeFunctionModbus(CodeFunctionModbus codeFunctionModbus) => dictionaryInformationCodeFunctionModbus[codeFunctionModbus];

    #endregion メソッド 経路

    #region メソッド 送信

    public void SendReportSlaveId(SettingsSendPacketModbus settings) => Send(settings, [(byte)CodeFunctionModbus.CodeReportSlaveId]);

    public void SendReadHoldingRegister(SettingsSendPacketModbus settings, ushort addressStart, ushort count) =>
        Send(settings, [(byte)CodeFunctionModbus.CodeReadHoldingRegisters, .. ToBytes(addressStart), .. ToBytes(count)]);

    public void SendPresetMultipleRegisters(SettingsSendPacketModbus settings, ushort addressStart, ushort[] data) =>
        Send(settings, [(byte)CodeFunctionModbus.CodePresetMultipleRegisters, .. ToBytes(addressStart), .. ToBytes((ushort)data.Length), (byte)(data.Length * 2), .. ToBytes(data)]);

    public void SendReadWriteRegisters(SettingsSendPacketModbus settings, ushort addressStartRead, ushort countRead, ushort addressStartWrite, ushort[] data) =>
        Send(settings, [(byte)CodeFunctionModbus.CodeReadWriteRegisters, .. ToBytes(addressStartRead), .. ToBytes(countRead), .. ToBytes(addressStartWrite), .. ToBytes((ushort)data.Length), (byte)(data.Length * 2), .. ToBytes(data)]);

    public void SendForceSingleCoil(SettingsSendPacketModbus settings, ushort address, bool isOn) =>
        Send(settings, [(byte)CodeFunctionModbus.CodeForceSingleCoil, .. ToBytes(address), .. ToBytes((ushort)(isOn ? 0xFF00 : 0x0000))]);

    /// <summary>機器指令(機能コード69): グループ番号、指令コード、2ワードの引数</summary>
    public void SendControlCommand(SettingsSendPacketModbus settings, byte idGroup, byte code, ushort argument1, ushort argument2) =>
        Send(settings, [(byte)CodeFunctionModbus.CodeControlCommand, idGroup, code, .. ToBytes(argument1), .. ToBytes(argument2)]);

    /// <summary>機器指令2(機能コード72): グループ番号、16ビットの指令コード、個数と32ビットのオペランド群</summary>
    public void SendControlCommand2(SettingsSendPacketModbus settings, byte idGroup, ushort code, uint[] operands)
    {
        operands ??= [];
        List<byte> pdu = [(byte)CodeFunctionModbus.CodeControlCommand2, idGroup, .. ToBytes(code), (byte)operands.Length];
        foreach (uint operand in operands)
        {
            pdu.AddRange([.. ToBytes((ushort)(operand >> 16)), .. ToBytes((ushort)operand)]);
        }
        Send(settings, [.. pdu]);
    }

    /// <summary>特別監視読み出し(機能コード70): 先頭レコード番号、レコード数</summary>
    public void SendReadMonitorSpecial(SettingsSendPacketModbus settings, uint indexRecordInitialRead, ushort countRecord) =>
        Send(settings, [(byte)CodeFunctionModbus.CodeReadMonitorSpecial, .. ToBytes((ushort)(indexRecordInitialRead >> 16)), .. ToBytes((ushort)indexRecordInitialRead), .. ToBytes(countRecord)]);

    /// <summary>エンコーダA-REG系パラメータ操作(機能コード71): 操作、領域、データ</summary>
    public void SendEncoderAregParameterControl(SettingsSendPacketModbus settings, byte command, byte area, byte[] data) =>
        Send(settings, [(byte)CodeFunctionModbus.CodeEncoderAregParameterControl, command, area, (byte)data.Length, .. data]);

    /// <summary>テストパケット: PDUをそのまま枠に入れて送り、応答を TestPacketReceived で返す</summary>
    public void SendTestPacket(SettingsSendPacketModbus settings, byte[] pdu)
    {
        lock (packetsTest)
        {
            packetsTest.Add(Send(settings, pdu));
        }
    }

    private byte[] Send(SettingsSendPacketModbus settings, byte[] pdu)
    {
        byte[] packet;
        if (MessageFrameModbus == MessageFrameModbus.Tcp)
        {
            ushort id;
            lock (dictionaryInformationCodeFunctionModbus)
            {
                id = ++idTransaction;
            }
            packet = [.. ToBytes(id), 0, 0, .. ToBytes((ushort)(pdu.Length + 1)), settings.AddressSlave, .. pdu];
        }
        else
        {
            byte[] frame = [settings.AddressSlave, .. pdu];
            ushort crc = CalculateCrc(frame, frame.Length);
            packet = [.. frame, (byte)crc, (byte)(crc >> 8)];
        }
        var informationSendPacket = new InformationSendPacket(settings.Route)
        {
            Priority = settings.Priority,
            Timeout = settings.Timeout,
            CountRetry = settings.CountRetry,
            PatternPause = settings.PatternPause,
            // A broadcast (address 0) gets no response.
            EnableTimeoutException = settings.AddressSlave != 0,
            Packet = packet,
        };
        slaveMachineAccess.SetSendPacket(informationSendPacket);
        return packet;
    }

    #endregion メソッド 送信

    #region メソッド 受信

    private void DataAnalysisRequestedEventHandler(object sender, DataAnalysisRequestedEventArgs e)
    {
        byte[] frame;
        lock (bufferReceive)
        {
            // The route raises each reception on its own, so the bytes are gathered here until the
            // response to the packet in flight is whole.
            if (!ReferenceEquals(packetReceiving, e.PacketSent))
            {
                bufferReceive.Clear();
                packetReceiving = e.PacketSent;
            }
            bufferReceive.AddRange(e.DataReceived);
            frame = [.. bufferReceive];
        }
        bool isTcp = MessageFrameModbus == MessageFrameModbus.Tcp;
        int offsetPdu = isTcp ? 7 : 1;
        int? length = GetLengthFrame(frame, isTcp);
        if (length == null || frame.Length < length)
        {
            e.IsEndReceived = false;
            return;
        }
        e.IsEndReceived = true;
        lock (bufferReceive)
        {
            bufferReceive.Clear();
            packetReceiving = null;
        }
        frame = frame[..length.Value];
        byte[] packetSent = e.PacketSent;
        bool isTest;
        lock (packetsTest)
        {
            isTest = packetsTest.Remove(packetSent);
        }
        if (isTest)
        {
            TestPacketReceived?.Invoke(this, new TestPacketReceivedEventArgs(e.Route, Convert.ToHexString(packetSent), Convert.ToHexString(frame)));
            return;
        }
        // A damaged frame is sent again by the route, and after the last retry it is reported as an
        // invalid response.
        if ((isTcp && (frame[0] != packetSent[0] || frame[1] != packetSent[1])) ||
            (!isTcp && CalculateCrc(frame, frame.Length - 2) != (frame[^2] | (frame[^1] << 8))))
        {
            e.HasRetry = true;
            return;
        }
        byte addressSlave = frame[offsetPdu - 1];
        byte[] pdu = frame[offsetPdu..(isTcp ? frame.Length : frame.Length - 2)];
        byte[] pduSent = packetSent[offsetPdu..(isTcp ? packetSent.Length : packetSent.Length - 2)];
        TypeResponseFormatModbusException? typeFormat = null;
        if (addressSlave != packetSent[offsetPdu - 1])
        {
            typeFormat = TypeResponseFormatModbusException.MismatchAddressSlave;
        }
        else if ((pdu[0] & 0x7F) != pduSent[0])
        {
            typeFormat = TypeResponseFormatModbusException.MismatchCodeFunction;
        }
        else
        {
            try
            {
                typeFormat = RaiseReceived(e.Route, e.PatternPause, addressSlave, pdu, pduSent);
            }
            catch (IndexOutOfRangeException)
            {
                typeFormat = TypeResponseFormatModbusException.LackCountData;
            }
        }
        if (typeFormat != null)
        {
            ResponseExceptionOccurred?.Invoke(this, new ResponseExceptionOccurredEventArgs(e.Route, packetSent, new ResponseFormatException(typeFormat.Value, packetSent, frame)));
        }
    }

    /// <summary>
    /// 応答のPDUを解析してイベントを発行する。
    /// </summary>
    /// <returns>形式の異常(無ければ null)</returns>
    private TypeResponseFormatModbusException? RaiseReceived(List<object> route, PatternPause patternPause, byte addressSlave, byte[] pdu, byte[] pduSent)
    {
        if ((pdu[0] & 0x80) != 0)
        {
            ExceptionReceived?.Invoke(this, new ExceptionReceivedEventArgs(route, pdu[1]));
            return null;
        }
        switch ((CodeFunctionModbus)pdu[0])
        {
            case CodeFunctionModbus.CodeReadHoldingRegisters:
            case CodeFunctionModbus.CodeReadWriteRegisters:
                ushort[] registers = ToWords(pdu, 2, pdu[1] / 2);
                if (registers.Length != ToWord(pduSent, 3) || pdu.Length != 2 + pdu[1])
                {
                    return TypeResponseFormatModbusException.MismatchCountData;
                }
                if (pdu[0] == (byte)CodeFunctionModbus.CodeReadHoldingRegisters)
                {
                    ReadHoldingRegisterReceived?.Invoke(this, new ReadHoldingRegisterReceivedEventArgs(route, patternPause, addressSlave, ToWord(pduSent, 1), registers));
                }
                else
                {
                    ReadWriteRegistersReceived?.Invoke(this, new ReadWriteRegistersReceivedEventArgs(route, patternPause, addressSlave, ToWord(pduSent, 1), registers));
                }
                break;
            case CodeFunctionModbus.CodeForceSingleCoil:
                ForceSingleCoilReceived?.Invoke(this, new ForceSingleCoilReceivedEventArgs(route, patternPause, addressSlave, ToWord(pdu, 1), ToWord(pdu, 3)));
                break;
            case CodeFunctionModbus.CodePresetMultipleRegisters:
                if (ToWord(pdu, 3) != ToWord(pduSent, 3))
                {
                    return TypeResponseFormatModbusException.MismatchCountData;
                }
                PresetMultipleRegistersReceived?.Invoke(this, new PresetMultipleRegistersReceivedEventArgs(route, patternPause, addressSlave, ToWord(pdu, 1), ToWord(pdu, 3)));
                break;
            case CodeFunctionModbus.CodeReportSlaveId:
                // Byte count, slave ID (system code), run status, unit code, version.
                ReportSlaveIdReceived?.Invoke(this, new ReportSlaveIdReceivedEventArgs(route, patternPause, addressSlave, pdu[2], pdu[3], pdu[4], ToWord(pdu, 5)));
                break;
            case CodeFunctionModbus.CodeControlCommand:
                ControlCommandReceived?.Invoke(this, new ControlCommandReceivedEventArgs(route, patternPause, addressSlave, pdu[1], pdu[2]));
                break;
            case CodeFunctionModbus.CodeReadMonitorSpecial:
                // Channel count, record count, then each record's channels as 32-bit values.
                int countChannel = pdu[1];
                int countRecord = ToWord(pdu, 2);
                uint[,] records = new uint[countRecord, countChannel];
                for (int indexRecord = 0; indexRecord < countRecord; indexRecord++)
                {
                    for (int channel = 0; channel < countChannel; channel++)
                    {
                        int offset = 4 + (indexRecord * countChannel + channel) * 4;
                        records[indexRecord, channel] = ((uint)ToWord(pdu, offset) << 16) | ToWord(pdu, offset + 2);
                    }
                }
                ReadMonitorSpecialReceived?.Invoke(this, new ReadMonitorSpecialReceivedEventArgs(route, patternPause, addressSlave, records));
                break;
            case CodeFunctionModbus.CodeEncoderAregParameterControl:
                // Rejection code, operation, page (area), data length, data.
                EncoderAregParameterControlReceived?.Invoke(this, new EncoderAregParameterControlReceivedEventArgs(route, patternPause, addressSlave, pdu[1], pdu[2], pdu[3], pdu[5..(5 + pdu[4])]));
                break;
            case CodeFunctionModbus.CodeControlCommand2:
                // 16-bit rejection code, status count, 32-bit status values.
                uint[] status = new uint[pdu[3]];
                for (int index = 0; index < status.Length; index++)
                {
                    status[index] = ((uint)ToWord(pdu, 4 + index * 4) << 16) | ToWord(pdu, 6 + index * 4);
                }
                ControlCommand2Received?.Invoke(this, new ControlCommand2ReceivedEventArgs(route, patternPause, addressSlave, ToWord(pdu, 1), status));
                break;
        }
        return null;
    }

    /// <summary>
    /// 受信したフレームの全長。長さを決めるバイトがまだ無いとき null。
    /// </summary>
    private static int? GetLengthFrame(byte[] frame, bool isTcp)
    {
        if (isTcp)
        {
            return frame.Length < 6 ? null : 6 + ToWord(frame, 4);
        }
        if (frame.Length < 2)
        {
            return null;
        }
        // RTU: the length follows from the function code and its count bytes, plus the CRC.
        int? lengthWithoutCrc = (frame[1] & 0x80) != 0 ? 3 : (CodeFunctionModbus)frame[1] switch
        {
            CodeFunctionModbus.CodeReadHoldingRegisters or CodeFunctionModbus.CodeReportSlaveId or CodeFunctionModbus.CodeReadWriteRegisters =>
                frame.Length < 3 ? null : 3 + frame[2],
            CodeFunctionModbus.CodeForceSingleCoil or CodeFunctionModbus.CodePresetMultipleRegisters => 6,
            CodeFunctionModbus.CodeControlCommand => 4,
            CodeFunctionModbus.CodeReadMonitorSpecial => frame.Length < 5 ? null : 5 + frame[2] * ToWord(frame, 3) * 4,
            CodeFunctionModbus.CodeEncoderAregParameterControl => frame.Length < 6 ? null : 6 + frame[5],
            CodeFunctionModbus.CodeControlCommand2 => frame.Length < 5 ? null : 5 + frame[4] * 4,
            _ => frame.Length - 2,
        };
        return lengthWithoutCrc + 2;
    }

    #endregion メソッド 受信

    #region メソッド 変換

    /// <summary>Modbus RTU の CRC16 (多項式 0xA001、初期値 0xFFFF)</summary>
    internal static ushort CalculateCrc(byte[] data, int length)
    {
        ushort crc = 0xFFFF;
        for (int index = 0; index < length; index++)
        {
            crc ^= data[index];
            for (int bit = 0; bit < 8; bit++)
            {
                crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
            }
        }
        return crc;
    }

    private static byte[] ToBytes(ushort value) => [(byte)(value >> 8), (byte)value];

    private static byte[] ToBytes(ushort[] values) => values.SelectMany(ToBytes).ToArray();

    private static ushort ToWord(byte[] data, int offset) => (ushort)((data[offset] << 8) | data[offset + 1]);

    private static ushort[] ToWords(byte[] data, int offset, int count) => Enumerable.Range(0, count).Select(index => ToWord(data, offset + index * 2)).ToArray();

    #endregion メソッド 変換
}
