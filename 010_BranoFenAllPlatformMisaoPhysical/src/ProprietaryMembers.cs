namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer
{
  /// <summary>
  /// 独自カテゴリのメンバID群（データベースの行をまとめた1件）。
  /// Member IDs of a proprietary category (the rows of one query joined into one record).
  /// </summary>
  public class ProprietaryMembers: DataDatabase
  {
    private byte codeSystem;
    private byte codeUnit;
    private ushort version;
    private uint idProprietaryCategory;
    private uint[] idMembers = new uint[0];
    private string sqlCommand = string.Empty;

    public string SqlCommand
    {
      get { return this.sqlCommand; }
    }

    /// <summary>メンバIDを並び順に1つずつ持つ配列</summary>
    public string[] DataResult
    {
      get { return Array.ConvertAll(this.idMembers, idMember => idMember.ToString()); }
      set { this.idMembers = Array.ConvertAll(value, text => uint.Parse(text)); }
    }

    public uint[] IdMembers
    {
      get { return (uint[])this.idMembers.Clone(); }
    }

    public ProprietaryMembers(byte codeSystem, byte codeUnit, ushort version, uint idProprietaryCategory)
    {
      this.codeSystem = codeSystem;
      this.codeUnit = codeUnit;
      this.version = version;
      this.idProprietaryCategory = idProprietaryCategory;
      this.sqlCommand = string.Format(PhysicalTargetVirtualizationLayerLibrary.Properties.Resource_ptvll.SqlString005, codeSystem, codeUnit, version, idProprietaryCategory);
    }

    public DataDatabase CreateCopyInstance()
    {
      DataDatabase copy = new ProprietaryMembers(codeSystem, codeUnit, version, idProprietaryCategory);
      copy.DataResult = this.DataResult;
      return copy;
    }

    public CreateDataListDelegate CreateDataList()
    {
      // Each row holds one member ID in its first column; all rows make one record.
      return resultSql =>
      {
        ProprietaryMembers members = new ProprietaryMembers(codeSystem, codeUnit, version, idProprietaryCategory);
        members.DataResult = resultSql.ConvertAll(row => row[0]).ToArray();
        return new DataDatabase[] { members };
      };
    }
  }
}
