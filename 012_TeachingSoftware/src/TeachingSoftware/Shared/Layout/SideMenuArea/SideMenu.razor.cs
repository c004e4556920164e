using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using SelControllerLibrary.Enum;
using TeachingSoftware.Data._01_FunctionAuthentication;
using TeachingSoftware.Data._44_FunctionMonitor;
using TeachingSoftware.Data._76_FunctionCommon;
using TeachingSoftware.Pages._40_FunctionCommunication.SelectMachine;
using TeachingSoftware.Pages._76_FunctionCommon;
using TeachingSoftware.Services;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Services._40_FunctionCommunication.TypeSel;
using InfoConnectionService = TeachingSoftware.Services._40_FunctionCommunication.TypeCon.InfoConnectionService;
using TeachingSoftware.Services._44_FunctionMonitor.TypeCon;
using TeachingSoftware.Services._76_FunctionCommon;
using TeachingSoftware.Services._76_FunctionCommon.Page;
using TeachingSoftware.Shared.Layout.SideMenuArea;
using TeachingSoftware.Shared.Layout.SideMenuArea.LayoutContorol;
using TeachingSoftware.Properties;
using TeachingSoftware.Shared.Popup;
using TeachingSoftware.Shared.Routing;
using TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Shared.Layout.SideMenuArea
{
	public partial class SideMenu : RenderControlComponentBase
	{
		[Inject] private InfoSelCurrentOperatingService InfoSelCurrentOperatingService { get; set; }
		[Inject] private InfoConnectionService InfoConnectionService { get; set; }
		[Inject] private PageSelectDisplayDataTransfer PageSelectDisplayDataTransfer { get; set; }
		[Inject] private IMonitorManagerService MonitorManagerService { get; set; }
		[Inject] private AutomaticConnectionService AutomaticConnectionService { get; set; }
		/// <summary>
		/// 選択機からの機種選択解除
		/// </summary>
		private DeselectMachine _deselectMachine;
		/// <summary>
		/// 自動スクロールの対象となる要素ID
		/// </summary>
		private string _targetIdAutoScroll = string.Empty;
		/// <summary>
		/// 処理が終了したかどうか
		/// </summary>
		private bool _isOperationEnded = false;
		/// <summary>
		/// 表示プログラム番号変更ポップアップが表示されているか
		/// </summary>
		private bool _isSelextProgramNoPopupVisible = false;
		/// <summary>
		/// プログラム番号
		/// </summary>
		private short _noProgramMonitor = 1;
		/// <summary>
		/// 表示プログラム番号変更は全体か？
		/// </summary>
		private bool _isMonitorGlobal = true;
		/// <summary>
		/// 変数モニターの時に表示用の値として渡す
		/// </summary>
		private ETypeVariableMonitor _typeVariableMonitor;

		/// <summary>
		/// サイドメニューが表示されているか
		/// </summary>
		private bool IsVisible => LayoutService.IsSideMenuVisible;
		/// <summary>
		/// メインメニューのタイトル
		/// </summary>
		[Parameter]
		public string MenuTitle { get; set; } = string.Empty;

		/// <summary>
		/// メニューのデータ
		/// </summary>
		public List<MainCategory> SideMenuItems { get; } = new();

		/// <summary>
		/// 通信状態を取得するconnectionManager
		/// コンポーネント内で短く書くためのプロパティ
		/// </summary>
		private TeachingSoftware.Services._40_FunctionCommunication.TypeCon.ConnectionManager ConnectionManager => TeachingSoftware.Services._40_FunctionCommunication.TypeCon.ConnectionManager.Instance;

		/// <summary>
		/// 通信状態を取得するconnectionManager
		/// コンポーネント内で短く書くためのプロパティ
		/// </summary>
		private TeachingSoftware.Services._40_FunctionCommunication.TypeSel.ConnectionManagerSel ConnectionManagerSel => TeachingSoftware.Services._40_FunctionCommunication.TypeSel.ConnectionManagerSel.Instance;

		protected override void OnInitialized()
		{
			// The loading status stays on until the first render has finished (see
			// OnAfterRenderAsync). The markup uses GetHiddenStyleLoaded() to hide the menu while
			// it is on.
			SetStatusLoading(true);
			// These handlers are attached to services and events that live outside this component.
			// Nothing shown here detaches them.
			LayoutService.OnTopAreaMenuButtonClicked += RequestRender;
			AutomaticConnectionService.StartedConnecting += AutomaticConnectionService_StartedConnecting;
			AutomaticConnectionService.CompletedConnecting += AutomaticConnectionService_CompletedConnecting;
			// OnDetected opens the connection category on non-mobile devices once the device type
			// is known.
			MobileDetector.OnDetected += OnDetected;
			MainCategory connectMenu = GetConnectCategory();
			MainCategory positionMenu = GetPositionDataCategory();
			MainCategory MonitorMenu = GetMonitorCategory();
			MainCategory backupMenu = GetBackupCategory();
			MainCategory maintenanceMenu = GetMaintenanceCategory();
			MainCategory informationMenu = GetInformationCategory();
			MainCategory otherMenu = GetOtherCategory();
			// The order in which the categories are added is the order of the left-row buttons.
			// The separator is drawn before the category titled ResourceJapanese.Other.
			SideMenuItems.Add(connectMenu);
			SideMenuItems.Add(positionMenu);
			SideMenuItems.Add(MonitorMenu);
			SideMenuItems.Add(backupMenu);
			SideMenuItems.Add(maintenanceMenu);
			SideMenuItems.Add(informationMenu);
			SideMenuItems.Add(otherMenu);
		}

		/// <summary>
		/// レンダリング後の処理
		/// ここでAutoScroll処理を置くとスクロールが失敗する。
		/// </summary>
		/// <param name="firstRender"></param>
		/// <returns></returns>
		protected override async Task OnAfterRenderAsync(bool firstRender)
		{
			await base.OnAfterRenderAsync(firstRender);
			if (firstRender)
			{
				SetStatusLoading(false);
			}
			// Auto-scroll runs here, after render, so that the element whose id is the category
			// title is already in the DOM. The target is cleared so the scroll happens only once
			// per request.
			if (_targetIdAutoScroll != string.Empty)
			{
				// AutoScroll is async void and is not awaited, so the target is cleared before the
				// JS call finishes, and any JS failure is not seen here.
				AutoScroll(_targetIdAutoScroll);
				_targetIdAutoScroll = string.Empty;
			}
		}

		/// <summary>
		/// 接続確立へ移行時のステータス処理
		/// </summary>
		private void AutomaticConnectionService_StartedConnecting(object? sender, EventArgs e)
		{
			RequestRender();
		}

		/// <summary>
		/// 接続確立完了時のステータス処理
		/// </summary>
		private void AutomaticConnectionService_CompletedConnecting(object? sender, EventArgs e)
		{
			RequestRender();
		}

		#region 各ボタン押下イベント
		#region ボタン押下イベント：パラメーター

		/// <summary>
		/// パラメーター選択押下
		/// </summary>
		/// <param name="e"></param>
		public void OnParameterButtonClicked(SubCategoryItem e)
		{
			// Mobile devices open the list page instead of the PC editing page; the same pattern
			// is used for the position editors.
			var pageId = PageId.USER_PARA_EDIT_PC;
			//モバイル端末
			if (MobileDetector.IsMobile == true)
			{
				//パラメーター選択
				pageId = PageId.USER_PARA_LIST;
			}
			PageSelectDisplayDataTransfer.Navigate(CurrentSession, pageId);
		}
		#endregion

		#region ボタン押下イベント：ポジション編集

		/// <summary>
		/// ケータ編集
		/// </summary>
		/// <param name="e"></param>
		public void OnPositionEditConButtonClicked(SubCategoryItem e)
		{
			var pageId = PageId.CON_POS_EDIT_PC;
			//モバイル端末
			if (MobileDetector.IsMobile == true)
			{
				//ケータポジション一覧
				pageId = PageId.CON_POS_LIST;
			}
			PageSelectDisplayDataTransfer.Navigate(CurrentSession, pageId);
		}
		/// <summary>
		/// 選択機編集
		/// </summary>
		/// <param name="e"></param>
		public void OnPositionEditSelButtonClicked(SubCategoryItem e)
		{
			var pageId = PageId.SEL_POS_EDIT_PC;
			//モバイル端末
			if (MobileDetector.IsMobile == true)
			{
				//選択機ポジション一覧
				pageId = PageId.SEL_POS_LIST;
			}
			PageSelectDisplayDataTransfer.Navigate(CurrentSession, pageId);
		}
		#endregion

		#region ボタン押下イベント：アラーム
		/// <summary>
		/// アラーム一覧画面遷移
		/// </summary>
		/// <param name="e"></param>
		public void OnClickedButtonAlarmList(SubCategoryItem e)
		{

			PageSelectDisplayDataTransfer.Navigate(CurrentSession, PageId.CON_ALARM_LIST);


		}
		#endregion

		#region ボタン押下イベント：システム
		/// <summary>
		/// 環境設定ボタンイベント
		/// </summary>
		/// <param name="e"></param>
		public void OnApplicationSettingButtonClicked(SubCategoryItem e)
		{
			// replace: true replaces the current history entry, so Back does not return to the
			// page shown before the settings page.
			Navigation.NavigateTo($"/{PageRouteProvider.GetPageRoute(PageId.SETTING).Route}/{(int)TeachingSoftware.Pages._42_FunctionFileTransfer.Backup.BackupSettingMenuPage.TypeSetting.PrgGeneralSetting}", forceLoad: false, replace: true);
		}
		#endregion

		#region ボタン押下イベント：モニター

		/// <summary>
		/// 全軸モニター
		/// </summary>
		/// <param name="e"></param>
		public void OnAllAxisMonitorButtonClicked(SubCategoryItem e)
		{
			// The millisecond timestamp makes each URL unique, so navigating again to the same
			// machine-selection route still counts as a change. replace: false keeps the history
			// entry.
			Navigation.NavigateTo($"/{PageRouteProvider.GetPageRoute(PageId.SELECTION_MACHINE).Route}/{(int)Enum.TypeDistinction.AllAxisMonitor}?dummy={DateTimeOffset.Now.ToUnixTimeMilliseconds()}", forceLoad: false, replace: false);
		}

		public void OnMonitorControlEquipmentCommunicationButtonClicked(SubCategoryItem e)
		{
			PageSelectDisplayDataTransfer.Navigate(CurrentSession, PageId.MONITOR_CONTROL_EQUIPMENT_COMMUNICATION);
		}

		/// <summary>
		/// ステータスモニター
		/// </summary>
		/// <param name="e"></param>
		public void OnMonitorStatusButtonClicked(SubCategoryItem e)
		{

			PageSelectDisplayDataTransfer.Navigate(CurrentSession, PageId.MONITOR_STATUS);

		}

		/// <summary>
		/// メンテナンス情報
		/// </summary>
		/// <param name="e"></param>
		public void OnMaintenanceButtonClicked(SubCategoryItem e)
		{
			PageSelectDisplayDataTransfer.Navigate(CurrentSession, PageId.MAINTENANCE);
		}

		#endregion

		#region ボタン押下イベント：選択機モニター

		/// <summary>
		/// 機種選択
		/// </summary>
		/// <param name="e"></param>
		public void OnClickedButtonSelectionMachine(SubCategoryItem e)
		{
			Navigation.NavigateTo("/" + PageRouteProvider.GetPageRoute(PageId.SELECTION_MACHINE).Route, forceLoad: false, replace: true);
		}

		/// <summary>
		/// 機種選択解除
		/// </summary>
		/// <param name="e"></param>
		public void OnClickedButtonDeselectionMachine(SubCategoryItem e)
		{
			// The Task is not awaited, so errors from deselecting are not seen here.
			// _deselectMachine is set by @ref only after the first render.
			_deselectMachine.ExecuteDeselectAsync();
		}

		/// <summary>
		/// モニターデータファイル
		/// </summary>
		/// <param name="e"></param>
		public void OnClickedButtonMonitorDataFiles(SubCategoryItem e)
		{
			Navigation.NavigateTo("/" + PageRouteProvider.GetPageRoute(PageId.MONITOR_DATA_FILES).Route, forceLoad: false, replace: true);
		}

		#endregion

		#region ボタン押下イベント：システム

		/// <summary>
		/// 編集権の取得
		/// </summary>
		/// <param name="e"></param>
		public void OnClickedButtonDataEditLimit(SubCategoryItem e)
		{
			Navigation.NavigateTo("/" + PageRouteProvider.GetPageRoute(PageId.AUTHORIZATION_SETTING).Route, forceLoad: false, replace: true);
		}

		/// <summary>
		/// アカウント設定
		/// </summary>
		/// <param name="e"></param>
		public void OnClickedButtonAccountSetting(SubCategoryItem e)
		{
			Navigation.NavigateTo("/" + PageRouteProvider.GetPageRoute(PageId.ACCOUNT_MANAGEMENT_HOME).Route, forceLoad: false, replace: true);
		}

		/// <summary>
		/// ログアウト
		/// </summary>
		/// <param name="e"></param>
		public void OnClickedButtonLogOut(SubCategoryItem e)
		{
			// Logout is started without being awaited.
			LayoutService.Logout.ExecuteLogoutAsync();
		}

		#endregion

		#region ボタン押下イベント：バックアップ・リストア

		/// <summary>
		/// バックアップ
		/// </summary>
		/// <param name="e"></param>
		public void OnClickedButtonBackup(SubCategoryItem e)
		{
			// The SEL backup page is used whenever the SEL IP is anything other than an empty
			// string. A null session makes this comparison null != "" and so also goes to
			// BACKUP_SEL.
			if (CurrentSession?.UserOperateInformation.SelectingIpAddressSel != string.Empty)
			{
				PageSelectDisplayDataTransfer.Navigate(CurrentSession, PageId.BACKUP_SEL);
			}
			else
			{
				PageSelectDisplayDataTransfer.Navigate(CurrentSession, PageId.BACKUP);
			}
		}

		/// <summary>
		/// リストア
		/// </summary>
		/// <param name="e"></param>
		public void OnClickedButtonRestore(SubCategoryItem e)
		{
			Navigation.NavigateTo("/" + PageRouteProvider.GetPageRoute(PageId.RESTORE).Route, forceLoad: false, replace: true);
		}

		/// <summary>
		/// 接続設定
		/// </summary>
		/// <param name="e"></param>
		public void OnClickedButtonConnectionSettings(SubCategoryItem e)
		{
			// This opens the same settings tab as OnApplicationSettingButtonClicked but leaves
			// replace at its default, so it adds a history entry.
			Navigation.NavigateTo($"/{PageRouteProvider.GetPageRoute(PageId.SETTING).Route}/{(int)TeachingSoftware.Pages._42_FunctionFileTransfer.Backup.BackupSettingMenuPage.TypeSetting.PrgGeneralSetting}", forceLoad: false);
		}

		/// <summary>
		/// 継続保存の設定
		/// </summary>
		/// <param name="e"></param>
		public void OnClickedButtonRegularBackupSettings(SubCategoryItem e)
		{
			Navigation.NavigateTo($"/{PageRouteProvider.GetPageRoute(PageId.SETTING).Route}/{(int)TeachingSoftware.Pages._42_FunctionFileTransfer.Backup.BackupSettingMenuPage.TypeSetting.ContinuousBackupSetting}", forceLoad: false);
		}

		/// <summary>
		/// 継続保存の実行
		/// </summary>
		/// <param name="e"></param>
		public void OnClickedButtonRegularBackupExecute(SubCategoryItem e)
		{
			Navigation.NavigateTo("/" + PageRouteProvider.GetPageRoute(PageId.REGULAR_BACKUP_EXECUTE).Route, forceLoad: false, replace: true);
		}

		/// <summary>
		/// 継続保存のダウンロード
		/// </summary>
		/// <param name="e"></param>
		public void OnClickedButtonRegularBackupDownload(SubCategoryItem e)
		{
			Navigation.NavigateTo("/" + PageRouteProvider.GetPageRoute(PageId.REGULAR_BACKUP_DOWNLOAD).Route, forceLoad: false, replace: true);
		}

		#endregion
		#endregion

		#region 表示列関係

		private void OnDetected()
		{
			// モバイル以外
			if (!MobileDetector.IsMobile)
			{
				// 「制御装置接続」カテゴリを自動的に最初に表示する
				var connectionCategory = SideMenuItems
					.Where(x => x.CategoryTitle == ResourceJapanese.ControllerConnection)
					.First();
				// On mobile nothing is selected here. The mobile CSS shows every main category
				// anyway.
				OnCategoryButtonClicked(connectionCategory);
				RequestRender();
			}
		}

		private MainCategory GetConnectCategory()
		{
			var category = new MainCategory(ResourceJapanese.ControllerConnection)
			{
				ImagePath = "images/sidemenu/maincategory_connect.png"
			};

			// 「通信」カテゴリ
			var communicationCategory = new SubCategory(ResourceJapanese.RibbonGroupCommunication);
			communicationCategory.Items.Add(MakeSubCategoryItem(
				title: ResourceJapanese.Setting,
				callback: OnClickedButtonConnectionSettings,
				typeSystem: TypeSystem.Common,
				requireConnect: false,
				userLevelLimit: UserLevel.General
			));
			communicationCategory.Items.Add(MakeSubCategoryItem(
				title: ResourceJapanese.RibbonReconnect,
				callback: OnReconnectButtonClicked,
				typeSystem: TypeSystem.Common,
				requireConnect: false,
				userLevelLimit: UserLevel.General
			));

			// 「選択機機種選択」カテゴリ
			var selectMachineCategory = new SubCategory(ResourceJapanese.SelectMachine);
			selectMachineCategory.Items.Add(MakeSubCategoryItem(
				title: ResourceJapanese.SelectionMachine,
				callback: OnClickedButtonSelectionMachine,
				typeSystem: TypeSystem.Common,
				requireConnect: false,
				userLevelLimit: UserLevel.General
			));
			selectMachineCategory.Items.Add(MakeSubCategoryItem(
				title: ResourceJapanese.DeselectMachine,
				callback: OnClickedButtonDeselectionMachine,
				typeSystem: TypeSystem.Common,
				requireConnect: true,
				userLevelLimit: UserLevel.General
			));

			// 「ケータリセット」カテゴリ
			var resetConCategory = new SubCategory(ResourceJapanese.ResetCon);
			resetConCategory.Items.Add(MakeSubCategoryItem(
				title: ResourceJapanese.ResetAlarm,
				callback: OnResetAlarmButtonClicked,
				typeSystem: TypeSystem.Con,
				requireConnect: true,
				userLevelLimit: UserLevel.General
			));

			// 「選択機リセット」カテゴリ
			var resetSelCategory = new SubCategory(ResourceJapanese.ResetSel);
			var resetSelItem = MakeSubCategoryItem(
				title: ResourceJapanese.ErrorResetSel,
				callback: OnRstErrCtlButtonClicked,
				typeSystem: TypeSystem.Sel,
				requireConnect: false,
				userLevelLimit: UserLevel.General
			);
			// This item is subject to isDisableSel and stays disabled until the SEL controller
			// type is known.
			resetSelItem.IsSelMenu = true;
			resetSelCategory.Items.Add(resetSelItem);

			category.SubCategories.AddRange(new[] {
				communicationCategory,
				selectMachineCategory,
				resetConCategory,
				resetSelCategory
			});

			return category;

		}

		private MainCategory GetPositionDataCategory()
		{
			var category = new MainCategory(ResourceJapanese.Position)
			{
				ImagePath = "images/sidemenu/maincategory_position.png"
			};

			// 「編集」カテゴリ
			var editCategory = new SubCategory(ResourceJapanese.Edit);
			editCategory.Items.Add(MakeSubCategoryItem(
				title: ResourceJapanese.EditPositionCon,
				callback: OnPositionEditConButtonClicked,
				typeSystem: TypeSystem.Con,
				requireConnect: true,
				userLevelLimit: UserLevel.General
			));
			var editSelItem = MakeSubCategoryItem(
				title: ResourceJapanese.EditPositionSel,
				callback: OnPositionEditSelButtonClicked,
				typeSystem: TypeSystem.Sel,
				requireConnect: true,
				userLevelLimit: UserLevel.General
			);
			// Enabled once a SEL controller of known type is selected, as the other SEL items.
			editSelItem.IsSelMenu = true;
			editCategory.Items.Add(editSelItem);
			editCategory.Items.Add(MakeSubCategoryItem(
				title: ResourceJapanese.Parameter,
				callback: OnParameterButtonClicked,
				typeSystem: TypeSystem.Con,
				requireConnect: true,
				userLevelLimit: UserLevel.General
			));

			category.SubCategories.AddRange(new[] {
				editCategory
			});

			return category;

		}

		private MainCategory GetMonitorCategory()
		{
			var category = new MainCategory(ResourceJapanese.Monitor)
			{
				ImagePath = "images/sidemenu/maincategory_monitor.png"
			};

			// 「定期収集モニターデータ」カテゴリ
			var monitorCategory = new SubCategory(ResourceJapanese.RegularCollectionMonitorData);
			monitorCategory.Items.Add(MakeSubCategoryItem(
				title: ResourceJapanese.Setting,
				callback: OnClickedButtonRegularBackupSettings,
				typeSystem: TypeSystem.Common,
				requireConnect: false,
				userLevelLimit: UserLevel.General
			));
			monitorCategory.Items.Add(MakeSubCategoryItem(
				title: ResourceJapanese.Download,
				callback: OnClickedButtonMonitorDataFiles,
				typeSystem: TypeSystem.Common,
				requireConnect: false,
				userLevelLimit: UserLevel.General
			));


			// 「{共通/CON/SEL}モニター」カテゴリ
			var monitorCommonCategory = new SubCategory(string.Format(ResourceJapanese.FormatMonitorCategory, ResourceJapanese.Common));
			monitorCommonCategory.Items.Add(MakeSubCategoryItem(
				title: ResourceJapanese.AllAxisStatusMonitor,
				callback: OnAllAxisMonitorButtonClicked,
				typeSystem: TypeSystem.Common,
				requireConnect: true,
				userLevelLimit: UserLevel.General
			));
			var monitorConCategory = new SubCategory(string.Format(ResourceJapanese.FormatMonitorCategory, ResourceJapanese.SeriesCon));
			monitorConCategory.Items.Add(MakeSubCategoryItem(
				title: ResourceJapanese.MonitorTopControl,
				callback: OnMonitorControlEquipmentCommunicationButtonClicked,
				typeSystem: TypeSystem.Con,
				requireConnect: true,
				userLevelLimit: UserLevel.General
			));
			monitorConCategory.Items.Add(MakeSubCategoryItem(
				title: ResourceJapanese.StatusMonitor,
				callback: OnMonitorStatusButtonClicked,
				typeSystem: TypeSystem.Con,
				requireConnect: true,
				userLevelLimit: UserLevel.General
			));
			monitorConCategory.Items.Add(MakeSubCategoryItem(
				title: ResourceJapanese.ServoMonitor,
				callback: (SubCategoryItem e) =>
				{
					// replace: false keeps the history entry, unlike most SEL monitor items.
					Navigation.NavigateTo("/" + PageRouteProvider.GetPageRoute(PageId.MONITOR_SERVO).Route, forceLoad: false, replace: false);
				},
				typeSystem: TypeSystem.Con,
				requireConnect: false,
				userLevelLimit: UserLevel.General
			));
			var monitorSelCategory = new SubCategory(string.Format(ResourceJapanese.FormatMonitorCategory, ResourceJapanese.SeriesSel));
			monitorSelCategory.Items.Add(MakeSubCategoryItem(
				title: ResourceJapanese.TaskStatus,
				callback: OnMonitorTaskStutasSelButtonClicked,
				typeSystem: TypeSystem.Sel,
				requireConnect: false,
				userLevelLimit: UserLevel.General
			));
			monitorSelCategory.Items.Add(MakeSubCategoryItem(
				title: ResourceJapanese.SystemStatus,
				callback: OnMonitorSystemStutasSelButtonClicked,
				typeSystem: TypeSystem.Sel,
				requireConnect: false,
				userLevelLimit: UserLevel.General
			));
			monitorSelCategory.Items.Add(MakeSubCategoryItem(
				title: ResourceJapanese.AxisStatus,
				callback: OnMonitorAxisStutasSelButtonClicked,
				typeSystem: TypeSystem.Sel,
				requireConnect: false,
				userLevelLimit: UserLevel.General
			));
			monitorSelCategory.Items.Add(MakeSubCategoryItem(
				title: ResourceJapanese.InputPort,
				callback: OnMonitorInputPortSelButtonClicked,
				typeSystem: TypeSystem.Sel,
				requireConnect: false,
				userLevelLimit: UserLevel.General
			));
			monitorSelCategory.Items.Add(MakeSubCategoryItem(
				title: ResourceJapanese.OutputPort,
				callback: OnMonitorOutputPortSelButtonClicked,
				typeSystem: TypeSystem.Sel,
				requireConnect: false,
				userLevelLimit: UserLevel.General
			));
			monitorSelCategory.Items.Add(MakeSubCategoryItem(
				title: ResourceJapanese.VirtualIoPorts,
				callback: OnMonitorVirtualInOutPortSelButtonClicked,
				typeSystem: TypeSystem.Sel,
				requireConnect: false,
				userLevelLimit: UserLevel.General
			));
			// These four items take the Func overload, which has no userLevelLimit and leaves
			// SubCategoryItem's default in place.
			monitorSelCategory.Items.Add(MakeSubCategoryItem(
				title: ResourceJapanese.Flag,
				callback: OnMonitorFlagSelButtonClicked,
				typeSystem: TypeSystem.Sel,
				requireConnect: false
			));
			monitorSelCategory.Items.Add(MakeSubCategoryItem(
				title: ResourceJapanese.IntegerVariable,
				callback: OnMonitorIntegerVariablesSelButtonClicked,
				typeSystem: TypeSystem.Sel,
				requireConnect: false
			));
			monitorSelCategory.Items.Add(MakeSubCategoryItem(
				title: ResourceJapanese.RealValuedVariable,
				callback: OnMonitorRealVariablesSelButtonClicked,
				typeSystem: TypeSystem.Sel,
				requireConnect: false
			));
			monitorSelCategory.Items.Add(MakeSubCategoryItem(
				title: ResourceJapanese.StringVariable,
				callback: OnMonitorStringVariablesSelButtonClicked,
				typeSystem: TypeSystem.Sel,
				requireConnect: false
			));
			monitorSelCategory.Items.Add(MakeSubCategoryItem(
				title: ResourceJapanese.InformationMaintenance,
				callback: OnMonitorMaintenanceInfoSelButtonClicked,
				typeSystem: TypeSystem.Sel,
				requireConnect: false,
				userLevelLimit: UserLevel.General
			));
			monitorSelCategory.Items.Add(MakeSubCategoryItem(
				title: ResourceJapanese.ServoAdditionalData,
				callback: OnMonitorServoAdditionalSelButtonClicked,
				typeSystem: TypeSystem.Sel,
				requireConnect: false,
				userLevelLimit: UserLevel.General
			));

			//制御装置の型式解析に記録させるIP	
			string IpAddressSelector = string.Empty;
			// Controller-type lookup uses the session's SEL IP, or the connect-page IP when no
			// session exists yet. This runs once, at initialization, so the power-unit item below
			// is fixed from then on.
			if (CurrentSession != null)
			{
				IpAddressSelector = CurrentSession?.UserOperateInformation.SelectingIpAddressSel;
			}
			else
			{
				IpAddressSelector = ConnectionManagerSel.Instance.IpAddressFromConnectPage;
			}

			//型式を解析し、記録
			TypeController? selTCtrlType = SelCtrlManager.Instance.GetTypeControllerSel(IpAddressSelector);

			//型式ごとにしていけない動作制御
			foreach (var item in monitorSelCategory.Items)
			{
				item.IsSelMenu = true;
			}

			// 「電源ユニット情報」
			var menuPowerSupply = MakeSubCategoryItem(
				title: ResourceJapanese.PowerSupplyUnitInformation,
				callback: OnMonitorInfoPowerUnitSelButtonClicked,
				typeSystem: TypeSystem.Sel,
				requireConnect: false,
				userLevelLimit: UserLevel.General
			);
			// Power-supply information is enabled only for TCTRL_SVC; a null (unknown) type leaves
			// it disabled.
			menuPowerSupply.IsDisabled = selTCtrlType != TypeController.TCTRL_SVC;
			menuPowerSupply.IsSelMenu = true;
			monitorSelCategory.Items.Add(menuPowerSupply);

			category.SubCategories.AddRange(new[] {
				monitorCategory,
				monitorCommonCategory,
				monitorConCategory,
				monitorSelCategory
			});

			return category;

		}


		/// <summary>
		/// 各タスク状態
		/// </summary>
		/// <param name="e"></param>
		public void OnMonitorTaskStutasSelButtonClicked(SubCategoryItem e)
		{
			// When CurrentSession is null the IP segment is empty, so the route ends with a slash.
			Navigation.NavigateTo("/" + PageRouteProvider.GetPageRoute(PageId.SEL_TASK_STATUS).Route + "/" + CurrentSession?.UserOperateInformation.SelectingIpAddressSel, forceLoad: false, replace: true);
		}

		/// <summary>
		/// システム状態
		/// </summary>
		/// <param name="e"></param>
		public void OnMonitorSystemStutasSelButtonClicked(SubCategoryItem e)
		{
			Navigation.NavigateTo("/" + PageRouteProvider.GetPageRoute(PageId.SEL_SYSTEM_STATUS).Route + "/" + CurrentSession?.UserOperateInformation.SelectingIpAddressSel, forceLoad: false, replace: true);
		}

		/// <summary>
		/// 各軸状態
		/// </summary>
		/// <param name="e"></param>
		public void OnMonitorAxisStutasSelButtonClicked(SubCategoryItem e)
		{
			Navigation.NavigateTo("/" + PageRouteProvider.GetPageRoute(PageId.SEL_AXIS_STATUS).Route + "/" + CurrentSession?.UserOperateInformation.SelectingIpAddressSel, forceLoad: false, replace: true);
		}

		/// <summary>
		/// 入力ポート
		/// </summary>
		/// <param name="e"></param>
		public void OnMonitorInputPortSelButtonClicked(SubCategoryItem e)
		{
			InfoSelCurrentOperatingService.TypePortMonitor = ETypePortMonitor.Input;
			// The port type is stored in the service and also passed in the route; the two are set
			// to the same value.
			Navigation.NavigateTo($"/{PageRouteProvider.GetPageRoute(PageId.SEL_PORT).Route}/{CurrentSession?.UserOperateInformation.SelectingIpAddressSel}/{(int)ETypePortMonitor.Input}?displayno={(int)TypeDisplayNo.SEL_MONITOR_PORT}", forceLoad: false, replace: true);
		}

		/// <summary>
		/// 出力ポート
		/// </summary>
		/// <param name="e"></param>
		public void OnMonitorOutputPortSelButtonClicked(SubCategoryItem e)
		{
			InfoSelCurrentOperatingService.TypePortMonitor = ETypePortMonitor.Output;
			Navigation.NavigateTo($"/{PageRouteProvider.GetPageRoute(PageId.SEL_PORT).Route}/{CurrentSession?.UserOperateInformation.SelectingIpAddressSel}/{(int)ETypePortMonitor.Output}?displayno={(int)TypeDisplayNo.SEL_MONITOR_PORT}", forceLoad: false, replace: true);
		}

		public void OnMonitorVirtualInOutPortSelButtonClicked(SubCategoryItem e)
		{
			InfoSelCurrentOperatingService.TypePortMonitor = ETypePortMonitor.VirtualInOut;
			Navigation.NavigateTo($"/{PageRouteProvider.GetPageRoute(PageId.SEL_PORT).Route}/{CurrentSession?.UserOperateInformation.SelectingIpAddressSel}/{(int)ETypePortMonitor.VirtualInOut}?displayno={(int)TypeDisplayNo.SEL_MONITOR_PORT}", forceLoad: false, replace: true);
		}

		/// <summary>
		/// プログラムフラグ表示
		/// </summary>
		/// <param name="e"></param>
		public async Task OnMonitorFlagSelButtonClicked(SubCategoryItem e)
		{
			_typeVariableMonitor = ETypeVariableMonitor.Flag;
			// タスク番号を選択するポップアップを表示
			await HandlePopupAsync(() => _isSelextProgramNoPopupVisible = true, () => _isSelextProgramNoPopupVisible = false);
		}
		/// <summary>
		/// プログラム整数変数表示
		/// </summary>
		/// <param name="e"></param>
		public async Task OnMonitorIntegerVariablesSelButtonClicked(SubCategoryItem e)
		{
			_typeVariableMonitor = ETypeVariableMonitor.Integer;
			// タスク番号を選択するポップアップを表示
			await HandlePopupAsync(() => _isSelextProgramNoPopupVisible = true, () => _isSelextProgramNoPopupVisible = false);
		}

		/// <summary>
		/// プログラム実数変数表示
		/// </summary>
		/// <param name="e"></param>
		public async Task OnMonitorRealVariablesSelButtonClicked(SubCategoryItem e)
		{

			_typeVariableMonitor = ETypeVariableMonitor.Real;
			// タスク番号を選択するポップアップを表示
			await HandlePopupAsync(() => _isSelextProgramNoPopupVisible = true, () => _isSelextProgramNoPopupVisible = false);
		}

		/// <summary>
		/// プログラム文字変数表示
		/// </summary>
		/// <param name="e"></param>
		public async Task OnMonitorStringVariablesSelButtonClicked(SubCategoryItem e)
		{

			_typeVariableMonitor = ETypeVariableMonitor.String;
			// タスク番号を選択するポップアップを表示
			await HandlePopupAsync(() => _isSelextProgramNoPopupVisible = true, () => _isSelextProgramNoPopupVisible = false);

		}

		/// <summary>
		/// 保守点検情報
		/// </summary>
		/// <param name="e"></param>
		public void OnMonitorMaintenanceInfoSelButtonClicked(SubCategoryItem e)
		{
			//ユーザレベルを元に閲覧制限するようにすることが望ましいが、レスポンス速度を優先する為
			//ユーザレベルを管理者・サービスマンの場合は、情報閲覧を表示し


			//参照リミッター
			string IsServiceAdministrator = (CurrentSession != null && CurrentSession.UserLevel >= 2) ? "1" : "0";


			//参照記録リミッター
			string IsServicemanAdministrator = (CurrentSession != null && CurrentSession.UserLevel >= 1) ? "1" : "0";
			Navigation.NavigateTo($"/{PageRouteProvider.GetPageRoute(PageId.SEL_MAINTENANCE_INFO).Route}/{CurrentSession?.UserOperateInformation.SelectingIpAddressSel}/{IsServiceAdministrator}/{IsServicemanAdministrator}?displayno={(int)TypeDisplayNo.SEL_MAINTENANCE_INFO}", forceLoad: false, replace: true);
		}

		public void OnMonitorServoAdditionalSelButtonClicked(SubCategoryItem e)
		{
			Navigation.NavigateTo("/" + PageRouteProvider.GetPageRoute(PageId.SEL_SERVO_ADDITIONAL_DATA).Route + "/" + CurrentSession?.UserOperateInformation.SelectingIpAddressSel, forceLoad: false, replace: true);
		}

		/// <summary>
		/// 電源ユニット情報
		/// </summary>
		/// <param name="e"></param>
		public void OnMonitorInfoPowerUnitSelButtonClicked(SubCategoryItem e)
		{
			Navigation.NavigateTo("/" + PageRouteProvider.GetPageRoute(PageId.SEL_INFO_POWER_UNIT).Route + "/" + CurrentSession?.UserOperateInformation.SelectingIpAddressSel, forceLoad: false, replace: true);
		}


		private MainCategory GetBackupCategory()
		{
			var category = new MainCategory(ResourceJapanese.RibbonBackup)
			{
				ImagePath = "images/sidemenu/maincategory_backup.png"
			};

			var backupFilesCategory = new SubCategory(ResourceJapanese.RibbonGroupBackupData);
			backupFilesCategory.Items.Add(MakeSubCategoryItem(
				title: ResourceJapanese.RibbonSave,
				callback: OnClickedButtonBackup,
				typeSystem: TypeSystem.Common,
				requireConnect: true,
				userLevelLimit: UserLevel.General
			));

			//継続保存の領域											継続保存
			var categoryContinuousBackup = new SubCategory(ResourceJapanese.RegularBackup);
			categoryContinuousBackup.Items.Add(MakeSubCategoryItem(
				title: ResourceJapanese.Setting,
				callback: OnClickedButtonRegularBackupSettings,
				typeSystem: TypeSystem.Common,
				requireConnect: false,
				userLevelLimit: UserLevel.General
			));
			categoryContinuousBackup.Items.Add(MakeSubCategoryItem(
				title: ResourceJapanese.Download,
				callback: OnClickedButtonRegularBackupDownload,
				typeSystem: TypeSystem.Common,
				requireConnect: false,
				userLevelLimit: UserLevel.General
			));

			category.SubCategories.AddRange(new[] {
				backupFilesCategory,
				categoryContinuousBackup
			});


			return category;


		}

		private MainCategory GetMaintenanceCategory()
		{
			var category = new MainCategory(ResourceJapanese.RibbonMaintenance)
			{
				ImagePath = "images/sidemenu/maincategory_maintenance.png"
			};

			// 「モニター」カテゴリ
			var monitorCategory = new SubCategory(ResourceJapanese.Monitor);
			monitorCategory.Items.Add(MakeSubCategoryItem(
				title: ResourceJapanese.InformationMaintenance,
				callback: OnMaintenanceButtonClicked,
				typeSystem: TypeSystem.Con,
				requireConnect: true,
				userLevelLimit: UserLevel.General
			));
			monitorCategory.Items.Add(MakeSubCategoryItem(
				title: ResourceJapanese.AlarmList,
				callback: OnClickedButtonAlarmList,
				typeSystem: TypeSystem.Con,
				requireConnect: true,
				userLevelLimit: UserLevel.General
			));

			category.SubCategories.AddRange(new[] {
				monitorCategory
			});

			return category;

		}

		private MainCategory GetInformationCategory()
		{
			var category = new MainCategory(ResourceJapanese.Information)
			{
				ImagePath = "images/sidemenu/maincategory_information.png"
			};

			// 「情報」カテゴリ
			var informationCategory = new SubCategory(ResourceJapanese.Information);
			informationCategory.Items.Add(MakeSubCategoryItem(
				title: ResourceJapanese.ConnectedSlaveMachineInformation,
				callback: (SubCategoryItem e) =>
				{
					Navigation.NavigateTo("/ConnectedSlaveMachineInformation", forceLoad: false, replace: false);
				},
				typeSystem: TypeSystem.Con,
				requireConnect: true,
				userLevelLimit: UserLevel.General
			));

			// 「情報ドキュメント」カテゴリ
			var documentCategory = new SubCategory(ResourceJapanese.RibbonGroupInformationDocument);
			documentCategory.Items.Add(MakeSubCategoryItem(
				title: ResourceJapanese.RegisteredAlarmInformation,
				callback: OnRegisteredAlarmListButtonClicked,
				typeSystem: TypeSystem.Con,
				requireConnect: false,
				userLevelLimit: UserLevel.General
			));

			category.SubCategories.AddRange(new[] {
				informationCategory,
				documentCategory
			});

			return category;

		}

		private MainCategory GetOtherCategory()
		{
			var category = new MainCategory(ResourceJapanese.Other)
			{
				ImagePath = "images/sidemenu/maincategory_other.png"
			};

			var systemCategory = new SubCategory(ResourceJapanese.Setting);
			systemCategory.Items.Add(MakeSubCategoryItem(
				title: ResourceJapanese.ApplicationSetting,
				callback: OnApplicationSettingButtonClicked,
				typeSystem: TypeSystem.Common,
				requireConnect: false,
				userLevelLimit: UserLevel.Administrator
			));

			systemCategory.Items.Add(MakeSubCategoryItem(
				title: ResourceJapanese.LockChangeData,
				callback: OnClickedButtonDataEditLimit,
				typeSystem: TypeSystem.Common,
				requireConnect: false,
				userLevelLimit: UserLevel.Administrator
			));

			var accountCategory = new SubCategory(ResourceJapanese.Account);
			accountCategory.Items.Add(MakeSubCategoryItem(
				title: ResourceJapanese.AccountManagement,
				callback: OnClickedButtonAccountSetting,
				typeSystem: TypeSystem.Common,
				requireConnect: false,
				userLevelLimit: UserLevel.General
			));
			accountCategory.Items.Add(MakeSubCategoryItem(
				title: ResourceJapanese.Logout,
				callback: OnClickedButtonLogOut,
				typeSystem: TypeSystem.Common,
				requireConnect: false,
				userLevelLimit: UserLevel.General
			));

			category.SubCategories.AddRange(new[] {
				systemCategory,
				accountCategory
			});

			return category;

		}

		/// <summary>
		/// SubCategoryItemを作成し返却するメソッド
		/// </summary>
		/// <param name="title">画面に表示するタイトル</param>
		/// <param name="typeSystem">搭載機器</param>
		/// <param name="requireConnect">通信状態を伴うタスクかどうか</param>
		/// <returns>SubCategoryItem</returns>
		private SubCategoryItem MakeSubCategoryItem(string title, TypeSystem typeSystem, bool requireConnect = false)
		{
			// The item's click runs the dummy callback, which forwards to
			// MainLayout.OnDummyButtonClicked.
			return MakeSubCategoryItem(
				title: title,
				callback: async (e) =>
				{
					await DummySubCategoryItemEventCallback(e);
				},
				typeSystem: typeSystem,
				requireConnect: requireConnect);
		}

		/// <summary>
		/// SubCategoryItemを作成し返却するメソッド
		/// ページ遷移メソッドを簡素化
		/// MakeSubCategoryItem(ResourceJaPanese, typeSystem, requireConnect)と併用可
		/// </summary>
		/// <param name="title">画面に表示するタイトル</param>
		/// <param name="pageId">移動する先をrouting.jsonで指定したId</param>
		/// <param name="typeSystem">搭載機器</param>
		/// <param name="requireConnect">通信状態を伴うタスクかどうか</param>
		/// <returns>SubCategoryItem</returns>
		private SubCategoryItem MakeSubCategoryItem(string title, PageId pageId, TypeSystem typeSystem, bool requireConnect = false)
		{
			// This overload only sets PageRoute and ignores the callback path;
			// OnCategoryItemClicked navigates straight to PageRoute when it is non-empty, so
			// OnClicked is never consulted for items built here.
			var pageroute = PageRouteProvider.GetPageRoute(pageId).Route;
			var item = new SubCategoryItem(title)
			{
				PageRoute = pageroute,
				RequireConnect = requireConnect,
				TypeSystem = ~typeSystem
			};

			return item;
		}

		/// <summary>
		/// SubCategoryItemを作成し返却するメソッド
		/// </summary>
		/// <param name="title">画面に表示するタイトル</param>
		/// <param name="callback">Call backメソッド</param>
		/// <param name="typeSystem">搭載機器</param>
		/// <param name="requireConnect">通信状態を伴うタスクかどうか</param>
		/// <param name="userLevelLimit">許可する最低限のユーザレベル(参照以上に設定で、その権限以上の場合選択可)</param>
		/// <returns>SubCategoryItem</returns>
		private SubCategoryItem MakeSubCategoryItem(string title, Action<SubCategoryItem> callback, TypeSystem typeSystem, bool requireConnect = false, UserLevel userLevelLimit = UserLevel.General)
		{
			// Items built by this overload carry UserLevelUnderLimit; the markup disables the item
			// when CurrentSession.UserLevel is below (int)UserLevelUnderLimit. Items built without
			// it keep the default of SubCategoryItem.
			var item = new SubCategoryItem(title)
			{
				OnClicked = EventCallback.Factory.Create(this, callback),
				RequireConnect = requireConnect,
				TypeSystem = ~typeSystem,
				UserLevelUnderLimit = userLevelLimit
			};
			return item;
		}

		/// <summary>
		/// SubCategoryItemを作成し返却するメソッド
		/// </summary>
		/// <param name="title">画面に表示するタイトル</param>
		/// <param name="callback">Call backメソッド</param>
		/// <param name="typeSystem">搭載機器</param>
		/// <param name="requireConnect">通信状態を伴うタスクかどうか</param>
		/// <returns>SubCategoryItem</returns>
		private SubCategoryItem MakeSubCategoryItem(string title, Func<SubCategoryItem, Task> callback, TypeSystem typeSystem, bool requireConnect = false)
		{
			// This overload sets no UserLevelUnderLimit, so the item keeps whatever default
			// SubCategoryItem gives it.
			var item = new SubCategoryItem(title)
			{
				OnClicked = EventCallback.Factory.Create(this, callback),
				RequireConnect = requireConnect,
				TypeSystem = ~typeSystem
			};
			return item;
		}
		/// <summary>
		/// 選択機の型式が不明な場合は無効とする
		/// </summary>
		/// <returns></returns>
		private bool isDisableSel()
		{
			// This starts as disabled, so with no session every item marked IsSelMenu stays
			// disabled.
			bool isDisable = true;

			//選択機の型式解析に記録させるIP	
			if (CurrentSession != null)
			{
				// The markup calls this for every IsSelMenu item on each render, so this lookup
				// runs once per such item per render.
				string IpAddressSelector = CurrentSession?.UserOperateInformation.SelectingIpAddressSel;

				//型式を解析し、記録
				TypeController? selTCtrlType = SelCtrlManager.Instance.GetTypeControllerSel(IpAddressSelector);

				// An unknown controller type (null) disables the item. Any known type enables it.
				isDisable = (selTCtrlType == null);
			}
			return isDisable;

		}

		/// <summary>
		/// Callback 呼び出し用のダミーメソッド
		/// </summary>
		/// <param name="e"></param>
		/// <returns></returns>
		private async Task DummySubCategoryItemEventCallback(SubCategoryItem e)
		{
			await MainLayout.OnDummyButtonClicked(JS);
		}

		/// <summary>
		/// カテゴリによって処理を分ける
		/// </summary>
		/// <param name="e"></param>
		/// <returns></returns>
		private async Task OnCategoryItemClicked(SubCategoryItem e)
		{
			// 許可されていない項目の場合は処理を終了する
			if (e.IsDisabled == true)
			{
				// Disabled state is checked again here, so an item with IsDisabled set does
				// nothing even if a click gets through.
				return;
			}

			if (MobileDetector.IsMobile == true)
			{
				// On mobile the menu covers the whole screen, so it is closed before the callback
				// or navigation runs.
				OnCloseButtonClicked();
			}

			// ページ遷移しない場合に実行されるコールバックでの処理
			if (string.IsNullOrEmpty(e.PageRoute))
			{
				// Items with no PageRoute are handled by their OnClicked callback. An item with
				// neither a route nor a delegate does nothing.
				if (e.OnClicked.HasDelegate)
				{
					await e.OnClicked.InvokeAsync(e);
				}

				// ページ遷移処理
			}
			else
			{
				Navigation.NavigateTo(e.PageRoute, forceLoad: false); // /page/:pageID
			}
		}

		private void OnCategoryAccordionClicked(MainCategory e)
		{
			// The accordion toggles only this category and leaves the others as they are. The
			// category button on the left row, by contrast, clears every other selection first.
			ToggleCategorySelectState(e, !e.IsSelected);
			// The scroll is deferred to OnAfterRenderAsync, because the target element with id =
			// CategoryTitle exists only after the category has been re-rendered.
			_targetIdAutoScroll = e.CategoryTitle;
		}

		private void OnCategoryButtonClicked(MainCategory e)
		{
			// カテゴリの未選択化
			SideMenuItems.ForEach(x => x.IsSelected = false);
			// サイドメニュー上部の表示カテゴリ名を更新
			MenuTitle = e.CategoryTitle;
			// 選択カテゴリの状態更新
			ToggleCategorySelectState(e, true);
			// サイドメニュー表示
			LayoutService.IsSideMenuVisible = true;
		}

		private void OnCloseButtonClicked()
		{
			LayoutService.IsSideMenuVisible = false;
		}

		private void ToggleCategorySelectState(MainCategory target, bool selectState)
		{
			target.IsSelected = selectState;
		}

		private async Task OnUpButtonClicked(MouseEventArgs e)
		{
			try
			{
				// セットされていない場合はfalseが返却される
				var isAvailableUpButton = await JS.InvokeAsync<bool>("eval", "typeof window.onUpButton === 'function'");
				if (isAvailableUpButton)
				{
					// js内でwindow.onUpButtonを実行できる場合のみ実行
					await JS.InvokeVoidAsync("onUpButton");
				}
				else
				{
					// 非モバイル用の上ボタンクリック時処理
					await JS.InvokeVoidAsync("eval", @"(function() {
                    const leftRow = document.getElementById('left-row-buttons');
                    if (leftRow) leftRow.scrollBy({ top: -50, behavior: 'smooth' });
                })()");
				}
			}
			catch (Microsoft.JSInterop.JSException ex)
			{
				// Errors are written to the console only and never reach the user.
				Console.WriteLine(ResourceJapanese.MessageSideMenuScrollUpButtonJavaScriptCallingError);
				Console.WriteLine(ex.ToString());
			}
			catch (Exception ex)
			{
				Console.WriteLine(ResourceJapanese.MessageSideMenuScrollUpButtonProcessError);
				Console.WriteLine(ex.ToString());
			}
		}

		private async Task OnDownButtonClicked(MouseEventArgs e)
		{
			try
			{
				// セットされていない場合はfalseが返却される
				var isAvailableDownButton = await JS.InvokeAsync<bool>("eval", "typeof window.onDownButton === 'function'");
				if (isAvailableDownButton)
				{
					// js内でwindow.onDownButtonを実行できる場合のみ実行
					await JS.InvokeVoidAsync("onDownButton");
				}
				else
				{
					// 非モバイル用の下ボタンクリック時処理
					await JS.InvokeVoidAsync("eval", @"(function() {
                            const leftRow = document.getElementById('left-row-buttons');
                            if (leftRow) leftRow.scrollBy({ top: 50, behavior: 'smooth' });
                        })()");
				}
			}
			catch (Microsoft.JSInterop.JSException ex)
			{
				Console.WriteLine(ResourceJapanese.MessageSideMenuScrollDownButtonJavaScriptCallingError);
				Console.WriteLine(ex.ToString());
			}
			catch (Exception ex)
			{
				Console.WriteLine(ResourceJapanese.MessageSideMenuScrollDownButtonProcessError);
				Console.WriteLine(ex.ToString());
			}
		}

		/// <summary>
		/// dataItem以外のポップアップ操作
		/// </summary>
		/// <param name="showAction"></param>
		/// <param name="hideAction"></param>
		/// <returns></returns>
		private async Task HandlePopupAsync(Action showAction, Action hideAction)
		{
			// ポップアップ表示
			showAction.Invoke();
			// This is reset after showAction runs, so the wait below ends only when
			// OnOkSelextProgramNo or OnCancelSelextProgramNo sets it to true. If neither ever
			// runs, the loop keeps polling with no time limit.
			_isOperationEnded = false;

			// ポップアップの選択が完了するまで待つ
			while (_isOperationEnded == false)
			{
				// The flag is checked every 50 ms. The await gives the popup a chance to render
				// and to raise its OK or Cancel event while this loop waits.
				await Task.Delay(50);
			}

			// dataItemから操作を閉じる処理のところでInvokeAsyncは実行できないため
			// 外で実行できるようにしている
			hideAction.Invoke();
		}
		#region ポップアップコンポーネントのイベントに対応するメソッド

		/// <summary>
		/// プログラム番号設定が成功した場合
		/// </summary>
		/// <param name="noPrg"></param>
		private void OnOkSelextProgramNo(short noPrg)
		{
			// 選択したプログラム番号を変数として記録する
			InfoSelCurrentOperatingService.ProgramNoMonitor = noPrg;
			// _typeVariableMonitor was set by the button handler before the popup opened. A value
			// not listed here navigates nowhere, but the flag is still set so the wait still ends.
			switch (_typeVariableMonitor)
			{
				// プログラムフラグ設定画面へ移行
				case ETypeVariableMonitor.Flag:
					// The chosen program number is placed in the route, and ProgramNoMonitor is
					// also set above.
					Navigation.NavigateTo($"/{PageRouteProvider.GetPageRoute(PageId.SEL_FLAG).Route}/{CurrentSession?.UserOperateInformation.SelectingIpAddressSel}/{noPrg}?displayno={(int)TypeDisplayNo.SEL_MONITOR_VARIABLES_FLAG}", forceLoad: false, replace: true);
					break;
				// プログラム整数変数画面へ移行
				case ETypeVariableMonitor.Integer:
					Navigation.NavigateTo($"/{PageRouteProvider.GetPageRoute(PageId.SEL_INTEGER_VARIABLES).Route}/{CurrentSession?.UserOperateInformation.SelectingIpAddressSel}/{noPrg}?displayno={(int)TypeDisplayNo.SEL_MONITOR_VARIABLES_INTEGER}", forceLoad: false, replace: true);
					break;
				// プログラム実数変数画面へ移行
				case ETypeVariableMonitor.Real:
					Navigation.NavigateTo($"/{PageRouteProvider.GetPageRoute(PageId.SEL_REAL_VARIABLES).Route}/{CurrentSession?.UserOperateInformation.SelectingIpAddressSel}/{noPrg}?displayno={(int)TypeDisplayNo.SEL_MONITOR_VARIABLES_REAL}", forceLoad: false, replace: true);
					break;
				// プログラム文字変数画面へ移行
				case ETypeVariableMonitor.String:
					Navigation.NavigateTo($"/{PageRouteProvider.GetPageRoute(PageId.SEL_STRING_VARIABLES).Route}/{CurrentSession?.UserOperateInformation.SelectingIpAddressSel}/{noPrg}?displayno={(int)TypeDisplayNo.SEL_MONITOR_VARIABLES_STRING}", forceLoad: false, replace: true);
					break;
			}
			// 処理終了
			_isOperationEnded = true;
		}

		/// <summary>
		/// プログラム番号設定が失敗した場合
		/// </summary>
		private void OnCancelSelextProgramNo()
		{
			// 処理終了
			_isOperationEnded = true;
		}

		#endregion

		/// <summary>
		/// 再接続ボタンが押される
		/// </summary>
		/// <param name="e"></param>
		private void OnReconnectButtonClicked(SubCategoryItem e)
		{
			// コンポーネントへメソッドを伝える
			LayoutService.OnClickedButtonReconnect?.Invoke();
		}

		/// <summary>
		/// アラームリセットボタンが押される
		/// </summary>
		/// <param name="e"></param>
		private void OnResetAlarmButtonClicked(SubCategoryItem e)
		{
			// コンポーネントへメソッドを伝える
			LayoutService.OnClickedButtonResetAlarm?.Invoke();
		}

		/// <summary>
		/// js関数を呼び出す
		/// </summary>
		/// <param name="targetId"></param>
		private async void AutoScroll(string targetId)
		{
			// The JS function scrollToElementAppeal must be defined on the page; the element id
			// passed is the category title.
			await JS.InvokeVoidAsync("scrollToElementAppeal", targetId);
		}

		/// <summary>
		/// 選択機機種のエラーリセットボタンが押される
		/// </summary>
		/// <param name="e"></param>
		private void OnRstErrCtlButtonClicked(SubCategoryItem e)
		{
			// コンポーネントへメソッドを伝える
			LayoutService.OnRstErrCtlButtonClicked?.Invoke();
		}

		/// <summary>
		/// 装置に記録されている登録済アラーム一覧ページ
		/// </summary>
		/// <param name="e"></param>
		public void OnRegisteredAlarmListButtonClicked(SubCategoryItem e)
		{
			// 再接続時に一度登録アラーム一覧が送信され、記録される仕様のため、
			// 必ずロードし直さない。
			if (MobileDetector.IsMobile == true)
			{
				// The route has no leading slash, unlike the other handlers, so it resolves
				// relative to the base URI. The m parameter tells the page which layout to use.
				Navigation.NavigateTo($"{PageRouteProvider.GetPageRoute(PageId.CON_REGISTERED_ALARM_LIST).Route}?displayno={(int)TypeDisplayNo.CON_REGISTERED_ALARM_LIST}&m={"mb"}", forceLoad: false, replace: false);
			}
			else
			{
				Navigation.NavigateTo($"{PageRouteProvider.GetPageRoute(PageId.CON_REGISTERED_ALARM_LIST).Route}?displayno={(int)TypeDisplayNo.CON_REGISTERED_ALARM_LIST}&m={"pc"}", forceLoad: false, replace: false);
			}

		}
		#endregion
	}
}
