using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace TeachingSoftware.Data._44_FunctionMonitor.TypeCon;

/// <summary>
/// 1つのモニターの実行状態: 使用中のクライアントとそのターゲット、実行中のターゲット、
/// 開始/停止の順序を判定するバージョン
/// </summary>
public class MonitorState
{
    private readonly object _sync = new object();
    private readonly Dictionary<string, ClientDetail> _clients = new Dictionary<string, ClientDetail>();
    private readonly HashSet<ushort> _runningTargets = new HashSet<ushort>();
    private long _stateVersion;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="monitorId">モニターID</param>
    public MonitorState(string monitorId)
    {
        MonitorId = monitorId;
    }

    /// <summary>モニターID</summary>
    public string MonitorId { get; }

    /// <summary>開始/停止のたびに上がるバージョン</summary>
    public long StateVersion => Interlocked.Read(ref _stateVersion);

    /// <summary>クライアント数</summary>
    public int ClientCount { get { lock (_sync) { return _clients.Count; } } }

    /// <summary>実行中ターゲット数</summary>
    public int RunningTargetCount { get { lock (_sync) { return _runningTargets.Count; } } }

    /// <summary>
    /// クライアントを登録する。同じクライアントIDはターゲットを追加する。
    /// </summary>
    public void AddClient(string clientId, Shared.RequestSource source, string requestId, HashSet<ushort>? idTargets)
    {
        lock (_sync)
        {
            if (!_clients.TryGetValue(clientId, out var client))
            {
                client = new ClientDetail { ClientId = clientId, Source = source, RequestId = requestId };
                _clients.Add(clientId, client);
            }
            foreach (var idTarget in idTargets ?? Enumerable.Empty<ushort>())
            {
                if (!client.IdTargets.Contains(idTarget))
                {
                    client.IdTargets.Add(idTarget);
                }
            }
        }
    }

    /// <summary>
    /// クライアントを削除し、そのクライアントがチェックしていたターゲットを返す。
    /// </summary>
    public HashSet<ushort> RemoveClient(string clientId)
    {
        lock (_sync)
        {
            if (_clients.Remove(clientId, out var client))
            {
                return client.IdTargets.ToHashSet();
            }
            return new HashSet<ushort>();
        }
    }

    /// <summary>すべてのクライアントを削除する。</summary>
    public void ClearAllClients()
    {
        lock (_sync)
        {
            _clients.Clear();
        }
    }

    /// <summary>
    /// 指定ターゲットのうち、まだ実行中でないものを返す。
    /// </summary>
    public HashSet<ushort> GetNewIdTargets(HashSet<ushort>? idTargets)
    {
        lock (_sync)
        {
            return (idTargets ?? Enumerable.Empty<ushort>()).Where(id => !_runningTargets.Contains(id)).ToHashSet();
        }
    }

    /// <summary>
    /// 指定ターゲットのうち、実行中でどのクライアントもチェックしていないものを返す。
    /// </summary>
    public HashSet<ushort> GetUnusedIdTargets(IEnumerable<ushort> idTargets)
    {
        lock (_sync)
        {
            return idTargets.Where(id => _runningTargets.Contains(id) && !_clients.Values.Any(c => c.IdTargets.Contains(id))).ToHashSet();
        }
    }

    /// <summary>実行中ターゲットに追加する。</summary>
    public void AddRunningTarget(ushort idTarget)
    {
        lock (_sync)
        {
            _runningTargets.Add(idTarget);
        }
    }

    /// <summary>実行中ターゲットから削除する。</summary>
    public void RemoveRunningTarget(ushort idTarget)
    {
        lock (_sync)
        {
            _runningTargets.Remove(idTarget);
        }
    }

    /// <summary>実行中ターゲットの一覧</summary>
    public HashSet<ushort> GetAllRunningTargets()
    {
        lock (_sync)
        {
            return _runningTargets.ToHashSet();
        }
    }

    /// <summary>バージョンを上げ、新しい値を返す。</summary>
    public long IncrementVersion() => Interlocked.Increment(ref _stateVersion);

    /// <summary>バージョンが一致するか</summary>
    public bool IsVersionMatch(long version) => StateVersion == version;

    /// <summary>要求元ごとのクライアント数</summary>
    public int GetClientCountBySource(Shared.RequestSource source)
    {
        lock (_sync)
        {
            return _clients.Values.Count(c => c.Source == source);
        }
    }

    /// <summary>クライアントの詳細一覧(写し)</summary>
    public List<ClientDetail> GetClientDetails()
    {
        lock (_sync)
        {
            return _clients.Values.Select(c => new ClientDetail { ClientId = c.ClientId, Source = c.Source, RequestId = c.RequestId, IdTargets = c.IdTargets.ToList() }).ToList();
        }
    }
}
