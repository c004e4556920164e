namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer
{
  /// <summary>
  /// 対象仮想機械が持つサポート処理情報のクラスです。
  /// Class of support processing information possessed by the target virtual machine.
  /// </summary>
  public class InformationSupportProcessing: DataDatabase
  {
    /// <summary>
    /// 結果の情報の列挙型です。
    /// Result information enumeration type.
    /// </summary>
    private enum IndexResultInformationSupportProcessing
    {
      /// <summary>
      /// サポート処理識別符号です。
      /// Support processing identification code.
      /// </summary>
      Code,
      /// <summary>
      /// サポート処理名です。
      /// Support process name.
      /// </summary>
      Name,
    }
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
    /// サポート処理識別符号です。
    /// Support processing identification code.
    /// </summary>
    private uint code;
    /// <summary>
    /// SQLコマンドです。
    /// SQL command.
    /// </summary>
    private string sqlCommand = string.Empty;
    /// <summary>
    /// サポート処理名です。
    /// Support process name.
    /// </summary>
    private string name = string.Empty;

    /// <summary>
    /// 使用言語に合わせたSQLコマンドを取得します。
    /// </summary>
    public string SqlCommand
    {
      get { return this.sqlCommand; }
    }

    /// <summary>
    /// データベースデータの型ごとの配列を取得または設定します。
    /// The order of the data array must be in the same order as in SqlCommand.
    /// Gets or sets an array for each type of database data.
    /// </summary>
    public string[]? DataResult
    {
      get
      {
        string[] dataResult;
        // The array length follows the number of enum members, so adding a member to the enum
        // grows the array. The index order must match the column order of SqlCommand.
        dataResult = new string[Enum.GetNames(typeof(IndexResultInformationSupportProcessing)).GetLength(0)];
        dataResult[(int)IndexResultInformationSupportProcessing.Code] = this.code.ToString();
        dataResult[(int)IndexResultInformationSupportProcessing.Name] = this.name;
        return dataResult;
      }
      set
      {
        uint code = 0;
        // A non-numeric code throws FormatException before any field changes. A null array, or an
        // array shorter than two elements, throws instead.
        if (!uint.TryParse(value[(int)IndexResultInformationSupportProcessing.Code], out code))
        {
          throw new FormatException();
        }
        this.code = code;
        this.name = value[(int)IndexResultInformationSupportProcessing.Name];
      }
    }

    /// <summary>
    /// サポート処理識別符号。
    /// Support processing identification code.
    /// </summary>
    public uint Code
    {
      get { return code; }
    }

    /// <summary>
    /// サポート処理名。
    /// Support process name.
    /// </summary>
    public string Name
    {
      get { return name; }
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
    public InformationSupportProcessing(byte codeSystem, byte codeUnit, ushort version)
    {
      this.codeSystem = codeSystem;
      this.codeUnit = codeUnit;
      this.version = version;
      // The SQL text is built from a resource format string with the system code, unit code and
      // version filled in as arguments 0 to 2.
      this.sqlCommand = string.Format(PhysicalTargetVirtualizationLayerLibrary.Properties.Resource_ptvll.SqlString006, codeSystem, codeUnit, version);
    }
    
    /// <summary>
    /// 本クラスのインスタンスの複製先のデータベースデータ格納のインスタンスのコピーを作成します。
    /// Makes a copy of the database data storage instance to which the instance of this class is to be cloned.
    /// </summary>
    /// <returns>本クラスのインスタンスの複製先の
    /// データベースデータ格納のインスタンスのコピーのインスタンス。
    /// An instance of a copy of the database data store to which an instance of this class is to be cloned.</returns>
    public DataDatabase CreateCopyInstance()
    {
      // The copy is rebuilt from the identifying codes, so it gets its own SQL command, and its
      // code and name go through the DataResult setter.
      DataDatabase copy = new InformationSupportProcessing(codeSystem, codeUnit, version);
      copy.DataResult = new string[] { code.ToString(), name };
      return copy;
    }

    /// <summary>
    /// データベースデータの型を配列ごとにした、データベースデータの列を作成するインスタンスの、メソッドへの参照を取得します。
    /// Arrange the types of database data for each array, and assign a reference to the method of the instance that creates the columns of the database data.
    /// </summary>
    /// <returns>メソッドへの参照です。
    /// Reference to the method.</returns>
    public CreateDataListDelegate? CreateDataList()
    {
      // This always returns null, so this type supplies no column-creating delegate.
      return null;
    }
  }
}
