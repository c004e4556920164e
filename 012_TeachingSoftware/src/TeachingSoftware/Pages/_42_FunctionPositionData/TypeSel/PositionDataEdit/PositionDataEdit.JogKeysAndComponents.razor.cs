using Fluxor;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Hosting;
using Newtonsoft.Json;
using SelControllerLibrary;
using SelControllerLibrary.Data;
using SelControllerLibrary.Enum;
using TeachingSoftware.Services;
using TeachingSoftware.Shared;

namespace TeachingSoftware.Pages._42_FunctionPositionData.TypeSel.PositionDataEdit;

// <summary>
// Vị trí 「ジョブ > 設定 > 位置テーブル > 共通 > Sel軸 > 編集」
// </summary>
public partial class PositionDataEdit : ComponentBase, IDisposable
{
	#region // Definition functions

	#region Xử lý bấm phím bước Jog
	// <summary>
	// Xử lý thủ tục Ui nhấn phím (bước nhỏ trục Sel).
	// </summary>
	private async Task UiProcKeyDownInching(bool isPlus, ulong repeatCount)
	{
		// Awaits an empty task on the thread pool before any axis work starts.
		await Task.Run(() =>
		{
		});

		var paramAxisCtrl = new ParameterAxisCtrl();

		this.GenerateTargetAxisNoOperate(paramAxisCtrl.TgtAxisNo);

		foreach (var axis in paramAxisCtrl.TgtAxisNo)
		{
			// Axis numbers are 1-based, so axis N reads infoAxes[N - 1]. If any target is a
			// synchronised slave, the whole request stops and no selected axis moves.
			if (this._infoAxisGrp.infoAxes[axis - 1].TypeSynchro == TypeSynchro.Slave)
			{
				this._workingPopup?.ShowPopup(Properties.ResourceJapanese.MessageAlarmOperateSynchroSlaveAxis);
				this._workingPopup?.SetStatus(false, false, Properties.ResourceJapanese.MessageAlarmOperateSynchroSlaveAxis);
				return;
			}
		}

		// This check comes after the slave check. An empty selection skips that loop and returns
		// here without any popup.
		if (paramAxisCtrl.TgtAxisNo.Count == 0) return;

		paramAxisCtrl.IsPlus = isPlus;
		paramAxisCtrl.TypMov = (byte)this._typeMoveSel;

		// A speed of 0 means none has been set, so the axis group's default speed is used instead.
		if (this._paramAxisCtrl.Vel == 0)
		{
			paramAxisCtrl.Vel = this._infoAxisGrp.DefSpeed;
		}
		else
		{
			paramAxisCtrl.Vel = this._paramAxisCtrl.Vel;
		}

		paramAxisCtrl.Acc = this._paramAxisCtrl.Acc;
		paramAxisCtrl.Dcl = this._paramAxisCtrl.Dcl;
		// Only the inching path copies the step amount. The move paths leave Inch unset.
		paramAxisCtrl.Inch = this._paramAxisCtrl.Inch;

		await this.JogInching(paramAxisCtrl, true);


		return;
	}
	#endregion

