using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using TeachingSoftware.Properties;

namespace TeachingSoftware.Pages._42_FunctionPositionData.TypeCon.PositionDataEdit;

/// <summary>
/// 位置編集/行追加：追加する行数を入力するダイアログ。OK で OnOk に行数を渡す
/// </summary>
public class DialogRowInsert : ComponentBase
{
	[Parameter]
	public string Title { get; set; } = ResourceJapanese.MessageAddRows;

	/// <summary>OK で追加する行数を通知する</summary>
	[Parameter]
	public EventCallback<int> OnOk { get; set; }

	private IgbDialog? _dlg;

	private string _countRows = "1";

	internal async Task ShowAsync()
	{
		await _dlg!.ShowAsync();
	}

	private async Task OnDialogOk(MouseEventArgs e)
	{
		// 1 未満や数値でない入力は閉じるだけ
		if (int.TryParse(_countRows, out int countRows) && 0 < countRows)
		{
			await OnOk.InvokeAsync(countRows);
		}
		await _dlg!.HideAsync();
	}

	private async Task OnDialogCancel(MouseEventArgs e)
	{
		await _dlg!.HideAsync();
	}

	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		builder.OpenComponent<IgbDialog>(0);
		builder.AddComponentParameter(1, "Title", Title);
		builder.AddComponentParameter(2, "ChildContent", (RenderFragment)(content =>
		{
			content.AddContent(0, ResourceJapanese.MessageExecutePositionDataAddRow);
			content.OpenElement(1, "input");
			content.AddAttribute(2, "type", "number");
			content.AddAttribute(3, "min", "1");
			content.AddAttribute(4, "value", _countRows);
			content.AddAttribute(5, "onchange", EventCallback.Factory.CreateBinder(this, v => _countRows = v, _countRows));
			content.CloseElement();
			content.OpenElement(6, "button");
			content.AddAttribute(7, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnDialogOk));
			content.AddContent(8, ResourceJapanese.Ok);
			content.CloseElement();
			content.OpenElement(9, "button");
			content.AddAttribute(10, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnDialogCancel));
			content.AddContent(11, ResourceJapanese.Cancel);
			content.CloseElement();
		}));
		builder.AddComponentReferenceCapture(3, value => _dlg = (IgbDialog)value);
		builder.CloseComponent();
	}
}
