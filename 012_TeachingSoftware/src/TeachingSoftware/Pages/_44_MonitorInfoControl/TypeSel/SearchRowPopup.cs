using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using TeachingSoftware.Properties;
using TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Pages._44_MonitorInfoControl.TypeSel;

/// <summary>
/// 指定した番号の行へ移動するための入力ポップアップ。OK で入力した番号(数値でなければ null)を、
/// キャンセルで OnCanceledAction を呼ぶ。範囲の確認は呼び出し元が行う。
/// </summary>
public class SearchRowPopup : ComponentBase
{
    /// <summary>呼び出し元の画面</summary>
    [Parameter] public PageId CallPageId { get; set; }

    /// <summary>表示するか</summary>
    [Parameter] public bool Visible { get; set; }

    /// <summary>OK押下時(入力した番号)</summary>
    [Parameter] public Action<int?>? OnSubmittedAction { get; set; }

    /// <summary>キャンセル押下時</summary>
    [Parameter] public Action? OnCanceledAction { get; set; }

    private string _inputRow = string.Empty;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (!Visible)
        {
            return;
        }
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "overlay search-row-popup");
        builder.OpenElement(2, "input");
        builder.AddAttribute(3, "type", "number");
        builder.AddAttribute(4, "value", _inputRow);
        builder.AddAttribute(5, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, e => _inputRow = e.Value?.ToString() ?? string.Empty));
        builder.CloseElement();
        builder.OpenElement(6, "button");
        builder.AddAttribute(7, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnSubmittedAction?.Invoke(int.TryParse(_inputRow, out var row) ? row : null)));
        builder.AddContent(8, ResourceJapanese.Ok);
        builder.CloseElement();
        builder.OpenElement(9, "button");
        builder.AddAttribute(10, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnCanceledAction?.Invoke()));
        builder.AddContent(11, ResourceJapanese.Cancel);
        builder.CloseElement();
        builder.CloseElement();
    }
}
