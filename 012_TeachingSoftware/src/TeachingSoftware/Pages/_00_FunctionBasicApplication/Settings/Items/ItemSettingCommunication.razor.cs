using System.ComponentModel.DataAnnotations;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using TeachingSoftware.Data._00_FunctionBasicApplication.Settings;
using TeachingSoftware.Pages._00_FunctionBasicApplication.Settings.ViewModel;
using TeachingSoftware.Pages._76_FunctionCommon;
using TeachingSoftware.Properties;
using TeachingSoftware.Shared;
using TeachingSoftware.Shared.Igb;
using TeachingSoftware.Shared.Layout;

namespace TeachingSoftware.Pages._00_FunctionBasicApplication.Settings.Items
{
	/// <summary>
	/// 各種表示のアイテム設定：通信
	/// </summary>
	public class ItemSettingCommunication : RenderControlComponentBase
	{
		/// <summary>
		/// 表示フラグ
		/// </summary>
		[Parameter]
		public bool IsShow { get; set; }

		/// <summary>
		/// 画面用データ
		/// </summary>
		[Parameter, Required]
		public SettingsViewModel ViewModel { get; set; }

		#region コンポーネント参照

		/// <summary>
		/// IPアドレス設定ダイアログ
		/// </summary>
		DialogIpAddressSetting _dialogIpAddressSetting;

		/// <summary>
		/// 削除対象IPアドレス
		/// </summary>
		string _targetRemoveIpAddress;

		/// <summary>
		/// 接続遅延時間（秒）入力
		/// </summary>
		IgbInputAlt _inputConnectionDelaySeconds;

		/// <summary>
		/// UDP探索対象ポート開始値入力
		/// </summary>
		IgbInputAlt _inputUdpSearchStartPort;

		/// <summary>
		/// UDP探索対象ポート個数入力
		/// </summary>
		IgbInputAlt _inputUdpSearchPortCount;

		/// <summary>
		/// UDP探索受付ポート入力
		/// </summary>
		IgbInputAlt _inputUdpSearchServerPort;

		#endregion

		#region 入力文字列

		/// <summary>
		/// 接続遅延時間（秒）[文字列]
		/// </summary>
		string _connectionDelaySeconds = string.Empty;

		/// <summary>
		/// UDP探索対象ポート開始値[文字列]
		/// </summary>
		string _udpSearchStartPort = string.Empty;

		/// <summary>
		/// UDP探索対象ポート個数[文字列]
		/// </summary>
		string _udpSearchPortCount = string.Empty;

		/// <summary>
		/// UDP探索受付ポート[文字列]
		/// </summary>
		string _udpSearchServerPort = string.Empty;

		#endregion

		#region 連携データ処理

		/// <summary>
		/// 初期化後の処理
		/// </summary>
		protected override void OnParametersSet()
		{
			// 値

			_connectionDelaySeconds = ViewModel.Settings.Communication.ConnectionDelaySeconds.ToString();

			// The strings are reloaded from the settings every time parameters are set, which
			// discards any unsaved text in the fields.
			_udpSearchStartPort = ViewModel.Settings.Communication.UdpSearchStartPort.ToString();

			_udpSearchPortCount = ViewModel.Settings.Communication.UdpSearchPortCount.ToString();

			_udpSearchServerPort = ViewModel.Settings.Communication.UdpSearchServerPort.ToString();
		}

		#endregion

		#region 画面表示処理

		/// <summary>
		/// ページのライフサイクルイベント：コンポーネントが描画された後に実行される
		/// </summary>
		protected override async Task OnAfterRenderAsync(bool firstRender)
		{
			await base.OnAfterRenderAsync(firstRender);

			// The dialog reference is captured during rendering, so it is set only after the first
			// render; the view model is handed to the dialog here, once, because the dialog is
			// rendered outside the IsShow branch and exists even while this panel is hidden.
			if (firstRender && _dialogIpAddressSetting != null)
			{
				// ダイアログ初期化

				_dialogIpAddressSetting.ViewModel
					= ViewModel;
			}
		}

