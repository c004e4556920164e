using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using SelControllerLibrary.Data;
using SelControllerLibrary.Enum;
using TeachingSoftware.Shared.Input.TextInput.Validator;

namespace TeachingSoftware.Pages._42_FunctionPositionData.TypeSel.PositionDataList;

public class AxisStatusCategoryCell : ComponentBase
{
	private const string TpButtonIconMarkup = "<div class=\"tp-button-icon\"><img src=\"/images/ic32_pos_tp.png\" height=\"40%\"></div>\r\n\t\t\t\t\t";

	private const string TpButtonLabelMarkup = "<div class=\"tp-button-label\">\r\n\t\t\t\t\t\tTP\r\n\t\t\t\t\t</div>";

	private const string CurrentPositionTitleMarkup = "<div class=\"current-position-title\"><label>現在位置：</label></div>\r\n\t\t\t\t";

	private const string NormalIconMarkup = "<div class=\"error-status-icon\"><img src=\"/images/ic32_sig_off.png\" height=\"70%\"></div>\r\n\t\t\t\t\t\t";

	private const string NormalTextMarkup = "<div class=\"error-status-text\"><label>：正常</label></div>";

	private const string ErrorIconMarkup = "<div class=\"error-status-icon\"><img src=\"/images/ic32_sig_error.png\" height=\"70%\"></div>\r\n\t\t\t\t\t\t";

	private const string StyleMarkup =
		"<style>\r\n" +
		"\t/* ステータス表示に関するレイアウト */\r\n" +
		"\t.status-container {\r\n\t\tdisplay: flex;\r\n\t\twidth: 100%;\r\n\t\talign-items: center;\r\n\t\tjustify-content: space-between;\r\n\t\tbackground-color:white;\r\n\t}\r\n\r\n" +
		"\t/* ステータス表示に関するレイアウト */\r\n" +
		"\t.status-container-input {\r\n\t\tdisplay: flex;\r\n\t\tflex-direction:column;\r\n\t\talign-items: center;\r\n\t\tjustify-content: space-between;\r\n\t\tbackground-color: white;\r\n\t}\r\n\r\n" +
		"\t/* ステータス表示に関するレイアウト */\r\n" +
		"\t.status-container-selected {\r\n\t\tdisplay: flex;\r\n\t\talign-items: center;\r\n\t\tjustify-content: space-between;\r\n\t\tbackground-color: lightskyblue;\r\n\t}\r\n\r\n" +
		"\t.operate-container {\r\n\t\tdisplay: flex;\r\n\t\twidth: 100%;\r\n\t\talign-items: center;\r\n\t\tjustify-content: space-between;\r\n\t}\r\n\r\n" +
		"\t.current-position-container {\r\n\t\tdisplay: flex;\r\n\t\tflex-direction: column;\r\n\t\twidth: 100%;\r\n\t\talign-items: normal;\r\n\t\tvertical-align:central;\r\n\t\tjustify-content: space-between;\r\n\t}\r\n\r\n" +
		"\t/* 操作ボタンに関するレイアウト */\r\n" +
		"\t.operate-button-on {\r\n\t\tdisplay: flex;\r\n\t\twidth: 40px;\r\n\t\theight: 40px;\r\n\t\tflex-direction: column;\r\n\t\talign-items: center;\r\n\t\tpadding: 8px;\r\n\t\tmargin: 3px;\r\n\t\tborder-radius: 4px;\r\n\t\tborder: 1px solid #ccc;\r\n\t\tbox-shadow: 0 -1px 4px rgba(0, 0, 0, 0.2);\r\n\t\tbackground-color: lawngreen;\r\n\t\tcursor: pointer;\r\n\t}\r\n\r\n" +
		"\t.operate-button-off {\r\n\t\tdisplay: flex;\r\n\t\twidth: 40px;\r\n\t\theight: 40px;\r\n\t\tflex-direction: column;\r\n\t\talign-items: center;\r\n\t\tpadding: 8px;\r\n\t\tmargin: 3px;\r\n\t\tborder-radius: 4px;\r\n\t\tborder: 1px solid #ccc;\r\n\t\tbox-shadow: 0 -1px 4px rgba(0, 0, 0, 0.2);\r\n\t\tbackground-color: white;\r\n\t\tcursor: pointer;\r\n\t}\r\n\r\n" +
		"\t.tp-button {\r\n\t\tdisplay: flex;\r\n\t\twidth: 80px;\r\n\t\theight: 40px;\r\n\t\talign-items: center;\r\n\t\tpadding: 8px;\r\n\t\tmargin: 3px;\r\n\t\tborder-radius: 4px;\r\n\t\tborder: 1px solid #ccc;\r\n\t\tbox-shadow: 0 -1px 4px rgba(0, 0, 0, 0.2);\r\n\t\tbackground-color: white;\r\n\t\tcursor: pointer;\r\n\t}\r\n\r\n" +
		"\t/* 現在位置 */\r\n" +
		"\t.current-position {\r\n\t\tdisplay: flex;\r\n\t}\r\n\r\n" +
		"\t/* 現在位置タイトル */\r\n" +
		"\t.current-position-title {\r\n\t\ttext-align: left;\r\n\t\twidth: 80px;\r\n\t}\r\n\r\n" +
		"\t/* 現在位置値 */\r\n" +
		"\t.current-position-value {\r\n\t\ttext-align: right;\r\n\t\twidth: 100px;\r\n\t\tbackground-color: white;\r\n\t}\r\n\r\n\r\n" +
		"\t/* 現在位置値(原点復帰未完了) */\r\n" +
		"\t.current-position-value-not-home-return {\r\n\t\ttext-align: right;\r\n\t\twidth: 100px;\r\n\t\tbackground-color: lightgray;\r\n\t}\r\n\r\n" +
		"\t/* エラー情報 */\r\n" +
		"\t.error-status {\r\n\t\tdisplay: flex;\r\n\t\tvertical-align: middle;\r\n\t}\r\n\r\n" +
		"\t/* エラー情報アイコン */\r\n" +
		"\t.error-status-icon {\r\n\t\ttext-align: right;\r\n\t\tvertical-align: middle;\r\n\t}\r\n\r\n" +
		"\t/* エラー情報テキスト */\r\n" +
		"\t.error-status-text {\r\n\t\ttext-align: left;\r\n\t\tvertical-align: middle;\r\n\t\twidth: 100px;\r\n\t}\r\n" +
		"</style>";

