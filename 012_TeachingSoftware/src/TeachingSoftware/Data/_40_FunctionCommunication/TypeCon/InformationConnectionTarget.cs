namespace TeachingSoftware.Data._40_FunctionCommunication.TypeCon;

/// <summary>
/// コンバーター（無線LAN/Bluetooth）配下の接続先情報
/// </summary>
public class InformationConnectionTarget
{
    /// <summary>軸ID</summary>
    public int AxisID { get; }

    /// <summary>コントローラー名称</summary>
    public string ControllerName { get; }

    /// <summary>軸名称</summary>
    public string AxisName { get; }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="axisID">軸ID</param>
    /// <param name="controllerName">コントローラー名称</param>
    /// <param name="axisName">軸名称</param>
    public InformationConnectionTarget(int axisID, string controllerName, string axisName)
    {
        AxisID = axisID;
        ControllerName = controllerName;
        AxisName = axisName;
    }
}
