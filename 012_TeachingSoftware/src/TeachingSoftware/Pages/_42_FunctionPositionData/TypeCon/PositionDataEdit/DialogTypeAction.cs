using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using TeachingSoftware.Properties;

namespace TeachingSoftware.Pages._42_FunctionPositionData.TypeCon.PositionDataEdit;

/// <summary>
/// 位置編集/押付け：押付けの値を入力するダイアログ。OK で ValueChanged に値を渡す
/// </summary>
public class DialogTypeAction : ComponentBase
{
	/// <summary>押付けの単位（%、N）</summary>
	[Parameter]
	public string UnitString { get; set; } = string.Empty;

	/// <summary>OK で入力値を通知する</summary>
	[Parameter]
	public EventCallback<decimal> ValueChanged { get; set; }

	private IgbDialog? _dlg;

	private string _value = string.Empty;

	internal async Task ShowAsync(decimal value)
	{
		_value = value.ToString();
		StateHasChanged();
		await _dlg!.ShowAsync();
	}

	private async Task OnDialogOk(MouseEventArgs e)
	{
		// 数値でない入力は閉じるだけで値は変えない
		if (decimal.TryParse(_value, out decimal value))
		{
			await ValueChanged.InvokeAsync(value);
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
		builder.AddComponentParameter(1, "Title", ResourceJapanese.PositionDataNamePushing);
		builder.AddComponentParameter(2, "ChildContent", (RenderFragment)(content =>
		{
			content.OpenElement(0, "input");
			content.AddAttribute(1, "type", "number");
			content.AddAttribute(2, "value", _value);
			content.AddAttribute(3, "onchange", EventCallback.Factory.CreateBinder(this, v => _value = v, _value));
			content.CloseElement();
			content.AddContent(4, UnitString);
			content.OpenElement(5, "button");
			content.AddAttribute(6, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnDialogOk));
			content.AddContent(7, ResourceJapanese.Ok);
			content.CloseElement();
			content.OpenElement(8, "button");
			content.AddAttribute(9, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnDialogCancel));
			content.AddContent(10, ResourceJapanese.Cancel);
			content.CloseElement();
		}));
		builder.AddComponentReferenceCapture(3, value => _dlg = (IgbDialog)value);
		builder.CloseComponent();
	}
}