	///<summary>
	/// 軸番号
	///</summary>
	[Parameter, EditorRequired] public int AxisNumber { get; set; }

	/// <summary>
	/// 各軸の状態情報
	/// </summary>
	[Parameter, EditorRequired] public InfoAxisStatus AxisStatus { get; set; } = default!;

	/// <summary>
	/// ステータスクリックイベントの設定
	/// </summary>
	[Parameter] public Action<int> OnClickStatusEvent { get; set; }

	/// <summary>
	/// SVクリックイベントの設定
	/// </summary>
	[Parameter, EditorRequired] public Action<int> OnClickSVEvent { get; set; }

	/// <summary>
	/// HMクリックイベントの設定
	/// </summary>
	[Parameter, EditorRequired] public Action<int> OnClickHMEvent { get; set; }

	/// <summary>
	/// TPクリックイベントの設定
	/// </summary>
	[Parameter] public Action<int> OnClickTPEvent { get; set; }

	/// <summary>
	/// 入力値変更イベントの設定
	/// </summary>
	[Parameter] public Action<bool, int, string> OnChangedAxisEvent { get; set; }

	/// <summary>
	/// 入力用位置データ用のUIかどうか
	/// </summary>
	[Parameter] public bool IsInputPositionData { get; set; } = false;

	/// <summary>
	/// 選択状態を表示するかどうか
	/// </summary>
	[Parameter] public bool IsSelected { get; set; } = false;

	/// <summary>
	/// 入力の検証用のValidator
	/// </summary>
	[Parameter] public IValidator Validator { get; set; } = new TextValidator(0, 0, false, false);

	/// <summary>
	/// 軸入力用のテキスト
	/// </summary>
	[Parameter] public string AxisInputText { get; set; } = string.Empty;

	/// <summary>
	/// SVが入力終了済みかどうか
	/// </summary>
	[Parameter, EditorRequired] public bool DisabledSV { get; set; } = true;

	/// <summary>
	/// HMが入力終了済みかどうか
	/// </summary>
	[Parameter, EditorRequired] public bool DisabledHM { get; set; } = true;

	/// <summary>
	/// HMボタンを表示するかどうか
	/// </summary>
	[Parameter] public bool VisibleHM { get; set; } = true;

