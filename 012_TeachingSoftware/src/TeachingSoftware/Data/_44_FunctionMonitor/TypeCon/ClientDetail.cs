using System.Collections.Generic;

namespace TeachingSoftware.Data._44_FunctionMonitor.TypeCon;

/// <summary>
/// モニターを使用しているクライアントの情報
/// </summary>
public class ClientDetail
{
    /// <summary>クライアントID</summary>
    public string ClientId { get; set; } = string.Empty;

    /// <summary>要求元</summary>
    public Shared.RequestSource Source { get; set; }

    /// <summary>要求ID</summary>
    public string RequestId { get; set; } = string.Empty;

    /// <summary>クライアントがチェックしているターゲットID</summary>
    public List<ushort> IdTargets { get; set; } = new List<ushort>();
}
