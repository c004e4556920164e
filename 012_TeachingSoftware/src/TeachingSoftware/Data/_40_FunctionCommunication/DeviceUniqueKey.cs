namespace TeachingSoftware.Data._40_FunctionCommunication;

/// <summary>
/// 機器を一意に示すキー（シリアルコードとアドレス）
/// </summary>
public class DeviceUniqueKey
{
    /// <summary>シリアルコード</summary>
    public string CodeSerial { get; }

    /// <summary>アドレス</summary>
    public byte Address { get; }

    public DeviceUniqueKey(string codeSerial, byte address)
    {
        CodeSerial = codeSerial;
        Address = address;
    }
}
