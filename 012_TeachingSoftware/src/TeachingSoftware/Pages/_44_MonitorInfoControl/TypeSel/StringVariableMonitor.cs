using Microsoft.AspNetCore.Components;
using TeachingSoftware.Data._76_FunctionCommon;
using TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Pages._44_MonitorInfoControl.TypeSel;

/// <summary>
/// 文字列変数の監視画面
/// </summary>
[Route("/monitor/sel/string/{IpAddress}/{pNo:int}")]
public class StringVariableMonitor : VariableMonitor
{
    protected override ETypeVariableMonitor TypeVariable => ETypeVariableMonitor.String;

    protected override PageId PageIdMonitor => PageId.SEL_STRING_VARIABLES;
}