		#endregion

		#region 描画

		/// <summary>
		/// 画面構築
		/// </summary>
		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			// When hidden, or when ViewModel is null, only the dialog is rendered;
			// BuildGroupCommunication dereferences ViewModel and must not run without it.
			if (IsShow && ViewModel != null)
			{
				builder.OpenComponent<ItemSettingBase>(0);
				builder.AddComponentParameter(1, "ViewModel", ViewModel);
				builder.AddComponentParameter(2, "OnSavedBefore", EventCallback.Factory.Create(this, ProcessSavedBefore));
				builder.AddComponentParameter(3, "OnSaved", EventCallback.Factory.Create(this, ProcessSaved));
				builder.AddAttribute(4, "ChildContent", (RenderFragment)BuildGroupCommunication);
				builder.CloseComponent();
			}

			// IPアドレス設定ダイアログ

			builder.OpenComponent<DialogIpAddressSetting>(163);
			// The dialog is rendered on every pass, even when IsShow is false, so that the
			// captured reference and its view model survive while the panel is hidden and shown
			// again.
			builder.AddComponentReferenceCapture(164, value =>
			{
				_dialogIpAddressSetting = (DialogIpAddressSetting)value;
			});
			builder.CloseComponent();
		}

		/// <summary>
		/// 通信設定グループ構築
		/// </summary>
		void BuildGroupCommunication(RenderTreeBuilder builder)
		{
			var range = ViewModel.RangeSettings.RangeCommunication;

			builder.OpenElement(5, "div");
			builder.AddAttribute(6, "class", "group-communication");

			// 接続遅延時間（秒）

			int delayMinimum = (int)range.RangeConnectionDelaySeconds.Minimum;
			int delayMaximum = (int)range.RangeConnectionDelaySeconds.Maximum;

			builder.OpenComponent<IgbInputAlt>(8);
			builder.AddComponentParameter(9, "Class", "settings");
			builder.AddComponentParameter(10, "DisplayType", FenvaVan.Blazor.Controls.InputType.Number);
			builder.AddComponentParameter(11, "Label", ResourceJapanese.ConnectionDelaySeconds);
			builder.AddComponentParameter(12, "Required", true);
			builder.AddComponentParameter(13, "Outlined", true);
			// Only the delay field sets Step 1; the port fields leave the step unset.
			builder.AddComponentParameter(14, "Step", (double?)1);
			builder.AddComponentParameter(15, "Change", EventCallback.Factory.Create<IgbComponentValueChangedEventArgs>(this, ChangeValueConnectionDelaySeconds));
			builder.AddComponentParameter(16, "Min", (double?)delayMinimum);
			builder.AddComponentParameter(17, "Max", (double?)delayMaximum);
			builder.AddComponentParameter(18, "Value", _connectionDelaySeconds);
			builder.AddComponentParameter(19, "ValueChanged", EventCallback.Factory.Create<string>(this, value =>
			{
				_connectionDelaySeconds = value;
			}));
			builder.AddAttribute(20, "ChildContent", (RenderFragment)(content => BuildInputMessages(content, delayMinimum, delayMaximum)));
			builder.AddComponentReferenceCapture(30, value =>
			{
				_inputConnectionDelaySeconds = (IgbInputAlt)value;
			});
			builder.CloseComponent();

			// ポート探索有効

			builder.OpenComponent<IgbCheckbox>(32);
			builder.AddComponentParameter(33, "LabelPosition", ToggleLabelPosition.After);
			builder.AddComponentParameter(34, "Checked", ViewModel.Settings.Communication.IsPortSearchEnabled);
			builder.AddComponentParameter(35, "CheckedChanged", EventCallback.Factory.Create<bool>(this, CheckedChangedPortSearchEnabled));
			builder.AddComponentParameter(36, "Class", "checkbox");
			builder.AddAttribute(37, "ChildContent", (RenderFragment)(content =>
			{
				content.AddContent(38, ResourceJapanese.EnableRouteSearch);
			}));
			builder.CloseComponent();

			// The port search fields and the fixed destination list are mutually exclusive;
			// toggling the checkbox swaps which one is rendered.
			if (ViewModel.Settings.Communication.IsPortSearchEnabled)
			{
				// UDP探索対象ポート開始値

				int startPortMinimum = (int)range.RangeUdpSearchStartPort.Minimum;
				int startPortMaximum = (int)range.RangeUdpSearchStartPort.Maximum;

				builder.OpenComponent<IgbInputAlt>(39);
				builder.AddComponentParameter(40, "Class", "settings");
				builder.AddComponentParameter(41, "DisplayType", FenvaVan.Blazor.Controls.InputType.Number);
				builder.AddComponentParameter(42, "Label", ResourceJapanese.UdpSearchStartPort);
				builder.AddComponentParameter(43, "Required", true);
				builder.AddComponentParameter(44, "Outlined", true);
				builder.AddComponentParameter(45, "Change", EventCallback.Factory.Create<IgbComponentValueChangedEventArgs>(this, ChangeValueUdpSearchStartPort));
				builder.AddComponentParameter(46, "Min", (double?)startPortMinimum);
				builder.AddComponentParameter(47, "Max", (double?)startPortMaximum);
				builder.AddComponentParameter(48, "Value", _udpSearchStartPort);
				builder.AddComponentParameter(49, "ValueChanged", EventCallback.Factory.Create<string>(this, value =>
				{
					_udpSearchStartPort = value;
				}));
				builder.AddAttribute(50, "ChildContent", (RenderFragment)(content => BuildInputMessages(content, startPortMinimum, startPortMaximum)));
				builder.AddComponentReferenceCapture(60, value =>
				{
					_inputUdpSearchStartPort = (IgbInputAlt)value;
				});
				builder.CloseComponent();

				// UDP探索対象ポート個数

				int portCountMinimum = (int)range.RangeUdpSearchPortCount.Minimum;
				int portCountMaximum = (int)range.RangeUdpSearchPortCount.Maximum;

				builder.OpenComponent<IgbInputAlt>(61);
				builder.AddComponentParameter(62, "Class", "settings");
				builder.AddComponentParameter(63, "DisplayType", FenvaVan.Blazor.Controls.InputType.Number);
				builder.AddComponentParameter(64, "Label", ResourceJapanese.UdpSearchPortCount);
				builder.AddComponentParameter(65, "Required", true);
				builder.AddComponentParameter(66, "Outlined", true);
				builder.AddComponentParameter(67, "Change", EventCallback.Factory.Create<IgbComponentValueChangedEventArgs>(this, ChangeValueUdpSearchPortCount));
				builder.AddComponentParameter(68, "Min", (double?)portCountMinimum);
				builder.AddComponentParameter(69, "Max", (double?)portCountMaximum);
				builder.AddComponentParameter(70, "Value", _udpSearchPortCount);
				builder.AddComponentParameter(71, "ValueChanged", EventCallback.Factory.Create<string>(this, value =>
				{
					_udpSearchPortCount = value;
				}));
				builder.AddAttribute(72, "ChildContent", (RenderFragment)(content => BuildInputMessages(content, portCountMinimum, portCountMaximum)));
				builder.AddComponentReferenceCapture(82, value =>
				{
					_inputUdpSearchPortCount = (IgbInputAlt)value;
				});
				builder.CloseComponent();

				// UDP探索受付ポート

				int serverPortMinimum = (int)range.RangeUdpSearchServerPort.Minimum;
				int serverPortMaximum = (int)range.RangeUdpSearchServerPort.Maximum;

				builder.OpenComponent<IgbInputAlt>(83);
				builder.AddComponentParameter(84, "Class", "settings");
				builder.AddComponentParameter(85, "DisplayType", FenvaVan.Blazor.Controls.InputType.Number);
				builder.AddComponentParameter(86, "Label", ResourceJapanese.UdpSearchServerPort);
				builder.AddComponentParameter(87, "Required", true);
				builder.AddComponentParameter(88, "Outlined", true);
				builder.AddComponentParameter(89, "Change", EventCallback.Factory.Create<IgbComponentValueChangedEventArgs>(this, ChangeValueUdpSearchServerPort));
				builder.AddComponentParameter(90, "Min", (double?)serverPortMinimum);
				builder.AddComponentParameter(91, "Max", (double?)serverPortMaximum);
				builder.AddComponentParameter(92, "Value", _udpSearchServerPort);
				builder.AddComponentParameter(93, "ValueChanged", EventCallback.Factory.Create<string>(this, value =>
				{
					_udpSearchServerPort = value;
				}));
				builder.AddAttribute(94, "ChildContent", (RenderFragment)(content => BuildInputMessages(content, serverPortMinimum, serverPortMaximum)));
				builder.AddComponentReferenceCapture(104, value =>
				{
					_inputUdpSearchServerPort = (IgbInputAlt)value;
				});
				builder.CloseComponent();
			}
			else
			{
				// 送信先IPアドレス一覧

				builder.OpenComponent<IgbList>(105);
				builder.AddComponentParameter(106, "Class", "list");
				builder.AddAttribute(107, "ChildContent", (RenderFragment)BuildDirectIpAddressList);
				builder.CloseComponent();
			}

			builder.CloseElement();
		}

