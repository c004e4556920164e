using System.Collections.Generic;

namespace TeachingSoftware.Data._44_FunctionMonitor.TypeCon;

/// <summary>
/// 系统状态信息
/// </summary>
public class  MonitorStatus
{
    /// <summary>
    /// 监控器类型
    /// </summary>
    public Shared.MonitorControlType MonitorType { get; set; }

    /// <summary>
    /// 监控器ID
    /// </summary>
    public string MonitorId { get; set; } = string.Empty;

    /// <summary>
    /// 是否正在运行
    /// </summary>
    public bool IsRunning { get; set; }

    /// <summary>
    /// 正在运行的目标数量
    /// </summary>
    public int RunningTargetCount { get; set; }

    /// <summary>
    /// 正在运行的目标ID列表
    /// </summary>
    public List<ushort> RunningidTargets { get; set; } = new List<ushort>();

    /// <summary>
    /// 客户端总数
    /// </summary>
    public int TotalClientCount { get; set; }

    /// <summary>
    /// 页面客户端数量
    /// </summary>
    public int PageClientCount { get; set; }

    /// <summary>
    /// 后台服务客户端数量
    /// </summary>
    public int BackgroundClientCount { get; set; }

    /// <summary>
    /// 手动注册客户端数量
    /// </summary>
    public int ManualClientCount { get; set; }

    /// <summary>
    /// 客户端详细信息列表
    /// </summary>
    public List<ClientDetail>  ClientDetails { get; set; } = new List<ClientDetail>();
}
