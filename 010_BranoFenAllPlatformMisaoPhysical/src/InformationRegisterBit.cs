namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer
{
  /// <summary>
  /// 項目レジスタのビットの情報のクラス。
  /// Project register bit information class.
  /// </summary>
  internal class InformationRegisterBit
  {
    /// <summary>
    /// 項目レジスタのアドレスです。
    /// Project register address.
    /// </summary>
    private ushort addressRegister;

    /// <summary>
    /// 項目レジスタのビット位置です。
    /// ビット位置には次の方向を採用することができます。
    /// 左方向をプラス、右方向をマイナスとします。
    /// Project register bit position.
    /// The following directions can be adopted for the bit position.
    /// The left direction is plus and the right direction is minus.
    /// </summary>
    private byte position;

    /// <summary>
    /// 項目レジスタのアドレスを取得します。
    /// Register item address.
    /// </summary>
    public ushort AddressRegister
    {
      get { return addressRegister; }
    }

    /// <summary>
    /// 項目レジスタのビット位置を取得します。
    /// ビット位置には次の方向を採用することができます。
    /// 左方向をプラス、右方向をマイナスとします。
    /// Gets the bit position of the item register.
    /// The following directions can be adopted for the bit position.
    /// The left direction is plus and the right direction is minus.
    /// </summary>
    public byte Position
    {
      get { return position; }
    }

    /// <summary>
    /// 本クラスの新しいインスタンスを初期化します。
    /// Initializes a new instance of this class.
    /// </summary>
    /// <param name="addressRegister">項目レジスタのアドレスです。
    /// Register item address.</param>
    /// <param name="position">項目レジスタのビット位置です。
    /// ビット位置には次の方向を採用することができます。
    /// 左方向をプラス、右方向をマイナスとします。
    /// The bit position of the item register.
    /// The following directions can be adopted for the bit position.
    /// The left direction is plus and the right direction is minus.</param>
    public InformationRegisterBit(ushort addressRegister, byte position)
    {
      // Both values are stored as given, with no range check on the bit position.
      this.addressRegister = addressRegister;
      this.position = position;
    }
  }
}
