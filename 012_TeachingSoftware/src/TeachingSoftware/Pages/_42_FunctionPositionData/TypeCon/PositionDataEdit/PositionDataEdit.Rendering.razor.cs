using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.Windows.ElephantGui;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using TeachingSoftware.Pages._42_FunctionPositionData.TypeSel.PositionDataEdit;
using TeachingSoftware.Pages._76_FunctionCommon;
using TeachingSoftware.Properties;
using TeachingSoftware.Shared.Buttons;
using TeachingSoftware.Shared.Layout;
using TeachingSoftware.Shared.Popup;

namespace TeachingSoftware.Pages._42_FunctionPositionData.TypeCon.PositionDataEdit;

// ────────── ポジションデータ編集画面のソースファイル ───────────
#region メニューバー用例外クラス

public class MenuException(string message, Exception innerException = null) : Exception(message, innerException);
#endregion
/// <summary>
/// ポジションデータ編集画面画面
/// </summary>
[Route("/position/con/edit/pc/{IpAddress}/{SlaveAddress}")]
public partial class PositionDataEdit : MonitorPageBase, IDisposable
{
	#region 「試運転」エリアのフィールド、プロパティ

	/// <summary>
	/// 「サポート機能」エリア選択中の値
	/// </summary>
	private string _supportMode = ResourceJapanese.TestMove;

	#endregion
	/// <summary>
	/// 現在のポジション表示
	/// </summary>
	private double _currentPositionValue;

	#region システム配色変更用のフィールド、プロパティ

	/// <summary>
	/// 列「停止位置指定方法」の選択値を記録する。
	/// キー入力で編集開始後に、IgbComboの初期値を更新するために使用する。
	/// </summary>
	private string _editValueStopPos = ResourceNotLanguage.Null;

	/// <summary>
	/// 列「加減速モード」の選択値を記録する。
	/// キー入力で編集開始後に、IgbComboの初期値を更新するために使用する。
	/// </summary>
	private string _editValueModeAcceleration = ResourceNotLanguage.Null;

	/// <summary>
	/// 列「搬送負荷No.」の選択値を記録する。
	/// キー入力で編集開始後に、IgbComboの初期値を更新するために使用する。
	/// </summary>
	private string _editValueLoadTransported = ResourceNotLanguage.Null;

	/// <summary>
	/// 列「ゲインセットNo.」の選択値を記録する。
	/// キー入力で編集開始後に、IgbComboの初期値を更新するために使用する。
	/// </summary>
	private string _editValueNumberGainSet = ResourceNotLanguage.Null;

	/// <summary>
	/// 列「制振制御No.」の選択値を記録する。
	/// キー入力で編集開始後に、IgbComboの初期値を更新するために使用する。
	/// </summary>
	private string _editValueNumberVibration = ResourceNotLanguage.Null;

	/// <summary>
	/// 列「衝突検出No.」の選択値を記録する。
	/// キー入力で編集開始後に、IgbComboの初期値を更新するために使用する。
	/// </summary>
	private string _editValueNumberCollisionDetection = ResourceNotLanguage.Null;

	/// <summary>
	/// 列「コメント」に入力された英字文字を記録する。
	/// 編集開始後に、IgbComboの初期値を更新するために使用する。
	/// </summary>
	private string _editValueComment = ResourceNotLanguage.Null;

	/// <summary>
	/// セル編集中の場合は true。(IgbGridのプロパティより)
	/// </summary>
	private bool _isCellEdit = false;

	/// <summary>
	/// 設定値推奨変更フラグ。
	/// 前回の応答時と応答を受け取った時に、チェックし、変更を判断する。
	/// </summary>
	bool PosRecommendedChg = false;

	#endregion

	#region 停止位置指定方法(フィールド)


	/// <summary>
	/// 列「停止位置指定方法」用スクリプトをロード済み (グリッドモードに関係なくロードするため、フラグの分離が必要。)
	/// </summary>
	bool _scriptStopPosLoaded = false;

	/// <summary>
	/// グリッドの表示範囲の行数
	/// </summary>
	int _numberOfRows;

	#endregion

	/// <summary>
	/// 読込み十字指示ワーニング表示要求フラグ
	/// </summary>
	bool _warningLoadCross;

	/// <summary>
	/// 読込み搬送用・ゲインセット設定ワーニングポップアップ表示要求フラグ
	/// </summary>
	bool _warningLoadTransportedGainSet;

	#region インチング (フィールド)

	/// <summary>
	/// 「インチング」エリアで選択したキー文字列
	/// </summary>
	private string _distanceInching = "0.10";

	#endregion

	#region インチング、ジョグ、インチング移動(インチング設定完了待ちポップアップが表示された)、インチング移動/ジョグ移動 (フィールド)

	/// <summary>
	/// インチング設定完了待ちポップアップの表示フラグ
	/// </summary>
	bool _workingWaitingInchingMove = false;

	#endregion

	#region ジョグ (フィールド)

	/// <summary>
	/// 「ジョグ」エリアで選択したキー文字列
	/// </summary>
	private string _speedJog = "10";

	#endregion

	#region プロパティ

	/// <summary>
	/// 再取込みフラグ
	/// </summary>
	bool _isRetake;

	/// <summary>
	/// ポジションデータへ書込み中は true。
	/// </summary>
	bool IsDoneSendPositionData { get; set; }

	/// <summary>
	/// エラーフラグ
	/// </summary>
	bool _isError;

	/// <summary>
	/// アクチュエーターステータス表示クラス
	/// </summary>
	private StatusActuatorMonitorDisplay DispActStatus
	{
		get => _dispActuatorStatus;
		set
		{
			_dispActuatorStatus = value;
			// The re-render is requested through InvokeAsync, so the status may be assigned from a
			// thread other than the renderer's. The returned task is not awaited, so rendering
			// happens after the setter returns.
			InvokeAsync(StateHasChanged);
		}
	}

	/// <summary>
	/// アラーム表示
	/// </summary>
	public bool IsAlarmError
	{
		// These flags are read through DispActStatus on every access, so they always reflect the
		// most recently assigned status object.
		get => DispActStatus.IsAlarmError;
	}

	/// <summary>
	/// サーボONならtrue
	/// </summary>
	public bool IsServoOn
	{
		get => DispActStatus.IsServoOn;
	}

	/// <summary>
	/// 注意/警告アラーム表示
	/// </summary>
	public bool IsAlarmWarning
	{
		get => DispActStatus.IsAlarmWarning;
	}

	/// <summary>
	/// 停止中ならtrue
	/// </summary>
	bool IsStopping
	{
		get => DispActStatus.IsStopping;
	}
	#endregion

	#region 設定値推奨系

	/// <summary>
	/// 最後に警告ポップアップを開いたときの SelectRatio の値。
	/// 0 は「まだ開いたことがない」という初期値を兼ねる。
	/// 同じ値で再度開こうとした場合を抑止し、
	/// 値が変わったときのみ警告ポップアップを再表示できるようにする。
	/// </summary>
	private int _lastSelectRatio = 0;

	#endregion

	#region 画面レイアウトの変更 (フィールド)

	/// <summary>
	/// 列「表示切替」のスタイル定義
	/// </summary>
	private string ColumnSwitchStyleString 
	{
		get
		{
			// Returns only a declaration, not a rule. RenderStyle places it between ".columnSwitch
			// {" and the closing brace, so the column switch area shows only while the
			// display-switch support mode is selected.
			return _supportMode == ResourceJapanese.ChangeDisplay ? "" : "display: none;";
		}	
	}

	#endregion

	#region 画面の描画

	/// <summary>
	/// スコープ付きCSSを適用するための属性名
	/// </summary>
	private const string ScopeAttribute = "b-8cohvc7qbs";

	/// <summary>
	/// コンテキストメニューの区切り線
	/// </summary>
	private const string MenuSeparator = $"<div class=\"menu-separator\" {ScopeAttribute}></div>";

	/// <summary>
	/// 「インチング」エリアの移動距離の選択肢
	/// </summary>
	private static readonly string[] InchingDistanceItems = ["0.01", "0.03", "0.10", "0.50", "1.00", "5.00"];

	/// <summary>
	/// 「ジョグ」エリアの速度の選択肢
	/// </summary>
	private static readonly string[] JogSpeedItems = ["1", "10", "30", "40", "50", "100"];

	/// <summary>
	/// 2行表示の列ヘッダー
	/// </summary>
	private static readonly RenderFragment<IgbColumnTemplateContext> ColumnHeader2LinesTemplate = context => builder =>
	{
		builder.OpenComponent<ColumnHeader2Lines>(0);
		builder.AddComponentParameter(1, "Context", context);
		builder.CloseComponent();
	};

	/// <summary>
	/// 画面を描画する。
	/// </summary>
	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		// After an abort nothing is rendered at all, not even the page title or the popups.
		if (_isAbort)
		{
			return;
		}

		builder.OpenComponent<TeachingSoftware.Shared.TeachingSoftwarePageTitle>(0);
		builder.AddComponentParameter(1, "Title", PageTitle);
		builder.CloseComponent();

		builder.OpenComponent<WorkingPopup>(2);
		builder.AddComponentReferenceCapture(3, value => _workingPopup = (WorkingPopup)value);
		builder.CloseComponent();

		builder.OpenComponent<AlarmPopup>(4);
		builder.AddComponentReferenceCapture(5, value => _alarmPopup = (AlarmPopup)value);
		builder.CloseComponent();

		builder.OpenComponent<TransferTargetSelectPopup>(6);
		builder.AddComponentParameter(7, "SelectTargetList", _selectTargetList);
		builder.AddComponentParameter(8, "IsVisible", _isVisibleTransferTargetPopup);
		builder.AddComponentParameter(9, "OnButtonClicked", _onTransferTargetComponentButtonClicked);
		builder.CloseComponent();

		// These ids are looked up from JavaScript, so each id string must stay in step with the
		// script that reads it.
		RenderHiddenLabel(builder, 10, "instanceIdLabel", InstanceId);
		RenderHiddenLabel(builder, 11, "jsonLabel", Json);
		RenderHiddenLabel(builder, 12, "vibrationJsonLabel", _vibrationControlJson);
		RenderHiddenLabel(builder, 13, "collisionDetectionJsonLabel", _collisionDetectionJson);
		RenderHiddenLabel(builder, 14, "loadTransportedJsonLabel", _loadTransportedJson);
		RenderHiddenLabel(builder, 15, "gainSetJsonLabel", _gainSetJson);

		builder.OpenComponent<TeachingSoftware.Shared.Popup.Popup>(16);
		builder.AddComponentParameter(17, "Visible", _popupVisible);
		builder.AddComponentParameter(18, "Title", _popupTitle);
		builder.AddComponentParameter(19, "Message", _popupMessage);
		builder.AddComponentParameter(20, "Buttons", _popupButtons);
		// A method group cannot be converted to object, so the cast fixes the delegate type that
		// AddComponentParameter receives.
		builder.AddComponentParameter(21, "OnButtonClicked", (Func<TeachingSoftware.Pages._76_FunctionCommon.Button, Task>)OnPopupButtonClickedHandler);
		builder.CloseComponent();

		builder.OpenComponent<IgbCircularProgress>(22);
		builder.AddComponentParameter(23, "Indeterminate", true);
		builder.AddComponentParameter(24, "style", GetHiddenStyleLoading());
		builder.CloseComponent();

		builder.OpenElement(25, "div");
		builder.AddAttribute(26, "class", "wrapAll");
		builder.AddAttribute(27, "style", GetHiddenStyleLoaded());
		builder.AddAttribute(28, ScopeAttribute);

		// The top buttons appear only when the table has rows; with zero rows none are rendered.
		// When shown, they are disabled while offline or while the actuator is moving.
		if (0 < InfoDataPosition.DataPosition.ListData.Count)
		{
			bool isBusy = _isOffline || _isActuatorMoving;

			builder.OpenElement(29, "div");
			builder.AddAttribute(30, "class", "topButtons fixed");
			builder.AddAttribute(31, ScopeAttribute);
			RenderImageButton(builder, 32, OnClickUpdateAsync, isBusy, "/images/ic32_trs_import.png", ResourceJapanese.Update);
			RenderImageButton(builder, 33, OnClickSendAsync, isBusy, "/images/ic32_trs_transfer.png", ResourceJapanese.Transfer);
			// Test drive and clear are not offered for EC.
			if (!_isEc)
			{
				RenderImageButton(builder, 34, OnClickTestDriveAsync, isBusy, "/images/ic32_smv_testDrive.png", ResourceJapanese.TestMove);
				RenderImageButton(builder, 35, OnClickClearAsync, isBusy, "/images/ic32_data_clear.png", ResourceJapanese.Clear);
			}
			builder.CloseElement();
		}

