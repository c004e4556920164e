using BranoFen.Windows.ElephantGui;

namespace TeachingSoftware.Data._40_FunctionCommunication.TypeCon;

/// <summary>
/// コンバーター（無線LAN/Bluetooth）の接続オプション：配下の接続先の一覧
/// </summary>
public class ConnectionOptionsConverter
{
    /// <summary>配下の接続先の一覧</summary>
    public List<InformationConnectionTarget> InformationConnectionTargets { get; private set; }

    /// <summary>
    /// コンバーターの問合わせで受けた接続先から作る
    /// </summary>
    /// <param name="informationConnectionTargets">配下の接続先の一覧</param>
    public ConnectionOptionsConverter(List<InformationConnectionTarget> informationConnectionTargets)
    {
        InformationConnectionTargets = new List<InformationConnectionTarget>(informationConnectionTargets);
    }

    /// <summary>
    /// 検索で見つかったコンバーターから作る（配下の機器のアドレスを軸IDとし、軸名称は接続時の問合わせで得る）
    /// </summary>
    /// <param name="converter">コンバーターの機器情報</param>
    public ConnectionOptionsConverter(InformationSlaveMachine converter)
    {
        InformationConnectionTargets = converter.ListInformationSlaveMachineChild
            .Select(child => new InformationConnectionTarget(Convert.ToByte(child.AddressSlave, 16), child.NameDevice, string.Empty))
            .ToList();
    }

    /// <summary>
    /// 配下の接続先の一覧を置き換える
    /// </summary>
    /// <param name="informationConnectionTargets">配下の接続先の一覧</param>
    public void SetInformationConnectionTargets(List<InformationConnectionTarget> informationConnectionTargets)
    {
        InformationConnectionTargets = new List<InformationConnectionTarget>(informationConnectionTargets);
    }
}