	/// <summary>
	/// TPが入力終了済みかどうか
	/// </summary>
	[Parameter] public bool DisabledTP { get; set; } = true;

	private string ValidationMessage { get; set; } = string.Empty;

	/// <summary>
	/// 原点復帰が完了しているかどうか
	/// </summary>
	private bool IsHomeReturnCompleted => AxisStatus.StatusHomeReturn == StatusHomeReturn.Completed;

	/// <summary>
	/// 画面の描画
	/// </summary>
	/// <param name="builder">描画用のビルダー</param>
	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		// The axis label is only shown in input mode; in list mode the axis number appears inside
		// the operate container instead.
		if (IsInputPositionData)
		{
			builder.OpenElement(0, "label");
			builder.AddContent(1, "Axis");
			builder.AddContent(2, AxisNumber);
			builder.AddContent(3, " [mm]");
			builder.CloseElement();
		}

		// Input mode takes precedence over selection, so an input cell never shows the selected
		// highlight even when IsSelected is true.
		string containerClass;
		if (IsInputPositionData)
		{
			containerClass = "status-container-input";
		}
		else if (IsSelected)
		{
			containerClass = "status-container-selected";
		}
		else
		{
			containerClass = "status-container";
		}

		builder.OpenElement(4, "div");
		builder.AddAttribute(5, "class", containerClass);
		// Clicks on the whole container reach OnClickStatusEventHandler, which ignores them in
		// input mode or while DisabledSV is set.
		builder.AddAttribute(6, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClickStatusEventHandler));

		// 操作部
		builder.OpenElement(7, "div");
		builder.AddAttribute(8, "class", "operate-container");
		// Sequence numbers stay fixed per branch, so that Blazor's diff can match elements across
		// renders when IsInputPositionData changes.
		if (IsInputPositionData)
		{
			builder.OpenElement(9, "input");
			builder.AddAttribute(10, "class", "input-right-align");
			// The value comes only from AxisInputText; a typed value persists across renders only
			// if the parent passes it back through this parameter.
			builder.AddAttribute(11, "value", AxisInputText);
			builder.AddAttribute(12, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, OnChangedAxisEventHandler));
			builder.CloseElement();
		}
		else
		{
			builder.OpenElement(13, "div");
			builder.AddAttribute(14, "class", "cell-number");
			builder.AddContent(15, AxisNumber);
			builder.CloseElement();
		}

		// Without AxisStatus no SV, HM or TP button is rendered, but the empty operate container
		// and the input box still appear.
		if (AxisStatus != null)
		{
			// The SV button is always rendered when AxisStatus is present; VisibleHM controls the
			// HM button below.
			builder.OpenElement(16, "button");
			builder.AddAttribute(17, "class", AxisStatus.IsServoOn ? "operate-button-on" : "operate-button-off");
			// Stop propagation so that pressing SV does not also fire the container's status
			// click.
			builder.AddEventStopPropagationAttribute(18, "onclick", true);
			builder.AddAttribute(19, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClickSVEventHandler));
			builder.AddContent(20, "SV");
			builder.CloseElement();

			if (VisibleHM)
			{
				builder.OpenElement(21, "button");
				builder.AddAttribute(22, "class", IsHomeReturnCompleted ? "operate-button-on" : "operate-button-off");
				// Same as SV: the HM press must not bubble into the status click.
				builder.AddEventStopPropagationAttribute(23, "onclick", true);
				builder.AddAttribute(24, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClickHMEventHandler));
				builder.AddContent(25, "HM");
				builder.CloseElement();
			}

			if (IsInputPositionData)
			{
				// The TP button has no stop-propagation, so its click also reaches the container;
				// the status handler returns early in input mode, which is the only mode that
				// shows TP.
				builder.OpenElement(26, "button");
				builder.AddAttribute(27, "class", "tp-button");
				builder.AddAttribute(28, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClickTPEventHandler));
				builder.AddMarkupContent(29, TpButtonIconMarkup);
				builder.AddMarkupContent(30, TpButtonLabelMarkup);
				builder.CloseElement();
			}
		}
		builder.CloseElement();

		// 現在位置とエラー情報
		if (AxisStatus != null)
		{
			builder.OpenElement(31, "div");
			builder.AddAttribute(32, "class", "current-position-container");

			builder.OpenElement(33, "div");
			builder.AddAttribute(34, "class", "current-position");
			builder.AddMarkupContent(35, CurrentPositionTitleMarkup);
			builder.OpenElement(36, "div");
			builder.AddAttribute(37, "class", IsHomeReturnCompleted ? "current-position-value" : "current-position-value-not-home-return");
			builder.OpenElement(38, "label");
			// The format "###0.000" always shows three decimals and at least one integer digit,
			// e.g. 12.5 becomes "12.500" and 0 becomes "0.000".
			builder.AddContent(39, AxisStatus.CurrentPosition.ToString("###0.000"));
			builder.CloseElement();
			builder.AddMarkupContent(40, "[mm]\r\n\t\t\t\t");
			builder.CloseElement();
			builder.CloseElement();

			if (!IsInputPositionData)
			{
				builder.OpenElement(41, "div");
				builder.AddAttribute(42, "class", "error-status");
				// Zero means no user error on this axis; any other value is shown as a three-digit
				// uppercase hex code, e.g. 26 becomes "01A".
				if (AxisStatus.NumberUserErrorAxis == 0)
				{
					builder.AddMarkupContent(43, NormalIconMarkup);
					builder.AddMarkupContent(44, NormalTextMarkup);
				}
				else
				{
					builder.AddMarkupContent(45, ErrorIconMarkup);
					builder.OpenElement(46, "div");
					builder.AddAttribute(47, "class", "error-status-text");
					builder.OpenElement(48, "label");
					builder.AddMarkupContent(49, "：エラー ");
					builder.AddContent(50, AxisStatus.NumberUserErrorAxis.ToString("X3"));
					builder.CloseElement();
					builder.CloseElement();
				}
				builder.CloseElement();
			}

			builder.CloseElement();
		}

		builder.CloseElement();

		// The message is set by OnChangedAxisEventHandler and stays until the next change event
		// replaces it.
		if (!string.IsNullOrEmpty(ValidationMessage))
		{
			builder.OpenElement(51, "div");
			builder.AddAttribute(52, "class", "validation-message");
			builder.AddContent(53, ValidationMessage);
			builder.CloseElement();
		}

		// The style block is emitted on every render and by every instance of this cell, not once
		// per page.
		builder.AddMarkupContent(54, StyleMarkup);
	}

	/// <summary>
	/// ステータスがクリックされたときの処理
	/// </summary>
	private void OnClickStatusEventHandler()
	{
		// ボタンが無効化されている場合または入力値の場合は処理しない
		if (DisabledSV || IsInputPositionData)
		{
			return;
		}

		OnClickStatusEvent?.Invoke(AxisNumber);
	}

	/// <summary>
	/// SVがクリックされたときの処理
	/// </summary>
	private void OnClickSVEventHandler()
	{
		// ボタンが無効化されている場合は処理しない
		if (DisabledSV)
		{
			return;
		}

		OnClickSVEvent?.Invoke(AxisNumber);
	}

	/// <summary>
	/// HMがクリックされたときの処理
	/// </summary>
	private void OnClickHMEventHandler()
	{
		// ボタンが無効化されている場合は処理しない
		if (DisabledHM)
		{
			return;
		}

		OnClickHMEvent?.Invoke(AxisNumber);
	}

	/// <summary>
	/// TPがクリックされたときの処理
	/// </summary>	
	private void OnClickTPEventHandler()
	{
		// ボタンが無効化されている場合は処理しない
		if (DisabledTP)
		{
			return;
		}

		OnClickTPEvent?.Invoke(AxisNumber);
	}

	/// <summary>
	/// 軸入力用のコントロールの値が変更されたときの処理
	/// </summary>
	///<param name="e">変更イベント</param>
	private void OnChangedAxisEventHandler(ChangeEventArgs e)
	{
		var newValue = string.Empty;
		if (e.Value != null)
		{
			// The cast assumes the change event carries a string; a different value type would
			// throw InvalidCastException.
			newValue = (string)e.Value;
		}

		bool isValid;
		string validationMessage;
		// A null value is validated as an empty string, so the validator decides whether empty
		// input is allowed.
		isValid = Validator.ValidateValue(newValue, out validationMessage);
		ValidationMessage = validationMessage;

		// The parent is notified even when validation fails, with isValid telling it whether to
		// accept newValue.
		OnChangedAxisEvent?.Invoke(isValid, AxisNumber, newValue);
	}
}
