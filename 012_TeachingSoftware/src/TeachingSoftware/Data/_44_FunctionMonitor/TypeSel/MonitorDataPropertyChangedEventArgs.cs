namespace TeachingSoftware.Data._44_FunctionMonitor.TypeSel;

/// <summary>
/// SELタイプのコントローラモニターデータの変更通知(どのコントローラのどの項目か)
/// </summary>
public class MonitorDataPropertyChangedEventArgs : System.EventArgs
{
    /// <summary>変更されたプロパティ名</summary>
    public string PropertyName { get; }

    /// <summary>コントローラのIP-Adress</summary>
    public string IpAddress { get; }

    /// <summary>ポート番号</summary>
    public ushort PortNumber { get; }

    public MonitorDataPropertyChangedEventArgs(string propertyName, string ipAddress, ushort portNumber)
    {
        PropertyName = propertyName;
        IpAddress = ipAddress;
        PortNumber = portNumber;
    }
}