	#region Xử lý bấm phím bước Jog(Move)
	// <summary>
	// Xử lý thủ tục Ui nhấn phím thay đổi (bước nhỏ trục Sel).
	// </summary>
	private async Task UiProcKeyDownMove()
	{
		await Task.Run(() =>
		{
		});

		var paramAxisCtrl = new ParameterAxisCtrl();

		this.GenerateTargetAxisNoOperate(paramAxisCtrl.TgtAxisNo);

		foreach (var axis in paramAxisCtrl.TgtAxisNo)
		{
			if (this._infoAxisGrp.infoAxes[axis - 1].TypeSynchro == TypeSynchro.Slave)
			{
				this._workingPopup?.ShowPopup(Properties.ResourceJapanese.MessageAlarmOperateSynchroSlaveAxis);
				this._workingPopup?.SetStatus(false, false, Properties.ResourceJapanese.MessageAlarmOperateSynchroSlaveAxis);
				return;
			}
		}

		if (paramAxisCtrl.TgtAxisNo.Count == 0) return;

		// Unlike inching, IsPlus is not set here. The direction is passed to MovePosition instead
		// (true here, false in the negative variant).
		paramAxisCtrl.TypMov = (byte)this._typeMoveSel;

		if (this._paramAxisCtrl.Vel == 0)
		{
			paramAxisCtrl.Vel = this._infoAxisGrp.DefSpeed;
		}
		else
		{
			paramAxisCtrl.Vel = this._paramAxisCtrl.Vel;
		}

		paramAxisCtrl.Acc = this._paramAxisCtrl.Acc;
		paramAxisCtrl.Dcl = this._paramAxisCtrl.Dcl;

		await this.MovePosition(true, paramAxisCtrl, true);
	}
	// <summary>
	// Xử lý thủ tục Ui nhấn phím thay đổi (bước nhỏ trục Sel).
	// </summary>
	private async Task UiProcKeyDownMoveNegative()
	{
		await Task.Run(() =>
		{
		});

		var paramAxisCtrl = new ParameterAxisCtrl();

		this.GenerateTargetAxisNoOperate(paramAxisCtrl.TgtAxisNo);

		foreach (var axis in paramAxisCtrl.TgtAxisNo)
		{
			if (this._infoAxisGrp.infoAxes[axis - 1].TypeSynchro == TypeSynchro.Slave)
			{
				this._workingPopup?.ShowPopup(Properties.ResourceJapanese.MessageAlarmOperateSynchroSlaveAxis);
				this._workingPopup?.SetStatus(false, false, Properties.ResourceJapanese.MessageAlarmOperateSynchroSlaveAxis);
				return;
			}
		}

		if (paramAxisCtrl.TgtAxisNo.Count == 0) return;

		paramAxisCtrl.TypMov = (byte)this._typeMoveSel;

		if (this._paramAxisCtrl.Vel == 0)
		{
			paramAxisCtrl.Vel = this._infoAxisGrp.DefSpeed;
		}
		else
		{
			paramAxisCtrl.Vel = this._paramAxisCtrl.Vel;
		}

		paramAxisCtrl.Acc = this._paramAxisCtrl.Acc;
		paramAxisCtrl.Dcl = this._paramAxisCtrl.Dcl;

		await this.MovePosition(false, paramAxisCtrl, true);
	}

	#endregion


	#endregion
}


public class CustomStyle
{

	public string StyleName { get; }

	public Dictionary<string, string> Styles { get; } = new Dictionary<string, string>();

	public CustomStyle()
	{
		// The class name is the prefix plus the first 8 lowercase hex digits of a GUID, for
		// example "custom-style-3f2a9c1b". The prefix keeps the CSS class name from starting with
		// a digit.
		this.StyleName = "custom-style-" + Guid.NewGuid().ToString().Replace("-", null).ToLower().Substring(0, 8);
	}

	public void UpdateStyle(string key, string value)
	{
		// Dictionary.Add throws on a duplicate key, so the old entry is removed first. This makes
		// UpdateStyle an overwrite.
		this.RemoveStyleIfExists(key);

		this.Styles.Add(key, value);
	}

	public void RemoveStyleIfExists(string key)
	{
		if (Styles.ContainsKey(key))
		{
			Styles.Remove(key);
		}
	}

	/// <summary>
	/// Builds one CSS rule from the entries in dictionary enumeration order. For example, {color:
	/// red, width: 4px} gives ".custom-style-3f2a9c1b{color:red;width:4px;}". With no entries it
	/// gives ".custom-style-3f2a9c1b{}".
	/// </summary>
	public string MakeStyle()
	{
		string styleContent = string.Empty;
		foreach (var style in this.Styles)
		{
			var key = style.Key;
			var value = style.Value;
			styleContent += $"{key}:{value};";
		}
		return $".{this.StyleName}{{{styleContent}}}";
	}
}

