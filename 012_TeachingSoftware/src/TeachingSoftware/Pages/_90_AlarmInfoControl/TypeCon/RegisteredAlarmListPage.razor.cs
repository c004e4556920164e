using BranoFen.AllPlatform.Misao.ApplicationControlLayer;
using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.Windows.ElephantGui;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Web.Virtualization;
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

using TeachingSoftware.Data._90_AlarmInfoControl.TypeCon;
using TeachingSoftware.Pages._76_FunctionCommon;
using TeachingSoftware.Pages._90_AlarmInfoControl.TypeCon.RegisteredAlarmList;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services._76_FunctionCommon.Page;
using TeachingSoftware.Services._90_AlarmInfoControl.TypeCon;
using TeachingSoftware.Shared;
using TeachingSoftware.Shared.Layout;
using TeachingSoftware.Shared.Layout.PageMenu;
using TeachingSoftware.Shared.Popup;
using TeachingSoftware.Shared.Routing;
using TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Pages._90_AlarmInfoControl.TypeCon
{
	/// <summary>
	/// 登録アラーム一覧画面
	/// </summary>
	[Route("/alarm/con/registered-alarms")]
	public class RegisteredAlarmListPage : RenderControlComponentBase
	{
		#region Page Common Member variable

		[Inject]
		AlarmInfoDataStore AlarmInfoDataStore { get; set; }

        [Inject]
        InfoAlarmControlService InfoAlarmControlService { get; set; }

        [Inject]
        RegisteredAlarmListMenuController RegisteredAlarmListMenuController { get; set; }

        [Inject]
        ApplicationControlOfflineService ApplicationControlOffline {get;set;}

		[Inject]
		InfoPageService InfoPage { get; set; }

		readonly PageRoute _pageRoute = PageRouteProvider.GetPageRoute(PageId.CON_REGISTERED_ALARM_LIST);

		/// <summary>
		/// 機種指定
		/// </summary>
		[SupplyParameterFromQuery(Name = "m")]
		public string TargetDevice { get; set; } = string.Empty;

		/// <summary>
        /// 選択したグループコードの行インデックス
        /// </summary>
		private int _selectedRowIndexCodeGroup = -1;

        /// <summary>
        /// 選択したアラームコードの行インデックス
        /// </summary>
		private int _selectedRowIndexCodeAlarm = -1;

		/// <summary>
		/// グループコードリスト 
		/// </summary>
		private List<GroupCodeDetail> GroupCodeDetails { get; set; } = new List<GroupCodeDetail>();

		/// <summary>
		/// アラームコードリスト 
		/// </summary>
		private List<AlarmCodeDetail> AlarmCodeDetails { get; set; } = new List<AlarmCodeDetail>();

		/// <summary>
		/// グループコードリストのIgbGrid参照
		/// </summary>
		public IgbGrid GroupCodeListGrid;

		/// <summary>
		/// 選択可能な機器リスト 
		/// </summary>
		private List<TypeAlarmOccurrenceDevice> _listSelectableDevice { get; set; } = new List<TypeAlarmOccurrenceDevice>();

		/// <summary>
		/// 表示対象とする詳細コード辞書
		/// </summary>
		private Dictionary<TypeAlarmOccurrenceDevice, List<string>> _dictionaryDetailCode { get; set; } = new Dictionary<TypeAlarmOccurrenceDevice, List<string>>();

		/// <summary>
		/// アラームコードリストのIgbGrid参照
		/// </summary>
		public IgbGrid AlarmCodeListGrid;

		/// <summary>
		/// 登録アラーム制御サービス
		/// </summary>
		private InfoAlarmControlService _pageController;

		/// <summary>
		/// 登録アラーム情報テーブル
		/// </summary>
		private AlarmDataTable _alarmDataTable;

		/// <summary>
		/// グループ表示データ辞書
		/// </summary>
		private Dictionary<TypeGroupCode, Dictionary<List<ControllerSeries>, Dictionary<TypeTroubleShootingGroupCode, AlarmGroupDisplayData>>> _dictionaryGroupDisplayData;

		/// <summary>
		/// アラームコード情報
		/// </summary>
		private List<AlarmCodeInformation> _listAlarmCodeInformation;

		/// <summary>
		/// 表示対象アクチュエータリスト
		/// </summary>
		private List<TypeTroubleShootingGroupCode> _listTypeActuator { get; set; } = new List<TypeTroubleShootingGroupCode>();

		/// <summary>
		/// 表示対象コントローラーシリーズリスト
		/// </summary>
		private List<ControllerSeries> _listControllerSeriesGroup { get; set; } = new List<ControllerSeries>();

		/// <summary>
		/// 選択されたアラームリスト表示データ
		/// </summary>
		private AlarmCodeDetail _selectedAlarmListDisplayData;

		/// <summary>
		/// 選択されたグループリスト表示データ
		/// </summary>
		private GroupCodeDetail _selectedGroupListDisplayData;

		/// <summary>
		/// 設定中の発生機器
		/// </summary>
		public TypeAlarmOccurrenceDevice _selectAlarmDeviceItem = TypeAlarmOccurrenceDevice.Other;

		/// <summary>
		/// 設定中のアクチュエータ
		/// </summary>
		public TypeTroubleShootingGroupCode _selectActuatorItem = TypeTroubleShootingGroupCode.Standard;

		/// <summary>
		/// 設定中の通信
		/// </summary>
		public TypeCommunication _selectCommunicationItem = TypeCommunication.EtherNet;

		/// <summary>
		/// 選択したアラームコードあるいはグループコードに対応する情報
		/// </summary>
		private AlarmCodeInformation _alarmCodeInformation = null;

		/// <summary>
		/// グループコードタブが選択されているかどうか
		/// </summary>
		private bool _isGroupCodeTabSelected = false;

		/// <summary>
		/// アラームコード情報画面の表示状態
		/// </summary>
		private bool _isAlarmSettingShown = false;

		/// <summary>
		/// 詳細コード
		/// </summary>
		public string _selectDetailedCodeItem = string.Empty;

		/// <summary>
		/// アラームコードフィルター
		/// </summary>
		private string _alarmCodeFilter = string.Empty;

		/// <summary>
		/// アラーム名称フィルター
		/// </summary>
		private string _alarmNameFilter = string.Empty;

		/// <summary>
		/// 現在のページ
		/// </summary>
		private int _currentPage = (int)CodeTypeNumber.Zero;

		/// <summary>
		/// フィルタータイトル
		/// </summary>
		private string _filterTitle = ResourceJapanese.FilterNotApplied;

		/// <summary>
		/// ページングタイトルリスト
		/// </summary>
		private List<string> _pagingTitles = new List<string>();

		/// <summary>
		/// フィルタメニューの展開状態
		/// </summary>
		private bool _isExpandedFilterMenu = false;

		#endregion

		#region ACK待機ポップアップ

		/// <summary>
		/// 作業中ポップアップ
		/// </summary>
		private WorkingPopup _workingPopup;

		#endregion

		#region Notify popup

		/// <summary>
		/// アラーム設定ポップアップ
		/// </summary>
		AlarmSetting _alarmSetting;

		/// <summary>
		/// ポップアップボタンクリック時の処理
		/// </summary>
		private Func<Button, Task> _onPopupButtonClicked;

		/// <summary>
		/// ポップアップタイトル
		/// </summary>
		private string _popupTitle = string.Empty;

		/// <summary>
		/// ポップアップメッセージ
		/// </summary>
		private string _popupMessage = string.Empty;

		/// <summary>
		/// ポップアップボタン
		/// </summary>
		private Button[] _popupButtons = new Button[0];

		/// <summary>
		/// 表示状態管理
		/// </summary>
		private bool _popupVisible = false;

		/// <summary>
		/// モバイル判定
		/// </summary>
		private bool IsMobile => TargetDevice == "mb";

		/// <summary>
		/// 一時アラームか
		/// </summary>
		private bool _isGroupAlarm { get; set; } = false;

		/// <summary>
		/// 通信か
		/// </summary>
		private bool _isCommunicationAlarm { get; set; } = false;

		#endregion

		private ushort? _idTargetFunc = 0;

		#region ページタイトル

		/// <summary>
		/// ページタイトル
		/// </summary>
		private string PageTitle
		{
			get
			{
				return _pageRoute.Name;
			}
		}

		#endregion

		#region 初期化関連処理

		protected override async Task OnAfterRenderAsync(bool firstRender)
		{
			await base.OnAfterRenderAsync(firstRender);
			if (firstRender)
			{
				// 各種clientサービスの初期化
				_pageController = this.InfoAlarmControlService;

				// The target ID is taken once, on the first render, and kept for the life of the
				// page. It is later passed as a string to the alarm data store, and its value (or
				// 0 when null) is passed to GetControllerDataSetting.
				this._idTargetFunc = GetIdTargetToReadFile();

				// アクションの関連付け
				this._workingPopup.OnOkButtonPushed += OnWorkingPopupOkButtonClicked;
				this._workingPopup.OnCancelButtonPushed += OnWorkingPopupCancelButtonClicked;
				this._alarmSetting.OnButtonOkClicked += AlarmSettingOnOKButtonClicked;

				// The grid helper script must be loaded before the grids are interacted with
				// below.
				await JS.InvokeAsync<IJSObjectReference>("import", "./js/userParameterGridController.js");

				// 初期表示をアラームコードタブ,最初の行選択状態とする
				this._isGroupCodeTabSelected = false;
				// Row selection is seeded only in the PC layout, where the grids exist. Both grids
				// select the row whose primary key is StringOne, which matches SeqId "1" as
				// assigned in CreateAlarmData and CreateGroupData, and the stored indexes are
				// reset to 0. The mobile layout instead hooks the page menu's Save button.
				if (!IsMobile)
				{
					await AlarmCodeListGrid?.EnsureReady();
					object[] listSelectionOne = { ResourceNotLanguage.StringOne };
					await AlarmCodeListGrid?.SelectRowsAsync(listSelectionOne, true);
					this._selectedRowIndexCodeAlarm = 0;

					await GroupCodeListGrid?.EnsureReady();
					listSelectionOne = new object[] { ResourceNotLanguage.StringOne };
					await GroupCodeListGrid?.SelectRowsAsync(listSelectionOne, true);
					this._selectedRowIndexCodeGroup = 0;
				}
				else
				{
					this.LayoutService.PageMenuController = RegisteredAlarmListMenuController;
					RegisteredAlarmListMenuController.OnSaveButtonClickedEvent += OnSaveButtonClicked;
				}

				// ui更新反映させるため再描画予約
				RequestRender();
			}
		}
		
		/// <summary>
        /// 初期化処理
        /// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			InfoPage.PageId = PageId.CON_REGISTERED_ALARM_LIST;
			InfoPage.Name = PageRouteProvider.GetPageName(PageId.CON_REGISTERED_ALARM_LIST);

			// ローカルファイル「アラーム情報.csv」読出し
			this._alarmDataTable = new AlarmDataTable(string.Empty, string.Empty, TypeCommunication.Serial, TypeAlarmOccurrenceDevice.Other, TypeAlarmOccurrenceDevice.Other, default(TypeActuator));
			this._dictionaryGroupDisplayData = this._alarmDataTable.GetDictionaryGroupDisplayData();
			this._listAlarmCodeInformation = this._alarmDataTable.GetListAlarmCodeInformation();

			// グループデータ生成処理
			this.CreateGroupData();

			// アラームデータ生成処理
			this.CreateAlarmData(string.Empty, string.Empty);

			// 選択情報を更新する
			_selectedGroupListDisplayData = GroupCodeDetails.First();
			_selectedAlarmListDisplayData = AlarmCodeDetails.First();

		}

		/// <summary>
		/// ファイルアクセスに使用するユニークなターゲットIDを取得する
		/// </summary>
		/// <returns></returns>
		private ushort? GetIdTargetToReadFile()
		{
			ushort? idTarget = null;

			// 予約を行っていないなら
			if (!ApplicationControlOffline.IdTargetOffline.HasValue)
			{
				// Scans candidate target IDs in the upper half of the ushort range (bit 15 set),
				// from 32768 up to 32768 + 32766, and keeps the first one the offline service
				// agrees to reserve. For example, i = 5 gives 32768 | 5 = 32773. If every
				// reservation fails, IdTargetOffline stays unset and this method returns null.
				for (int i = 0; i < short.MaxValue; i++)
				{
					// 32768以降のIdの中から、ユニークになるようにターゲットIdを探す。
					ushort idTargetOffline = (ushort)(32768 | i);

					// 予約を行う。
					bool reserve = ApplicationControlOffline.ReserveRouteOffline(idTargetOffline);

					// 予約に成功したなら。
					if (reserve)
					{
						// 予約済みのターゲットIDを保存して。
						ApplicationControlOffline.IdTargetOffline = idTargetOffline;

						// 終了する。
						break;
					}
				}
			}

			// 予約ターゲットIDを入れて上げる
			if (ApplicationControlOffline.IdTargetOffline.HasValue)
			{
				idTarget = ApplicationControlOffline.IdTargetOffline.Value;
			}

			return idTarget;
		}

		/// <summary>
		/// 詳細を見るボタンのクリックイベント
		/// </summary>
		private async void OnInfoButtonClicked()
		{
			if (!this._isGroupCodeTabSelected)
			{
				// The check starts at 0 < index, so a selection on row 0 is never copied here. In
				// that case the previously stored selection is used as it is.
				if (0 < this._selectedRowIndexCodeAlarm && this._selectedRowIndexCodeAlarm < this.AlarmCodeDetails.Count)
				{
					// 選択データ取得
					this._selectedAlarmListDisplayData = this.AlarmCodeDetails[this._selectedRowIndexCodeAlarm];
				}
			}
			else
			{
				// Like the alarm tab, row 0 is skipped by the 0 < index check, and the previously
				// stored group selection stays in effect.
				if (0 < this._selectedRowIndexCodeGroup && this._selectedRowIndexCodeGroup < this.GroupCodeDetails.Count)
				{
					// 選択データ取得
					this._selectedGroupListDisplayData = this.GroupCodeDetails[this._selectedRowIndexCodeGroup];
				}
			}
			
			await this.InvokeAsync(ShowAlarmSetting);
		}

		/// <summary>
        /// 保存ボタンクリック
        /// </summary>
        private async void OnSaveButtonClicked()
        {
			// The popup callback completes this TaskCompletionSource, so the method resumes only
			// after the user presses a button. If the popup is closed in some other way, the await
			// never completes.
			var userSelecting = new TaskCompletionSource<Button>();
			ShowPopupMenu(ResourceJapanese.Confirmation, ResourceJapanese.MessageRegisteredAlarmSaveConfirm,
				onPopupButtonClicked: async button => 
				{
					userSelecting.SetResult(button);
					await Task.CompletedTask;
				},
				buttons: new[] {
					Button.No,
					Button.Yes
				});
			switch (await userSelecting.Task)
			{
				case Button.No:
					break;
				case Button.Yes:
					string fileName = PageRouteProvider.GetPageName(PageId.CON_REGISTERED_ALARM_LIST) + ResourceNotLanguage.ExtensionCsv;
					string pathSaveFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
					bool result = this._pageController.SaveRegisteredAlarmList(pathSaveFile, this._alarmDataTable);
					if(result)
					{
						try
						{
							await this.DownloadService.ExecuteDownload(fileName, "RegisteredAlarmList");
						}
						finally
						{
							this.RequestRender();
						}
					}
					else
					{
						this._workingPopup?.SetStatus(false, false, ResourceJapanese.MessageFailedSaveRegisteredAlarmList);
					}
					break;
			}
		}		

		/// <summary>
		/// メッセージポップアップ表示処理
		/// </summary>
		private void ShowPopupMenu(string title, string message, Func<Button, Task> onPopupButtonClicked, params Button[] buttons)
		{
			this._popupTitle = title;
			this._popupMessage = message;
			this._popupButtons = buttons;
			this._onPopupButtonClicked = onPopupButtonClicked;
			// This cleanup handler is added after the caller's handler, so the caller sees the
			// clicked button first. Then the popup is hidden and its handler cleared before the
			// next popup can be set up.
			this._onPopupButtonClicked += async button =>
			{
				// ポップアップ復元処理
				this._onPopupButtonClicked = null;
				this._popupVisible = false;
				this.RequestRender();
				await Task.CompletedTask;
			};
			this._popupVisible = true;
			this.RequestRender();
		}

		/// <summary>
		/// ポップアップボタンの処理
		/// </summary>
		private async Task OnPopupButtonClicked(Button button)
		{
			if (this._onPopupButtonClicked is not null)
			{
				await this._onPopupButtonClicked(button);
			}

			this._onPopupButtonClicked = null;
		}

		/// <summary>
		/// グループコードタブ選択処理
		/// </summary>
		private void OnGroupCodeTabClicked()
		{
			if (this._isGroupCodeTabSelected)
			{
				return;
			}
			// グループコードタブを選択状態にする
			this._isGroupCodeTabSelected = true;
			// UI反映のため再描画予約
			RequestRender();
		}

		/// <summary>
		/// アラームコードタブ選択処理
		/// </summary>
		private void OnAlarmCodeTabClicked()
		{
			if (!this._isGroupCodeTabSelected)
			{
				return;
			}
			// アラームコードタブを選択状態にする
			this._isGroupCodeTabSelected = false;
			// UI反映のため再描画予約
			RequestRender();
		}

		/// <summary>
		/// 作業中OKボタンクリック処理
		/// </summary>
		private void OnWorkingPopupOkButtonClicked()
		{
			this._workingPopup?.HidePopup();
		}

		/// <summary>
		/// 作業中Cancelボタンクリック処理
		/// </summary>
		private void OnWorkingPopupCancelButtonClicked()
		{
			this._workingPopup?.HidePopup();
		}

		#endregion

		#region フィルター関連処理

		/// <summary>
		/// アラームコード入力イベント処理
		/// </summary>
		/// <param name="e">引数</param>
		private async void OnAlarmCodeInput(ChangeEventArgs e)
		{
			this._alarmCodeFilter = (string)e.Value;
			await this.FilterAsync();
		}

		/// <summary>
		/// アラーム名称入力イベント処理
		/// </summary>
		/// <param name="e">引数</param>
		private async void OnAlarmNameInput(ChangeEventArgs e)
		{
			this._alarmNameFilter = (string)e.Value;
			await this.FilterAsync();
		}

		/// <summary>
		/// フィルター適用処理
		/// </summary>
		private async Task FilterAsync()
		{
			// フィルター適用データ作成処理
			this.CreateAlarmData(this._alarmCodeFilter, this._alarmNameFilter);

			// フィルタリングタイトル更新処理
			if (!String.IsNullOrEmpty(this._alarmCodeFilter) && !String.IsNullOrEmpty(this._alarmNameFilter))
			{
				this._filterTitle = string.Format(ResourceJapanese.FilterParenthesesSlash, this._alarmCodeFilter, this._alarmNameFilter);
			}
			else if (!String.IsNullOrEmpty(this._alarmCodeFilter))
			{
				this._filterTitle = string.Format(ResourceJapanese.FilterParentheses, this._alarmCodeFilter);
			}
			else if (!String.IsNullOrEmpty(this._alarmNameFilter))
			{
				this._filterTitle = string.Format(ResourceJapanese.FilterParentheses, this._alarmNameFilter);
			}
			else
			{
				this._filterTitle = ResourceJapanese.FilterNotApplied;
			}

			// 行選択状態の更新
			await this.SelectFirstRowAsync();
		}

		/// <summary>
		/// アラームコードリストの最初の行を選択状態にする
		/// </summary>
		private async Task SelectFirstRowAsync()
		{
			// 最上位の行を選択状態にする
			if (this.AlarmCodeListGrid != null && this.AlarmCodeDetails.Count > 0)
			{
				await this.AlarmCodeListGrid.EnsureReady();
				object[] listSelection = { this.AlarmCodeDetails.First().SeqId };
				await this.AlarmCodeListGrid.SelectRowsAsync(listSelection, true);
			}
		}
		#endregion

		#region グループ関連処理群(PC/MB共通ロジック)

		/// <summary>
		/// グループデータ生成処理
		/// </summary>
		private void CreateGroupData()
		{
			// GroupCodeDetailsをクリア
			this.GroupCodeDetails.Clear();

			// グループを作成
			int seqId = 1;
			foreach(var dictionaryCodeAlarm in this._dictionaryGroupDisplayData)
			{
				foreach(var dictionaryController in dictionaryCodeAlarm.Value)
				{
					foreach(var alarmGroup in dictionaryController.Value)
					{
						// 値の設定
						string code = alarmGroup.Value.IdGroupCode;
						string name = alarmGroup.Value.GroupName;
						if(code != null && name != null)
						{
							// 同じグループがない場合だけ
							GroupCodeDetail codeDetail = this.GroupCodeDetails
								.Where(x => x.GroupCode.Equals(code) && x.DisplayName.Equals(name))
								.FirstOrDefault();
							if (codeDetail == null)
							{
								// グループコードを追加
								this.GroupCodeDetails.Add(new GroupCodeDetail(seqId, code, name, alarmGroup.Value));

								// SlNo(PK)の加算
								seqId++;
							}
						}
					}
				}
			}

			// 選択状態にする
			this.UpdateSelectedRowIndexCodeAlarm(true);
		}

		#endregion

		#region アラーム関連処理群(PC/MB共通ロジック)

		/// <summary>
		/// アラームデータ生成処理
		/// </summary>
		/// <param name="alarmCodeFilter">Alarm code filter</param>
		/// <param name="alarmNameFilter">Alarm name filter</param>
		private void CreateAlarmData(string alarmCodeFilter, string alarmNameFilter)
		{
			// AlarmCodeDetailsをクリア
			this.AlarmCodeDetails.Clear();

			List<AlarmCodeDetail> listAlarmCodeDetail = new List<AlarmCodeDetail>();

			// アラームコードを作成
			int seqId = 1;
			foreach (var alarmCode in this._listAlarmCodeInformation)
			{
				// 値の設定
				string code = alarmCode.CodeAlarmHexa;
				string name = alarmCode.NameAlarm;
				// Entries with a null name are skipped. A null code is allowed, but then Equals
				// below would throw on a later duplicate check.
				if(name != null)
				{
					// 同じアラームがない場合だけ
					AlarmCodeDetail codeDetail = listAlarmCodeDetail
							.Where(x => x.AlarmCode.Equals(code) && x.DisplayName.Equals(name))
							.FirstOrDefault();
					if (codeDetail == null)
					{
						// アラームコードを追加
						listAlarmCodeDetail.Add(new AlarmCodeDetail(seqId, code, name, alarmCode));

						// SlNo(PK)の加算
						seqId++;
					}
				}
			}

			// 絞り込み条件適用
			if (alarmCodeFilter != string.Empty)
			{
				listAlarmCodeDetail = listAlarmCodeDetail
					.Where(x => x.AlarmCode.Contains(alarmCodeFilter.ToUpper()))
					.ToList();
			}
			if (alarmNameFilter != string.Empty)
			{
				listAlarmCodeDetail = listAlarmCodeDetail
					.Where(x => x.DisplayName.Contains(alarmNameFilter))
					.ToList();
			}

			this.AlarmCodeDetails = listAlarmCodeDetail;

			// 選択状態にする
			this.UpdateSelectedRowIndexCodeAlarm(false);
		}

		#endregion

		#region グループコードリスト関連処理群(PC用)

		/// <summary>
		/// グループコードの行選択状態を更新
		/// </summary>
        /// <param name="isSelected">選択系処理かどうか</param>
		private void UpdateSelectedRowIndexCodeGroup(bool isSelected)
		{
			// The index is reset to -1 first. It stays -1 when there is no prior selection or when
			// the list is empty.
			this._selectedRowIndexCodeGroup = -1;
			if (this._selectedGroupListDisplayData != null)
			{
				// 以前選択したのが選ばれていれば、その行の選択を維持する。
				if (isSelected)
				{
					for (int i = 0; i < this.GroupCodeDetails.Count; i++)
					{
						if (this.GroupCodeDetails[i].GroupCode == this._selectedGroupListDisplayData.GroupCode
							&& this.GroupCodeDetails[i].DisplayName == this._selectedGroupListDisplayData.DisplayName)
						{
							_selectedRowIndexCodeGroup = i;
							break;
						}
					}

					// 範囲内かつ、見つかっていない場合
					if (0 < this.GroupCodeDetails.Count && this._selectedRowIndexCodeGroup == -1)
					{
						// 最初の行を選択
						this._selectedRowIndexCodeGroup = 0;
						this._selectedGroupListDisplayData = this.GroupCodeDetails[0];
						return;
					}
				}
				// 直前のが選ばれていなければ、表示の先頭の行を選択する。
				else if (0 < this.GroupCodeDetails.Count)
				{
					// 最初の行を選択
					this._selectedRowIndexCodeGroup = 0;
					this._selectedGroupListDisplayData = this.GroupCodeDetails[0];
				}
			}
		}

		/// <summary>
		/// 行選択イベント PC専用
		/// </summary>
		/// <param name="args">イベント引数</param>
		private void GroupCodeListGridRowSelectionChanging(IgbRowSelectionEventArgs args)
		{
			object[] newSelection = args.Detail.NewSelection;
			if (newSelection is not null && newSelection.Length > 0)
			{
				this._selectedGroupListDisplayData = newSelection[0] as GroupCodeDetail;
			}

			// グループコードの行選択状態を更新
			this.UpdateSelectedRowIndexCodeGroup(true);
		}

		/// <summary>
		/// ダブルクリックイベント PC専用
		/// </summary>
		///  <param name="args">イベント引数</param>
		private void GroupCodeListGridDoubleClickEvent(IgbGridCellEventArgs args)
		{
			// Uses the index that the selection-changing handler last computed, not the cell that
			// was double-clicked.
			if (0 <= this._selectedRowIndexCodeGroup && this._selectedRowIndexCodeGroup < this.GroupCodeDetails.Count)
			{
				// ダブルクリックしたグループコード取得
				this._selectedGroupListDisplayData = this.GroupCodeDetails[this._selectedRowIndexCodeGroup];
				ShowAlarmSetting();
			}
		}

		#endregion

		#region アラームコードリスト関連処理群(PC用)

		/// <summary>
		/// アラームコードの行選択状態を更新
		/// </summary>
		/// <param name="isSelected">選択系処理かどうか</param>
		private void UpdateSelectedRowIndexCodeAlarm(bool isSelected)
		{
			this._selectedRowIndexCodeAlarm = -1;
			if (this._selectedAlarmListDisplayData != null)
			{
				// 以前選択したのが選ばれていれば、その行の選択を維持する。
				if (isSelected)
				{
					for (int i = 0; i < this.AlarmCodeDetails.Count; i++)
					{
						// Rows are matched on the alarm code alone. Group rows are matched on code
						// and name, because one group code can appear under several names.
						if (this.AlarmCodeDetails[i].AlarmCode == this._selectedAlarmListDisplayData.AlarmCode)
						{
							_selectedRowIndexCodeAlarm = i;
							break;
						}
					}

					// 範囲内かつ、見つかっていない場合
					if (0 < this.AlarmCodeDetails.Count && this._selectedRowIndexCodeAlarm == -1)
					{
						// 最初の行を選択
						this._selectedRowIndexCodeAlarm = 0;
						this._selectedAlarmListDisplayData = this.AlarmCodeDetails[0];
						return;
					}
				}
				// 直前のが選ばれていなければ、表示の先頭の行を選択する。
				else if (0 < this.AlarmCodeDetails.Count)
				{
					// 最初の行を選択
					this._selectedRowIndexCodeAlarm = 0;
					this._selectedAlarmListDisplayData = this.AlarmCodeDetails[0];
				}
			}
		}
		/// <summary>
		/// 行選択イベント PC専用
		/// </summary>
		/// <param name="args">イベント引数</param>
		private void AlarmCodeListGridRowSelectionChanging(IgbRowSelectionEventArgs args)
		{
			object[] newSelection = args.Detail.NewSelection;
			if (newSelection is not null && newSelection.Length > 0)
			{
				this._selectedAlarmListDisplayData = newSelection[0] as AlarmCodeDetail;
			}
			// アラームコードの行選択状態を更新
			this.UpdateSelectedRowIndexCodeAlarm(true);
		}

		/// <summary>
		/// ダブルクリックイベント PC専用
		/// </summary>
		///  <param name="args">イベント引数</param>
		private void AlarmCodeListGridDoubleClickEvent(IgbGridCellEventArgs args)
		{
			if (0 <= this._selectedRowIndexCodeAlarm && this._selectedRowIndexCodeAlarm < this.AlarmCodeDetails.Count)
			{
				// ダブルクリックしたアラームコード取得
				this._selectedAlarmListDisplayData = this.AlarmCodeDetails[this._selectedRowIndexCodeAlarm];
				ShowAlarmSetting();
			}
		}
		#endregion

		#region グループコードリスト関連処理群(MB用)

		/// <summary>
		/// グループコード選択 MB専用
		/// </summary>
		/// <param name="groupeCode">選択したグループコード</param>
		private void GroupeCodeListClick(string groupeCode, string groupName)
		{
			this._selectedGroupListDisplayData = this.GroupCodeDetails
				.Where(x => x.GroupCode == groupeCode && x.DisplayName == groupName)
				.FirstOrDefault();
			this.ShowAlarmSetting();
		}

		#endregion

		#region アラームコードリスト関連処理群(MB用)

		/// <summary>
		/// アラームコード選択 MB専用
		/// </summary>
		/// <param name="alarmCode">選択したアラームコード</param>
		private void AlarmCodeListClick(string alarmCode, string alarmName)
		{
			this._selectedAlarmListDisplayData = this.AlarmCodeDetails
				.Where(x => x.AlarmCode == alarmCode).FirstOrDefault();
			this.ShowAlarmSetting();
		}
		#endregion

		#region アラーム情報画面ポップアップウィンドウ関連処理群(PC/MB共通ロジック)

		/// <summary>
		/// 配列インデックス
		/// </summary>
		private enum SlaveMachineCodeArrayIndex
		{
			/// <summary>
			/// システム分類
			/// </summary>
			SystemCode = 0,

			/// <summary>
			/// ユニット分類
			/// </summary>
			UnitCode = 1
		}


		/// <summary>
		/// アラーム情報画面を非同期に表示する
		/// </summary>
		private async void ShowAlarmSetting()
		{
			string currentCodeGroup = string.Empty;
			this._alarmCodeInformation = null;

			// 一時アラームか
			this._isGroupAlarm = false;
			this._listTypeActuator = new List<TypeTroubleShootingGroupCode>();
			this._listControllerSeriesGroup = new List<ControllerSeries>();

			if (this._isGroupCodeTabSelected)
			{
				this._isGroupAlarm = true;
				// グループコードタブが選択されている時
				if (_selectedGroupListDisplayData != null)
				{
					TypeGroupCode currentGroupCode = TypeGroupCode.CodeNoErr;
					bool isBreakOutLoop = false;
					// Walks group key, then controller-series list, then actuator entries, looking
					// for the first display entry whose code and name match the selected row. The
					// first alarm with that group key supplies the information shown. Every
					// controller-series list under that group adds its first series to the list
					// offered in the popup.
					foreach (var dictionaryAlarmGroupCode in this._dictionaryGroupDisplayData)
					{
						// 上記辞書データのコード分類とId取得
						foreach (var dictionaryControllerCode in dictionaryAlarmGroupCode.Value)
						{
							// 上記辞書データのコントローラー分類とId取得
							foreach (var alarmGroupDisplayData in dictionaryControllerCode.Value)
							{
								// グループコードと表示データグループのID取得
								var targetAlarmGroupdata = alarmGroupDisplayData.Value;
								if (this._selectedGroupListDisplayData.GroupCode == targetAlarmGroupdata.IdGroupCode
									&& this._selectedGroupListDisplayData.DisplayName == targetAlarmGroupdata.GroupName)
								{
									currentGroupCode = dictionaryAlarmGroupCode.Key;
									isBreakOutLoop = true;
									break;
								}
							}
							// 対象データグループある場合
							if (isBreakOutLoop)
							{
								// アラームに対応する情報取得
								foreach (var alaramCodeInformation in this._listAlarmCodeInformation)
								{
									if (alaramCodeInformation.TypeGroupCode == currentGroupCode)
									{
										this._alarmCodeInformation = alaramCodeInformation;
										// A matching group is found only if some alarm carries the
										// same group key. If none does, the alarm information
										// stays null and nothing is shown.
										currentCodeGroup = this._alarmCodeInformation.CodeAlarm.ToString(ResourceNotLanguage.AlarmCodeFormat);

										// 表示対象のアクチュエータ
										this._listTypeActuator = this._dictionaryGroupDisplayData[currentGroupCode][dictionaryControllerCode.Key].Keys.ToList();

										// 表示対象のコントローラ
										foreach(var controllers in this._dictionaryGroupDisplayData[currentGroupCode].Keys)
										{
											this._listControllerSeriesGroup.Add(controllers.First());
										}
										break;
									}
								}
								break;
							}
						}
						// 情報取得が完了した場合
						if (isBreakOutLoop) break;
					}
				}
			}
			else
			{
				if (this._selectedAlarmListDisplayData != null)
				{
					// アラームコードタブが選択されている時
					currentCodeGroup = this._selectedAlarmListDisplayData.AlarmCode;

					// アラームに対応する情報取得
					foreach (var alaramCodeInformation in this._listAlarmCodeInformation)
					{
						// The selected code is compared with each alarm code formatted the same
						// way the list was built, so both sides must use AlarmCodeFormat.
						if (alaramCodeInformation.CodeAlarm.ToString(ResourceNotLanguage.AlarmCodeFormat) == currentCodeGroup)
						{
							this._alarmCodeInformation = alaramCodeInformation;
							break;
						}
					}
				}
			}

			if (this._alarmCodeInformation is not null)
			{
				List<TypeAlarmOccurrenceDevice> dictionaryAlarmDetail = new List<TypeAlarmOccurrenceDevice>();
				dictionaryAlarmDetail = this._alarmCodeInformation.DictionaryDetailAlarm.Keys.ToList();

				// 表示対象とする詳細コードを取得しておく
				this._dictionaryDetailCode = this._alarmDataTable.GetDictionaryDetailCode(this._alarmCodeInformation.CodeAlarm);

				// 通信アラームかどうか
				bool isCommunicationAlarm = this._alarmDataTable.IsCommunicationAlarm(this._alarmCodeInformation.CodeAlarm);

				TypeAlarmOccurrenceDevice typeOccurenceDevice = TypeAlarmOccurrenceDevice.Other;
				TypeTroubleShootingGroupCode typeTroubleShootingGroupCode = TypeTroubleShootingGroupCode.Standard;
				string codeDetail = string.Empty;
				TypeCommunication typeCommunication = TypeCommunication.Serial;

				// 単一情報以外であれば
				if ((!this._isGroupAlarm && 1 < dictionaryAlarmDetail.Count) || 0 < this._dictionaryDetailCode.Count || (this._isGroupAlarm && 1 < this._listControllerSeriesGroup.Count) || isCommunicationAlarm)
				{

					bool isTGSeriesDevice = false;
					if(this._alarmCodeInformation.CodeAlarm == 0x00EE)
					{
						isTGSeriesDevice = true;
					}
					// ポップアップを表示して終了
					this._alarmSetting.ShowPopup(this._isGroupAlarm, isTGSeriesDevice, isCommunicationAlarm, _selectCommunicationItem.ToString(), _selectAlarmDeviceItem.ToString(), _selectActuatorItem.ToString(), _selectDetailedCodeItem, dictionaryAlarmDetail, _listControllerSeriesGroup, this._listTypeActuator, this._dictionaryDetailCode);

					RequestRender();
					return;
				}
				else
				{
					// 表示対象の情報を取得
					if(0 < dictionaryAlarmDetail.Count)
					{
						typeOccurenceDevice = dictionaryAlarmDetail.First();
					}
				}

				// Runs on a worker thread. ShowInformationAlarm is async void, so this await
				// returns once it reaches its first await and does not wait for the new tab to
				// open.
				await Task.Run(() => ShowInformationAlarm(typeOccurenceDevice, typeTroubleShootingGroupCode, typeCommunication, codeDetail));
			}
		}

		/// <summary>
		/// アラーム情報表示
		/// </summary>
		/// <param name="typeOccurenceDevice"></param>
		/// <param name="typeTroubleShootingGroupCode"></param>
		/// <param name="typeCommunication"></param>
		/// <param name="codeDetail"></param>
		private async void ShowInformationAlarm(TypeAlarmOccurrenceDevice typeOccurenceDevice, TypeTroubleShootingGroupCode typeTroubleShootingGroupCode, TypeCommunication typeCommunication, string codeDetail)
		{
			// 新しいタブで開くページ情報表示用
			string[] dataSlaveMachine;

			if (this._isGroupAlarm)
			{
				// Within group alarms, the conveyor control motor uses the per-device table, and
				// every other device uses the per-actuator table. Both tables must return at least
				// the system and unit entries read below.
				if(typeOccurenceDevice == TypeAlarmOccurrenceDevice.ConveyorControlMotor)
				{
					// コンベヤーダンプ要求
					dataSlaveMachine = CodeSlaveMachineManagement.GetCodeSlaveMachineAlarmData(typeOccurenceDevice);
				}
				else
				{
					// グループアラーム コードスレーブマシン
					dataSlaveMachine = CodeSlaveMachineManagement.GetCodeSlaveMachineAlarmGroupData(typeTroubleShootingGroupCode);
				}
			}
			else
			{
				// 通常アラーム　コードスレーブマシン
				dataSlaveMachine = CodeSlaveMachineManagement.GetCodeSlaveMachineAlarmData(typeOccurenceDevice);
			}

			// アラームコード
			string codeCurrentAlarm = this._alarmCodeInformation.CodeAlarm.ToString(ResourceNotLanguage.AlarmCodeFormat);

			// コードスレーブマシン
			string codeSlaveMachine = dataSlaveMachine[(int)SlaveMachineCodeArrayIndex.SystemCode];

			// ユニットコードスレーブマシン
			string unitCodeSlaveMachine = dataSlaveMachine[(int)SlaveMachineCodeArrayIndex.UnitCode];

			TypeActuator typeActuator = TypeActuator.Other;

			// 通信のアラームの場合のみ
			TypeAlarmOccurrenceDevice communicationDevice = TypeAlarmOccurrenceDevice.Other;
			// Only alarm code 0x00EE passes the chosen device on as the communication device.
			// Every other alarm passes Other. The same code value also sets the TG-series flag
			// before the setting popup opens.
			if (this._alarmCodeInformation.CodeAlarm == 0x00EE)
			{
				communicationDevice = typeOccurenceDevice;
			}

			//　登録アラーム情報テーブルのクラスを生成
			AlarmDataTable alarmDataTable = new AlarmDataTable(codeSlaveMachine, unitCodeSlaveMachine, typeCommunication, typeOccurenceDevice, communicationDevice, typeActuator);

			// そのアラームと詳細コードに対応するアラーム表示データ取得
			string[] emptyDetailCode = { codeDetail, string.Empty, string.Empty, string.Empty };
			AlarmDisplayData[] alarmDisplayData = alarmDataTable.GetAlarmDisplayData(codeCurrentAlarm, codeDetail);

			// アラーム情報画面displayData用配列作成
			if (!String.IsNullOrEmpty(codeCurrentAlarm))
			{
				// Layout of the request data: five fixed slots, then the four detail-code slots
				// from emptyDetailCode, for nine entries in all. Slot 0 holds the failed-response
				// marker, slot 3 holds the alarm code, and slot 5 holds the detail code. Any
				// reader of this array depends on these positions.
				string[] infoReqData = new string[5 + emptyDetailCode.Count()];
				infoReqData[0] = ResourceApplicationControl.ResponseFailed;
				infoReqData[1] = string.Empty;
				infoReqData[2] = string.Empty;
				infoReqData[3] = codeCurrentAlarm;
				infoReqData[4] = string.Empty;
				System.Array.Copy(emptyDetailCode, 0, infoReqData, 5, emptyDetailCode.Count());

				// アラーム情報画面用Requestのdata部作成
				RequestMessageReceivedEventArgs requestMessage = new RequestMessageReceivedEventArgs(null, ResourceApplicationControl.IdFunctionSource, string.Empty, infoReqData);

				// アラーム情報図画面displayDataをセット
				var informationDisplyData = new AlarmInformationCallano(null, new InformationMessageError(requestMessage), true);
				informationDisplyData.SetAlarmDisplayData(alarmDisplayData);

				ushort idTarget = (ushort)0;
				if (this._idTargetFunc.HasValue)
				{
					idTarget = this._idTargetFunc.Value;
				}
				var isOffline = ApplicationControlOffline.IdTargetOffline.HasValue? true : false;
				// Online mode is passed as the inverse of whether an offline target has been
				// reserved. The returned token is the only key the new tab uses to find this data.
				string token = AlarmInfoDataStore.AddAlarmInfoData(codeCurrentAlarm, alarmDataTable, informationDisplyData, string.Empty, this._idTargetFunc.ToString(), false, IsMobile
					, InfoAlarmControlService.GetControllerDataSetting(idTarget, string.Empty, 0)
					, !isOffline, string.Empty, null);

				string tokenUrl = "?token=" + token;

				await JS.InvokeVoidAsync("openNewTab", "/" + PageRouteProvider.GetPageRoute(PageId.CON_ALARM_INFO).Route + tokenUrl, "_blank");
			}

		}


		/// <summary>
		/// 子ページで設定されたアラームの情報を表示する。
		/// </summary>
		/// <param name="typeOccurenceDevice"></param>
		/// <param name="typeTroubleShootingGroupCode"></param>
		/// <param name="typeCommunication"></param>
		/// <param name="codeDetail"></param>
		private async void AlarmSettingOnOKButtonClicked(TypeAlarmOccurrenceDevice typeOccurenceDevice, TypeTroubleShootingGroupCode typeTroubleShootingGroupCode, TypeCommunication typeCommunication, string codeDetail)
		{
			// 情報表示
			_ = Task.Run(() => ShowInformationAlarm(typeOccurenceDevice, typeTroubleShootingGroupCode, typeCommunication, codeDetail));

			await Task.CompletedTask;
		}
		#endregion

		#region 画面描画

		/// <summary>
		/// 画面の描画内容を構築する
		/// </summary>
		/// <param name="builder">描画ビルダー</param>
		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			string activeClass = "active";
			string activeTabClass = "active theme-highlight";

			// ページタイトル
			builder.OpenComponent<TeachingSoftwarePageTitle>(0);
			builder.AddComponentParameter(1, "Title", PageTitle);
			builder.CloseComponent();

			// アラーム設定ポップアップ
			builder.OpenComponent<AlarmSetting>(3);
			builder.AddComponentReferenceCapture(4, value => _alarmSetting = (AlarmSetting)value);
			builder.CloseComponent();

			// 作業中ポップアップ
			builder.OpenComponent<WorkingPopup>(6);
			builder.AddComponentReferenceCapture(7, value => _workingPopup = (WorkingPopup)value);
			builder.CloseComponent();

			// メッセージポップアップ
			builder.OpenComponent<TeachingSoftware.Shared.Popup.Popup>(9);
			builder.AddComponentParameter(10, "Title", _popupTitle);
			builder.AddComponentParameter(11, "Message", _popupMessage);
			builder.AddComponentParameter(12, "Buttons", _popupButtons);
			builder.AddComponentParameter(13, "Visible", _popupVisible);
			builder.AddComponentParameter(14, "OnButtonClicked", new Func<Button, Task>(OnPopupButtonClicked));
			builder.CloseComponent();

			builder.OpenElement(16, "div");
			builder.AddAttribute(17, "class", "reged-alarm-list-main-container");

			// トップボタン
			builder.OpenElement(18, "div");
			builder.AddAttribute(19, "class", "reged-alarm-list-top-buttons");
			builder.OpenElement(20, "button");
			builder.AddAttribute(21, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnInfoButtonClicked));
			builder.AddMarkupContent(22, "<img src=\"images/ic32_alarm_alarmInfo.png\">");
			builder.AddContent(23, ResourceJapanese.Detail);
			builder.CloseElement();
			builder.OpenElement(25, "button");
			builder.AddAttribute(26, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnSaveButtonClicked));
			builder.AddMarkupContent(27, "<img src=\"images/ic32_file_save.png\">");
			builder.AddContent(28, ResourceJapanese.Save);
			builder.CloseElement();
			builder.CloseElement();

			// タブ
			builder.OpenElement(30, "div");
			builder.AddAttribute(31, "class", "reged-alarm-list-tabs themed-container");

			builder.OpenElement(32, "div");
			builder.AddAttribute(33, "class", "reged-alarm-list-tab-header");
			builder.OpenElement(34, "button");
			builder.AddAttribute(35, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => { OnGroupCodeTabClicked(); }));
			builder.AddAttribute(36, "data-tab", "groupCodeTab");
			builder.AddAttribute(37, "class", "reged-alarm-list-tab " + (_isGroupCodeTabSelected ? activeTabClass : string.Empty));
			builder.AddMarkupContent(38, "グループコード");
			builder.CloseElement();
			builder.OpenElement(40, "button");
			builder.AddAttribute(41, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => { OnAlarmCodeTabClicked(); }));
			builder.AddAttribute(42, "data-tab", "alarmCodeTab");
			builder.AddAttribute(43, "class", "reged-alarm-list-tab " + (!_isGroupCodeTabSelected ? activeTabClass : string.Empty));
			builder.AddMarkupContent(44, "アラームコード");
			builder.CloseElement();
			builder.CloseElement();

			// グループコードタブ
			builder.OpenElement(46, "div");
			builder.AddAttribute(47, "class", "reged-alarm-list-tab-content " + (_isGroupCodeTabSelected ? activeClass : string.Empty));
			if (!IsMobile)
			{
				builder.OpenComponent<IgbGrid>(48);
				builder.AddComponentParameter(49, "Class", "grid-container-group");
				builder.AddComponentParameter(50, "EmptyGridMessage", " ");
				builder.AddComponentParameter(51, "Data", GroupCodeDetails);
				builder.AddComponentParameter(52, "AutoGenerate", false);
				builder.AddComponentParameter(53, "RowEditable", false);
				builder.AddComponentParameter(54, "HideRowSelectors", true);
				builder.AddComponentParameter(55, "RowSelection", GridSelectionMode.Single);
				builder.AddComponentParameter(56, "CellSelection", GridSelectionMode.Multiple);
				builder.AddComponentParameter(57, "DoubleClick", EventCallback.Factory.Create<IgbGridCellEventArgs>(this, GroupCodeListGridDoubleClickEvent));
				builder.AddComponentParameter(58, "RowSelectionChanging", EventCallback.Factory.Create<IgbRowSelectionEventArgs>(this, GroupCodeListGridRowSelectionChanging));
				builder.AddComponentParameter(59, "PrimaryKey", "SeqId");
				builder.AddAttribute(60, "ChildContent", (RenderFragment)(columns =>
				{
					columns.OpenComponent<IgbColumn>(61);
					columns.AddComponentParameter(62, "Field", "SeqId");
					columns.AddComponentParameter(63, "Hidden", true);
					columns.CloseComponent();

					columns.OpenComponent<IgbColumn>(65);
					columns.AddComponentParameter(66, "Field", "GroupCode");
					columns.AddComponentParameter(67, "Name", "GroupCode");
					columns.AddComponentParameter(68, "Width", "240px");
					columns.AddComponentParameter(69, "Header", "グループコード");
					columns.AddComponentParameter(70, "HeaderClasses", "alarm-list-grid-header");
					columns.AddComponentParameter(71, "AutosizeHeader", true);
					columns.AddComponentParameter(72, "DataType", GridColumnDataType.String);
					columns.AddComponentParameter(73, "Selectable", true);
					columns.AddComponentParameter(74, "Editable", false);
					columns.CloseComponent();

					columns.OpenComponent<IgbColumn>(76);
					columns.AddComponentParameter(77, "Field", "DisplayName");
					columns.AddComponentParameter(78, "Name", "DisplayName");
					columns.AddComponentParameter(79, "Header", "グループ名称");
					columns.AddComponentParameter(80, "HeaderClasses", "alarm-list-grid-header");
					columns.AddComponentParameter(81, "AutosizeHeader", true);
					columns.AddComponentParameter(82, "DataType", GridColumnDataType.String);
					columns.AddComponentParameter(83, "Selectable", true);
					columns.AddComponentParameter(84, "Editable", false);
					columns.CloseComponent();

					columns.OpenComponent<IgbGridState>(86);
					columns.CloseComponent();
				}));
				builder.AddComponentReferenceCapture(87, value => GroupCodeListGrid = (IgbGrid)value);
				builder.CloseComponent();
			}
			else
			{
				builder.OpenComponent<AlarmListForMobile>(88);
				builder.AddComponentParameter(89, "PropertyNames", new string[] { ResourceJapanese.GroupCode, ResourceJapanese.GroupName });
				builder.AddComponentParameter(90, "DisplayItems", GroupCodeDetails.Select(x => new string[] { x.GroupCode, x.DisplayName }).ToList());
				builder.AddComponentParameter(91, "OnItemSelected", new Action<string, string>(GroupeCodeListClick));
				builder.AddComponentParameter(92, "IsPagingSupported", false);
				builder.CloseComponent();
			}
			builder.OpenElement(93, "div");
			builder.AddAttribute(94, "class", "reged-alarm-list-tab-description");
			builder.AddContent(95, ResourceJapanese.MessageTemporaryAlarmCode);
			builder.CloseElement();
			builder.CloseElement();

			// アラームコードタブ
			if (!IsMobile)
			{
				builder.OpenElement(96, "div");
				builder.AddAttribute(97, "class", "reged-alarm-list-tab-content " + (!_isGroupCodeTabSelected ? activeClass : string.Empty));

				builder.OpenElement(98, "div");
				builder.AddAttribute(99, "class", "reged-alarm-list-tab-search-box-pc");

				builder.OpenElement(100, "div");
				builder.AddAttribute(101, "style", "display:flex; gap: 4px; align-items: center; justify-content: center;");
				builder.OpenElement(102, "label");
				builder.AddAttribute(103, "class", "reged-alarm-list-search-box-labels");
				builder.AddContent(104, ResourceJapanese.AlarmCode);
				builder.CloseElement();
				builder.OpenElement(106, "input");
				builder.AddAttribute(107, "class", "reged-alarm-list-search-box-inputs code");
				builder.AddAttribute(108, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, OnAlarmCodeInput));
				builder.AddAttribute(109, "type", "text");
				builder.AddAttribute(110, "maxlength", "4");
				builder.AddAttribute(111, "placeholder", "例:004C");
				builder.AddAttribute(112, "style", "text-transform: uppercase;");
				builder.CloseElement();
				builder.CloseElement();

				builder.OpenElement(114, "div");
				builder.AddAttribute(115, "style", "display:flex; gap: 4px; align-items: center; justify-content: center; flex: 1;");
				builder.OpenElement(116, "label");
				builder.AddAttribute(117, "class", "reged-alarm-list-search-box-labels");
				builder.AddContent(118, ResourceJapanese.AlarmName);
				builder.CloseElement();
				builder.OpenElement(120, "input");
				builder.AddAttribute(121, "class", "reged-alarm-list-search-box-inputs");
				builder.AddAttribute(122, "style", "white-space: nowrap; overflow: hidden; text-overflow: ellipsis; max-width: 100%;");
				builder.AddAttribute(123, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, OnAlarmNameInput));
				builder.AddAttribute(124, "type", "text");
				builder.AddAttribute(125, "placeholder", ResourceJapanese.ExampleDecreasedFanSpeed);
				builder.CloseElement();
				builder.CloseElement();

				builder.CloseElement();

				builder.OpenComponent<IgbGrid>(127);
				builder.AddComponentParameter(128, "Class", "grid-container");
				builder.AddComponentParameter(129, "EmptyGridMessage", " ");
				builder.AddComponentParameter(130, "Data", AlarmCodeDetails);
				builder.AddComponentParameter(131, "AutoGenerate", false);
				builder.AddComponentParameter(132, "RowEditable", false);
				builder.AddComponentParameter(133, "HideRowSelectors", true);
				builder.AddComponentParameter(134, "RowSelection", GridSelectionMode.Single);
				builder.AddComponentParameter(135, "CellSelection", GridSelectionMode.Multiple);
				builder.AddComponentParameter(136, "DoubleClick", EventCallback.Factory.Create<IgbGridCellEventArgs>(this, AlarmCodeListGridDoubleClickEvent));
				builder.AddComponentParameter(137, "RowSelectionChanging", EventCallback.Factory.Create<IgbRowSelectionEventArgs>(this, AlarmCodeListGridRowSelectionChanging));
				builder.AddComponentParameter(138, "PrimaryKey", "SeqId");
				builder.AddAttribute(139, "ChildContent", (RenderFragment)(columns =>
				{
					columns.OpenComponent<IgbColumn>(140);
					// This field is "seqId" while the primary key is "SeqId". The hidden column is
					// kept as it stands.
					columns.AddComponentParameter(141, "Field", "seqId");
					columns.AddComponentParameter(142, "Hidden", true);
					columns.CloseComponent();

					columns.OpenComponent<IgbColumn>(144);
					columns.AddComponentParameter(145, "Field", "AlarmCode");
					columns.AddComponentParameter(146, "Name", "AlarmCode");
					columns.AddComponentParameter(147, "Width", "240px");
					columns.AddComponentParameter(148, "Header", ResourceJapanese.AlarmCode);
					columns.AddComponentParameter(149, "HeaderClasses", "alarm-list-grid-header");
					columns.AddComponentParameter(150, "AutosizeHeader", true);
					columns.AddComponentParameter(151, "DataType", GridColumnDataType.String);
					columns.AddComponentParameter(152, "Selectable", true);
					columns.AddComponentParameter(153, "Editable", false);
					columns.CloseComponent();

					columns.OpenComponent<IgbColumn>(155);
					columns.AddComponentParameter(156, "Field", "DisplayName");
					columns.AddComponentParameter(157, "Name", "DisplayName");
					columns.AddComponentParameter(158, "Header", ResourceJapanese.AlarmName);
					columns.AddComponentParameter(159, "HeaderClasses", "alarm-list-grid-header");
					columns.AddComponentParameter(160, "AutosizeHeader", true);
					columns.AddComponentParameter(161, "DataType", GridColumnDataType.String);
					columns.AddComponentParameter(162, "Selectable", true);
					columns.AddComponentParameter(163, "Editable", false);
					columns.CloseComponent();

					columns.OpenComponent<IgbGridState>(165);
					columns.CloseComponent();
				}));
				builder.AddComponentReferenceCapture(166, value => AlarmCodeListGrid = (IgbGrid)value);
				builder.CloseComponent();

				builder.CloseElement();
			}
			else
			{
				builder.OpenElement(167, "div");
				builder.AddAttribute(168, "class", "reged-alarm-list-tab-content-mobile " + (!_isGroupCodeTabSelected ? activeClass : string.Empty));

				// フィルターメニュー
				builder.OpenElement(169, "div");
				builder.AddAttribute(170, "class", "reged-alarm-list-filter-menu");

				builder.OpenElement(171, "div");
				builder.AddAttribute(172, "style", "display: flex; justify-content: space-between;");
				builder.AddAttribute(173, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => { _isExpandedFilterMenu = !_isExpandedFilterMenu; }));
				builder.OpenElement(174, "label");
				builder.AddAttribute(175, "style", "white-space: nowrap; overflow: hidden; text-overflow: ellipsis; width: 70vw; max-width: 100%;");
				builder.AddContent(176, _filterTitle);
				builder.CloseElement();
				builder.OpenElement(178, "label");
				builder.AddContent(179, _isExpandedFilterMenu ? "﹀" : "＜");
				builder.CloseElement();
				builder.CloseElement();

				string searchBoxClass = "reged-alarm-list-tab-search-box" + (_isExpandedFilterMenu ? " open" : string.Empty);
				builder.OpenElement(180, "div");
				builder.AddAttribute(181, "class", searchBoxClass);

				builder.OpenElement(182, "div");
				builder.AddAttribute(183, "class", "reged-alarm-list-search-box-item");
				builder.OpenElement(184, "div");
				builder.AddAttribute(185, "class", "reged-alarm-list-search-box-labels");
				builder.OpenElement(186, "label");
				builder.AddContent(187, ResourceJapanese.AlarmCode);
				builder.CloseElement();
				builder.CloseElement();
				builder.OpenElement(189, "div");
				builder.AddAttribute(190, "class", "reged-alarm-list-search-box-inputs");
				builder.OpenElement(191, "input");
				builder.AddAttribute(192, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, OnAlarmCodeInput));
				builder.AddAttribute(193, "type", "text");
				builder.AddAttribute(194, "placeholder", "例:004C");
				builder.AddAttribute(195, "maxlength", "4");
				builder.AddAttribute(196, "style", "text-transform: uppercase;");
				builder.CloseElement();
				builder.CloseElement();
				builder.CloseElement();

				builder.OpenElement(198, "div");
				builder.AddAttribute(199, "class", "reged-alarm-list-search-box-item");
				builder.OpenElement(200, "div");
				builder.AddAttribute(201, "class", "reged-alarm-list-search-box-labels");
				builder.OpenElement(202, "label");
				builder.AddContent(203, ResourceJapanese.AlarmName);
				builder.CloseElement();
				builder.CloseElement();
				builder.OpenElement(205, "div");
				builder.AddAttribute(206, "class", "reged-alarm-list-search-box-inputs");
				builder.OpenElement(207, "input");
				builder.AddAttribute(208, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, OnAlarmNameInput));
				builder.AddAttribute(209, "type", "text");
				builder.AddAttribute(210, "placeholder", "例:ファン回転数低下");
				builder.CloseElement();
				builder.CloseElement();
				builder.CloseElement();

				builder.CloseElement();
				builder.CloseElement();

				builder.OpenComponent<AlarmListForMobile>(212);
				builder.AddComponentParameter(213, "PropertyNames", new string[] { ResourceJapanese.AlarmCode, ResourceJapanese.AlarmName });
				builder.AddComponentParameter(214, "DisplayItems", AlarmCodeDetails.Select(x => new string[] { x.AlarmCode, x.DisplayName }).ToList());
				builder.AddComponentParameter(215, "OnItemSelected", new Action<string, string>(AlarmCodeListClick));
				builder.AddComponentParameter(216, "IsPagingSupported", true);
				builder.AddComponentParameter(217, "IsExpandedFilterMenu", _isExpandedFilterMenu);
				builder.CloseComponent();

				builder.CloseElement();
			}

			builder.CloseElement();
			builder.CloseElement();

			// スタイル
			builder.OpenElement(219, "style");
			builder.AddMarkupContent(220, StyleBeforeTopButtonsDisplay);
			// The top buttons are hidden in the mobile layout by writing their display value
			// between the two fixed style fragments.
			builder.AddContent(221, IsMobile ? "none" : "flex");
			builder.AddMarkupContent(222, StyleAfterTopButtonsDisplay);
			builder.CloseElement();
		}

		/// <summary>
		/// スタイル(トップボタンの表示指定まで)
		/// </summary>
		private const string StyleBeforeTopButtonsDisplay =
			"\n" +
			"\t/* ページ全体のメインコンテナ: flexboxで縦方向配置 */\n" +
			"\t.reged-alarm-list-main-container {\n" +
			"\t\tdisplay: flex;\n" +
			"\t\tflex-direction: column;\n" +
			"\t\t/* ビューポート全体の高さを使用(モバイル対応) */\n" +
			"\t\theight: 100dvh;\n" +
			"\t\tmin-height: -webkit-fill-available;\n" +
			"\t\toverflow: hidden;\n" +
			"\t}\n" +
			"\n" +
			"\t/* トップボタン領域: PC版のみ表示 */\n" +
			"\t.reged-alarm-list-top-buttons {\n" +
			"\t\tdisplay: ";

		/// <summary>
		/// スタイル(トップボタンの表示指定以降)
		/// </summary>
		private const string StyleAfterTopButtonsDisplay =
			";\n" +
			"\t\tgap: 8px;\n" +
			"\t\tflex-shrink: 0;\n" +
			"\t}\n" +
			"\n" +
			"\t.reged-alarm-list-top-buttons button {\n" +
			"\t\tgap: 4px;\n" +
			"\t}\n" +
			"\n" +
			"\t.reged-alarm-list-paging-container {\n" +
			"\t\tdisplay: flex;\n" +
			"\t\tjustify-content: space-between;\n" +
			"\t\tgap: 4px;\n" +
			"\t}\n" +
			"\n" +
			"\t.reged-alarm-list-paging-container button {\n" +
			"\t\tmin-width: 64px;\n" +
			"\t}\n" +
			"\n" +
			"\t.reged-alarm-list-paging-container select {\n" +
			"\t\twidth: 100%;\n" +
			"\t\ttext-align: center;\n" +
			"\t}\n" +
			"\n" +
			"\t/* ########### タブ関連 ########### */\n" +
			"\t.reged-alarm-list-tabs {\n" +
			"\t\tfont-family: Arial, sans-serif;\n" +
			"\t\tdisplay: flex;\n" +
			"\t\tflex-direction: column;\n" +
			"\t\tflex: 1;\n" +
			"\t\toverflow: hidden;\n" +
			"\t}\n" +
			"\n" +
			"\t.reged-alarm-list-tab-header {\n" +
			"\t\tdisplay: flex;\n" +
			"\t\tborder-bottom: 2px solid #ddd;\n" +
			"\t\tmargin-bottom: 10px;\n" +
			"\t\tflex-shrink: 0;\n" +
			"\t}\n" +
			"\n" +
			"\t.reged-alarm-list-tab {\n" +
			"\t\tflex: 1;\n" +
			"\t\tpadding: 10px;\n" +
			"\t\ttext-align: center;\n" +
			"\t\tcursor: pointer;\n" +
			"\t\tborder: none;\n" +
			"\t\tborder-radius: 0;\n" +
			"\t\tborder-bottom: 2px solid transparent;\n" +
			"\t\tfont-size: 1em;\n" +
			"\t\toutline: none;\n" +
			"\t}\n" +
			"\n" +
			"\t.reged-alarm-list-tab:active,\n" +
			"\t.reged-alarm-list-tab.active {\n" +
			"\t\tborder: none;\n" +
			"\t\tborder-bottom: 2px solid #007BFF;\n" +
			"\t\tfont-weight: bold;\n" +
			"\t}\n" +
			"\n" +
			"\t/* PC版タブコンテンツ */\n" +
			"\t.reged-alarm-list-tab-content {\n" +
			"\t\tdisplay: none;\n" +
			"\t\tbackground: #fff;\n" +
			"\t}\n" +
			"\n" +
			"\t.reged-alarm-list-tab-content.active {\n" +
			"\t\tdisplay: flex;\n" +
			"\t\tflex-direction: column;\n" +
			"\t\tflex: 1;\n" +
			"\t\toverflow: hidden;\n" +
			"\t}\n" +
			"\n" +
			"\t/* モバイル版タブコンテンツ */\n" +
			"\t.reged-alarm-list-tab-content-mobile {\n" +
			"\t\tdisplay: none;\n" +
			"\t\tbackground: #fff;\n" +
			"\t}\n" +
			"\n" +
			"\t.reged-alarm-list-tab-content-mobile.active {\n" +
			"\t\tdisplay: flex;\n" +
			"\t\tflex-direction: column;\n" +
			"\t\tflex: 1;\n" +
			"\t\toverflow: hidden;\n" +
			"\t\tpadding-bottom: 16px;\n" +
			"\t}\n" +
			"\n" +
			"\t/* タブ説明文: 上部にマージンを追加してグリッドと分離 */\n" +
			"\t.reged-alarm-list-tab-description {\n" +
			"\t\tfont-size: 0.9rem;\n" +
			"\t\tflex-shrink: 0;\n" +
			"\t\tmargin-top: 8px; /* グリッドとの間に余白を追加 */\n" +
			"\t}\n" +
			"\t/* ########### タブ関連ここまで ########### */\n" +
			"\n" +
			"\t.alarm-list-grid-header {\n" +
			"\t\ttext-align: center;\n" +
			"\t}\n" +
			"\n" +
			"\t/* PC版検索ボックス */\n" +
			"\t.reged-alarm-list-tab-search-box-pc {\n" +
			"\t\tdisplay: flex;\n" +
			"\t\tgap: 8px;\n" +
			"\t\tmargin-bottom: 8px; /* グリッドとの間に余白を追加 */\n" +
			"\t\tflex-shrink: 0;\n" +
			"\t}\n" +
			"\n" +
			"\t/* モバイル版検索ボックス(アコーディオン) */\n" +
			"\t.reged-alarm-list-tab-search-box {\n" +
			"\t\tgap: 8px;\n" +
			"\t\tmax-height: 0;\n" +
			"\t\toverflow: hidden;\n" +
			"\t\ttransition: max-height 0.3s ease-out;\n" +
			"\t\tmargin-top: 4px;\n" +
			"\t\tpadding-top: 4px;\n" +
			"\t}\n" +
			"\n" +
			"\t.reged-alarm-list-tab-search-box.open {\n" +
			"\t\tmax-height: 500px;\n" +
			"\t\tborder-top: 1px solid #ccc;\n" +
			"\t\tmargin-bottom: 8px; /* フィルター展開時にリストとの間に余白 */\n" +
			"\t}\n" +
			"\n" +
			"\t.reged-alarm-list-filter-menu {\n" +
			"\t\tdisplay: flex;\n" +
			"\t\tflex-direction: column;\n" +
			"\t\tbackground-color: white;\n" +
			"\t\tborder-radius: 4px;\n" +
			"\t\tflex-shrink: 0;\n" +
			"\t\tpadding: 8px;\n" +
			"\t}\n" +
			"\n" +
			"\t.reged-alarm-list-search-box-item {\n" +
			"\t\tdisplay: flex;\n" +
			"\t\tflex-direction: column;\n" +
			"\t\tgap: 4px;\n" +
			"\t\tmargin: 4px;\n" +
			"\t}\n" +
			"\n" +
			"\t.reged-alarm-list-search-box-labels {\n" +
			"\t\tmargin-left: 1rem;\n" +
			"\t}\n" +
			"\n" +
			"\t.reged-alarm-list-search-box-inputs {\n" +
			"\t\tdisplay: flex;\n" +
			"\t\tflex-direction: column;\n" +
			"\t\tgap: 6px;\n" +
			"\t\tflex: 1;\n" +
			"\t\tfont-size: 0.9rem;\n" +
			"\t}\n" +
			"\n" +
			"\t.reged-alarm-list-search-box-inputs.code {\n" +
			"\t\twidth: 8rem;\n" +
			"\t}\n" +
			"\t\n" +
			"\t/* PC版グリッドコンテナ: flex-growではなくflexプロパティで制御 */\n" +
			"\t.grid-container {\n" +
			"\t\tflex: 1 1 auto; /* 伸縮可能、最小サイズ自動 */\n" +
			"\t\twidth: 100%;\n" +
			"\t\toverflow: hidden;\n" +
			"\t\tmin-height: 0; /* flexboxでのスクロール有効化 */\n" +
			"\t\t--ig-size: var(--ig-size-small);\n" +
			"\t}\n" +
			"\n" +
			"\t.grid-container-group {\n" +
			"\t\tflex: 1 1 auto; /* 伸縮可能、最小サイズ自動 */\n" +
			"\t\twidth: 100%;\n" +
			"\t\toverflow: hidden;\n" +
			"\t\tmin-height: 0; /* flexboxでのスクロール有効化 */\n" +
			"\t\t--ig-size: var(--ig-size-small);\n" +
			"\t}\n" +
			"\n" +
			"\t/* モバイル対応 */\n" +
			"\t@media (max-width: 768px) {\n" +
			"\t\t.reged-alarm-list-main-container {\n" +
			"\t\t\theight: -webkit-fill-available;\n" +
			"\t\t}\n" +
			"\n" +
			"\t\t.reged-alarm-list-filter-menu {\n" +
			"\t\t\tpadding: 4px;\n" +
			"\t\t}\n" +
			"\n" +
			"\t\t.reged-alarm-list-tab-description {\n" +
			"\t\t\tmargin-top: 4px;\n" +
			"\t\t\tpadding: 2px 0;\n" +
			"\t\t}\n" +
			"\t}\n" +
			"\n" +
			"\t/* iOS Safari対応 */\n" +
			"\t@supports (-webkit-touch-callout: none) {\n" +
			"\t\t.reged-alarm-list-main-container {\n" +
			"\t\t\theight: -webkit-fill-available;\n" +
			"\t\t}\n" +
			"\t}\n";

		#endregion

		#region 表示データ

		/// <summary>
		/// グループコード表示データ
		/// </summary>
		private class GroupCodeDetail
		{
			public GroupCodeDetail(int seqId, string groupCode, string displayName, AlarmGroupDisplayData alarmGroupDisplayData)
			{
				// SeqId is stored as a string, so the grid primary key and the StringOne selection
				// are compared as text.
				SeqId = seqId.ToString();
				GroupCode = groupCode;
				DisplayName = displayName;
				AlarmGroupDisplayData = alarmGroupDisplayData;
			}

			/// <summary>
			/// 連番(主キー)
			/// </summary>
			public string SeqId { get; set; }

			/// <summary>
			/// グループコード
			/// </summary>
			public string GroupCode { get; set; }

			/// <summary>
			/// 表示名称
			/// </summary>
			public string DisplayName { get; set; }

			/// <summary>
			/// グループ表示データ
			/// </summary>
			public AlarmGroupDisplayData AlarmGroupDisplayData { get; set; }
		}

		/// <summary>
		/// アラームコード表示データ
		/// </summary>
		private class AlarmCodeDetail
		{
			public AlarmCodeDetail(int seqId, string alarmCode, string displayName, AlarmCodeInformation alarmCodeInformation)
			{
				SeqId = seqId.ToString();
				AlarmCode = alarmCode;
				DisplayName = displayName;
				AlarmCodeInformation = alarmCodeInformation;
			}

			/// <summary>
			/// 連番(主キー)
			/// </summary>
			public string SeqId { get; set; }

			/// <summary>
			/// アラームコード
			/// </summary>
			public string AlarmCode { get; set; }

			/// <summary>
			/// 表示名称
			/// </summary>
			public string DisplayName { get; set; }

			/// <summary>
			/// アラームコード情報
			/// </summary>
			public AlarmCodeInformation AlarmCodeInformation { get; set; }
		}

		#endregion

	}
}
