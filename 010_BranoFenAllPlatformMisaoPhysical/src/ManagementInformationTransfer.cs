namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer
{
  /// <summary>
  /// 対象仮想機械へ情報の転送を管理するクラスです。
  /// A class that manages the transfer of information to the target virtual machine.
  /// </summary>
  internal class ManagementInformationTransfer
  {
    /// <summary>
    /// 制御を示すList<object>型のインスタンスです。
    /// Control List<object> type instance.
    /// </summary>
    private List<object> route;
    /// <summary>
    /// 送受信の項目レジスタの受信予測データのアドレスのキーと、アドレスのキーに対応する項目レジスタの数値のリストの値を持つ辞書です。
    /// A dictionary having a key of an address of received prediction data of a transmission / reception item register and a value of a list of numerical values of the item register corresponding to the address key.
    /// </summary>
    private Dictionary<ushort, List<ushort>> dictionaryManagementDataTransfer;
    /// <summary>
    /// 送受信の項目レジスタの受信予測データのアドレスのキーのソートされた配列です。
    /// Sorted array of keys of addresses of received prediction data of transmission / reception item registers.
    /// </summary>
    private ushort[] addressSorted;
    /// <summary>
    /// 項目レジスタの値の転送しようとした予測総数です。
    /// The number of items whose item register values are predicted to be transferred.
    /// </summary>
    private int countTotalDataEstimated;
    /// <summary>
    /// 項目レジスタの値の転送実績を加算した総数です。
    /// The total number of item register values transferred.
    /// </summary>
    private int countTotalDataTransferring;

    /// <summary>
    /// 制御を示すList<object>型のインスタンスを取得します。詳細は、LogicholeSubprogram.ControlManagementイベントの制御方法情報参照。
    /// Get the List<object> type instance that indicates control. For more information, see the control method information for the LogicholeSubprogram.ControlManagement event.
    /// </summary>
    public List<object> Route
    {
      get { return route; }
    }

    /// <summary>
    /// 送受信の項目レジスタの受信予測データのアドレスのキーと、アドレスのキーに対応する項目レジスタの数値のリストの値を持つ辞書を取得します。
    /// Gets a dictionary with keys with address of received prediction data of send / receive item register and values of list of numerical values of item register corresponding to the key of address.
    /// </summary>
    public Dictionary<ushort, List<ushort>> DictionaryManagementDataTransfer
    {
      get { return dictionaryManagementDataTransfer; }
    }

    /// <summary>
    /// 送受信の項目レジスタの受信予測データのアドレスのキーのソートされた配列を取得します。
    /// Gets a sorted array of keys with addresses of received prediction data of send / receive item registers.
    /// </summary>
    public ushort[] AddressSorted
    {
      get { return addressSorted; }
    }

    /// <summary>
    /// 項目レジスタの値の転送しようとした予測総数を取得します。
    /// Gets the number of predictions that were about to transfer the values of the item registers.
    /// </summary>
    public int CountTotalDataEstimated
    {
      get { return countTotalDataEstimated; }
    }

    /// <summary>
    /// 項目レジスタの値の転送実績を加算した総数を取得します。
    /// The total number of item register values transferred is acquired.
    /// </summary>
    public int CountTotalDataTransferring
    {
      get { return countTotalDataTransferring; }
    }

    /// <summary>
    /// 項目レジスタの値の転送しようとした総数に到達したか情報を取得します。
    /// Obtain information on whether the total number of item register values to be transferred has been reached.
    /// </summary>
    public bool IsCompleteTransferred
    {
      get
      {
        bool check = false;
        // Completion requires an exact match. If the added counts overshoot the estimate, this
        // never becomes true.
        if (countTotalDataEstimated == countTotalDataTransferring)
        {
          check = true;
        }
        return check;
      }
    }

    /// <summary>
    /// 本クラスの新しいインスタンスを初期化します。
    /// Initializes a new instance of this class.
    /// </summary>
    /// <param name="route">制御を示すList<object>型のインスタンスです。詳細は、LogicholeSubprogram.ControlManagementイベントの制御方法情報参照。
    /// The List<object> type instance that indicates control. For more information, see the control method information for the LogicholeSubprogram.ControlManagement event.</param>
    /// <param name="dictionaryManagementDataTransfer">送受信の項目レジスタの受信予測データのアドレスのキーと、アドレスのキーに対応する項目レジスタの数値のリストの値を持つ辞書です。
    /// A dictionary having a key of an address of received prediction data of a transmission / reception item register and a value of a list of numerical values of the item register corresponding to the address key.</param>
    public ManagementInformationTransfer(List<object> route, Dictionary<ushort, List<ushort>> dictionaryManagementDataTransfer)
    {
      this.route = route;
      // The outer dictionary is copied; the value lists are still shared with the caller.
      this.dictionaryManagementDataTransfer = new Dictionary<ushort, List<ushort>>(dictionaryManagementDataTransfer);
      List<ushort> addressList = new List<ushort>(dictionaryManagementDataTransfer.Keys);
      addressList.Sort();
      this.addressSorted = addressList.ToArray();
      // The estimated total is the sum of all list lengths. For example, lists of 3 and 2 values
      // give an estimate of 5.
      foreach (ushort address in addressSorted)
      {
        countTotalDataEstimated += dictionaryManagementDataTransfer[address].Count;
      }
    }

    /// <summary>
    /// 項目レジスタの値の転送完了値を加算します。
    /// Adds the transfer completion value of the value of the item register.
    /// </summary>
    /// <param name="valueAdd">加算する転送完了数です。
    /// Number of transferred values to add.</param>
    public void AddCountTotalDataTransferring(int valueAdd)
    {
      // The amount is added without any check, so negative values or overshooting the estimate are
      // accepted as given.
      countTotalDataTransferring = countTotalDataTransferring + valueAdd;
    }
  }
}