		/// <summary>
		/// 入力欄のメッセージ構築
		/// </summary>
		static void BuildInputMessages(RenderTreeBuilder builder, int minimum, int maximum)
		{
			builder.OpenElement(0, "p");
			builder.AddAttribute(1, "slot", "value-missing");
			builder.AddContent(2, ResourceJapanese.MessageNecessaryField);
			builder.CloseElement();

			builder.OpenElement(3, "span");
			builder.AddAttribute(4, "slot", "helper-text");
			// The helper text shows the same minimum and maximum that are passed to the field's
			// Min and Max, so the message matches the enforced range.
			builder.AddContent(5, string.Format(ResourceJapanese.FormatInputRange, minimum, maximum));
			builder.CloseElement();
		}

		/// <summary>
		/// 送信先IPアドレス一覧構築
		/// </summary>
		void BuildDirectIpAddressList(RenderTreeBuilder builder)
		{
			// ヘッダー

			builder.OpenComponent<IgbListHeader>(108);
			builder.AddAttribute(109, "ChildContent", (RenderFragment)(header =>
			{
				header.OpenElement(110, "div");
				header.AddAttribute(111, "class", "row-layout group_list_header");

				header.OpenElement(113, "div");
				header.AddAttribute(114, "style", "font-weight: bold; font-size: 16px;");
				header.AddContent(116, ResourceJapanese.SpecifyDestinationIPAddress);
				header.CloseElement();

				header.OpenComponent<IgbIconButton>(118);
				header.AddComponentParameter(119, "Variant", IconButtonVariant.Flat);
				header.AddComponentParameter(120, "style", "--ig-size: var(--ig-size-small);");
				header.AddComponentParameter(121, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClickAddIpAddress));
				header.AddAttribute(122, "ChildContent", (RenderFragment)(button =>
				{
					button.AddMarkupContent(123, "<img src=\"images/add.png\">");
					button.OpenComponent<IgbRipple>(124);
					button.CloseComponent();
				}));
				header.CloseComponent();

				header.CloseElement();
			}));
			builder.CloseComponent();

