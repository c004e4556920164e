using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace TeachingSoftware.Pages._40_FunctionCommunication.SelectMachine;

/// <summary>
/// メッセージの内容：本文と、対象の機器（ターゲットID）
/// </summary>
public class ContentMessageParameterCorrection : ComponentBase
{
    /// <summary>本文</summary>
    [Parameter]
    public string Text { get; set; } = string.Empty;

    /// <summary>対象の機器のターゲットID</summary>
    [Parameter]
    public List<ushort> IdTargets { get; set; } = [];

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "text-newline");
        builder.AddContent(2, Text);
        builder.CloseElement();
    }
}
