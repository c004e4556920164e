using BranoFen.Windows.ElephantGui;

namespace TeachingSoftware.Data._40_FunctionCommunication.TypeCon;

/// <summary>
/// コントローラー検索結果データ（TypeCON）
/// </summary>
public class ControllerSearchResultData : ControllerSearchResultDataCommon
{
    /// <summary>コントローラーと配下のスレーブ機器の情報</summary>
    public List<InformationSlaveMachine> InformationSlaveMachines { get; }

    public ControllerSearchResultData(string ipAddress, List<InformationSlaveMachine> informationSlaveMachines)
        : base(ipAddress)
    {
        InformationSlaveMachines = informationSlaveMachines;
    }
}
