using System.Threading;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer
{
  /// <summary>
  /// 区分の管理のクラスです。本クラスでは対象仮想機械で使用される、項目レジスタ属性を調べることを目的とするための、ビット内容が取り出されていない以下の管理を行います。
  /// （１）対象仮想機械で使用される、区分単位の項目レジスタの個数
  /// （２）対象仮想機械で使用される、項目レジスタ予約範囲のアドレス
  /// （３）対象仮想機械で使用される、項目レジスタ予約範囲のサイズ
  /// （４）対象仮想機械で使用される、区分
  /// （５）デフォルトのシンボル---
  /// （６）デフォルトのシンボルに対応する、項目レジスタのインスタンス
  /// （７）添字属性付きシンボルは...[...]
  /// （８）各区分の添字属性付きシンボルに対応する、項目レジスタのインスタンスの配列
  /// （９）添字属性なしシンボルは...（区分；...）
  /// （10）各区分の添字属性なしシンボルに対応する、項目レジスタのインスタンスの配列
  /// （11）論理孔プログラムで、物理機械和の送信領域に送信データをセット（書き込み）する制御を行った時点、又は物理機械和の受信領域から受信データを取得する制御を行う時点における時間
  /// （12）物理機械和の送信領域に送信データをセットする最初の制御を行った時点、又は物理機械和の受信領域から受信データを取得する最初の制御を行った時点における時間。新しいセット、取得のために更新や解除を行うまで時間は保持される
  /// （13）論理孔プログラムで、物理機械和の送信領域に送信データをセット（書き込み）する制御を行い、異なる通信間で物理機械和の受信領域から受信データを取得する制御を行う周期
  /// （14）クロック信号発生機能により、同期信号が発生しているかを示す情報。trueの値を示す時はクロック信号発生機能により、同期信号が発生しているという情報です
  /// </summary>
  internal class ManagementCategory : AttributeCategory
  {
    /// <summary>
    /// 対象仮想機械で使用される、区分の識別符号。
    /// </summary>
    private uint idCategory;
    /// <summary>
    /// 対象仮想機械で使用される、アドレスを変換するためのデータモデルの対象仮想機械上のデータの区分の略号。ヘッダー情報も含む
    /// </summary>
    private ushort codeModelCategory;
    /// <summary>
    /// 対象仮想機械で使用される、区分単位の項目レジスタの個数
    /// </summary>
    private ushort countMember;
    /// <summary>
    /// 対象仮想機械で使用される、項目レジスタ区分予約範囲のアドレスのリストに格納される、一行の個数
    /// </summary>
    private ushort countList;
    /// <summary>
    /// 対象仮想機械で使用される、項目レジスタ予約範囲のアドレス
    /// </summary>
    private ushort addressStartMember;
    /// <summary>
    /// 対象機械で使用される、項目レジスタ予約範囲の上位アドレス
    /// </summary>
    private ushort addressEndMember;
    /// <summary>
    /// 対象仮想機械で使用される、項目レジスタ予約範囲の上位アドレス。項目レジスタの識別符号の範囲内での位置の情報を得るのに使用する
    /// </summary>
    private ushort addressStartIdMember;
    /// <summary>
    /// 対象仮想機械で使用される、項目レジスタ予約範囲の上位アドレス。項目レジスタの、ビット取扱属性が記載された情報のある、アドレスの範囲内での位置の情報を得るのに使用する
    /// </summary>
    private ushort addressStartBitAccess;
    /// <summary>
    /// 対象仮想機械で使用される、項目レジスタ予約範囲のサイズ
    /// </summary>
    private ushort sizeDataWord;
    /// <summary>
    /// 対象仮想機械で使用される、区分。昇順にソートされ、操作で入力に失敗した空白要素は削除されている
    /// </summary>
    private List<uint> idMembers;
    /// <summary>
    /// 対象仮想機械で使用される、デフォルトのシンボル---に対応する、添字の最大数+1の要素を持つ項目レジスタのインスタンスの配列の辞書。シンボルが[一意]の属性を持つとき使用される
    /// </summary>
    private Dictionary<string, InformationRegister[]> dictionaryInformationRegisterManageSymbol;
    /// <summary>
    /// 対象仮想機械で使用される、デフォルトのシンボル---に対応する、項目レジスタのビット属性の配列の辞書。シンボルが[複数作成]の属性を持つとき使用される
    /// </summary>
    private Dictionary<string, InformationRegisterBit[]>? dictionaryInformationBitManageBitSymbol;
    /// <summary>
    /// 対象仮想機械接続開始から行われる情報の同期を管理するインスタンスです。
    /// </summary>
    private ManagementInformationSynchronization managementInformationSynchronization;
    
    /// <summary>
    /// 対象仮想機械で使用される、区分の識別符号を取得します。
    /// </summary>
    public uint IdCategory
    {
      get { return idCategory; }
    }
    
    /// <summary>
    /// 対象仮想機械で使用される、アドレスを変換するためのデータモデルの対象仮想機械上のデータの区分の略号。ヘッダー情報も含むを取得します。
    /// </summary>
    public ushort CodeModelCategory
    {
      get { return codeModelCategory; }
    }

    /// <summary>
    /// 対象仮想機械で使用される、区分単位の項目レジスタの個数を取得します。
    /// </summary>
    public ushort CountMember
    {
      get { return countMember; }
    }
    
    /// <summary>
    /// 対象機械で使用される、項目レジスタ区分予約範囲のアドレスのリストに格納される、一行の個数を取得します。
    /// </summary>
    public ushort CountList
    {
      get { return countList; }
    }
    
    /// <summary>
    /// 対象仮想機械で使用される、項目レジスタ予約範囲のアドレスを取得します。
    /// </summary>
    public ushort AddressStartMember
    {
      get { return addressStartMember; }
    }

    /// <summary>
    /// 対象機械で使用される、項目レジスタ予約範囲の上位アドレスを取得します。
    /// </summary>
    public ushort AddressEndMember
    {
      get { return addressEndMember; }
    }

    /// <summary>
    /// 対象仮想機械で使用される、項目レジスタ予約範囲の上位アドレスを取得します。項目レジスタの識別符号の範囲内での位置の情報を得るのに使用します。
    /// </summary>
    public ushort AddressStartIdMember
    {
      get { return addressStartIdMember; }
    }
    
    /// <summary>
    /// 対象仮想機械で使用される、項目レジスタ予約範囲の上位アドレスを取得します。項目レジスタのビット取扱属性が記載された情報のある、アドレスの範囲内での位置の情報を得るのに使用します。
    /// </summary>
    public ushort AddressStartBitAccess
    {
      get { return addressStartBitAccess; }
    }
    
    /// <summary>
    /// 対象仮想機械で使用される、項目レジスタ予約範囲のサイズを取得します。
    /// </summary>
    public ushort SizeDataWord
    {
      get { return sizeDataWord; }
    }

    /// <summary>
    /// 対象仮想機械で使用される、識別符号の列挙を配列にして返します。
    /// </summary>
    public uint[] IdMembers
    {
      get { return idMembers.ToArray(); }
    }

    /// <summary>
    /// 対象仮想機械で使用される、デフォルトのシンボル---に対応する、添字の最大数+1の要素を持つ項目レジスタのインスタンスの配列の辞書を取得します。
    /// </summary>
    public Dictionary<string, InformationRegister[]> InformationRegisterManageSymbol
    {
      // Each read returns a new dictionary. The InformationRegister arrays inside it are still
      // shared with this instance.
      get { return new Dictionary<string, InformationRegister[]>(dictionaryInformationRegisterManageSymbol); }
    }

    /// <summary>
    /// 対象仮想機械で使用される、デフォルトのシンボル---に対応する、項目レジスタのビット属性の配列の辞書を取得します。
    /// </summary>
    public Dictionary<string, InformationRegisterBit[]>? InformationBitManageBitSymbol
    {
      get
      {
        Dictionary<string, InformationRegisterBit[]>? dictionary = null;
        // This returns null when no bit-symbol dictionary was given at construction, rather than
        // an empty dictionary.
        if (dictionaryInformationBitManageBitSymbol != null)
        {
          dictionary = new Dictionary<string, InformationRegisterBit[]>(dictionaryInformationBitManageBitSymbol);
        }
        return dictionary;
      }
    }
    
    /// <summary>
    /// 対象仮想機械接続開始から行われる情報の同期を管理するインスタンスを取得します。
    /// </summary>
    public ManagementInformationSynchronization InformationSynchronization
    {
      get { return managementInformationSynchronization; }
    }

    /// <summary>
    /// 本クラスの新しいインスタンスを初期化します。
    /// Initializes a new instance of this class.
    /// </summary>
    /// <param name="attributeCategory">区分属性のインスタンスです。
    /// 区分に関わる属性を持つインスタンスです。
    /// An instance of the classification attribute.
    /// An instance with attributes related to the classification.</param>
    /// <param name="addressEndMember">対象仮想機械の項目レジスタ予約範囲の上位アドレスです。
    /// 項目レジスタ予約範囲が[8000 - 9000]のとき、9,000になります。
    /// The high-order address of the item register reservation range of the target virtual machine.
    /// When the item register reservation range is [8000 - 9000], it becomes 9,000.</param>
    /// <param name="dictionaryInformationRegisterManageSymbol">対象仮想機械で使用される、デフォルトのシンボル---に対応する、添字の最大数+1の要素を持つ項目レジスタのインスタンスの配列の辞書のインスタンスです。シンボルが[一意]の属性を持つとき使用されます。
    /// An instance of a dictionary of item register instances with the maximum number of subscripts +1 elements, corresponding to the default symbol --- used by the target virtual machine. This is used when the symbol has the attribute of [unique].</param>
    /// <param name="dictionaryInformationBitManageBitSymbol">対象仮想機械で使用される、デフォルトのシンボル---に対応する、項目レジスタのビット属性の配列の辞書のインスタンスです。シンボルが[複数作成]の属性を持つとき使用されます。
    /// An instance of a dictionary of the bit attributes of the item register used by the target virtual machine corresponding to the default symbol ---. This is used when the symbol has the attribute of [Create multiple].</param>
    /// <param name="handlerTimerSynchronization">対象仮想機械接続開始から行われる情報の同期を管理するタイマインスタンスにセットするデリゲートのインスタンスです。
    /// An instance of the delegation to be set in the timer instance that manages the synchronization of information performed from the start of connection with the target virtual machine.</param>
    public ManagementCategory(AttributeCategory attributeCategory, ushort addressEndMember, Dictionary<string, InformationRegister[]> dictionaryInformationRegisterManageSymbol, Dictionary<string, InformationRegisterBit[]>? dictionaryInformationBitManageBitSymbol, TimerCallback handlerTimerSynchronization)
    {
      // The fields are copied from the category attribute, except addressEndMember, which comes
      // from the separate argument.
      idCategory = attributeCategory.IdCategory;
      codeModelCategory = attributeCategory.CodeModelCategory;
      countMember = attributeCategory.CountMember;
      countList = attributeCategory.CountList;
      addressStartMember = attributeCategory.AddressStartMember;
      this.addressEndMember = addressEndMember;
      addressStartIdMember = attributeCategory.AddressStartIdMember;
      addressStartBitAccess = attributeCategory.AddressStartBitAccess;
      sizeDataWord = attributeCategory.SizeDataWord;
      // The member IDs are copied into a private list, and IdMembers returns a new array, so
      // outside changes cannot alter the stored list.
      idMembers = new List<uint>();
      idMembers.Clear();
      idMembers.AddRange(attributeCategory.IdMembers);
      // The outer dictionaries are copied; the arrays they hold are still shared with the caller.
      this.dictionaryInformationRegisterManageSymbol = new Dictionary<string, InformationRegister[]>(dictionaryInformationRegisterManageSymbol);
      if (dictionaryInformationBitManageBitSymbol != null)
      {
        this.dictionaryInformationBitManageBitSymbol = new Dictionary<string, InformationRegisterBit[]>(dictionaryInformationBitManageBitSymbol);
      }
      // The timer receives idCategory as its callback state, so a single handler can tell
      // categories apart.
      managementInformationSynchronization = new ManagementInformationSynchronization(idCategory, handlerTimerSynchronization);
    }
  }
}
