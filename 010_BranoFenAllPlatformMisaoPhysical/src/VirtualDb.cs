using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

/// <summary>
/// 仮想化データベース: 1つのデータベースファイルに、アクセス層のデータベースアクセスで問い合わせる。
/// One database file, queried through the access layer's DbAccess.
/// </summary>
public class VirtualDb
{
    private readonly DbAccess dbAccess;
    private readonly string password;

    /// <summary>データベースファイルのパス</summary>
    public string Path { get; }

    public VirtualDb(DbOperationProfile dbOperationProfile, string path, string password)
    {
        dbAccess = new DbAccess(dbOperationProfile);
        Path = path;
        this.password = password;
    }

    /// <summary>データベースのユーザーバージョン</summary>
    public string GetUserVersion() => dbAccess.GetUserVersion(Path, password);

    /// <summary>
    /// 引数のSQLを実行し、結果の行をその型のインスタンスにする。型が行の一覧の変換を持てばそれで、
    /// 持たなければ1行ずつコピーのインスタンスに入れる。
    /// </summary>
    /// <param name="dataDatabase">問い合わせるテーブルに対応するクラスのインスタンス</param>
    /// <returns>結果のインスタンス群</returns>
    public List<DataDatabase> GetData(DataDatabase dataDatabase)
    {
        List<string[]> resultSql = dbAccess.ExecuteSqlQuery(Path, password, dataDatabase.SqlCommand);
        CreateDataListDelegate createDataList = dataDatabase.CreateDataList();
        if (createDataList != null)
        {
            return [.. createDataList(resultSql)];
        }
        List<DataDatabase> result = [];
        foreach (string[] row in resultSql)
        {
            DataDatabase data = dataDatabase.CreateCopyInstance();
            data.DataResult = row;
            result.Add(data);
        }
        return result;
    }
}
