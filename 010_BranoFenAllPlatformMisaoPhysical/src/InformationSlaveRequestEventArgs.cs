namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer
{
  /// <summary>
  /// ダウンロード開始から対象仮想機械情報設定までの経過イベント引数クラスです。
  /// This is an elapsed event argument class from the start of downloading to the setting of target virtual machine information.
  /// </summary>
  public class InformationSlaveRequestEventArgs: EventArgs
  {
    /// <summary>
    /// 対象システム略号です。
    /// Subject system abbreviation.
    /// </summary>
    private byte codeSystem;
    /// <summary>
    /// 対象ユニット略号です。
    /// This is the target unit abbreviation.
    /// </summary>
    private byte codeUnit;
    /// <summary>
    /// バージョンです。
    /// version.
    /// </summary>
    private ushort version;
    /// <summary>
    /// 通信バッファサイズのインスタンスです。
    /// Communication buffer size instance.
    /// </summary>
    private SizeCommunicationBufferSlaveMachine? sizeCommunicationBufferSlaveMachine = null;
    /// <summary>
    /// データレジスタ索引ヘッダー情報クラスの配列です。
    /// An array of data register index header information classes.
    /// </summary>
    private DataRegistersIndexHeader[] dataRegistersIndexHeader;
    /// <summary>
    /// データレジスタ索引区分情報クラスの配列です。
    /// An array of data register index category information classes.
    /// </summary>
    private DataRegistersIndexCategory[]? dataRegistersIndexCategory = null;
    /// <summary>
    /// 固有拡張レジスタ区分情報クラスの配列です。
    /// An array of unique extended register classification information classes.
    /// </summary>
    private AttributeProprietaryRegisterCategory[]? attributeProprietaryRegisterCategory = null;
    /// <summary>
    /// 対象仮想機械が持つサポート処理情報クラスの配列です。
    /// An array of support processing information classes possessed by the target virtual machine.
    /// </summary>
    private InformationSupportProcessing[]? informationSupportProcessing = null;
    /// <summary>
    /// 添字属性を含む項目レジスタ情報クラスの配列です。
    /// An array of item register information classes, including subscript attributes.
    /// </summary>
    private AttributeRegisterFull[]? attributeRegisterFull = null;
    /// <summary>
    /// 対象仮想機械情報クラスのインスタンスです。
    /// An instance of the target virtual machine information class.
    /// </summary>
    private AttributeSlaveMachine? attributeSlaveMachine = null;

    /// <summary>
    /// 対象システム略号を取得します。
    /// Gets the target system abbreviation.
    /// </summary>
    public byte CodeSystem
    {
      get { return codeSystem; }
    }

    /// <summary>
    /// 対象ユニット略号を取得します。
    /// Gets the corresponding unit abbreviation.
    /// </summary>
    public byte CodeUnit
    {
      get { return codeUnit; }
    }

    /// <summary>
    /// バージョンを取得します。
    /// Gets the version.
    /// </summary>
    public ushort Version
    {
      get { return version; }
    }

    /// <summary>
    /// 通信バッファサイズのインスタンス。
    /// Communication buffer size instance.
    /// </summary>
    public SizeCommunicationBufferSlaveMachine SizeCommunicationBufferSlaveMachine
    {
      // The nullable backing field is returned through a non-nullable property type, so callers
      // can receive null until a value has been set or imported.
      get { return sizeCommunicationBufferSlaveMachine; }
      set {  sizeCommunicationBufferSlaveMachine = value; }
    }

    /// <summary>
    /// データレジスタ索引ヘッダー情報クラスの配列を取得または設定します。
    /// Gets or sets an array of data register index header information classes.
    /// </summary>
    public DataRegistersIndexHeader[] DataRegistersIndexHeader
    {
      get { return dataRegistersIndexHeader; }
      set { dataRegistersIndexHeader = value; }
    }

    /// <summary>
    /// データレジスタ索引区分情報クラスの配列を取得または設定します。
    /// Gets or sets an array of data register index category information classes.
    /// </summary>
    public DataRegistersIndexCategory[] DataRegistersIndexCategory
    {
      // The backing field starts as null, so this property returns null until it is set or
      // imported.
      get { return dataRegistersIndexCategory; }
      set { dataRegistersIndexCategory = value; }
    }

    /// <summary>
    /// 固有拡張レジスタ区分情報クラスの配列を取得または設定します。
    /// Gets or sets an array of unique extended register classification information classes.
    /// </summary>
    public AttributeProprietaryRegisterCategory[] AttributeProprietaryRegisterCategory
    {
      get { return attributeProprietaryRegisterCategory; }
      set { attributeProprietaryRegisterCategory = value; }
    }

    /// <summary>
    /// 対象仮想機械が持つサポート処理情報クラスの配列を取得または設定します。
    /// Gets or sets an array of support processing information classes that the target virtual machine has.
    /// </summary>
    public InformationSupportProcessing[] InformationSupportProcessing
    {
      get { return informationSupportProcessing; }
      set { informationSupportProcessing = value; }
    }

    /// <summary>
    /// 添字属性を含む項目レジスタ情報クラスの配列を取得または設定します。
    /// Gets or sets an array of item register information classes that contain subscript attributes.
    /// </summary>
    public AttributeRegisterFull[] AttributeRegisterFull
    {
      get { return attributeRegisterFull; }
      set { attributeRegisterFull = value; }
    }

    /// <summary>
    /// 対象仮想機械情報クラスのインスタンスを取得または設定します。
    /// Gets or sets an instance of the target virtual machine information class.
    /// </summary>
    public AttributeSlaveMachine AttributeSlaveMachine
    {
      get { return attributeSlaveMachine; }
      set { attributeSlaveMachine = value; }
    }

    /// <summary>
    /// 本クラスの新しいインスタンスを初期化します。
    /// Initializes a new instance of this class.
    /// </summary>
    /// <param name="codeSystem">対象システム略号です。
    /// Subject system abbreviation.</param>
    /// <param name="codeUnit">対象ユニット略号です。
    /// This is the target unit abbreviation.</param>
    /// <param name="version">バージョンです。
    /// version.</param>
    public InformationSlaveRequestEventArgs(byte codeSystem, byte codeUnit, ushort version)
    {
      // Only the three identifying codes are fixed at construction; every other member starts
      // unset and is filled through the setters or ImportInformation.
      this.codeSystem = codeSystem;
      this.codeUnit = codeUnit;
      this.version = version;
    }

    /// <summary>
    /// 対象仮想機械の情報を一括してこのクラスに取り込みます。
    /// Bulk import the information of the target virtual machine into this class.
    /// </summary>
    /// <param name="informationSlaveRequestEventArgs">対象仮想機械の情報が格納されたこのクラスのインスタンスです。
    /// An instance of this class containing information about the target virtual machine.</param>
    public void ImportInformation(InformationSlaveRequestEventArgs informationSlaveRequestEventArgs)
    {
      // Arrays and instances are copied by reference, so this object and the source share the same
      // array objects afterwards. Members that are null in the source also become null here.
      this.sizeCommunicationBufferSlaveMachine = informationSlaveRequestEventArgs.SizeCommunicationBufferSlaveMachine;
      this.dataRegistersIndexHeader = informationSlaveRequestEventArgs.DataRegistersIndexHeader;
      this.dataRegistersIndexCategory = informationSlaveRequestEventArgs.DataRegistersIndexCategory;
      this.attributeProprietaryRegisterCategory = informationSlaveRequestEventArgs.AttributeProprietaryRegisterCategory;
      this.informationSupportProcessing = informationSlaveRequestEventArgs.InformationSupportProcessing;
      this.attributeRegisterFull = informationSlaveRequestEventArgs.AttributeRegisterFull;
      this.attributeSlaveMachine = informationSlaveRequestEventArgs.AttributeSlaveMachine;
    }
  }
}
