using Microsoft.AspNetCore.Components;
using TeachingSoftware.Data._76_FunctionCommon;
using TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Pages._44_MonitorInfoControl.TypeSel;

/// <summary>
/// 整数変数の監視画面
/// </summary>
[Route("/monitor/sel/integer/{IpAddress}/{pNo:int}")]
public class IntegerVariableMonitor : VariableMonitor
{
    protected override ETypeVariableMonitor TypeVariable => ETypeVariableMonitor.Integer;

    protected override PageId PageIdMonitor => PageId.SEL_INTEGER_VARIABLES;
}
