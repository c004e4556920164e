namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer
{
  /// <summary>
  /// 対象物理機械接続開始からページの傾向移動までの段階の経過イベント引数クラスです。
  /// Elapsed event argument class from the start of connection of the target physical machine to the tendency movement of the page.
  /// </summary>
  public class ConnectingSlaveMachinesProgressEventArgs: EventArgs
  {
    /// <summary>
    /// 使用言語で作成された、通信の設定を示す文字列です。
    /// A string that indicates the communication settings created in the language used.
    /// </summary>
    public string SettingCommunication { get; } = string.Empty;

    /// <summary>
    /// スレーブマシンの通信成立情報の辞書です。
    /// The dictionary of communication establishment information of the slave machine.
    /// </summary>
    private Dictionary<byte, StatusCommunicationEstablishedSlaveMachine> statusCommunicationEstablishedSlaveMachines;

    /// <summary>
    /// スレーブマシンの通信成立情報の辞書を取得します。
    /// Get the dictionary of communication established information of the slave machine.
    /// </summary>
    public Dictionary<byte, StatusCommunicationEstablishedSlaveMachine> StatusCommunicationEstablishedSlaveMachines
    {
      get { return statusCommunicationEstablishedSlaveMachines; }
    }

    /// <summary>
    /// 本クラスの新しいインスタンスを初期化します。
    /// Initializes a new instance of this class.
    /// </summary>
    /// <param name="settingCommunication">使用言語で作成された、通信の設定を示す文字列です。
    /// A string that indicates the communication settings created in the language used.</param>
    /// <param name="status">スレーブマシンの通信成立情報の辞書です。
    /// The dictionary of communication establishment information of the slave machine.</param>
    public ConnectingSlaveMachinesProgressEventArgs(string settingCommunication, Dictionary<byte, StatusCommunicationEstablishedSlaveMachine> status)
    {
      // Both values are stored as given. The dictionary is held by reference, so later changes by
      // the caller are visible through StatusCommunicationEstablishedSlaveMachines.
      SettingCommunication = settingCommunication;
      this.statusCommunicationEstablishedSlaveMachines = status;
    }

  }
}
