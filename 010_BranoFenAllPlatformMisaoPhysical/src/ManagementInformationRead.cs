namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer
{
  /// <summary>
  /// 対象仮想機械から情報を読み取る管理のクラスです。
  /// A class for managing information read from the target virtual machine.
  /// </summary>
  internal class ManagementInformationRead
  {
    /// <summary>
    /// 1ワードの大きさのビット単位です。
    /// Bit unit sized with one word.
    /// </summary>
    private const byte SizeBit1Word = 16;
    /// <summary>
    /// 制御を示すList<object>型のインスタンスです。
    /// Control List<object> type instance.
    /// </summary>
    private List<object> route;
    /// <summary>
    /// 項目レジスタの受信予測データの辞書です。
    /// Dictionary of predicted received data in item registers.
    /// </summary>
    private Dictionary<ushort, InformationRegister> informationRegisterUpdateEstimated;
    /// <summary>
    /// 項目レジスタの受信予測データのアドレス配列です。
    /// Address array of received prediction data in item register.
    /// </summary>
    private ushort[] addressSorted;
    /// <summary>
    /// 項目レジスタの識別符号のUInt32?値を格納した、項目レジスタのアドレスのUInt16の値をキーにした辞書です。
    /// A dictionary with the UInt16 value of the item register address as the key, storing the UInt32 value of the item register identification code.
    /// </summary>
    private Dictionary<ushort, uint?> dictionaryManagementIdCategory;
    /// <summary>
    /// 対象仮想機械から受信した項目レジスタの値のリストです。
    /// List of item register values received from the target virtual machine.
    /// </summary>
    private List<ValueRegister> informationRegisterUpdate;
    /// <summary>
    /// 完了受信データを通知済みかを示します。
    /// Indicates whether the completion received data has been notified.
    /// </summary>
    private bool isNoticedDataCompletionReceive;

    /// <summary>
    /// 制御を示すList<object>型のインスタンスを取得します。詳細は、LogicholeSubprogram.ControlManagementイベントの制御方法情報参照。
    /// Get the List<object> type instance that indicates control. For more information, see the control method information for the LogicholeSubprogram.ControlManagement event.
    /// </summary>
    public List<object> Route
    {
      get { return route; }
    }

    /// <summary>
    /// 項目レジスタの受信予測データの辞書を取得します。
    /// このプロパティには読み取り専用で情報を取得します。
    /// Gets a dictionary of predicted received data for item registers.
    /// This property retrieves read-only information.
    /// </summary>
    public Dictionary<ushort, InformationRegister> InformationRegisterUpdateEstimated
    {
      get { return informationRegisterUpdateEstimated; }
    }

    /// <summary>
    /// 項目レジスタの受信予測データのアドレス配列を取得します。
    /// このプロパティには読み取り専用で情報を取得します。
    /// Gets the address array of the received predicted data of the item register.
    /// This property retrieves read-only information.
    /// </summary>
    public ushort[] AddressSorted
    {
      get { return addressSorted; }
    }

    /// <summary>
    /// 項目レジスタの識別符号のUInt32?値を格納した、項目レジスタのアドレスのUInt16の値をキーにした辞書を取得します。
    /// このプロパティには読み取り専用で情報を取得します。
    /// Gets the dictionary that stores the UInt32? Value of the item register identification code and uses the UInt16 value of the address of the item register as the key.
    /// This property retrieves read-only information.
    /// </summary>
    public Dictionary<ushort, uint?> ManagementIdCategory
    {
      get { return dictionaryManagementIdCategory; }
    }

    /// <summary>
    /// 対象仮想機械から受信した項目レジスタの受信データを取得するUInt16の配列を取得します。
    /// このプロパティには読み取り専用で情報を取得します。
    /// Gets a UInt16 array that acquires the received data of the item register received from the target virtual machine.
    /// This property retrieves read-only information.
    /// </summary>
    public List<ushort> DataReceived
    {
      get
      {
        List<ushort> dataReceived = new List<ushort>();
        // The loop walks a snapshot of the list, so adding to the list during the walk does not
        // break enumeration. The cast assumes every element is an InformationRegister.
        foreach (InformationRegister informationRegister in new List<ValueRegister>(informationRegisterUpdate))
        {
          // Words are emitted high-order first. For example, a 2-word value 0x00012345 yields
          // 0x0001 and then 0x2345.
          for (int i = informationRegister.SizeDataWord - 1; 0 <= i; i --)
          {
            // A register whose Value is still null throws at .Value, so every register in the list
            // must have had SetValue called first.
            dataReceived.Add((ushort)((informationRegister.Value >> (SizeBit1Word * i)) & 0xFFFFu).Value);
          }
        }
        return dataReceived;
      }
    }

    /// <summary>
    /// 対象仮想機械から受信した項目レジスタの値のリストを取得します。
    /// Get a list of item register values received from the target virtual machine.
    /// </summary>
    public List<ValueRegister> InformationRegisterUpdate
    {
      get { return informationRegisterUpdate; }
    }

    /// <summary>
    /// 項目レジスタの情報を全て受信したかを示して、次のステップが必要かを示す情報を取得します。
    /// </summary>
    public bool IsCompleteReceived
    {
      get
      {
        bool check = false;
        // Completion is judged only by count: it is true once as many values have been received as
        // there are predicted addresses. Duplicate entries could reach the count early.
        if (InformationRegisterUpdateEstimated.Keys.Count == informationRegisterUpdate.Count)
        {
          check = true;
        }
        return check;
      }
    }

    /// <summary>
    /// 完了受信データを通知済みかを示し情報を取得します。
    /// </summary>
    public bool IsNoticedDataReceivedCompletion
    {
      get { return isNoticedDataCompletionReceive; }
    }

    /// <summary>
    /// 本クラスの新しいインスタンスを初期化します。
    /// 上位アドレスに到達後、先頭アドレスに戻るように取得したいときは、項目レジスタの情報の辞書を、下位アドレスの大きい値から取得できる情報を加えて、データ通信が逆に行われたのと等しくなるように作成して、初期化時に渡します。
    /// Initializes a new instance of this class.
    /// If you want to get back to the start address after reaching the upper address, add the information that you can get the dictionary of the item register information from the larger value of the lower address, and make it equal to the reverse data communication. And pass it at initialization.
    /// </summary>
    /// <param name="route">制御を示すList<object>型のインスタンスです。詳細は、LogicholeSubprogram.ControlManagementイベントの制御方法情報参照。
    /// The List<object> type instance that indicates control. For more information, see the control method information for the LogicholeSubprogram.ControlManagement event.</param>
    /// <param name="dictionaryManagementIdCategory">項目レジスタの識別符号のUInt32?値を格納した、項目レジスタのアドレスのUInt16の値をキーにした辞書です。
    /// A dictionary with the UInt16 value of the item register address as the key, storing the UInt32 value of the item register identification code.</param>
    /// <param name="informationRegisterUpdateEstimated">項目レジスタの受信予測データの辞書です。
    /// Dictionary of predicted received data in item registers.</param>
    public ManagementInformationRead(List<object> route, Dictionary<ushort, uint?> dictionaryManagementIdCategory, Dictionary<ushort, InformationRegister> informationRegisterUpdateEstimated)
    {
      this.route = route;
      // Both dictionaries are held by reference, not copied, so the caller must not change them
      // while this read is in progress.
      this.dictionaryManagementIdCategory = dictionaryManagementIdCategory;
      this.informationRegisterUpdateEstimated = informationRegisterUpdateEstimated;
      // Addresses are sorted in ascending order, so AddressSorted gives the read order from the
      // lowest address upward.
      List<ushort> addressList = new List<ushort>(informationRegisterUpdateEstimated.Keys);
      addressList.Sort();
      this.addressSorted = addressList.ToArray();
      informationRegisterUpdate = new List<ValueRegister>();
      informationRegisterUpdate.Clear();
    }

    /// <summary>
    /// 完了受信データを通知済みにします。
    /// Notifies you that the completion received data has been received.
    /// </summary>
    public void SwitchStatusNoticedDataReceivedCompletion()
    {
      // This flag only ever goes from false to true; nothing in this class resets it.
      isNoticedDataCompletionReceive = true;
    }
  }
}
