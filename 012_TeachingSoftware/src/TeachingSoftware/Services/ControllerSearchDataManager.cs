using BranoFen.Windows.ElephantGui;
using ConControllerSearchResultData = TeachingSoftware.Data._40_FunctionCommunication.TypeCon.ControllerSearchResultData;
using SelControllerSearchResultData = TeachingSoftware.Data._40_FunctionCommunication.TypeSel.ControllerSearchResultData;

namespace TeachingSoftware.Services;

/// <summary>
/// コントローラー検索結果の保持クラス
/// 　検索（ControllerSearchService）で見つかったコントローラーを登録順に保持し、接続・画面へ渡す
/// </summary>
public class ControllerSearchDataManager
{
    private readonly object _lock = new();
    private readonly List<ConControllerSearchResultData> _conControllerSearchResultDatas = [];
    private readonly List<SelControllerSearchResultData> _selControllerSearchResultDatas = [];
    private readonly List<string> _searchedIpAddresses = [];

    /// <summary>TypeCONの検索結果（コピー）</summary>
    public List<ConControllerSearchResultData> ConControllerSearchResultDatas
    {
        get
        {
            lock (_lock)
            {
                return new List<ConControllerSearchResultData>(_conControllerSearchResultDatas);
            }
        }
    }

    /// <summary>TypeSELの検索結果（コピー）</summary>
    public List<SelControllerSearchResultData> SelControllerSearchResultDatas
    {
        get
        {
            lock (_lock)
            {
                return new List<SelControllerSearchResultData>(_selControllerSearchResultDatas);
            }
        }
    }

    /// <summary>
    /// TypeCONのコントローラーを登録する（同じIPアドレスは置き換える）
    /// </summary>
    /// <param name="ipAddress">IPアドレス</param>
    /// <param name="informationSlaveMachines">コントローラーとスレーブ機器の情報</param>
    public void RegisterSearchResult(string ipAddress, List<InformationSlaveMachine> informationSlaveMachines)
    {
        lock (_lock)
        {
            _conControllerSearchResultDatas.RemoveAll(c => c.IpAddress == ipAddress);
            _conControllerSearchResultDatas.Add(new ConControllerSearchResultData(ipAddress, informationSlaveMachines));
            AddSearchedIpAddress(ipAddress);
        }
    }

    /// <summary>
    /// TypeSELのコントローラーを登録する（同じIPアドレスは置き換える）
    /// </summary>
    /// <param name="ipAddress">IPアドレス</param>
    /// <param name="portNumber">ポート番号</param>
    /// <param name="nameDevice">機種名称（ベースコード）</param>
    /// <param name="crossCode">クロスコード</param>
    public void RegisterSearchResult(string ipAddress, ushort portNumber, string nameDevice, string crossCode)
    {
        lock (_lock)
        {
            _selControllerSearchResultDatas.RemoveAll(c => c.IpAddress == ipAddress);
            _selControllerSearchResultDatas.Add(new SelControllerSearchResultData(ipAddress, portNumber, nameDevice, crossCode));
            AddSearchedIpAddress(ipAddress);
        }
    }

    /// <summary>
    /// 検索で見つかったIPアドレス（登録順）
    /// </summary>
    public List<string> GetSearchedIpAddresses()
    {
        lock (_lock)
        {
            return new List<string>(_searchedIpAddresses);
        }
    }

    /// <summary>
    /// 検索結果を初期化する
    /// </summary>
    public void Clear()
    {
        lock (_lock)
        {
            _conControllerSearchResultDatas.Clear();
            _selControllerSearchResultDatas.Clear();
            _searchedIpAddresses.Clear();
        }
    }

    private void AddSearchedIpAddress(string ipAddress)
    {
        if (!_searchedIpAddresses.Contains(ipAddress))
        {
            _searchedIpAddresses.Add(ipAddress);
        }
    }
}
