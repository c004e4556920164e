using Microsoft.AspNetCore.Components;
using TeachingSoftware.Data._76_FunctionCommon;
using TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Pages._44_MonitorInfoControl.TypeSel;

/// <summary>
/// 実数変数の監視画面
/// </summary>
[Route("/monitor/sel/real/{IpAddress}/{pNo:int}")]
public class RealVariableMonitor : VariableMonitor
{
    protected override ETypeVariableMonitor TypeVariable => ETypeVariableMonitor.Real;

    protected override PageId PageIdMonitor => PageId.SEL_REAL_VARIABLES;
}