			// 項目

			builder.OpenElement(126, "div");
			builder.AddAttribute(127, "class", MobileDetector.IsMobile ? "group-list-item-mobile" : "group-list-item-pc");

			foreach (IpAddressSettingData settingData in ViewModel.Settings.Communication.DirectIpAddresses)
			{
				builder.OpenComponent<IgbListItem>(129);
				builder.AddAttribute(130, "ChildContent", (RenderFragment)(item =>
				{
					item.OpenComponent<IgbAvatar>(131);
					item.AddComponentParameter(132, "slot", "start");
					// Entries without a port number use the "con" style, while entries with a port
					// use the "sel" style; the port line is shown only for the latter.
					item.AddComponentParameter(133, "Class", !settingData.PortNumber.HasValue ? "avatar_con" : "avatar_sel");
					item.AddComponentParameter(134, "Shape", AvatarShape.Rounded);
					item.AddAttribute(135, "ChildContent", (RenderFragment)(avatar =>
					{
						if (!settingData.PortNumber.HasValue)
						{
							avatar.OpenElement(136, "div");
							avatar.AddContent(138, ResourceNotLanguage.Con);
							avatar.CloseElement();
						}
						else
						{
							avatar.OpenElement(139, "div");
							avatar.AddContent(141, ResourceNotLanguage.Sel);
							avatar.CloseElement();
						}
					}));
					item.CloseComponent();

					item.OpenElement(143, "div");
					item.AddAttribute(144, "slot", "title");

					item.OpenElement(146, "div");
					item.AddContent(148, string.Format(ResourceJapanese.IpAddressFormat, settingData.IpAddress));
					item.CloseElement();

					if (settingData.PortNumber.HasValue)
					{
						item.OpenElement(149, "div");
						item.AddContent(151, string.Format(ResourceJapanese.PortNumberFormat, settingData.PortNumber));
						item.CloseElement();
					}

					item.CloseElement();

					item.OpenElement(153, "div");
					item.AddAttribute(154, "slot", "end");

					item.OpenComponent<IgbIconButton>(156);
					item.AddComponentParameter(157, "Variant", IconButtonVariant.Flat);
					item.AddComponentParameter(158, "style", "--ig-size: var(--ig-size-small);");
					// The IP address is captured per item, so each delete button always targets
					// its own row.
					item.AddComponentParameter(159, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnClickIconButtonRemove(settingData.IpAddress)));
					item.AddAttribute(160, "ChildContent", (RenderFragment)(button =>
					{
						button.AddMarkupContent(161, "<img src=\"images/delete_forever.png\">");
						button.OpenComponent<IgbRipple>(162);
						button.CloseComponent();
					}));
					item.CloseComponent();

					item.CloseElement();
				}));
				builder.CloseComponent();
			}

			builder.CloseElement();
		}

		#endregion

		#region 後処理

		/// <summary>
		/// 破棄
		/// </summary>
		public void Dispose()
		{

		}
		#endregion

		#region 値変更

		/// <summary>
		/// 接続遅延時間（秒）変更
		/// </summary>
		async Task ChangeValueConnectionDelaySeconds()
		{
			bool result = await IgbInputExpansion.CheckValidationResult(

				new List<IgbInputAlt>()
				{
					{ _inputConnectionDelaySeconds }
				});

			if (result)
			{
				// byte.Parse runs only after the input's own validation passes, so the text is
				// assumed to be a whole number within the Min and Max set on the field; a range
				// maximum above 255 would make this parse throw instead of reverting.
				ViewModel.Settings.Communication.ConnectionDelaySeconds
					= byte.Parse(_connectionDelaySeconds);

				// 編集データフラグ設定

				ViewModel.IsEditingApplicationSetting = true;
			}
			else
			{
				// 元に戻す

				_connectionDelaySeconds = ViewModel.Settings.Communication.ConnectionDelaySeconds.ToString();
			}
		}

		/// <summary>
		/// UDP探索対象ポート開始値変更
		/// </summary>
		async Task ChangeValueUdpSearchStartPort()
		{
			bool result = await IgbInputExpansion.CheckValidationResult(

				new List<IgbInputAlt>()
				{
					{ _inputUdpSearchStartPort }
				});

			if (result)
			{
				// ushort.Parse relies on the validated range staying within 0 to 65535; for
				// example, a maximum of 70000 would let a validated value throw an
				// OverflowException here.
				ViewModel.Settings.Communication.UdpSearchStartPort
					= ushort.Parse(_udpSearchStartPort);

				// 編集データフラグ設定

				ViewModel.IsEditingApplicationSetting = true;
			}
			else
			{
				// 元に戻す

				_udpSearchStartPort = ViewModel.Settings.Communication.UdpSearchStartPort.ToString();
			}
		}

		/// <summary>
		/// UDP探索対象ポート個数変更
		/// </summary>
		async Task ChangeValueUdpSearchPortCount()
		{
			bool result = await IgbInputExpansion.CheckValidationResult(

				new List<IgbInputAlt>()
				{
					{ _inputUdpSearchPortCount }
				});

			if (result)
			{
				// The text is parsed as uint, so the count cannot be negative once validation has
				// passed.
				ViewModel.Settings.Communication.UdpSearchPortCount
					= uint.Parse(_udpSearchPortCount);

				// 編集データフラグ設定

				ViewModel.IsEditingApplicationSetting = true;
			}
			else
			{
				// 元に戻す

				_udpSearchPortCount = ViewModel.Settings.Communication.UdpSearchPortCount.ToString();
			}
		}

		/// <summary>
		/// UDP探索受付ポート変更
		/// </summary>
		async Task ChangeValueUdpSearchServerPort()
		{
			bool result = await IgbInputExpansion.CheckValidationResult(

				new List<IgbInputAlt>()
				{
					{ _inputUdpSearchServerPort }
				});

			if (result)
			{
				// As with the start port, the range maximum must fit in a ushort for this parse to
				// succeed.
				ViewModel.Settings.Communication.UdpSearchServerPort
					= ushort.Parse(_udpSearchServerPort);

				// 編集データフラグ設定

				ViewModel.IsEditingApplicationSetting = true;
			}
			else
			{
				// 元に戻す

				_udpSearchServerPort = ViewModel.Settings.Communication.UdpSearchServerPort.ToString();
			}
		}

		#endregion

		#region クリック

		/// <summary>
		/// IPアドレス追加クリック
		/// </summary>
		async Task OnClickAddIpAddress()
		{
			// Adding is allowed only while the list is below the configured maximum; at the
			// maximum, an alert is shown instead of the dialog.
			if (ViewModel.Settings.Communication.DirectIpAddresses.Count
				< ViewModel.RangeSettings.RangeCommunication.RangeItemCountDirectIpAddresses.Maximum)
			{
				// The dialog is null until the first render has captured it; a click before then
				// does nothing.
				if (_dialogIpAddressSetting != null)
				{
					// ダイアログ表示

					await _dialogIpAddressSetting.ShowAsync();
				}
			}
			else
			{
				// アラート表示

				await ShowAlert(ResourceJapanese.MessageErrorCanNotAddIpAddress);
			}
		}

		#endregion

		#region 保存前処理

		/// <summary>
		/// 保存前処理
		/// </summary>
		/// <returns></returns>
		async Task ProcessSavedBefore()
		{
			List<IgbInputAlt> inputList
				= new List<IgbInputAlt>();

			inputList.Add(_inputConnectionDelaySeconds);

			// Port inputs are validated only while port search is on, because they are not
			// rendered otherwise and their captured references may be null or stale.
			if (ViewModel.Settings.Communication.IsPortSearchEnabled)
			{
				inputList.Add(_inputUdpSearchStartPort);

				inputList.Add(_inputUdpSearchPortCount);

				inputList.Add(_inputUdpSearchServerPort);
			}

			bool result = await IgbInputExpansion.CheckValidationResult(inputList);

			// Setting IsAbortSaving lets the base component stop the save; a false result never
			// writes any value here.
			if (!result)
			{
				// 保存中断

				ViewModel.IsAbortSaving = true;
			}
		}

		#endregion

		#region 保存後処理

		/// <summary>
		/// 保存後処理
		/// </summary>
		async Task ProcessSaved()
		{
			// 編集データフラグ解除

			ViewModel.IsEditingApplicationSetting = false;
			// The method completes synchronously; awaiting the completed task only gives it the
			// Task shape that EventCallback expects.
			await Task.CompletedTask;
		}

		#endregion

		#region 送信先IPアドレス

		/// <summary>
		/// IPアドレス削除アイコンボタンクリック
		/// </summary>
		/// <param name="ipAddress"></param>
		async Task OnClickIconButtonRemove(string ipAddress)
		{
			// 削除対象IPアドレス設定

			_targetRemoveIpAddress = ipAddress;

			// 警告表示

			// 表示種別

			LayoutService.MessageBox.MessageType
				= MessageType.Confirmation;

			// 文言

			LayoutService.MessageBox.ChildContent = builder =>
			{
				builder.OpenComponent<TeachingSoftware.Shared.Popup.MessageContent>(
				0);
				builder.AddAttribute(
				1,
				"Text",
				ResourceJapanese.MessageConfirmDelete);
				builder.CloseComponent();
			}
			;

			// ボタン種別

			LayoutService.MessageBox.ButtonType = ButtonType.OkCancel;

			// フォーカス

			LayoutService.MessageBox.FocusButton = Button.Cancel;

			// OK

			LayoutService.MessageBox.OnClickButtonOk
				-= OnClickButtonOkRemove;
			// Each handler is removed before it is added, so repeated delete clicks never attach
			// it twice and a single OK never removes more than once.
			LayoutService.MessageBox.OnClickButtonOk
				+= OnClickButtonOkRemove;

			// キャンセル

			LayoutService.MessageBox.OnClickButtonCancel
				-= OnClickButtonCancelRemove;
			LayoutService.MessageBox.OnClickButtonCancel
				+= OnClickButtonCancelRemove;

			// 表示

			await LayoutService.MessageBox.ShowAsync();
		}

		/// <summary>
		/// メッセージボックス「削除」OKクリック
		/// </summary>
		async void OnClickButtonOkRemove(object sender, EventArgs e)
		{
			// イベント解除

			LayoutService.MessageBox.OnClickButtonOk
				-= OnClickButtonOkRemove;
			// Both handlers are detached whichever button is pressed, because the message box is
			// shared through LayoutService and later prompts from other components must not
			// trigger this removal.
			LayoutService.MessageBox.OnClickButtonCancel
				-= OnClickButtonCancelRemove;

			// IPアドレスの削除

			if (!string.IsNullOrEmpty(_targetRemoveIpAddress))
			{
				// The removal target is stored in a field because the OK handler receives no item;
				// a null or empty target skips the removal.
				ViewModel.RemoveIpAddress(_targetRemoveIpAddress);
			}

			// RequestRender is needed because this handler is called from the message box event,
			// not from a Blazor event callback on this component, so no re-render follows on its
			// own.
			await LayoutService.MessageBox.HideAsync();

			// リクエスト描画

			RequestRender();
		}

		/// <summary>
		/// メッセージボックス「削除」キャンセルクリック
		/// </summary>
		async void OnClickButtonCancelRemove(object sender, EventArgs e)
		{
			// イベント解除

			LayoutService.MessageBox.OnClickButtonOk
				-= OnClickButtonOkRemove;
			LayoutService.MessageBox.OnClickButtonCancel
				-= OnClickButtonCancelRemove;

			await LayoutService.MessageBox.HideAsync();

			// リクエスト描画

			RequestRender();
		}

		#endregion

		#region ポート探索

		/// <summary>
		/// チェック状態変更：ポート探索有効
		/// </summary>
		/// <param name="isChecked"></param>
		void CheckedChangedPortSearchEnabled(bool isChecked)
		{
			// The edit flag is set only when the value actually changes, so a callback that
			// repeats the current state does not mark the settings as edited.
			if (isChecked !=
				ViewModel.Settings.Communication.IsPortSearchEnabled)
			{
				ViewModel.Settings.Communication.IsPortSearchEnabled
					= isChecked;

				// 編集データフラグ設定

				ViewModel.IsEditingApplicationSetting = true;
			}
		}

		#endregion
	}
}