		builder.OpenElement(36, "div");
		builder.AddAttribute(37, "class", "fixed");
		builder.AddAttribute(38, ScopeAttribute);
		// With EC or an empty table, the support selector and the column switch are skipped.
		if (_isEc || InfoDataPosition.DataPosition.ListData.Count == 0)
		{
			// This is assigned during rendering and before RenderStyle runs later in this same
			// pass. That keeps the test-drive area from being hidden when the support selector is
			// not rendered. Moving it below RenderStyle would leave the previous mode in effect
			// for that render.
			_supportMode = ResourceJapanese.TestMove;
		}
		else
		{
			RenderSupportSelect(builder, 39);
			RenderColumnSwitch(builder, 40);
		}
		RenderTestDrive(builder, 41);
		builder.CloseElement();

		builder.OpenElement(42, "div");
		builder.AddAttribute(43, "class", "gridWrap");
		// Any click in the grid area closes the context menu. This is a Blazor callback, unlike
		// the two attributes below.
		builder.AddAttribute(44, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnCloseMenu));
		// Given as strings, these become plain HTML attributes that call global functions. The
		// names must match window.OnGridWrapContextMenu and window.OnGridWrapKeydown in
		// PageScript.
		builder.AddAttribute(45, "oncontextmenu", "OnGridWrapContextMenu(event)");
		builder.AddAttribute(46, "onkeydown", "OnGridWrapKeydown(event)");
		builder.AddAttribute(47, ScopeAttribute);
		if (IsGridBlock)
		{
			// The overlay span is rendered before the grid inside gridWrap, in the same state that
			// sets the grid's tabindex to -1.
			builder.AddMarkupContent(48, $"<span class=\"grid-blocker\" {ScopeAttribute}></span>");
		}
		RenderGrid(builder, 49);
		RenderContextMenu(builder, 50);
		builder.CloseElement();

		builder.OpenElement(51, "div");
		builder.AddAttribute(52, "class", "statusBar fixed");
		builder.AddAttribute(53, ScopeAttribute);
		builder.AddContent(54, _statusBarText);
		builder.CloseElement();

		builder.CloseElement();

		RenderDialogs(builder, 55);
		RenderStyle(builder, 56);
		// The script is rendered last, after every element it looks up by id or class.
		builder.AddMarkupContent(57, PageScript);
	}

	/// <summary>
	/// JavaScript から参照する値を非表示のラベルに出力する。
	/// </summary>
	private static void RenderHiddenLabel(RenderTreeBuilder builder, int sequence, string id, object content)
	{
		// Each helper wraps its output in a region so its own sequence numbers can restart at 0
		// without colliding with the caller's. Inside one region the numbers must stay literal and
		// increasing. A conditional branch may skip numbers but never reuse them.
		builder.OpenRegion(sequence);
		builder.OpenElement(0, "label");
		builder.AddAttribute(1, "hidden");
		builder.AddAttribute(2, "id", id);
		// Scoped CSS only matches elements that carry this attribute. Because this tree is built
		// by hand, the attribute has to be added to every element explicitly. Components such as
		// IgbButton do not receive it from these calls.
		builder.AddAttribute(3, ScopeAttribute);
		builder.AddContent(4, content);
		builder.CloseElement();
		builder.CloseRegion();
	}

	/// <summary>
	/// アイコン付きのボタンを出力する。
	/// </summary>
	private void RenderImageButton(RenderTreeBuilder builder, int sequence, Func<MouseEventArgs, Task> onClick, bool disabled, string imagePath, string text)
	{
		builder.OpenRegion(sequence);
		builder.OpenComponent<IgbButton>(0);
		builder.AddComponentParameter(1, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, onClick));
		builder.AddComponentParameter(2, "Disabled", disabled);
		builder.AddComponentParameter(3, "ChildContent", (RenderFragment)(content =>
		{
			content.AddMarkupContent(0, $"<img src=\"{imagePath}\" {ScopeAttribute}>\n");
			content.AddContent(1, text);
			content.AddMarkupContent(2, "\n");
			content.OpenComponent<IgbRipple>(3);
			content.CloseComponent();
		}));
		builder.CloseComponent();
		builder.CloseRegion();
	}

	/// <summary>
	/// 「編集サポート機能」の選択欄を出力する。
	/// </summary>
	private void RenderSupportSelect(RenderTreeBuilder builder, int sequence)
	{
		builder.OpenRegion(sequence);
		builder.OpenElement(0, "div");
		builder.AddAttribute(1, "class", "supportSelectWrap");
		builder.AddAttribute(2, ScopeAttribute);

		builder.OpenElement(3, "div");
		builder.AddAttribute(4, ScopeAttribute);
		builder.AddContent(5, ResourceJapanese.EditingSupportFunctionAreaTitle);
		builder.CloseElement();

		builder.OpenElement(6, "div");
		builder.AddAttribute(7, "class", "supportSelect");
		builder.AddAttribute(8, ScopeAttribute);
		builder.OpenElement(9, "select");
		builder.AddAttribute(10, "value", BindConverter.FormatValue(_supportMode));
		builder.AddAttribute(11, "onchange", EventCallback.Factory.CreateBinder(this, (string value) => _supportMode = value, _supportMode));
		// This pairs with the binder above to act as two-way binding. It must come directly after
		// the onchange attribute, so the renderer knows that event updates "value" and keeps the
		// browser's selection in step with _supportMode.
		builder.SetUpdatesAttributeName("value");
		builder.AddAttribute(12, ScopeAttribute);
		RenderSupportOption(builder, 13, ResourceJapanese.ChangeDisplay, false);
		RenderSupportOption(builder, 14, ResourceJapanese.TestMove, _isOffline);
		RenderSupportOption(builder, 15, ResourceJapanese.Hidden, false);
		builder.CloseElement();
		builder.CloseElement();

		builder.CloseElement();
		builder.CloseRegion();
	}

	/// <summary>
	/// 「編集サポート機能」の選択肢を出力する。
	/// </summary>
	private static void RenderSupportOption(RenderTreeBuilder builder, int sequence, string value, bool disabled)
	{
		builder.OpenRegion(sequence);
		builder.OpenElement(0, "option");
		builder.AddAttribute(1, "Value", value);
		// Blazor omits an attribute whose value is false, so only options passed true render as
		// disabled. The test-drive option is the one disabled while offline.
		builder.AddAttribute(2, "Disabled", disabled);
		builder.AddAttribute(3, ScopeAttribute);
		builder.AddContent(4, value);
		builder.CloseElement();
		builder.CloseRegion();
	}

	/// <summary>
	/// 「表示切替」エリアを出力する。
	/// </summary>
	private void RenderColumnSwitch(RenderTreeBuilder builder, int sequence)
	{
		builder.OpenRegion(sequence);
		builder.OpenElement(0, "div");
		builder.AddAttribute(1, "class", "columnSwitch");
		builder.AddAttribute(2, ScopeAttribute);

		builder.OpenComponent<IgbRadioGroup>(3);
		builder.AddComponentParameter(4, "ChildContent", (RenderFragment)(radios =>
		{
			RenderColumnRadio(radios, 0, OnChangeRadioSimple, false, ResourceJapanese.SimpleDisplay);
			// Only the standard option passes Checked, and the others omit the parameter rather
			// than passing false.
			RenderColumnRadio(radios, 1, OnChangeRadioStandard, true, ResourceJapanese.DefaultDisplay);
			RenderColumnRadio(radios, 2, OnChangeRadioAllItems, false, ResourceJapanese.FullDisplay);
			RenderColumnRadio(radios, 3, OnChangeRadioCustomize, false, ResourceJapanese.CustomDisplay);
		}));
		builder.CloseComponent();

		builder.OpenElement(5, "div");
		builder.AddAttribute(6, "class", "customizeItems");
		builder.AddAttribute(7, ScopeAttribute);
		builder.OpenElement(8, "div");
		builder.AddAttribute(9, "class", "customizeItemsLabel");
		builder.AddAttribute(10, ScopeAttribute);
		builder.AddContent(11, ResourceJapanese.CustomPositionDataItem);
		builder.CloseElement();
		// A null hidden argument omits the parameter, so these checkboxes are never hidden; the
		// others follow their _isHidden fields.
		RenderCustomizeCheckbox(builder, 12, OnCustModeAcceleration, null, ResourceJapanese.PositionDataNameModeAccelerationDeceleration);
		RenderCustomizeCheckbox(builder, 13, OnCustLoadTransported, _isHiddenLoadTransported, ResourceJapanese.LoadTransport);
		RenderCustomizeCheckbox(builder, 14, OnCustGainSet, _isHiddenGainSet, ResourceJapanese.PositionDataNameNumberGainSet);
		RenderCustomizeCheckbox(builder, 15, OnCustZoneSignal, null, ResourceJapanese.SignalPositionZone);
		RenderCustomizeCheckbox(builder, 16, OnCustVibration, null, ResourceJapanese.PositionDataNameVibrationControl);
		RenderCustomizeCheckbox(builder, 17, OnCustModeStop, null, ResourceJapanese.PositionDataNameModeStop);
		RenderCustomizeCheckbox(builder, 18, OnCustThreshold, null, ResourceJapanese.Threshold);
		RenderCustomizeCheckbox(builder, 19, OnCustDestination, null, ResourceJapanese.Connection);
		RenderCustomizeCheckbox(builder, 20, OnCustCollisionDetection, _isHiddenCollisionDetection, ResourceJapanese.CollisionDetection);
		RenderCustomizeCheckbox(builder, 21, OnCustLimitTorqueDrive, _isHiddenLimitTorqueDrive, ResourceJapanese.LimitTorqueDrive);
		RenderCustomizeCheckbox(builder, 22, OnCustSpeedPushing, _isHiddenSpeedPushing, ResourceJapanese.PositionDataNameSpeedPushing);
		builder.CloseElement();

		builder.CloseElement();
		builder.CloseRegion();
	}

	/// <summary>
	/// 列表示切替のラジオボタンを出力する。
	/// </summary>
	private void RenderColumnRadio(RenderTreeBuilder builder, int sequence, Action onChange, bool isChecked, string text)
	{
		builder.OpenRegion(sequence);
		builder.OpenComponent<IgbRadio>(0);
		builder.AddComponentParameter(1, "name", "columnDisplay");
		builder.AddComponentParameter(2, "Change", EventCallback.Factory.Create<IgbRadioChangeEventArgs>(this, onChange));
		if (isChecked)
		{
			builder.AddComponentParameter(3, "Checked", true);
		}
		builder.AddComponentParameter(4, "ChildContent", (RenderFragment)(content => content.AddContent(0, text)));
		builder.CloseComponent();
		builder.CloseRegion();
	}

	/// <summary>
	/// カスタム表示項目のチェックボックスを出力する。
	/// </summary>
	private void RenderCustomizeCheckbox(RenderTreeBuilder builder, int sequence, Action onChange, object hidden, string text)
	{
		builder.OpenRegion(sequence);
		builder.OpenComponent<IgbCheckbox>(0);
		builder.AddComponentParameter(1, "Class", "custCheckBox");
		builder.AddComponentParameter(2, "Disabled", _isCustomizeItemDisabled);
		builder.AddComponentParameter(3, "Change", EventCallback.Factory.Create<IgbCheckboxChangeEventArgs>(this, onChange));
		if (hidden != null)
		{
			builder.AddComponentParameter(4, "hidden", hidden);
		}
		builder.AddComponentParameter(5, "ChildContent", (RenderFragment)(content => content.AddContent(0, text)));
		builder.CloseComponent();
		builder.CloseRegion();
	}

	/// <summary>
	/// 「試運転」エリアを出力する。
	/// </summary>
	private void RenderTestDrive(RenderTreeBuilder builder, int sequence)
	{
		builder.OpenRegion(sequence);
		builder.OpenElement(0, "div");
		builder.AddAttribute(1, "class", "testDriveWrap");
		builder.AddAttribute(2, ScopeAttribute);
		builder.OpenElement(3, "div");
		builder.AddAttribute(4, "class", "testDrive");
		builder.AddAttribute(5, ScopeAttribute);

		builder.OpenElement(6, "table");
		builder.AddAttribute(7, "class", "table");
		builder.AddAttribute(8, ScopeAttribute);

		// 停止信号
		builder.OpenElement(9, "tr");
		builder.AddAttribute(10, ScopeAttribute);
		RenderTextCell(builder, 11, ResourceJapanese.StopSignal);
		RenderIconCell(builder, 12, _dispActuatorStatus.PathSignalStopIcon);
		RenderTextCell(builder, 13, _dispActuatorStatus.SignalStop);
		builder.AddMarkupContent(14, $"<td class=\"table-data\" {ScopeAttribute}></td>");
		builder.CloseElement();

		// 停止機能
		if (_isSupportedRequestStopFunction)
		{
			builder.OpenElement(15, "tr");
			builder.AddAttribute(16, ScopeAttribute);
			RenderTextCell(builder, 17, _itemNameStopFunction);
			RenderIconCell(builder, 18, _dispActuatorStatus.PathRequestTorqueOffIcon);
			builder.OpenElement(19, "td");
			builder.AddAttribute(20, "class", "table-data");
			builder.AddAttribute(21, "colspan", "2");
			builder.AddAttribute(22, ScopeAttribute);
			builder.AddContent(23, _dispActuatorStatus.RequestTorqueOff);
			builder.CloseElement();
			builder.CloseElement();
		}

		// アラーム
		builder.OpenElement(24, "tr");
		builder.AddAttribute(25, ScopeAttribute);
		RenderTextCell(builder, 26, ResourceJapanese.Alarm);
		RenderIconCell(builder, 27, _dispActuatorStatus.PathCodeAlarmIcon);
		RenderTextCell(builder, 28, _dispActuatorStatus.CodeAlarm);
		// The reset button is enabled only when online and an alarm error or warning is showing.
		// While offline it is disabled regardless of alarms.
		RenderButtonCell(builder, 29, OnClickResetAlarmAsync, _isOffline || (!_isOffline && !IsAlarmError && !IsAlarmWarning), ResourceJapanese.Reset);
		builder.CloseElement();

		// サーボ
		builder.OpenElement(30, "tr");
		builder.AddAttribute(31, ScopeAttribute);
		RenderTextCell(builder, 32, ResourceJapanese.ServoOnState);
		RenderIconCell(builder, 33, _dispActuatorStatus.PathStatusServoIcon);
		RenderTextCell(builder, 34, _dispActuatorStatus.StatusServoStr);
		// Servo switching is disabled while offline, during an alarm error, or while the actuator
		// is moving.
		RenderButtonCell(builder, 35, OnClickSwitchServoAsync, _isOffline || IsAlarmError || _isActuatorMoving, ResourceJapanese.Change);
		builder.CloseElement();

		// 原点復帰
		builder.OpenElement(36, "tr");
		builder.AddAttribute(37, ScopeAttribute);
		RenderTextCell(builder, 38, ResourceJapanese.ReturnToOrigin);
		RenderIconCell(builder, 39, _dispActuatorStatus.PathHomeReturnIcon);
		RenderTextCell(builder, 40, _dispActuatorStatus.HomeReturn);
		RenderButtonCell(builder, 41, OnClickHomeReturnAsync, _isOffline || !CanActuatorControl, ResourceJapanese.Execution);
		builder.CloseElement();

		// 現在位置
		builder.OpenElement(42, "tr");
		builder.AddAttribute(43, ScopeAttribute);
		RenderTextCell(builder, 44, ResourceJapanese.PositionPresent);
		builder.OpenElement(45, "td");
		builder.AddAttribute(46, "class", "table-data");
		builder.AddAttribute(47, "colspan", "2");
		builder.AddAttribute(48, "id", "current-position");
		builder.AddAttribute(49, "align", "right");
		builder.AddAttribute(50, ScopeAttribute);
		builder.AddContent(51, _dispActuatorStatus.CurrentPosition);
		builder.CloseElement();
		RenderTextCell(builder, 52, InfoDataPosition.GetStringOfUnitOfPosition());
		builder.CloseElement();

		builder.CloseElement();

		builder.OpenElement(53, "div");
		builder.AddAttribute(54, "style", "width: 100%;");
		builder.AddAttribute(55, ScopeAttribute);
		builder.OpenComponent<IgbTabs>(56);
		builder.AddComponentParameter(57, "ChildContent", (RenderFragment)(tabs =>
		{
			RenderInchingJogTab(tabs, 0);
			// The position move tab is offered only when the table has at least one row.
			if (InfoDataPosition.DataPosition.ListData.Count != 0)
			{
				RenderPositionMoveTab(tabs, 1);
			}
		}));
		builder.CloseComponent();
		builder.CloseElement();

		builder.CloseElement();
		builder.CloseElement();
		builder.CloseRegion();
	}

	/// <summary>
	/// 試運転の状態表の文字列セルを出力する。
	/// </summary>
	private static void RenderTextCell(RenderTreeBuilder builder, int sequence, object content)
	{
		builder.OpenRegion(sequence);
		builder.OpenElement(0, "td");
		builder.AddAttribute(1, "class", "table-data");
		builder.AddAttribute(2, ScopeAttribute);
		builder.AddContent(3, content);
		builder.CloseElement();
		builder.CloseRegion();
	}

	/// <summary>
	/// 試運転の状態表のアイコンセルを出力する。
	/// </summary>
	private static void RenderIconCell(RenderTreeBuilder builder, int sequence, object iconPath)
	{
		builder.OpenRegion(sequence);
		builder.OpenElement(0, "td");
		builder.AddAttribute(1, "class", "table-data");
		builder.AddAttribute(2, ScopeAttribute);
		builder.OpenElement(3, "img");
		builder.AddAttribute(4, "src", iconPath);
		builder.AddAttribute(5, ScopeAttribute);
		builder.CloseElement();
		builder.CloseElement();
		builder.CloseRegion();
	}

	/// <summary>
	/// 試運転の状態表のボタンセルを出力する。
	/// </summary>
	private void RenderButtonCell(RenderTreeBuilder builder, int sequence, Func<MouseEventArgs, Task> onClick, bool disabled, string text)
	{
		builder.OpenRegion(sequence);
		builder.OpenElement(0, "td");
		builder.AddAttribute(1, "class", "table-data");
		builder.AddAttribute(2, ScopeAttribute);
		builder.OpenComponent<IgbButton>(3);
		builder.AddComponentParameter(4, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, onClick));
		builder.AddComponentParameter(5, "Disabled", disabled);
		builder.AddComponentParameter(6, "ChildContent", (RenderFragment)(content =>
		{
			content.AddContent(0, text);
			content.AddMarkupContent(1, "\n");
			content.OpenComponent<IgbRipple>(2);
			content.CloseComponent();
		}));
		builder.CloseComponent();
		builder.CloseElement();
		builder.CloseRegion();
	}

	/// <summary>
	/// 「インチング/ジョグ」タブを出力する。
	/// </summary>
	private void RenderInchingJogTab(RenderTreeBuilder builder, int sequence)
	{
		builder.OpenRegion(sequence);
		builder.OpenComponent<IgbTab>(0);
		builder.AddComponentParameter(1, "id", "first");
		builder.AddComponentParameter(2, "Label", ResourceJapanese.InchingJog);
		builder.AddComponentParameter(3, "ChildContent", (RenderFragment)(content =>
		{
			content.OpenElement(0, "div");
			content.AddAttribute(1, "class", "inchingJog");
			content.AddAttribute(2, ScopeAttribute);

			// 停止
			content.OpenElement(3, "div");
			content.AddAttribute(4, "class", "stop test-buttons");
			content.AddAttribute(5, ScopeAttribute);
			RenderImageButton(content, 6, OnClickStopActuatorAsync, _isOffline, "/images/ic32_smv_stop.png", ResourceJapanese.Stop);
			content.CloseElement();

			// インチング
			content.OpenElement(7, "div");
			content.AddAttribute(8, "class", "inching");
			content.AddAttribute(9, ScopeAttribute);
			content.OpenElement(10, "div");
			content.AddAttribute(11, ScopeAttribute);
			RenderMotionHeading(content, 12, ResourceJapanese.Inching, ResourceJapanese.DescriptionInching);
			RenderUnitSelect(content, 13, _distanceInching, value => _distanceInching = value, InchingDistanceItems, InfoDataPosition.GetStringOfUnitOfPosition());
			content.OpenElement(14, "div");
			content.AddAttribute(15, "class", "test-buttons");
			content.AddAttribute(16, ScopeAttribute);
			RenderAppButton(content, 17, OnClickBackInchingAsync, "/images/ic32_smv_recession.png", ResourceJapanese.FallBack);
			RenderAppButton(content, 18, OnClickForwardInchingAsync, "/images/ic32_smv_advance.png", ResourceJapanese.Advance);
			content.CloseElement();
			content.CloseElement();
			content.CloseElement();

			// ジョグ
			content.OpenElement(19, "div");
			content.AddAttribute(20, "class", "jog");
			content.AddAttribute(21, ScopeAttribute);
			content.OpenElement(22, "div");
			content.AddAttribute(23, ScopeAttribute);
			RenderMotionHeading(content, 24, ResourceJapanese.Jog, ResourceJapanese.DescriptionJog);
			RenderUnitSelect(content, 25, _speedJog, value => _speedJog = value, JogSpeedItems, InfoDataPosition.GetStringOfUnitOfSpeed());
			content.OpenElement(26, "div");
			content.AddAttribute(27, "class", "test-buttons");
			content.AddAttribute(28, ScopeAttribute);
			RenderJogButton(content, 29, false, "/images/ic32_smv_recession.png", ResourceJapanese.FallBack);
			RenderJogButton(content, 30, true, "/images/ic32_smv_advance.png", ResourceJapanese.Advance);
			content.CloseElement();
			content.CloseElement();
			content.CloseElement();

			content.CloseElement();
		}));
		builder.CloseComponent();
		builder.CloseRegion();
	}

	/// <summary>
	/// インチング、ジョグの見出しと説明を出力する。
	/// </summary>
	private static void RenderMotionHeading(RenderTreeBuilder builder, int sequence, string title, string description)
	{
		builder.OpenRegion(sequence);
		builder.OpenElement(0, "p");
		builder.AddAttribute(1, "style", "font-size: 20px; font-weight: bold;");
		builder.AddAttribute(2, ScopeAttribute);
		builder.AddContent(3, title);
		builder.CloseElement();
		builder.OpenElement(4, "div");
		builder.AddAttribute(5, "style", "white-space: pre-wrap;");
		builder.AddAttribute(6, ScopeAttribute);
		builder.AddContent(7, description);
		builder.CloseElement();
		builder.CloseRegion();
	}

	/// <summary>
	/// 単位付きの選択肢を持つ選択欄を出力する。
	/// </summary>
	private void RenderUnitSelect(RenderTreeBuilder builder, int sequence, string value, Action<string> setValue, string[] items, string unit)
	{
		builder.OpenRegion(sequence);
		builder.OpenComponent<IgbSelect>(0);
		builder.AddComponentParameter(1, "Value", value);
		// These selects follow only CanActuatorControl. The motion buttons beside them also check
		// _isOffline.
		builder.AddComponentParameter(2, "Disabled", !CanActuatorControl);
		builder.AddComponentParameter(3, "Change", EventCallback.Factory.Create<IgbSelectItemComponentEventArgs>(this, e => setValue(e.Detail.Value)));
		builder.AddComponentParameter(4, "ChildContent", (RenderFragment)(options =>
		{
			foreach (string item in items)
			{
				options.OpenComponent<IgbSelectItem>(0);
				options.AddComponentParameter(1, "Value", item);
				options.AddComponentParameter(2, "ChildContent", (RenderFragment)(itemContent =>
				{
					itemContent.AddContent(0, item);
					itemContent.AddContent(1, " ");
					itemContent.AddContent(2, unit);
				}));
				options.CloseComponent();
			}
		}));
		builder.CloseComponent();
		builder.CloseRegion();
	}

	/// <summary>
	/// インチングの後退/前進ボタンを出力する。
	/// </summary>
	private void RenderAppButton(RenderTreeBuilder builder, int sequence, Func<Task> onClick, string imagePath, string text)
	{
		builder.OpenRegion(sequence);
		builder.OpenComponent<ButtonApp>(0);
		builder.AddComponentParameter(1, "OnClick", EventCallback.Factory.Create(this, onClick));
		builder.AddComponentParameter(2, "Disabled", _isOffline || !CanActuatorControl);
		builder.AddComponentParameter(3, "PathImage", imagePath);
		builder.AddComponentParameter(4, "Text", text);
		builder.CloseComponent();
		builder.CloseRegion();
	}

	/// <summary>
	/// ジョグの後退/前進ボタンを出力する。押している間だけ移動する。
	/// </summary>
	private void RenderJogButton(RenderTreeBuilder builder, int sequence, bool isForward, string imagePath, string text)
	{
		builder.OpenRegion(sequence);
		builder.OpenElement(0, "button");
		// Jog moves only while the button is held. Pointer down starts the move, and pointer up,
		// cancel, out and leave all call StopJogAsync, so sliding off the button or losing the
		// touch also stops it. Dropping any of the four stop handlers leaves a way to end the
		// press without this button stopping the move.
		builder.AddAttribute(1, "onpointerdown", EventCallback.Factory.Create<PointerEventArgs>(this, () => OnMouseDownJogButton(isForward)));
		builder.AddAttribute(2, "onpointerup", EventCallback.Factory.Create<PointerEventArgs>(this, StopJogAsync));
		builder.AddAttribute(3, "onpointercancel", EventCallback.Factory.Create<PointerEventArgs>(this, StopJogAsync));
		builder.AddAttribute(4, "onpointerout", EventCallback.Factory.Create<PointerEventArgs>(this, StopJogAsync));
		builder.AddAttribute(5, "onpointerleave", EventCallback.Factory.Create<PointerEventArgs>(this, StopJogAsync));
		// These string values are plain inline HTML handlers, not Blazor callbacks. Returning
		// false suppresses the menu and copy that a long press would otherwise raise over a held
		// jog button.
		builder.AddAttribute(6, "oncontextmenu", "return false;");
		builder.AddAttribute(7, "oncopy", "return false;");
		// A false value removes the attribute entirely, which leaves the button enabled.
		builder.AddAttribute(8, "disabled", _isOffline || !CanActuatorControl);
		builder.AddAttribute(9, ScopeAttribute);
		builder.AddMarkupContent(10, $"<img src=\"{imagePath}\" {ScopeAttribute}>\n");
		builder.AddContent(11, text);
		builder.CloseElement();
		builder.CloseRegion();
	}

	/// <summary>
	/// 「ポジション移動」タブを出力する。
	/// </summary>
	private void RenderPositionMoveTab(RenderTreeBuilder builder, int sequence)
	{
		builder.OpenRegion(sequence);
		builder.OpenComponent<IgbTab>(0);
		builder.AddComponentParameter(1, "id", "second");
		builder.AddComponentParameter(2, "Label", ResourceJapanese.PositionMove);
		builder.AddComponentParameter(3, "ChildContent", (RenderFragment)(content =>
		{
			content.OpenElement(0, "div");
			content.AddAttribute(1, "class", "position-move");
			content.AddAttribute(2, ScopeAttribute);

			content.OpenElement(3, "label");
			content.AddAttribute(4, ScopeAttribute);
			content.AddContent(5, ResourceJapanese.DescriptionMovePosition);
			content.CloseElement();

			// 速度倍率
			content.OpenElement(6, "div");
			content.AddAttribute(7, "class", "speed-limit-input");
			content.AddAttribute(8, ScopeAttribute);
			content.OpenComponent<IgbSelect>(9);
			content.AddComponentParameter(10, "Value", _ratioSpeed);
			content.AddComponentParameter(11, "Disabled", !CanActuatorControl);
			content.AddComponentParameter(12, "Label", ResourceJapanese.SpeedRatio + ResourceNotLanguage.UnitPercent);
			content.AddComponentParameter(13, "Change", EventCallback.Factory.Create<IgbSelectItemComponentEventArgs>(this, e => _ratioSpeed = e.Detail.Value));
			content.AddComponentParameter(14, "ChildContent", (RenderFragment)(options =>
			{
				options.OpenElement(0, "div");
				options.AddAttribute(1, "style", "height: 300px;");
				options.AddAttribute(2, ScopeAttribute);
				for (int rate = 10; rate <= 100; rate++)
				{
					// The loop variable is copied because the RenderFragment lambdas run after the
					// loop has finished. Capturing rate directly would make every item show its
					// final value, 101. The loop yields 91 items, from 10 to 100 inclusive, and
					// their values are passed as strings to match _ratioSpeed.
					int value = rate;
					options.OpenComponent<IgbSelectItem>(3);
					options.AddComponentParameter(4, "Value", value.ToString());
					options.AddComponentParameter(5, "ChildContent", (RenderFragment)(itemContent => itemContent.AddContent(0, value)));
					options.CloseComponent();
				}
				options.CloseElement();
			}));
			content.CloseComponent();
			content.CloseElement();

			// ポジションNo.自動インクリメント
			content.OpenComponent<IgbSwitch>(15);
			content.AddComponentParameter(16, "Disabled", !CanActuatorControl);
			content.AddComponentParameter(17, "Checked", _isAutoMoveStep);
			content.AddComponentParameter(18, "CheckedChanged", EventCallback.Factory.Create<bool>(this, (bool value) => _isAutoMoveStep = value));
			content.AddComponentParameter(19, "ChildContent", (RenderFragment)(switchContent => switchContent.AddContent(0, ResourceJapanese.AutoIncrementNumberPositionData)));
			content.CloseComponent();

			content.OpenElement(20, "div");
			content.AddAttribute(21, "class", "test-buttons");
			content.AddAttribute(22, ScopeAttribute);
			RenderImageButton(content, 23, OnClickStopActuatorAsync, _isOffline, "/images/ic32_smv_stop.png", ResourceJapanese.Stop);
			RenderImageButton(content, 24, OnClickMoveStepAsync, _isOffline || !CanActuatorControl, "/images/ic32_smv_stepMove.png", ResourceJapanese.Step);
			RenderImageButton(content, 25, OnClickMoveContinuousAsync, _isOffline || !CanActuatorControl, "/images/ic32_smv_contMove.png", ResourceJapanese.Consecutive);
			content.CloseElement();

			content.CloseElement();
		}));
		builder.CloseComponent();
		builder.CloseRegion();
	}

	/// <summary>
	/// ポジションデータのグリッドを出力する。
	/// </summary>
	private void RenderGrid(RenderTreeBuilder builder, int sequence)
	{
		// A blocked grid also leaves the tab order, alongside the grid-blocker overlay, so
		// keyboard focus cannot reach it either.
		int tabIndex = IsGridBlock ? -1 : 0;

		builder.OpenRegion(sequence);
		builder.OpenComponent<IgbGrid>(0);
		// The script and the style refer to the grid literally as "grid", through
		// getElementById("grid"), "#grid" and the "grid_" prefix. GRID_ID has to stay equal to
		// that for those lookups and selectors to match.
		builder.AddComponentParameter(1, "Id", GRID_ID);
		builder.AddComponentParameter(2, "Class", GRID_ID);
		builder.AddComponentParameter(3, "style", "--ig-size: var(--ig-size-small); width: 100%;");
		builder.AddComponentParameter(4, "tabindex", tabIndex);
		builder.AddComponentParameter(5, "Name", GRID_ID);
		// The grid stays in the tree when the table is empty and is only hidden.
		builder.AddComponentParameter(6, "hidden", InfoDataPosition.DataPosition.ListData.Count == 0);
		builder.AddComponentParameter(7, "Data", PositionData);
		// Rows are keyed by Number, so each row's Number has to be unique for editing and
		// selection to address the right row.
		builder.AddComponentParameter(8, "PrimaryKey", "Number");
		builder.AddComponentParameter(9, "AutoGenerate", false);
		builder.AddComponentParameter(10, "EmptyGridMessage", ResourceJapanese.PositionDataEmptyGridMessage);
		// Rows are 40px high. GridDataAreaRows in PageScript divides the measured body height by
		// the measured row height and floors the result. A 430px body with 40px rows gives 10
		// visible rows.
		builder.AddComponentParameter(11, "RowHeight", 40d);
		// Script parameters name global JavaScript functions. Each string must match a function
		// registered on window by the time the grid calls it.
		builder.AddComponentParameter(12, "CellEditEnterScript", "WebGridCellEditEnter");
		builder.AddComponentParameter(13, "CellEditEnter", EventCallback.Factory.Create<IgbGridEditEventArgs>(this, OnCellEditEnterAsync));
		builder.AddComponentParameter(14, "CellEditExit", EventCallback.Factory.Create<IgbGridEditDoneEventArgs>(this, OnCellEditExitAsync));
		builder.AddComponentParameter(15, "CellEditExitScript", "OnCellEditExitScript");
		builder.AddComponentParameter(16, "CellEdit", EventCallback.Factory.Create<IgbGridEditEventArgs>(this, OnCellEditAsync));
		// This handler is passed as a plain delegate rather than an EventCallback. Completing it
		// therefore does not by itself re-render the component, unlike the EventCallback-based
		// handlers around it. The cast is needed because AddComponentParameter takes object.
		builder.AddComponentParameter(17, "CellEditDone", (Action<IgbGridEditDoneEventArgs>)OnCellEditDone);
		builder.AddComponentParameter(18, "RowEditable", false);
		builder.AddComponentParameter(19, "HideRowSelectors", true);
		builder.AddComponentParameter(20, "Width", "100%");
		builder.AddComponentParameter(21, "ContextMenu", EventCallback.Factory.Create<IgbGridContextMenuEventArgs>(this, OnShowMenuAsync));
		builder.AddComponentParameter(22, "DoubleClick", EventCallback.Factory.Create<IgbGridCellEventArgs>(this, OnDoubleClickedAsync));
		// Multiple cell selection allows ranges, which are reported through RangeSelected as well
		// as Selected.
		builder.AddComponentParameter(23, "CellSelection", GridSelectionMode.Multiple);
		builder.AddComponentParameter(24, "Selected", EventCallback.Factory.Create<IgbGridCellEventArgs>(this, OnSelectedAsync));
		builder.AddComponentParameter(25, "RangeSelected", EventCallback.Factory.Create<IgbGridSelectionRangeEventArgs>(this, OnRangeSelectedAsync));
		builder.AddComponentParameter(26, "ActiveNodeChange", EventCallback.Factory.Create<IgbActiveNodeChangeEventArgs>(this, OnActiveNodeChangeAsync));
		builder.AddComponentParameter(27, "GridKeydownScript", "OnGridKeydownScript");
		builder.AddComponentParameter(28, "onkeydown", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnKeyDownAsync));
		builder.AddComponentParameter(29, "onkeyup", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnKeyUpAsync));
		builder.AddComponentParameter(30, "oncontextmenu", EventCallback.Factory.Create<MouseEventArgs>(this, OnRightClickAsync));
		builder.AddComponentParameter(31, "ChildContent", (RenderFragment)RenderGridColumns);
		// _grid is assigned only after the grid renders, so it is still null during the first
		// render.
		builder.AddComponentReferenceCapture(32, value => _grid = (IgbGrid)value);
		builder.CloseComponent();
		builder.CloseRegion();
	}

	/// <summary>
	/// グリッドの列を出力する。
	/// </summary>
	private void RenderGridColumns(RenderTreeBuilder builder)
	{
		string unitPosition = InfoDataPosition.GetStringOfUnitOfPosition();
		string unitSpeed = InfoDataPosition.GetStringOfUnitOfSpeed();

		// No.
		builder.OpenComponent<IgbColumn>(0);
		builder.AddComponentParameter(1, "Width", "50px");
		builder.AddComponentParameter(2, "Field", "Number");
		builder.AddComponentParameter(3, "Header", "No.");
		builder.AddComponentParameter(4, "DataType", GridColumnDataType.Number);
		builder.AddComponentParameter(5, "CellClassesScript", "CellClassesHandler");
		builder.AddComponentParameter(6, "CellStylesScript", "PositionNumberCellStylesHandler");
		builder.AddComponentParameter(7, "Pinned", true);
		builder.CloseComponent();

		// Position stays editable in every mode. Columns passing _notSimpleMode become read-only
		// in simple mode, while those passing true stay editable there too.
		RenderColumn(builder, 8, "90px", "Position", JoinHeader(ResourceJapanese.PositionDataNamePosition, unitPosition), true,
			isNumber: true, pipeArgs: listSettingDigitsFormat[TypeItemPositionData.Position]);
		RenderColumn(builder, 9, "80px", "Speed", JoinHeader(ResourceJapanese.PositionDataNameSpeed, unitSpeed), _notSimpleMode,
			isNumber: true, pipeArgs: listSettingDigitsFormat[TypeItemPositionData.Speed]);
		// Without the two-line header template, the joined header text is shown as a single line.
		RenderColumn(builder, 10, "65px", "Acceleration", JoinHeader(ResourceJapanese.PositionDataNameAcceleration, ResourceNotLanguage.UnitAcceleration), _notSimpleMode,
			isNumber: true, pipeArgs: listSettingDigitsFormat[TypeItemPositionData.Acceleration], hasHeaderTemplate: false);
		RenderColumn(builder, 11, "65px", "Deceleration", JoinHeader(ResourceJapanese.PositionDataNameDeceleration, ResourceNotLanguage.UnitAcceleration), _notSimpleMode,
			isNumber: true, pipeArgs: listSettingDigitsFormat[TypeItemPositionData.Deceleration], hasHeaderTemplate: false);
		// The pushing column is never inline-editable. The only pushing input rendered on this
		// page is DialogTypeAction, whose ValueChanged goes to OnPushingValueChanged.
		RenderColumn(builder, 12, "120px", FIELD_PUSHING_STR, _pushingColumnHeader, false,
			hidden: IsHidden(FIELD_PUSHING_STR));
		RenderColumn(builder, 13, "100px", "Threshold", _thresholdColumnHeader, true,
			isNumber: true, hidden: IsHidden("Threshold"));
		RenderColumn(builder, 14, "120px", "WidthPositioning",
			JoinHeader(ResourceJapanese.PositioningWidth + unitPosition, ResourceNotLanguage.Slash + ResourceJapanese.WidthPushing + unitPosition), _notSimpleMode,
			isNumber: true, pipeArgs: listSettingDigitsFormat[TypeItemPositionData.WidthPositioning], hidden: IsHidden("WidthPositioning"));
		// Both zone columns use the "Zone" key, so they always show or hide together.
		RenderColumn(builder, 15, "90px", "ZonePlus", JoinHeader(ResourceJapanese.PositionDataNameZonePlus, unitPosition), true,
			isNumber: true, pipeArgs: listSettingDigitsFormat[TypeItemPositionData.ZonePlus], hidden: IsHidden("Zone"));
		RenderColumn(builder, 16, "90px", "ZoneMinus", JoinHeader(ResourceJapanese.PositionDataNameZoneMinus, unitPosition), true,
			isNumber: true, pipeArgs: listSettingDigitsFormat[TypeItemPositionData.ZoneMinus], hidden: IsHidden("Zone"));
		RenderColumn(builder, 17, "150px", "ModeAccelerationStr", JoinHeader(ResourceJapanese.PositionDataNameAccelerationDeceleration, ResourceJapanese.PositionDataNameMode), true,
			hidden: IsHidden("ModeAcceleration"), inlineEditorScript: "ModeAccelerationEditCellTemplate");
		// The visibility of this column depends only on _isEc, not on the selected display mode.
		RenderColumn(builder, 18, "150px", "StopPosStr", JoinHeader(ResourceJapanese.PositionDataUnitTypeCoordinateFirstHalf, ResourceJapanese.PositionDataUnitTypeCoordinateLatterHalf), _notSimpleMode,
			hidden: _isEc, inlineEditorScript: "StopPosEditCellTemplate");
		RenderColumn(builder, 19, "80px", "LoadTransported", JoinHeader(ResourceJapanese.LoadTransport, ResourceJapanese.Number), true,
			hidden: IsHidden("LoadTransported"), inlineEditorScript: "LoadTransportedEdit");
		RenderColumn(builder, 20, "90px", "NumberGainSet", JoinHeader(ResourceJapanese.PositionDataNameGainSet, ResourceJapanese.Number), true,
			hidden: IsHidden("GainSet"), inlineEditorScript: "GainSetEdit");
		RenderColumn(builder, 21, "50px", "ModeStop", JoinHeader(ResourceJapanese.Stop, ResourceJapanese.PositionDataNameMode), true,
			isNumber: true, hidden: IsHidden("ModeStop"));
		RenderColumn(builder, 22, "80px", "NumberVibration", JoinHeader(ResourceJapanese.PositionDataNameVibrationControl, ResourceJapanese.Number), _notSimpleMode,
			hidden: IsHidden("Vibration"), inlineEditorScript: "VibrationControlEdit");
		RenderColumn(builder, 23, "80px", "NumberCollisionDetection", JoinHeader(ResourceJapanese.CollisionDetection, ResourceJapanese.Number), _notSimpleMode,
			hidden: IsHidden("CollisionDetection"), inlineEditorScript: "CollisionDetectionEdit");
		RenderColumn(builder, 24, "100px", "LimitTorqueDrive", JoinHeader(ResourceJapanese.PositionDataUnitTorqueDrive, ResourceJapanese.PositionDataUnitLimit + ResourceNotLanguage.UnitPercent), true,
			isNumber: true, hidden: IsHidden("LimitTorqueDrive"));
		RenderColumn(builder, 25, "80px", "SpeedPushing", JoinHeader(ResourceJapanese.PositionDataNameSpeedPushing, unitSpeed), true,
			isNumber: true, pipeArgs: listSettingDigitsFormat[TypeItemPositionData.SpeedPushing], hidden: IsHidden("SpeedPushing"));
		RenderColumn(builder, 26, "50px", "NumberDestinationStr", JoinHeader(ResourceJapanese.PositionDataNameCouple, ResourceJapanese.Number), true,
			hidden: IsHidden("Destination"));
		// Wait time is hidden by the same "Destination" key as the connection column, so the two
		// always appear together.
		RenderColumn(builder, 27, "70px", "TimeWaitStr", JoinHeader(ResourceJapanese.PositionDataNameTimeWait, ResourceNotLanguage.UnitSecondChart), true,
			isNumber: true, pipeArgs: listSettingDigitsFormat[TypeItemPositionData.TimeWait], hidden: IsHidden("Destination"));

		// コメント
		builder.OpenComponent<IgbColumn>(28);
		builder.AddComponentParameter(29, "Field", "Comment");
		builder.AddComponentParameter(30, "Header", ResourceJapanese.Comment);
		builder.AddComponentParameter(31, "MinWidth", "20%");
		builder.AddComponentParameter(32, "Editable", _notSimpleMode);
		builder.AddComponentParameter(33, "CellClassesScript", "CellClassesHandler");
		builder.AddComponentParameter(34, "Hidden", _isEc);
		builder.CloseComponent();

		builder.OpenComponent<IgbGridState>(35);
		builder.CloseComponent();
	}

	/// <summary>
	/// 列ヘッダーの文字列を半角スペースで連結する。
	/// </summary>
	private static string JoinHeader(params string[] parts)
	{
		// Parts are joined with ResourceNotLanguage.HalfSpace, so ("A", "B") yields "A", then
		// HalfSpace, then "B".
		return string.Join(ResourceNotLanguage.HalfSpace, parts);
	}

	/// <summary>
	/// グリッドの列を出力する。
	/// </summary>
	private static void RenderColumn(RenderTreeBuilder builder, int sequence, string width, string field, string header, bool editable,
		bool isNumber = false, IgbColumnPipeArgs pipeArgs = null, bool? hidden = null, string inlineEditorScript = null, bool hasHeaderTemplate = true)
	{
		builder.OpenRegion(sequence);
		builder.OpenComponent<IgbColumn>(0);
		builder.AddComponentParameter(1, "Width", width);
		builder.AddComponentParameter(2, "Field", field);
		builder.AddComponentParameter(3, "Header", header);
		builder.AddComponentParameter(4, "Editable", editable);
		// Optional parameters are added only when given, so the grid keeps its own defaults for
		// them. Their sequence numbers stay fixed whether or not the branch runs.
		if (isNumber)
		{
			builder.AddComponentParameter(5, "DataType", GridColumnDataType.Number);
		}
		if (pipeArgs != null)
		{
			builder.AddComponentParameter(6, "PipeArgs", pipeArgs);
		}
		builder.AddComponentParameter(7, "CellClassesScript", "CellClassesHandler");
		if (hidden.HasValue)
		{
			// A null hidden leaves the parameter unset instead of passing false.
			builder.AddComponentParameter(8, "Hidden", hidden.Value);
		}
		if (inlineEditorScript != null)
		{
			builder.AddComponentParameter(9, "InlineEditorTemplateScript", inlineEditorScript);
		}
		if (hasHeaderTemplate)
		{
			builder.AddComponentParameter(10, "HeaderTemplate", ColumnHeader2LinesTemplate);
		}
		builder.CloseComponent();
		builder.CloseRegion();
	}

	/// <summary>
	/// グリッドのコンテキストメニューを出力する。
	/// </summary>
	private void RenderContextMenu(RenderTreeBuilder builder, int sequence)
	{
		builder.OpenRegion(sequence);
		builder.OpenElement(0, "div");
		builder.AddAttribute(1, "id", "contextmenu");
		// The menu stays in the DOM and is only hidden by style, so its element ids exist even
		// while it is closed.
		builder.AddAttribute(2, "style", ShowMenu ? string.Empty : "display: none");
		builder.AddAttribute(3, ScopeAttribute);

		builder.OpenElement(4, "div");
		builder.AddAttribute(5, "id", "menu");
		builder.AddAttribute(6, "class", "contextmenu");
		// MenuX and MenuY are concatenated as they are, so they must already carry a CSS unit such
		// as px.
		builder.AddAttribute(7, "style", "left: " + MenuX + "; top: " + MenuY);
		builder.AddAttribute(8, "oncontextmenu", "event.preventDefault()");
		builder.AddAttribute(9, ScopeAttribute);

		// Copy, cut and paste appear only for non-EC and only when the clipboard service reports
		// both copy and paste enabled. If either is missing, all three are omitted together.
		if (!_isEc && ClipboardCapabilitiesService.IsCopyButtonEnabled && ClipboardCapabilitiesService.IsPasteButtonEnabled)
		{
			RenderMenuItem(builder, 10, "cmCopy", "item", OnCmCopyAsync, ResourceJapanese.Copy);
			RenderMenuItem(builder, 11, "cmCut", "item", OnCmCutAsync, ResourceJapanese.Cut);
			RenderMenuItem(builder, 12, "cmPaste", "item", OnCmPasteAsync, ResourceJapanese.Paste);
		}
		// The disabled class only greys the item; the click handler stays wired. OnCmUndoAsync
		// therefore runs on click whatever IsCanUndo says, and the same holds for redo.
		RenderMenuItem(builder, 13, "cmUndo", "item " + (IsCanUndo ? "" : "contextMenuItemDisabled"), OnCmUndoAsync, ResourceJapanese.Undo);
		RenderMenuItem(builder, 14, "cmRedo", "item " + (IsCanRedo ? "" : "contextMenuItemDisabled"), OnCmRedoAsync, ResourceJapanese.Redo);
		builder.AddMarkupContent(15, MenuSeparator);

		if (!_isEc)
		{
			RenderMenuItem(builder, 16, "cmInsertRow", "item", OnInsertRowAsync, ResourceJapanese.AddRow);
			RenderMenuItem(builder, 17, "cmDeleteRow", "item", OnDeleteRowAsync, ResourceJapanese.DeleteRow);
			builder.AddMarkupContent(18, MenuSeparator);
		}

		// This icon is kept hidden; the only use shown here is the reference captured in _icon.
		builder.OpenComponent<IgbIcon>(19);
		builder.AddComponentParameter(20, "IconName", "icon_check");
		builder.AddComponentParameter(21, "Collection", "material");
		builder.AddComponentParameter(22, "style", "display: none;");
		builder.AddComponentReferenceCapture(23, value => _icon = (IgbIcon)value);
		builder.CloseComponent();

		if (!_isEc)
		{
			builder.OpenElement(24, "div");
			builder.AddAttribute(25, "id", "cmComment1Line");
			builder.AddAttribute(26, "class", "item " + (Comment1LineDisabled ? "contextMenuItemDisabled" : ""));
			builder.AddAttribute(27, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnComment1LineAsync));
			builder.AddAttribute(28, "onmouseover", EventCallback.Factory.Create<MouseEventArgs>(this, OnMenuOver));
			builder.AddAttribute(29, ScopeAttribute);
			RenderCheckableText(builder, 30, Comment1LineChecked, "icon_check", ResourceJapanese.Comment1Line);
			builder.CloseElement();
			builder.AddMarkupContent(31, MenuSeparator);
		}

		// As with undo, the class only greys this item while offline; the click still reaches
		// OnCmImportPositionAsync.
		RenderMenuItem(builder, 32, "cmImportPosition", "item " + (!_isOffline ? "" : "contextMenuItemDisabled"), OnCmImportPositionAsync, ResourceJapanese.GetCurrentPosition);
		builder.CloseElement();

		// The submenu is a sibling of #menu inside #contextmenu and is rendered only while
		// ShowSubMenu is true.
		if (ShowSubMenu)
		{
			RenderSubMenu(builder, 33);
		}

		builder.CloseElement();
		builder.CloseRegion();
	}

	/// <summary>
	/// 現在位置取込みのサブメニューを出力する。
	/// </summary>
	private void RenderSubMenu(RenderTreeBuilder builder, int sequence)
	{
		builder.OpenRegion(sequence);
		builder.OpenElement(0, "div");
		builder.AddAttribute(1, "id", "submenu");
		builder.AddAttribute(2, "class", "contextmenu");
		builder.AddAttribute(3, "style", "left: " + SubMenuX + "; top: " + SubMenuY);
		builder.AddAttribute(4, "oncontextmenu", "event.preventDefault()");
		builder.AddAttribute(5, ScopeAttribute);

		builder.OpenElement(6, "span");
		builder.AddAttribute(7, "id", "cmSplit");
		builder.AddAttribute(8, "class", "item");
		builder.AddAttribute(9, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnSplit));
		builder.AddAttribute(10, ScopeAttribute);
		RenderIconSpace(builder, 11, ResourceJapanese.Execution);
		builder.CloseElement();
		builder.AddMarkupContent(12, MenuSeparator);

		// The three rounding choices use a dot icon and the speed option a check icon. The icon
		// appears only when the passed flag is true.
		RenderSubMenuItem(builder, 13, "cmRound", OnRound, RoundChecked, "icon_dot", ResourceJapanese.Rounding);
		RenderSubMenuItem(builder, 14, "cmFloor", OnFloor, FloorChecked, "icon_dot", ResourceJapanese.RoundingDown);
		RenderSubMenuItem(builder, 15, "cmCeiling", OnCeiling, CeilingChecked, "icon_dot", ResourceJapanese.RoundingUp);
		builder.AddMarkupContent(16, MenuSeparator);
		RenderSubMenuItem(builder, 17, "cmSpeed", OnSpeed, SpeedChecked, "icon_check", ResourceJapanese.SelectDivisionTargetVelocity);

		builder.CloseElement();
		builder.CloseRegion();
	}

	/// <summary>
	/// コンテキストメニューの項目を出力する。
	/// </summary>
	private void RenderMenuItem(RenderTreeBuilder builder, int sequence, string id, string cssClass, Func<MouseEventArgs, Task> onClick, string text)
	{
		builder.OpenRegion(sequence);
		builder.OpenElement(0, "div");
		builder.AddAttribute(1, "id", id);
		builder.AddAttribute(2, "class", cssClass);
		builder.AddAttribute(3, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, onClick));
		builder.AddAttribute(4, "onmouseover", EventCallback.Factory.Create<MouseEventArgs>(this, OnMenuOver));
		builder.AddAttribute(5, ScopeAttribute);
		RenderIconSpace(builder, 6, text);
		builder.CloseElement();
		builder.CloseRegion();
	}

	/// <summary>
	/// サブメニューの選択項目を出力する。
	/// </summary>
	private void RenderSubMenuItem(RenderTreeBuilder builder, int sequence, string id, Action<MouseEventArgs> onClick, bool isChecked, string iconName, string text)
	{
		builder.OpenRegion(sequence);
		builder.OpenElement(0, "div");
		builder.AddAttribute(1, "id", id);
		builder.AddAttribute(2, "class", "item");
		builder.AddAttribute(3, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, onClick));
		builder.AddAttribute(4, ScopeAttribute);
		RenderCheckableText(builder, 5, isChecked, iconName, text);
		builder.CloseElement();
		builder.CloseRegion();
	}

	/// <summary>
	/// アイコン分の余白付きでメニュー文字列を出力する。
	/// </summary>
	private static void RenderIconSpace(RenderTreeBuilder builder, int sequence, string text)
	{
		builder.OpenRegion(sequence);
		builder.OpenElement(0, "div");
		builder.AddAttribute(1, "class", "icon-space");
		builder.AddAttribute(2, ScopeAttribute);
		builder.AddContent(3, text);
		builder.CloseElement();
		builder.CloseRegion();
	}

	/// <summary>
	/// 選択中ならアイコン付きで、それ以外は余白付きでメニュー文字列を出力する。
	/// </summary>
	private static void RenderCheckableText(RenderTreeBuilder builder, int sequence, bool isChecked, string iconName, string text)
	{
		builder.OpenRegion(sequence);
		// The unchecked branch pads with icon-space so its text lines up with checked items.
		if (isChecked)
		{
			builder.OpenComponent<IgbIcon>(0);
			builder.AddComponentParameter(1, "IconName", iconName);
			builder.AddComponentParameter(2, "Collection", "material");
			builder.AddComponentParameter(3, "Class", "check-icon");
			builder.CloseComponent();
			builder.OpenElement(4, "div");
			builder.AddAttribute(5, ScopeAttribute);
			builder.AddContent(6, text);
			builder.CloseElement();
		}
		else
		{
			RenderIconSpace(builder, 7, text);
		}
		builder.CloseRegion();
	}

	/// <summary>
	/// 画面で使用するダイアログを出力する。
	/// </summary>
	private void RenderDialogs(RenderTreeBuilder builder, int sequence)
	{
		builder.OpenRegion(sequence);

		// Dialogs are rendered once and opened through their captured references, so these fields
		// are null until the first render completes.
		builder.OpenComponent<DialogTypeAction>(0);
		builder.AddComponentParameter(1, "UnitString", _unitString);
		builder.AddComponentParameter(2, "ValueChanged", EventCallback.Factory.Create<decimal>(this, OnPushingValueChanged));
		builder.AddComponentReferenceCapture(3, value => _dlgTypeAction = (DialogTypeAction)value);
		builder.CloseComponent();

		builder.OpenComponent<DialogRowInsert>(4);
		builder.AddComponentParameter(5, "OnOk", EventCallback.Factory.Create<int>(this, OnOkRowInsertAsync));
		builder.AddComponentReferenceCapture(6, value => _dlgRowInsert = (DialogRowInsert)value);
		builder.CloseComponent();

		builder.OpenComponent<DialogDeleteData>(7);
		builder.AddComponentParameter(8, "OnOk", EventCallback.Factory.Create<int>(this, OnOkDeleteDataAsync));
		builder.AddComponentReferenceCapture(9, value => _dlgDeleteData = (DialogDeleteData)value);
		builder.CloseComponent();

		builder.OpenComponent<DialogCutData>(10);
		builder.AddComponentParameter(11, "OnOk", EventCallback.Factory.Create<int>(this, OnOkCutDataAsync));
		builder.AddComponentReferenceCapture(12, value => _dlgCutData = (DialogCutData)value);
		builder.CloseComponent();

		builder.OpenComponent<DialogPasteData>(13);
		builder.AddComponentReferenceCapture(14, value => _dlgPasteData = (DialogPasteData)value);
		builder.CloseComponent();

		builder.OpenComponent<TeachingSoftware.Shared.Popup.MessageBox>(15);
		builder.AddComponentParameter(16, "ButtonType", TeachingSoftware.Shared.ButtonType.OkCancel);
		builder.AddComponentParameter(17, "MessageType", TeachingSoftware.Shared.MessageType.Confirmation);
		builder.AddComponentParameter(18, "ChildContent", (RenderFragment)(content => content.AddContent(0, ResourceJapanese.MessageLimitTorqueDriveWarning)));
		builder.AddComponentReferenceCapture(19, value => _messageLimitTorqueDrive = (TeachingSoftware.Shared.Popup.MessageBox)value);
		builder.CloseComponent();

		builder.CloseRegion();
	}

	/// <summary>
	/// 画面のスタイル定義を出力する。
	/// </summary>
	private void RenderStyle(RenderTreeBuilder builder, int sequence)
	{
		builder.OpenRegion(sequence);
		builder.OpenElement(0, "style");
		builder.AddAttribute(1, ScopeAttribute);
		// The style element is assembled from fragments that only work together. Each constant
		// ends just before a selector list or a declaration, and the next constant opens or closes
		// the braces around it. StyleSimpleUneditable is followed by its selector list, and
		// StyleTimeWaitUneditable then starts with " {" to give that list its lightgray body. The
		// same pattern repeats down to StyleEmptyLines, so reordering, removing or inserting any
		// of these calls breaks every rule after it.
		builder.AddMarkupContent(2, StyleSimpleUneditable);
		builder.AddContent(3, SimpleUneditableSelectors);
		builder.AddMarkupContent(4, StyleTimeWaitUneditable);
		builder.AddContent(5, TimeWaitUneditableSelectors);
		builder.AddMarkupContent(6, StyleColumnSwitch);
		builder.AddContent(7, ColumnSwitchStyleString);
		builder.AddMarkupContent(8, StyleTestDriveWrap);
		// This value lands between ".testDriveWrap {" from StyleTestDriveWrap and the "}" that
		// opens StyleCommon. It hides the test-drive area unless the test-drive support mode is
		// selected; an empty string leaves the block with no declarations.
		builder.AddContent(9, _supportMode != ResourceJapanese.TestMove ? "display: none;" : "");
		builder.AddMarkupContent(10, StyleCommon);
		builder.AddContent(11, EmptyLinesSelectors);
		builder.AddMarkupContent(12, StyleEmptyLines);
		builder.CloseElement();
		builder.CloseRegion();
	}

	/// <summary>
	/// スタイル定義 (「簡易」選択時の編集不可セル)
	/// </summary>
	private const string StyleSimpleUneditable = """

		/* ラジオボタン「簡易」選択時に、列「位置」以外の編集不可を表すために、セル背景を灰色にする */
		/* 第2～8列 (「速度」～「コメント」) を灰色化 */

		""";

	/// <summary>
	/// スタイル定義 (列「待機時間」の編集不可セル)
	/// </summary>
	private const string StyleTimeWaitUneditable = """
		 {
			background-color: lightgray;
		}

		/* 列「連結No.」が "無効"(-1) の行では列「待機時間」は編集不可の灰色にする */

		""";

	/// <summary>
	/// スタイル定義 (「表示切替」エリア)
	/// </summary>
	private const string StyleColumnSwitch = """
		 {
			background-color: lightgray;
		}

		/* 「表示切替」選択時に表示 */
		.columnSwitch {

		""";

	/// <summary>
	/// スタイル定義 (「試運転」エリア)
	/// </summary>
	private const string StyleTestDriveWrap = """

		}
		/* 「試運転」選択時に表示 */
		.testDriveWrap {

		""";

	/// <summary>
	/// スタイル定義 (共通)
	/// </summary>
	private const string StyleCommon = """

		}

		/* コンテキストメニュー項目の不活性時 */
		.contextMenuItemDisabled {
			color: #ddd;
		}

		/* 試運転 */
		.testDrive {
			display: flex;
			margin-left: 8px;
			margin-top: 8px;
			gap: 8px;
		}

		/* インチング、ジョグ共通 */
		.inchingJog {
			display: flex;
			gap: 8px;
			padding: 8px;
			border-left: outset 1px;
			border-right: outset 1px;
			border-bottom: outset 1px;
			background-color: #F9FAFB;
			overflow: auto;
		}

		/* インチング、停止 */
		.inchingJog .stop {
			align-content: center;
			align-items: flex-end;
		}

		/* インチング、ジョグ */
		.inching, .jog {
			border-left: ridge 2px;
			padding: 0 0 0 8px;
		}

		/* ポジション移動 */
		.posMove {
			border-left: outset 2px;
			border-right: outset 2px;
			border-bottom: outset 2px;
		}

		/* ポジション移動(タブ内) */
		#positionMove {
			background-color: #F9FAFB;
			display: flex;
			flex-direction: column;
		}

		/* 速度制限倍率 */
		#ratioLine {
			display: flex;
			align-items: center;
		}

		/* 速度制限倍率(入力欄) */
		#ratio {
			text-align: right;
		}

		/* 試運転のボタンを横に並べる */
		div.test-buttons {
			display: flex;
		}

		/* 試運転のボタンの幅 */
		.test-buttons button {
			width: auto;
			user-select: none;
		}

		.test-buttons{
			gap: 8px;
			margin-top:8px;
		}

		/* 試運転ボタンに関するレイアウト */
		.test-button {
			display: flex;
			flex-direction: column;
			align-items: center;
			padding: 8px;
			margin: 8px;
			border-radius: 8px;
			border: 1px solid #ccc;
			box-shadow: 0 -1px 4px rgba(0, 0, 0, 0.2);
			background-color: white;
			cursor: pointer;
		}

		/* 試運転ボタンが押された際のデザイン */
		.test-button.onpress {
			background-color: darkgray;
		}

		/* 試運転ボタンのアイコンのデザイン */
		.test-button img{
			width: 24px;
			height: 24px;
			fill: currentColor;
			pointer-events: none;
		}

		/* 試運転ボタンのテキストのデザイン */
		.test-button span{
			margin-top: 5px;
			pointer-events: none;
		}

		#grid {
			--cell-selected-background: var(--row-selected-background); /* 選択セルの背景色 */
			--ig-grid-cell-active-border-color: red;

			/* hover の背景色を除去 */
			--row-hover-background: transparent; /* hover行の色 */
			--row-selected-hover-background: var(--row-selected-background); /* hover選択行の色 */
		}

		/* 空行のセルを空欄として表示 */

		""";

	/// <summary>
	/// スタイル定義 (空行のセル、グリッドのセル)
	/// </summary>
	private const string StyleEmptyLines = """
		 {
			color: transparent;

			/* Shift+↓(↑)での選択行変更時に、空行のセル値が一瞬だけ表示されるのを防ぐ */
			--cell-selected-within-text-color: transparent;
		}

		/* 編集済みセルの文字列太字化のためのデザイン */
		.gridCellBold{
			font-weight: bold;
		}

		/* 1行コメント有効時の背景色 */
		.highOneLineCommentInvalidItem{
			background-color: lightgray;
		}

		""";

	/// <summary>
	/// 画面で使用するスクリプト
	/// </summary>
	private const string PageScript = """
		<script b-8cohvc7qbs>

			// Tabキーの既定動作を抑える。(Grid外へのフォーカス移動を防ぐため)
			window.OnGridWrapKeydown = (e) => {
				console.log(`OnGridWrapKeydown:  e.key:${e.key}`);

				if (e.key == "Tab") {
					e.preventDefault();
				}
				else if (e.key == "\"") {
					// 二重引用符の入力を抑止
					e.preventDefault();
				}
				else if (e.key == "PageDown") {
					console.log(`PageDown  OnGridWrapKeydown`);
					e.preventDefault(); // ここで preventDefault しても、グリッドのスクロールが抑制できていない。
					// グリッドの親要素 <div class="gridWrap"> で抑制しても意味がない。 ← 子要素から親要素へイベントはバブルアップする
				}
				else if (e.key == "PageUp") {
					console.log(`PageUp  OnGridWrapKeydown`);
					e.preventDefault(); // ここで preventDefault しても、グリッドのスクロールが抑制できていない。
				}
			}

			// Activeセルを移動する。
			window.MoveActiveCellTo = (row, col) => {
				const grid = document.getElementById("grid");
				if (grid != null) {
					grid.navigateTo(row, col, (obj) => {
						obj.target.activate(); // Activeセルを移動
					})
				}
			}

			// 数字キー押下時に編集モードへ入り数字を入力する (数字直接入力)
			window.NumberEnterEditMode = (key) => {
				console.log(`NumberEnterEditMode  ${key}`);

				const grid = document.getElementById("grid");
				if (grid != null) {
					const elem = grid.navigation.activeNode;
					const field = grid.getColumnByVisibleIndex(elem.column).field;
					const cell = grid.getCellByColumn(elem.row, field);
					const crudService = cell.grid.gridAPI.crudService;

					if (cell && !crudService.cellInEditMode) {
						console.log(`数字入力 ${key}\trow:${elem.row}, col:${elem.column}`);
						cell.editMode = true; // 編集モードにして、
						cell.editValue = key; // 数字キーの数字を編集初期値にする。
					}

					// キー入力数字を保持しておき、OnCellEditEnterAsync の時点でコンボ初期値を更新
					if (field == "StopPosStr") {
						// 列「停止位置指定方法」
						window.editValueStopPos = cell.editValue;
					}
					else if (field == "ModeAccelerationStr") {
						// 列「加減速モード」
						window.editValueModeAcceleration = cell.editValue;
					}
					else if (field == "LoadTransported") {
						// 列「搬送負荷No.」
						window.editValueLoadTransported = cell.editValue;
					}
					else if (field == "NumberGainSet") {
						// 列「ゲインセットNo.」
						window.editValueGainSet = cell.editValue;
					}
					else if (field == "NumberVibration") {
						// 列「制振制御No.」
						window.editValueVibration = cell.editValue;
					}
					else if (field == "NumberCollisionDetection") {
						// 列「衝突検出No.」
						window.editValueCollisionDetection = cell.editValue;
					}
				}
			}

			// 編集モードの input 要素の文字列選択を外し、キャレットを末尾に移動する。
			window.InputElementClearSelection = () => {
				const elemInput = document.querySelector("input[igxinput]");
				if (!elemInput) {
					console.log(`入力欄 input 要素を取得できません: ${elemInput}`)
					return;
				}

				// <input> の type が number だとSelection変更不可なので、一時的に置き換える。
				const oldType = elemInput.type;
				if (oldType == "number") elemInput.type = "tel";

				// キャレットを末尾にして選択を解除
				const len = elemInput.value.length;
				elemInput.setSelectionRange(len, len);

				if (oldType == "number") elemInput.type = "number"; // 元の type が number なら戻す。
			}

			// 「停止位置指定方法」コンボの初期表示値を更新する
			window.UpdateComboStopPos = () => {
				const el = document.querySelector("igc-select.stopPos"); // クラスは StopPosEditCellTemplate で指定
				if (!el) return; // 要素が存在しない場合はスキップ

				if (window.editValueStopPos === "0" || window.editValueStopPos === "0:絶対位置") {
					el.value = "0:絶対位置";
				}
				else if (window.editValueStopPos === "1" || window.editValueStopPos === "1:相対位置") {
					el.value = "1:相対位置";
				}
				else {
					el.value = "";
				}

				window.editValueStopPos = null; // 使用後リセット
			}

			// 「加減速モード」コンボの初期表示値を更新する
			window.UpdateComboModeAcceleration = () => {
				const el = document.querySelector("igc-select.modeAcceleration");
				if (!el) return;

				if (window.editValueModeAcceleration == "0" || window.editValueModeAcceleration == "0:台形") {
					el.value = "0:台形";
				}
				else if (window.editValueModeAcceleration == "1" || window.editValueModeAcceleration == "1:S字モーション") {
					el.value = "1:S字モーション";
				}
				else if (window.editValueModeAcceleration == "2" || window.editValueModeAcceleration == "2:1次遅れフィルター") {
					el.value = "2:1次遅れフィルター";
				}
				else {
					el.value = "";
				}

				window.editValueModeAcceleration = null; // 使用後リセット
			};

			// 数字キー入力後の「搬送負荷No.」コンボ初期表示値を更新する。
			window.UpdateComboLoadTransported = () => {
				const el = document.querySelector("igc-select.loadTransported"); // クラスは LoadTransportedEditCellTemplate で指定
				if (!el) return;

				if (window.editValueLoadTransported == "0") {
					el.value = "0";
				}
				else if (window.editValueLoadTransported == "1") {
					el.value = "1";
				}
				else if (window.editValueLoadTransported == "2") {
					el.value = "2";
				}
				else if (window.editValueLoadTransported == "3") {
					el.value = "3";
				}
				else {
					el.value = "";
				}

				window.editValueLoadTransported = null; // 使用後リセット
			}

			// 「ゲインセットNo.」コンボの初期表示値を更新する
			window.UpdateComboGainSet = () => {
				const el = document.querySelector("igc-select.gainSet"); // クラスは GainSetEditCellTemplate で指定
				if (!el) return;

				if (window.editValueGainSet == "0") {
					el.value = "0";
				}
				else if (window.editValueGainSet == "1") {
					el.value = "1";
				}
				else if (window.editValueGainSet == "2") {
					el.value = "2";
				}
				else if (window.editValueGainSet == "3") {
					el.value = "3";
				}
				else {
					el.value = "";
				}

				window.editValueGainSet = null; // 使用後リセット
			}

			// 「制振制御No.」コンボの初期表示値を更新する
			window.UpdateComboVibration = () => {
				const el = document.querySelector("igc-select.vibrationControl");
				if (!el) return;

				if (window.editValueVibration == "0") {
					el.value = "0";
				}
				else if (window.editValueVibration == "1") {
					el.value = "1";
				}
				else if (window.editValueVibration == "2") {
					el.value = "2";
				}
				else if (window.editValueVibration == "3") {
					el.value = "3";
				}
				else {
					el.value = "";
				}
				window.editValueVibration = null; // 使用後リセット
			};

			// 数字キー入力後の「衝突検出No.」コンボ初期表示値を更新する。
			window.UpdateComboCollisionDetection = () => {
				const el = document.querySelector("igc-select.collisionDetection");
				if (!el) return;

				if (window.editValueCollisionDetection == "0") {
					el.value = "0";
				}
				else if (window.editValueCollisionDetection == "1") {
					el.value = "1";
				}
				else if (window.editValueCollisionDetection == "2") {
					el.value = "2";
				}
				else if (window.editValueCollisionDetection == "3") {
					el.value = "3";
				}
				else {
					el.value = "";
				}

				window.editValueCollisionDetection = null; // 使用後リセット
			}

			// コメント欄限定で、英字キー押下後に編集モードへ入り英字を入力する (英字直接入力)
			window.AlphabetEnterEditMode = (key) => {
				console.log(`AlphabetEnterEditMode   key:${key}`);

				const grid = document.getElementById("grid");
				if (grid != null) {
					const elem = grid.navigation.activeNode;
					const field = grid.getColumnByVisibleIndex(elem.column).field;
					if (field != "Comment") return; // コメント欄以外は除外

					const cell = grid.getCellByColumn(elem.row, field);
					const crudService = cell.grid.gridAPI.crudService;

					if (cell && !crudService.cellInEditMode) {
						console.log(`英字入力 ${key}\trow:${elem.row}, col:${elem.column}`);
						cell.editMode = true; // 編集モードにして、
						cell.editValue = key; // 英字キーの英字を編集初期値にする。
					}
				}
			}

			// 条件によって標準コンテキストメニューを抑制する。
			window.OnGridWrapContextMenu = (e) => {
				console.log(`OnGridWrapContextMenu:  e:${e}`);

				// タッチ起因の contextmenu イベント (iOS Safari) は常に抑制する。
				// 長押しによるメニュー表示は setupGridLongPress の setTimeout で制御するため、
				// ブラウザのネイティブ contextmenu は不要。
				if (e.pointerType === "touch" || e.sourceCapabilities?.firesTouchEvents) {
					e.preventDefault();
					return;
				}

				// セル編集中の場合には、標準コンテキストメニューを表示する。
				if (window.isCellEditing) {
					// e.preventDefault() しないので、標準メニューが表示される。
				} else {
					e.preventDefault(); // 標準メニューを抑制
				}
			}

			// セル編集中 なら true。(C# プロパティ IsCellEditing の変更に追随)
			window.isCellEditing = false;

			// C# から呼び出して、IsCellEditingの変更を反映する
			window.SetVariableCellEditing = (bool) => {
				window.isCellEditing = bool;
			}

			// グリッドのデータ表示領域の行数を返す。
			window.GridDataAreaRows = () => {
				// グリッドの表示範囲
				const gridBody = document.querySelector("div[igxgridbody]");
				const bodyHeight = gridBody.getBoundingClientRect().height;

				// グリッドの行
				const gridRow = document.querySelector("igx-grid-row");
				const rowHeight = gridRow.getBoundingClientRect().height;

				return Math.floor(bodyHeight / rowHeight);
			}

			// グリッド外のコンポーネントをクリックされたら、値をコミット
			document.addEventListener("mousedown", (event) => {
				if (event.target.closest('.gridWrap') == null) // target が <div class="gridWrap"> 外の要素の場合
				{
					let grid = document.getElementById("grid");
					if (grid != null) {
						grid.endEdit(true);
					}
				}
			});

			// ═══════════════════════════════════════════════════════
			// IME未確定中の操作ブロック
			// ═══════════════════════════════════════════════════════

			/**
			* IME変換中フラグ。
			* compositionstart で true、compositionend の 100ms 後に false になる。
			*/
			window._imeComposing = false;

			/**
			* compositionend 後のリセット遅延タイマー ID。
			* compositionend → compositionstart が連続する場合に
			* タイマーをキャンセルして _imeComposing が一瞬 false になるのを防ぐ。
			*/
			let _imeComposingResetTimer = null;

			// compositionstart：IME変換開始。
			// capture:true でシャドウDOM内の input からのイベントも確実に捕捉する。
			document.addEventListener("compositionstart", () => {
				// リセットタイマーが残っていればキャンセルする。
				// compositionend → compositionstart 連続発火時の
				// 一瞬の false を防ぐためのガード。
				if (_imeComposingResetTimer !== null) {
					clearTimeout(_imeComposingResetTimer);
					_imeComposingResetTimer = null;
				}
				window._imeComposing = true;
			}, { capture: true });

			// compositionend：IME変換終了。
			// 即座に false にせず 100ms 遅延後にリセットする。
			// iPadOS では compositionend → compositionstart が連続発火するため、
			// 遅延を設けることで一瞬の false によるブロック抜けを防ぐ。
			document.addEventListener("compositionend", () => {
				_imeComposingResetTimer = setTimeout(() => {
					_imeComposingResetTimer = null;
					window._imeComposing = false;
				}, 100);
			}, { capture: true });

			/**
			* IME変換中にタップ・クリックされた場合、対象に応じてイベントを抑制する。
			*
			* ブロック対象：
			*   ・グリッドのセル（IGX-GRID-CELL）へのタップ → セル切り替えを防ぐ
			*   ・グリッド外へのタップ → フォーカス移動・endEdit を防ぐ
			*
			* ブロック対象外：
			*   ・グリッド内のスクロール操作（スクロールバー等）
			*     → pointerdown で preventDefault するとスクロールが壊れ
			*       IgbGrid の内部状態が崩壊するため、preventDefault は使用しない。
			*       stopImmediatePropagation のみで IgbGrid 内部リスナーを止める。
			*
			* isCellEditing を条件に含めない理由：
			*   IsCellEditing の JS への反映は SignalR 経由のため遅延が生じる。
			*   compositionstart が発火した時点で編集中かつIME未確定が確定するため、
			*   isCellEditing チェックは不要かつ有害。
			*/
			const blockEventOnComposing = (e) => {
				if (!window._imeComposing) return;

				const path = e.composedPath();

				// 通常 DOM 上の要素を composedPath から取得する。
				// composedPath()[0] はシャドウDOM最内部のため closest が使えない。
				// getRootNode() === document の要素が通常 DOM 上の要素。
				const normalDomTarget = path.find(
					el => el instanceof Element && el.getRootNode() === document
				);
				if (!normalDomTarget) return;

				// グリッド内かどうかを判定する。
				const grid = document.getElementById("grid");
				const isInsideGrid = grid ? path.some(el => el === grid) : false;

				if (isInsideGrid) {
					// グリッド内タップ。
					// IGX-GRID-CELL が composedPath に含まれる場合はセルへのタップ。
					// tagName は大文字小文字が環境により異なるため toUpperCase で統一する。
					const isCellTap = path.some(
						el => el?.tagName?.toUpperCase() === "IGX-GRID-CELL"
					);
					if (isCellTap) {
						// セルへのタップ：IgbGrid 内部のセル切り替え処理を止める。
						// stopImmediatePropagation で同一フェーズの後続リスナーも止める。
						e.stopImmediatePropagation();
					}
					// セル以外（スクロールバー等）はブロックしない。

				} else {
					// グリッド外へのタップ：endEdit 等のフォーカス移動を止める。
					e.stopImmediatePropagation();
				}
			};

			// capture:true で IgbGrid 内部リスナーおよび setupGridLongPress より
			// 先に実行されることを保証する。
			document.addEventListener("pointerdown", blockEventOnComposing, { capture: true });

			// ═══════════════════════════════════════════════════════
			// タブレット向けシングルタップ編集モード開始
			// ═══════════════════════════════════════════════════════

			/**
			* 最後の入力がタッチ操作だったかどうかのフラグ。
			* タッチ操作時のみシングルタップで編集モードに入るための判定に使用する。
			* pointerdown の pointerType で更新する。
			*/
			window._lastInputWasTouch = false;

			// pointerdown でタッチ操作かどうかを記録する。
			// blockEventOnComposing より後に実行されるようキャプチャフェーズで登録するが、
			// blockEventOnComposing が stopImmediatePropagation した場合は呼ばれないため、
			// IME変換中の誤更新は発生しない。
			document.addEventListener("pointerdown", (e) => {
				window._lastInputWasTouch = (e.pointerType === "touch");
			}, { capture: true });

			/**
			* 指定セルを編集モードにする。
			* タブレットでセルが選択された際に C# から呼び出す。
			*/
			window.enterCellEditMode = (gridId, rowIndex, field) => {
				const grid = document.getElementById(gridId);
				if (!grid) return;

				const cell = grid.getCellByColumn(rowIndex, field);
				if (!cell) return;

				const crudService = cell.grid.gridAPI.crudService;

				// 既に編集中の場合は何もしない。
				if (crudService.cellInEditMode) return;

				cell.editMode = true;
			};

			// ファイルをダウンロード
			window.downloadFileFromStream = async (fileName, contentStreamReference) => {
				const arrayBuffer = await contentStreamReference.arrayBuffer();
				const blob = new Blob([arrayBuffer]);
				const url = URL.createObjectURL(blob);
				const anchorElement = document.createElement('a');
				anchorElement.href = url;
				anchorElement.download = fileName ?? '';
				anchorElement.click();
				anchorElement.remove();
				URL.revokeObjectURL(url);
			}

			// ═══════════════════════════════════════════════════════
			// タブレット向け長押し検出（コンテキストメニュー表示）
			// ═══════════════════════════════════════════════════════

			/**
			 * グリッド要素に長押し検出リスナーを登録する。
			 * holdMs 以上タッチし続けると dotNetObj.invokeMethodAsync で
			 * C# の OnLongPressAsync をコールバックする。
			 *
			 * 再呼び出し時は前回のリスナーを確実に解除してから再登録する。
			 */
			window.setupGridLongPress = (gridId, dotNetObj, holdMs) => {

				// ── 前回登録分を解除する ──────────────────────────────
				// Blazor の再レンダリング等で複数回呼ばれてもリスナーが
				// 際限なく積み重ならないよう、登録前に必ず前回分を解除する。
				window.teardownGridLongPress(gridId);

				const grid = document.getElementById(gridId);
				if (!grid) {
					return;
				}

				/** 長押しタイマーID。null なら計測中でない。 */
				let longPressTimer = null;

				/** touchstart 時の座標（スクロール量判定に使用）。 */
				let startX = 0;
				let startY = 0;

				/**
				 * タイマーをキャンセルして長押し計測を中断する。
				 * touchend / touchmove / touchcancel から共通で呼ぶ。
				 */
				const cancelLongPress = () => {
					if (longPressTimer !== null) {
						clearTimeout(longPressTimer);
						longPressTimer = null;
					}
				};

				// ── 名前付きハンドラ ─────────────────────────────────
				// removeEventListener で確実に解除するため、
				// アロー関数を変数に保持して同一参照を使い回す。

				/** touchstart ハンドラ */
				const onTouchStart = (e) => {
					// composedPath() でシャドウDOM境界を越えてグリッド内タッチを判定する。
					const isInsideGrid = e.composedPath().some(el => el === grid);
					if (!isInsideGrid) return; // グリッド外は無視

					// マルチタッチ（ピンチ操作等）は対象外。
					if (e.touches.length !== 1) {
						cancelLongPress();
						return;
					}

					// セル編集中は長押しによるメニューを抑制する。
					if (window.isCellEditing) return;

					const touch = e.touches[0];
					startX = touch.clientX;
					startY = touch.clientY;

					// 前のタイマーが残っていれば破棄してから再起動する。
					cancelLongPress();

					longPressTimer = setTimeout(async () => {
						longPressTimer = null;
						await dotNetObj.invokeMethodAsync("OnLongPressAsync", startX, startY);
					}, holdMs);
				};

				/** touchend ハンドラ：指を離したらタイマーをキャンセルする。 */
				const onTouchEnd = () => {
					cancelLongPress();
				};

				/**
				 * touchmove ハンドラ：指が閾値以上動いた場合はスクロールとみなす。
				 * タイマーキャンセルのみ行い、それ以外の状態は一切変更しない。
				 * これにより touchend / 次回 touchstart の発火には影響しない。
				 */
				const onTouchMove = (e) => {
					// タイマーが動いていなければ何もしない。
					// （touchmove が高速連続発火しても無駄な処理をしない）
					if (longPressTimer === null) return;

					if (e.touches.length !== 1) {
						cancelLongPress();
						return;
					}

					const touch = e.touches[0];
					const dx = Math.abs(touch.clientX - startX);
					const dy = Math.abs(touch.clientY - startY);

					// 10px 以上移動した場合はスクロール操作とみなしてキャンセルする。
					const MOVE_THRESHOLD_PX = 10;
					if (dx > MOVE_THRESHOLD_PX || dy > MOVE_THRESHOLD_PX) {
						cancelLongPress();
					}
				};

				/** touchcancel ハンドラ：システム割り込み等でタッチが中断された場合。 */
				const onTouchCancel = () => {
					console.log(`touchcancel`);
					cancelLongPress();
				};

				// ── リスナー登録 ─────────────────────────────────────
				// capture: true でキャプチャフェーズに登録する。
				// IgbGrid 内部のシャドウDOM でイベントが止まっても
				// document レベルで確実に受け取るため。
				const CAPTURE = { capture: true, passive: true };

				document.addEventListener("touchstart",  onTouchStart,  CAPTURE);
				document.addEventListener("touchend",    onTouchEnd,    CAPTURE);
				document.addEventListener("touchmove",   onTouchMove,   CAPTURE);
				document.addEventListener("touchcancel", onTouchCancel, CAPTURE);

				// ── 解除用ハンドラをグローバルに保持 ────────────────────
				// teardownGridLongPress から参照できるよう gridId をキーに保存する。
				// 複数グリッドが存在する場合も gridId で区別できる。
				window._longPressHandlers = window._longPressHandlers ?? {};
				window._longPressHandlers[gridId] = { onTouchStart, onTouchEnd, onTouchMove, onTouchCancel };
			};

			/**
			 * グリッド内の指定座標に対応するセルの [行インデックス, 表示列インデックス] を返す。
			 * グリッドセル外のポイントでは null を返す。
			 */
			window.GetGridCellIndicesAtPoint = (gridId, clientX, clientY) => {

				// タッチ座標の要素を取得する。
				const elem = document.elementFromPoint(clientX, clientY);
				if (!elem) {
					return null;
				}

				// IgbGrid のセル要素 (igx-grid-cell) を祖先から探す。
				const cellElem = elem.closest("igx-grid-cell");
				if (!cellElem) {
					return null;
				}

				const grid = document.getElementById(gridId);
				if (!grid) {
					return null;
				}

				// aria-rowindex / aria-colindex から行・列インデックスを取得する。
				// aria-rowindex はヘッダー行(1)を含むため -2 してデータ行の 0 始まりに変換。
				const ariaRow = parseInt(cellElem.getAttribute("aria-rowindex"), 10);
				const ariaCol = parseInt(cellElem.getAttribute("aria-colindex"),  10);

				if (isNaN(ariaRow) || isNaN(ariaCol)) {
					return null;
				}

				const rowIndex = ariaRow - 2;        // ヘッダー行のオフセット補正
				const visColIndex = ariaCol - 1;     // aria-colindex は 1 始まり → 0 始まりに変換

				return [rowIndex, visColIndex];
			};

			/**
			 * setupGridLongPress で登録したリスナーをすべて解除する。
			 * Blazor コンポーネントの Dispose 時、および
			 * setupGridLongPress の再呼び出し時に実行する。
			 */
			window.teardownGridLongPress = (gridId) => {

				const handlers = window._longPressHandlers?.[gridId];
				if (!handlers) return; // 登録済みリスナーなし

				const CAPTURE = { capture: true, passive: true };

				document.removeEventListener("touchstart",  handlers.onTouchStart,  CAPTURE);
				document.removeEventListener("touchend",    handlers.onTouchEnd,    CAPTURE);
				document.removeEventListener("touchmove",   handlers.onTouchMove,   CAPTURE);
				document.removeEventListener("touchcancel", handlers.onTouchCancel, CAPTURE);

				delete window._longPressHandlers[gridId];

				console.log(`teardownGridLongPress: removed (gridId=${gridId})`);
			};
		</script>
		""";

	#endregion
}
