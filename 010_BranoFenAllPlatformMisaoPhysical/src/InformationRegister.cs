namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer
{
  /// <summary>
  /// 項目レジスタの情報のクラスです。ひとつの項目レジスタの受信データ情報や、対象物理機械間で算出された対象仮想機械内のアドレスなどを格納するクラスです。
  /// Item register information class. A class that stores the received data information of one item register and the address in the target virtual machine calculated between the target physical machines.
  /// </summary>
  internal class InformationRegister: ValueRegister
  {
    /// <summary>
    /// 項目レジスタのデータ値が記憶されている取得時間です。
    /// 取得時間。
    /// Acquisition time when the data value of the item register is stored.
    /// Time.
    /// </summary>
    private DateTime timeAcquisition = DateTime.MinValue;
    /// <summary>
    /// 項目レジスタの識別符号です。
    /// このプロパティには読み取り専用で情報を取得します。
    /// This is the identification code of the item register.
    /// This property retrieves read-only information.
    /// </summary>
    private uint idMember;
    /// <summary>
    /// 項目レジスタのデータ値です。
    /// Project register data value.
    /// </summary>
    private uint? value;
    /// <summary>
    /// 項目レジスタのワードサイズです。
    /// Word size of Item register.
    /// </summary>
    private ushort sizeDataWord;
    /// <summary>
    /// ビット単位のサイズです。
    /// Bit-by-bit size.
    /// </summary>
    private const byte SizeBit1Byte = 8;
    /// <summary>
    /// 項目レジスタの記号です。
    /// このプロパティには読み取り専用で情報を取得します。
    /// Project register symbol.
    /// This property retrieves read-only information.
    /// </summary>
    private string symbol = string.Empty;
    /// <summary>
    /// 項目レジスタのビット属性の辞書です。
    /// Dictionary of bit attributes of item registers.
    /// </summary>
    private Dictionary<byte, AttributeRegisterBitEntity>? dictionaryAttributeBits;
    /// <summary>
    /// 書き込み可能かを示す情報です。
    /// Information indicating whether writing is possible.
    /// </summary>
    private bool canWrite;
    /// <summary>
    /// アドレスです。
    /// このプロパティには読み取り専用で情報を取得します。
    /// Address.
    /// This property retrieves read-only information.
    /// </summary>
    private ushort address;

    /// <summary>
    /// 項目レジスタの識別符号。
    /// このプロパティには読み取り専用で情報を取得します。
    /// Item register identification code.
    /// This property retrieves read-only information.
    /// </summary>
    public uint IdMember
    {
      get { return idMember; }
    }

    /// <summary>
    /// 項目レジスタのデータ値を取得します。
    /// Gets the data value of the item register.
    /// </summary>
    public uint? Value
    {
      get { return this.value; }
    }

    /// <summary>
    /// 項目レジスタのデータ値を取得した時間経過（ミリ秒単位）を取得します。
    /// ミリ秒は小数点ゼロ位置で計算されます。
    /// Get the elapsed time (in milliseconds) when the data value of the item register was obtained.
    /// Milliseconds are calculated to the nearest zero decimal place.
    /// </summary>
    public int TimeElapsed
    {
      // This is measured from the last time a value was set, or from construction if no value has
      // been set yet. The elapsed time is rounded to whole milliseconds and cast to int, so a very
      // large gap can overflow.
      get { return (int)Math.Round((DateTime.Now - timeAcquisition).TotalMilliseconds); }
    }

    /// <summary>
    /// 項目レジスタの記号を取得します。
    /// このプロパティには読み取り専用で情報を取得します。
    /// Get the item register symbol.
    /// This property retrieves read-only information.
    /// </summary>
    public string Symbol
    {
      get { return symbol; }
    }

    /// <summary>
    /// 項目レジスタのビット属性の辞書。
    /// このプロパティには読み取り専用で情報を取得します。
    /// Dictionary of bit attributes of item registers.
    /// This property retrieves read-only information.
    /// </summary>
    public Dictionary<byte, AttributeRegisterBit>? AttributeBits
    {
      // A new dictionary is built on every read, so adding or removing keys does not affect the
      // stored one. The bit entries themselves are shared, not copied.
      get
      {
        Dictionary<byte, AttributeRegisterBit>? dictionary = null;
        if (this.dictionaryAttributeBits != null)
        {
          dictionary = new Dictionary<byte, AttributeRegisterBit>();
          foreach (byte position in this.dictionaryAttributeBits.Keys)
          {
            dictionary.Add(position, this.dictionaryAttributeBits[position]);
          }
        }
        return dictionary;
      }
    }

    /// <summary>
    /// 書込可能か示す情報。
    /// このプロパティには読み取り専用で情報を取得します。
    /// Information indicating whether writing is possible.
    /// This property retrieves read-only information.
    /// </summary>
    public bool CanWrite
    {
      get { return canWrite; }
    }

    /// <summary>
    /// アドレス。
    /// このプロパティには読み取り専用で情報を取得します。
    /// address.
    /// This property retrieves read-only information.
    /// </summary>
    public ushort Address
    {
      get { return address; }
    }

    /// <summary>
    /// 項目レジスタのワードサイズを取得します。
    /// このプロパティには読み取り専用で情報を取得します。
    /// Gets the word size of the Item register.
    /// This property retrieves read-only information.
    /// </summary>
    public ushort SizeDataWord
    {
      get { return sizeDataWord; }
    }

    /// <summary>
    /// 本クラスの新しいインスタンスを初期化します。
    /// Initializes a new instance of this class.
    /// </summary>
    /// <param name="attribute">項目レジスタの属性のインスタンス。
    /// 項目レジスタの仕事。
    /// An instance of the item register attribute.
    /// Item register work.</param>
    /// <param name="sizeDataWord">項目レジスタのワードサイズ。
    /// Item register word size.</param>
    /// <param name="idMember">項目レジスタの識別符号。
    /// Item register identification code.</param>
    /// <param name="address">アドレス。
    /// address.</param>
    public InformationRegister(AttributeRegister attribute, ushort sizeDataWord, uint idMember, ushort address)
    {
      // A null attribute throws ArgumentException, so every instance has a symbol, size and
      // address taken from a real attribute.
      if (attribute != null)
      {
        this.symbol = attribute.Symbol;
        this.sizeDataWord = sizeDataWord;
        this.canWrite = attribute.CanWrite;
        this.idMember = idMember;
        this.address = address;
        // The acquisition time starts at construction, before any value is set, so TimeElapsed
        // counts from creation until SetValue is first called.
        this.timeAcquisition = DateTime.Now;
        // Bit attributes are copied into new entity objects. This gives this register its own coil
        // address slots, which SetCoilAddress fills in later.
        if (attribute.AttributeBits != null)
        {
          this.dictionaryAttributeBits = new Dictionary<byte, AttributeRegisterBitEntity>();
          this.dictionaryAttributeBits.Clear();
          foreach (byte key in attribute.AttributeBits.Keys)
          {
            this.dictionaryAttributeBits.Add(key, new AttributeRegisterBitEntity(attribute.AttributeBits[key].Symbol, attribute.AttributeBits[key].Size, attribute.AttributeBits[key].CanWrite));
          }
        }
      }
      else
      {
        throw new ArgumentException();
      }
    }

    /// <summary>
    /// 項目レジスタのデータ値と、項目レジスタのデータ値を取得した時間を設定します。
    /// </summary>
    /// <param name="value">項目レジスタのデータ値。</param>
    /// <exception cref="ArgumentOutOfRangeException">
    /// 値が範囲外のエラー。</exception>
    public void SetValue(uint value)
    {
      // An out-of-range value throws before the value or the time is updated, so a rejected value
      // leaves both the stored value and the acquisition time unchanged.
      if (CheckValue(value))
      {
        this.value = value;
      }
      else
      {
        throw new ArgumentOutOfRangeException();
      }
      this.timeAcquisition = DateTime.Now;
    }

    /// <summary>
    /// 項目レジスタのデータ値が範囲内か調べます。
    /// Check if the data value of the item register is within the range.
    /// </summary>
    /// <param name="value">項目レジスタのデータ値。
    /// Project register data value.</param>
    /// <returns>項目レジスタのデータ値が有効のとき、trueの値が返ります。</returns>
    public bool CheckValue(uint value)
    {
      bool isOk = false;
      if (sizeDataWord == 2)
      {
        isOk = true;
      }
      else if (value <= ushort.MaxValue)
      {
        isOk = true;
      }
      return isOk;
    }

    /// <summary>
    /// 項目レジスタのビット属性のコイルアドレスを設定します。
    /// Sets the coil address of the bit attribute of the item register.
    /// </summary>
    /// <param name="position">項目レジスタのビット位置です。
    /// ビット位置には次の方向を採用することができます。
    /// 左方向をプラス、右方向をマイナスとします。
    /// The bit position of the item register.
    /// The following directions can be adopted for the bit position.
    /// The left direction is plus and the right direction is minus.</param>
    /// <param name="coilAddress">コイルアドレス。
    /// Coil address.</param>
    /// <exception cref="InvalidOperationException">
    /// アドレスを変更しようとした不正な操作エラー。</exception>
    /// <exception cref="ArgumentOutOfRangeException">
    /// 上位アドレスなどが最大値範囲外をチェックする際の、値の引数が範囲外のエラー。</exception>
    public void SetCoilAddress(byte position, ushort coilAddress)
    {
      // This throws if the register has no bit attributes at all.
      if (this.dictionaryAttributeBits == null)
      {
        throw new InvalidOperationException();
      }
      // A bit position that is not among the register's bit attributes is rejected.
      if (!AttributeBits.ContainsKey(position))
      {
        throw new ArgumentOutOfRangeException();
      }
      // A coil address can be assigned only once per bit. A second call throws, so address 0 means
      // the coil address has not been assigned yet.
      if (this.dictionaryAttributeBits[position].Address == 0)
      {
        this.dictionaryAttributeBits[position].Address = coilAddress;
      }
      else
      {
        throw new InvalidOperationException();
      }
    }
  }
}
