using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer
{
  /// <summary>
  /// 対象仮想機械へ項目レジスタの転送段階のイベント引数クラスです。
  /// Event argument class of the item register transfer stage to the target virtual machine.
  /// </summary>
  public class TransmissionRegistersProgressEventArgs : EventArgs
  {
    /// <summary>
    /// スレーブ・アドレスです。
    /// Slave address.
    /// </summary>
    private byte addressSlave;
    /// <summary>
    /// 計画個数です。
    /// Planning quantity.
    /// </summary>
    private int countRegisterPlanned;
    /// <summary>
    /// 転送個数です。
    /// Transferred Quantity.
    /// </summary>
    private int countRegisterTransferred;
    /// <summary>
    /// 制御を示すList<object>型のインスタンスです。
    /// Control List<object> type instance.
    /// </summary>
    private List<object> route;
    /// <summary>
    /// データ情報通信間待機設定のインスタンスです。
    /// データ情報通信間待機設定。
    /// Data communication cooldown instance.
    /// Data communication cooldown.
    /// </summary>
    private PatternPause patternPause;

    /// <summary>
    /// スレーブ・アドレスを取得します。
    /// Gets a slave address.
    /// </summary>
    public byte AddressSlave
    {
      get { return addressSlave; }
    }

    /// <summary>
    /// 計画個数を取得します。
    /// Get the planned quantity.
    /// </summary>
    public int CountRegisterPlanned
    {
      get { return countRegisterPlanned; }
    }

    /// <summary>
    /// 転送個数を取得します。
    /// Gets the number of transferred.
    /// </summary>
    public int CountRegisterTransferred
    {
      get { return countRegisterTransferred; }
    }

    /// <summary>
    /// 制御を示すList<object>型のインスタンスです。詳細は、LogicholeSubprogram.ControlManagementイベントの制御方法情報参照。
    /// The List<object> type instance that indicates control. For more information, see the control method information for the LogicholeSubprogram.ControlManagement event.
    /// </summary>
    public List<object> Route
    {
      get { return route; }
    }

    /// <summary>
    /// データ情報通信間待機設定のインスタンスを取得します。
    /// Get data communication cooldown instances.
    /// </summary>
    public PatternPause PatternPause
    {
      get { return patternPause; }
    }

    /// <summary>
    /// 本クラスの新しいインスタンスを初期化します。
    /// Initializes a new instance of this class.
    /// </summary>
    /// <param name="route">制御を示すList<object>型のインスタンスです。
    /// The List<object> type instance that indicates control.</param>
    /// <param name="patternPause">データ情報通信間待機設定のインスタンスです。
    /// Data communication cooldown instance.</param>
    /// <param name="addressSlave">スレーブ・アドレスです。
    /// Slave address.</param>
    /// <param name="countRegisterPlanned">計画個数です。
    /// Planning quantity.</param>
    /// <param name="countRegisterTransferred">転送個数です。
    /// Transferred Quantity.</param>
    public TransmissionRegistersProgressEventArgs(List<object> route, PatternPause patternPause, byte addressSlave, int countRegisterPlanned, int countRegisterTransferred)
    {
      // All five values are stored as passed; the constructor does not check that the transferred
      // count stays within the planned count.
      this.addressSlave = addressSlave;
      this.countRegisterPlanned = countRegisterPlanned;
      this.countRegisterTransferred = countRegisterTransferred;
      // The route list is held by reference, so Route returns the caller's own list rather than a
      // copy.
      this.route = route;
      this.patternPause = patternPause;
    }
  }
}
