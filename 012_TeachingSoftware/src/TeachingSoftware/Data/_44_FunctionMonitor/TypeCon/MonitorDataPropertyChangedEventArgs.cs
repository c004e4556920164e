namespace TeachingSoftware.Data._44_FunctionMonitor.TypeCon;

/// <summary>
/// コントローラモニターデータのプロパティ変更通知(どのコントローラのどの項目か)
/// </summary>
public class MonitorDataPropertyChangedEventArgs : System.EventArgs
{
    /// <summary>変更されたプロパティ名</summary>
    public string PropertyName { get; }

    /// <summary>コントローラのIP-Adress</summary>
    public string IpAddress { get; }

    /// <summary>アドレススレーブ</summary>
    public string AddressSlave { get; }

    public MonitorDataPropertyChangedEventArgs(string propertyName, string ipAddress, string addressSlave)
    {
        PropertyName = propertyName;
        IpAddress = ipAddress;
        AddressSlave = addressSlave;
    }
}
