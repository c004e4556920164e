using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer
{
  /// <summary>
  /// 対象仮想機械から項目レジスタの読み取り読段階のイベント引数クラスです。
  /// The event argument class for the reading step of reading the item register from the target virtual machine.
  /// </summary>
  public class ReadingRegistersProgressEventArgs: EventArgs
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
    /// 項目レジスタの受信配列です。
    /// Reception array of item registers.
    /// </summary>
    private ValueRegister[] registersReceived;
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
    /// 項目レジスタの受信配列を取得します。
    /// Get the reception array of the item register.
    /// </summary>
    public ValueRegister[] RegistersReceived
    {
      get { return registersReceived; }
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
    /// <param name="registersReceived">項目レジスタの受信配列です。
    /// Reception array of item registers.</param>
    public ReadingRegistersProgressEventArgs(List<object> route, PatternPause patternPause, byte addressSlave, int countRegisterPlanned, ValueRegister[] registersReceived)
    {
      // The constructor stores every argument as given; the registersReceived array and route list
      // are held by reference, so later changes by the caller show through the getters.
      this.addressSlave = addressSlave;
      this.countRegisterPlanned = countRegisterPlanned;
      // No null check is made here, so RegistersReceived returns null if the caller passed null.
      this.registersReceived = registersReceived;
      this.route = route;
      this.patternPause = patternPause;
    }
  }
}