public static class CustomStyleService
{
	/// <summary>
	/// Two nulls count as equal, and one null does not. Otherwise the styles are equal when they
	/// have the same key set and the same values, regardless of order. StyleName is not compared,
	/// so two instances with different class names can still be equal.
	/// </summary>
	public static bool StyleEquals(this CustomStyle compareFrom, CustomStyle compareTo)
	{

		if (compareFrom == null)
		{
			if (compareTo == null)
				return true;
			else
				return false;
		}

		if (compareTo == null)
			return false;


		// Equal counts combined with every key of compareFrom being found in compareTo prove the
		// key sets are identical.
		if (compareFrom.Styles.Count != compareTo.Styles.Count)
		{
			return false;
		}

		foreach (var item in compareFrom.Styles)
		{
			var key = item.Key;
			var value = item.Value;

			if (!compareTo.Styles.ContainsKey(key))
			{
				return false;
			}
			else
			{
				var compareToValue = compareTo.Styles[key];

				if (compareToValue != value)
				{
					return false;
				}
			}
		}

		return true;
	}
}

public partial class ColumnHeader2Lines : ComponentBase
{
	[Parameter]
	public IgbColumnTemplateContext Context { get; set; }

	private string[] _ary;
	#region // Definition functions
	protected override void OnInitialized()
	{
		base.OnInitialized();

		// The template renders _ary[0] and _ary[1], so the header must contain at least one space.
		// Text after a second space is not shown.
		_ary = Context.Column.Header.Split(" ");
	}
	#endregion
}

/// <summary>
///　Mẫu hộp thoại "位置編集/切取り Hỏi lại khi xóa dữ liệu".
/// </summary>
public partial class DialogCutData : ComponentBase
{
	
	/// <summary>
	/// Title.
	/// </summary>
	[Parameter]
	public string Title { get; set; } = Properties.ResourceJapanese.Confirmation;

	/// <summary>
	/// Sự kiện nhấn nút OK của hộp thoại.
	/// </summary>
	[Parameter]
	public EventCallback<int> OnOk { get; set; }

	private IgbDialog? _dlg;

	internal async Task ShowAsync()
	{
		// _dlg is only assigned by @ref after the dialog has rendered, so this must not be called
		// before the first render.
		await this._dlg!.ShowAsync();
	}

	private async Task OnDialogYes(MouseEventArgs e)
	{
		// InvokeAsync with no argument passes the default int, 0. The handler runs before the
		// dialog closes, so the dialog stays open while it runs.
		await this.OnOk.InvokeAsync();
		await this._dlg!.HideAsync();
	}

	private async Task OnDialogNo(MouseEventArgs e)
	{
		await this._dlg!.HideAsync();
	}
}
/// <summary>
///　Mẫu hộp thoại "位置編集/削除 Hỏi lại khi xóa dữ liệu".
/// </summary>
public partial class DialogDeleteData : ComponentBase
{
	/// <summary>
	/// Title.
	/// </summary>
	[Parameter]
	public string Title { get; set; } = Properties.ResourceJapanese.Confirmation;

	/// <summary>
	/// Sự kiện nhấn nút OK của hộp thoại.
	/// </summary>
	[Parameter]
	public EventCallback<int> OnOk { get; set; }

	private IgbDialog? _dlg;

	internal async Task ShowAsync()
	{
		await this._dlg!.ShowAsync();
	}

	private async Task OnDialogYes(MouseEventArgs e)
	{
		// InvokeAsync with no argument passes the default int, 0. The handler runs before the
		// dialog closes, so the dialog stays open while it runs.
		await this.OnOk.InvokeAsync();
		await this._dlg!.HideAsync();
	}

	private async Task OnDialogNo(MouseEventArgs e)
	{
		await this._dlg!.HideAsync();
	}
}
