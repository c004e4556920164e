namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer
{
  /// <summary>
  /// 対象仮想機械破壊のイベント引数クラスです。
  /// Event argument class for target virtual machine destruction.
  /// </summary>
  public class VirtualSlaveMachinesDestroyedEventArgs : EventArgs
  {
    /// <summary>
    /// スレーブ・アドレスの配列リストです。
    /// Slave address array list.
    /// </summary>
    private List<byte> addressSlave;

    /// <summary>
    /// スレーブ・アドレスの配列を取得します。
    /// Get an array of slave addresses.
    /// </summary>
    public byte[] AddressSlave
    {
      // A new array is built on every read, so callers cannot change the stored address list
      // through this property.
      get { return addressSlave.ToArray(); }
    }

    /// <summary>
    /// 本クラスの新しいインスタンスを初期化します。
    /// Initializes a new instance of this class.
    /// </summary>
    /// <param name="addressSlave">スレーブ・アドレスの配列です。
    /// An array of slave addresses.</param>
    public VirtualSlaveMachinesDestroyedEventArgs(byte[] addressSlave)
    {
      // The addresses are copied into a private list, so later changes to the caller's array do
      // not reach this instance. A null argument throws from AddRange.
      this.addressSlave = new List<byte>();
      this.addressSlave.Clear();
      this.addressSlave.AddRange(addressSlave);
    }
  }
}
