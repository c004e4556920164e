using BranoFen.Windows.ElephantGui;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using TeachingSoftware.Data._90_AlarmInfoControl.TypeCon;
using TeachingSoftware.Pages._76_FunctionCommon;
using TeachingSoftware.Services._90_AlarmInfoControl.TypeCon;
using TeachingSoftware.Shared.Layout;
using TeachingSoftware.Shared.Layout.PageMenu;
using TeachingSoftware.Shared.Routing.Enumeration;
using TeachingSoftware.Pages._90_AlarmInfoControl.TypeCon.AlarmDetail;
using ProgressBar = FenvaVan.Blazor.Controls.IgbCircularProgress;
using static TeachingSoftware.Properties.ResourceJapanese;
using static TeachingSoftware.Properties.ResourceNotLanguage;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Services._76_FunctionCommon;
using TeachingSoftware.Properties;
using TeachingSoftware.Shared.Popup;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Timers;
using System.Threading.Tasks;

namespace TeachingSoftware.Pages._90_AlarmInfoControl.TypeCon
{
    [Microsoft.AspNetCore.Components.Route("/alarm/con/detail")]
    public class AlarmDetailPage : CommonPageComponentBase,IDisposable
    {  
        [Parameter]
        public string? _axisNumber { get; set; } = string.Empty;

        [Parameter]
        public string AlarmCode { get; set; } = string.Empty;

        [Parameter]
        public string DetailGroupCode { get; set; } = string.Empty;

        [Parameter]
        public string DetailCode { get; set; } = string.Empty;

        [Parameter]
        [SupplyParameterFromQuery]
        public string token { get; set; } = string.Empty;

        private string _popupTitle                                  = string.Empty;
        private string _popupMessage                                = string.Empty;
        private Button[] _popupButtons                              = new Button[0];
        private bool _isAlarmInfoTabSelected                        = true;
        private bool _isGroupTabSelected;
        private bool _isGroupTabHidden;
        private bool _isActuatorInfoTabSelected;
        private string _dispAlarmCode { get; set; }                 = string.Empty;
        private string _dispAlarmLevel { get; set; }                = string.Empty;
        private string _dispAlarmDetail { get; set; }               = string.Empty;
        private string _dispAlarmAddress { get; set; }              = string.Empty;
        private string _dispAlarmOccurredTime { get; set; }         = string.Empty;
        private string _dispAlarmName { get; set; }                 = string.Empty;
        private string _dispAlarmImagePath { get; set; }            = string.Empty;
        private string _dispAlarmAdditionalDetails { get; set; }    = string.Empty;
        private string _dispGroupCode { get; set; }                 = string.Empty;
        private string _dispGroupName { get; set; }                 = string.Empty;
        private string _dispGroupImagePath { get; set; }            = string.Empty;
        
        private Dictionary<string, string> _alarmOccurredInformation = new Dictionary<string, string>();
        private List<(string TitleAlarmOccurred, string Value)> _controllerInfoList = new List<(string TitleAlarmOccurred, string Value)>();

        private AlarmDataTable? _alarmDataTable;
        private WorkingPopup? _workingPopup;
        private bool _popupVisible = false;
        private Func<Button, Task>? _onPopupButtonClicked;


        protected override PageId PageId => PageId.CON_ALARM_INFO;
        private ushort?  _idTargetFunc = 0;
        private bool _isOffline = true;
        private string? _title = "アラーム情報";

        private string _styleColorButtonApprochAlarm = ColorInherit;
        /// <summary>
        /// Each Elapsed event toggles the troubleshooting button between inherit and yellow with a
        /// blue border. At 500 ms per toggle, one full on/off blink takes 1 second.
        /// </summary>
        private System.Timers.Timer _timerChangeColorButtonApprochAlarm = new System.Timers.Timer(500);
        private List<TroubleShootingPageIndex> _lastDisplayStages = new List<TroubleShootingPageIndex>();
        #region インスタンスInject
        [Inject]
        private AlarmInfoDataStore AlarmInfoDataStore { get; set; }
        [Inject]
        private AlarmDetailMenuController AlarmDetailMenuController { get; set; }

        [Inject]
        private AlarmListMenuController AlarmListMenuController { get; set; }
        
        readonly ConnectionManager _conConnectionManager = ConnectionManager.Instance;

        [Inject]
        private InfoAlarmControlService InfoAlarmControl { get; set; }

        [Inject]
        private CallanoSupervisionManager CallanoSupervisionManager { get; set; }
        #endregion

        #region 識別子パラメータ
        const string ColorInherit = "background-color: inherit;";
        const string ColorYellow = "background-color: yellow;";
        const string ColorBorder = "border-color: blue;";
        #endregion

        #region　トラブルシューティング
        private TroubleshootingFacilityStatus _facilityStatus;
        private TroubleshootingProductNumberComparison _productNumberComparison;
        private TroubleshootingFactorClassification _factorClassification;
        private TroubleshootingFactorClassification _factorClassificationSpecial;
        private TroubleshootingCheckStatus _checkStatus;
        private TroubleshootingApproach _approach;
        private TroubleshootingEightFreeDial _eightFreeDial;

        private const string MSG_TROUBLESHOOTING = "トラブルシューティング";
        private const string MSG_TROUBLESHOOTING_FACILITYSTATUS = "【設備状況確認】";
        private const string MSG_TROUBLESHOOTING_PRODUCTNUMBERCOMPARISON = "【型式確認】";
        private const string MSG_TROUBLESHOOTING_FACTORCLASSIFICATION = "【要因分類】";
        private const string MSG_TROUBLESHOOTING_CHECKSTATUS = "【状況確認】";
        private const string MSG_TROUBLESHOOTING_APPROACH = "【対処法】";
        private const string MSG_TROUBLESHOOTING_EIGHTFREEDIAL = "【問い合わせ】";        
        #endregion

        #region アラーム情報
        public bool IsNextButton = false;
        private TroubleShootingItemWrapper? _nextButtonTroubleShootingItem;                
        internal AlarmInformationCallano? AlarmData { get; set; }
        private DisplayStage _displayStage = DisplayStage.Initial;
        /// <summary>
        /// The page's current view. Initial shows the tabs; every other value shows exactly one
        /// troubleshooting stage component.
        /// </summary>
        private enum DisplayStage
        { 
            Initial,
            FactorClassification,//要因分類
            FactorClassificationSpecial,//要因分類(特殊)
            CheckStatus,//状況確認
            Approach,//対処法
            CheckFacilityStatus,//設備状況確認
            ProductNumberComparison,//型式確認
            EightFreeDial,//問い合わせ
        }
        #endregion

        #region Parameter
        [Parameter]
        public bool IsVisible { get; set; }

        [Parameter]
        public Action? OnClosing { get; set; }
        private bool _isDisplayTroubleShooting { get; set; }
        private bool _isAramResetButton { get; set; }
        private bool _isShowAlarmOccurredInformation { get; set; }
        private bool _isButtonEightFreeDial { get; set; }

        private bool _isApproachNextTroubleShooting { get; set; }
        private bool isMobile { get; set; }
        private TroubleShootingFormData? _nextTroubleShootingFormData { get; set; }
        private TroubleShootingFormData? _approachNextTroubleShootingFormData { get; set; }
        #endregion

        protected override void OnInitialized()
        {
            base.OnInitialized();
            // Loading stays on until the first OnAfterRenderAsync pass turns it off.
            SetStatusLoading(true);

            var alarmInfoData   = AlarmInfoDataStore.GetAlarmInfoData(token);
            // A missing store entry or a null IdTarget gives 0. A non-null IdTarget must be a
            // decimal number that fits in a ushort, otherwise ushort.Parse throws during
            // initialisation.
            _idTargetFunc = alarmInfoData?.IdTarget == null ? (ushort)0 : ushort.Parse(alarmInfoData.IdTarget);
            if (alarmInfoData == null) 
            {
                _isOffline = true; 
            }
            else
            {
                _isOffline          = alarmInfoData.IsOffLine;
                if(!string.IsNullOrEmpty(alarmInfoData.SlaveNumber))
                {
                    _axisNumber = ApplicationControlGui.GetNumberController(alarmInfoData.SlaveNumber,ApplicationControlGui.GetTypeSlaveMachine(alarmInfoData.SlaveNumber));
                    // This appends to InfoPage.Name rather than replacing it, so the slave-machine
                    // suffix is added once per initialisation.
                    InfoPage.Name += string.Format(ResourceNotLanguage.FormatUserNameSlaveMachineFileName, _axisNumber);
                }
                isMobile            = alarmInfoData.IsMobile;
                _controllerInfoList = new List<(string TitleAlarmOccurred, string Value)>(alarmInfoData.ControllerDataInfoList);
                _isAramResetButton = alarmInfoData.IsAlarmReset;
            }                        
            // AlarmData stays null when the token has no store entry. The display fields then keep
            // their empty defaults.
            AlarmData = alarmInfoData?.AlarmInformation;
            //アラーム情報の更新
            if (AlarmData != null)
            {
                SetAlarmDetailDisplayDataFromAlarmInfoMation(alarmInfoData);
                _alarmOccurredInformation = new Dictionary<string, string>(AlarmData.DisplayDataAlarmOccurredInformation);
            }
            if(alarmInfoData != null)
            {
                // The log is written whenever the store entry exists, even without
                // AlarmInformation. In that case the log line holds only the function ID and a
                // trailing comma.
                SetLog();
            }
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);
            if (firstRender)
            {
                // The handler is attached only on the first render and before Start, so blinking
                // begins once the page has rendered. Dispose stops the timer and detaches the
                // handler; both steps are needed to keep a disposed page from being asked to
                // re-render.
                _timerChangeColorButtonApprochAlarm.Elapsed += _timerChangeColorButtonApprochAlarm_Elapsed;

                #region Mobileのアラーム情報内のアラームリセットボタンを押下時の処理
                // Only the mobile, online and reset-enabled case passes the offline flag to the
                // menu controller. Every other case leaves the controller untouched.
                if (isMobile && !_isOffline)
                {
                    if (_isAramResetButton)
                    {
                        AlarmDetailMenuController.SetIsOffLine(_isOffline);
                    }
                }
                #endregion

                _timerChangeColorButtonApprochAlarm.Start();
                SetStatusLoading(false);
            }
        }

        public override void Dispose()
        {
            // The reset handler is detached from the menu controller only when MobileDetector
            // reports a mobile client.
            if (MobileDetector.IsMobile)
            {
                #region AlarmDetailMenuControllerからイベントを削除
                AlarmDetailMenuController.OnResetButtonClickedEvent -= OnAlarmResetButtonClicked;
                #endregion                
            }

            _timerChangeColorButtonApprochAlarm.Stop();
            _timerChangeColorButtonApprochAlarm.Elapsed -= _timerChangeColorButtonApprochAlarm_Elapsed;

            base.Dispose();
        }

        #region ボタンの背景色を黄色に点滅させる処理
        /// <summary>
        /// トラブルシューティングボタンの背景色を切り替える
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _timerChangeColorButtonApprochAlarm_Elapsed(object? sender, ElapsedEventArgs e)
        {
            // This compares against ColorInherit only. Any other value, including the combined
            // yellow+border string, switches back to inherit, so the style only ever alternates
            // between these two values.
            if (_styleColorButtonApprochAlarm == ColorInherit)
            {
                _styleColorButtonApprochAlarm = $"{ColorYellow}{ColorBorder}";
            }
            else
            {
                _styleColorButtonApprochAlarm = ColorInherit;
            }            
            // System.Timers.Timer raises Elapsed on a thread-pool thread, not on the render
            // thread. The style field is changed here and the repaint is only requested.
            RequestRender();
        }
        #endregion

        #region アラーム情報
        #region アラーム情報の詳細データの設定
        /// <summary>
        /// アラーム情報詳細データの設定
        /// </summary>
        /// <param name="alarmInfoData"></param>
        private void SetAlarmDetailDisplayDataFromAlarmInfoMation(AlarmInfoData alarmInfoData)
        {
            // Starts as an empty array, not null. The else branch below is therefore reached only
            // when AlarmInformation exists but its ArrayAlarmDisplayData is null.
            AlarmDisplayData[] arrayAlarmInfo = new AlarmDisplayData[0]; 

            if (alarmInfoData?.AlarmInformation != null )
            {
                arrayAlarmInfo = alarmInfoData.AlarmInformation.ArrayAlarmDisplayData;
            }
           
            if (arrayAlarmInfo != null)
            {
                _dispAlarmCode = AlarmData.AlarmCode;
                _dispAlarmLevel = GetAlarmLevel(AlarmData);
                // A blank detailed code is shown as "----". A blank occurred time is shown as a
                // single "-" instead.
                _dispAlarmDetail = string.IsNullOrWhiteSpace(AlarmData.AlarmDetailedCode) ? "----" : AlarmData.AlarmDetailedCode;
                string address = GetAlarmAddress(AlarmData);
                _dispAlarmAddress = string.IsNullOrWhiteSpace(address) ? "----" : address;
                _dispAlarmOccurredTime = string.IsNullOrWhiteSpace(AlarmData.AlarmOccurredTime) ? "-" : AlarmData.AlarmOccurredTime;
                // Name, image and group data all come from the first display entry. Later entries
                // in ArrayAlarmDisplayData are not shown; an empty array leaves the name and image
                // empty and hides the group tab.
                _dispAlarmName = AlarmData.ArrayAlarmDisplayData.FirstOrDefault()?.Name ?? string.Empty;
                if (!string.IsNullOrWhiteSpace(AlarmData.ArrayAlarmDisplayData.FirstOrDefault()?.Text))
                {
                    // Text is treated as an image base name; for example, a Text value of X
                    // becomes "X.png".
                    _dispAlarmImagePath = AlarmData.ArrayAlarmDisplayData.First().Text + ".png";
                } else {
                    _dispAlarmImagePath = string.Empty;
                }
                _dispAlarmAdditionalDetails = string.Empty;
                // With no group data, the group tab is hidden. The contact (EightFreeDial) button
                // is chosen only when the alarm's own troubleshooting list starts with the
                // "EightFreeDial" path. If there is no troubleshooting data, the flag keeps its
                // previous value, which is false by default.
                if (AlarmData.ArrayAlarmDisplayData.FirstOrDefault()?.GroupDisplayData == null)
                {
                    _isGroupTabHidden = true;
                    if(AlarmData.ArrayAlarmDisplayData.FirstOrDefault()?.TroubleShootingData != null)
                    {
                        // Only the first troubleshooting item's Path decides the button type. The
                        // list must therefore hold at least one item.
                        var PathCheck = AlarmData.ArrayAlarmDisplayData[0].TroubleShootingData.ListDisplayData.First().Path;
                        if(PathCheck.Equals("EightFreeDial"))
                        {
                            _isButtonEightFreeDial = true;
                        }
                        else
                        {
                            _isButtonEightFreeDial = false;
                        }
                    }
                }
                else
                {
                    _isGroupTabHidden = false;
                    string[] groupData = GetAlarmGroupDisplayData(AlarmData);
                    if (groupData != null)
                    {
                        _dispGroupCode = groupData[0];
                        _dispGroupName = groupData[1];
                        _dispGroupImagePath = groupData[2];
                    }
                    // Group troubleshooting data takes priority over the alarm's own data when
                    // choosing the button type.
                    if(AlarmData.ArrayAlarmDisplayData[0].GroupDisplayData.TroubleShootingData != null)
                    {
                        var PathCheck = AlarmData.ArrayAlarmDisplayData[0].GroupDisplayData.TroubleShootingData.ListDisplayData.First().Path;
                        if(PathCheck.Equals("EightFreeDial"))
                        {
                            _isButtonEightFreeDial = true;
                        }
                        else
                        {
                            _isButtonEightFreeDial = false;
                        }
                    }
                    else
                    {
                        // A group with no troubleshooting data of its own always leads to the
                        // contact button.
                        _isButtonEightFreeDial = true;
                    }
                    // When a group exists, the group tab is selected first instead of the
                    // alarm-info tab that the field initialiser chose.
                    OnGroupInfoTabClicked();
                }
                // This must run after the group-tab decision above. SetIsDisplayTroubleShooting
                // can set _isGroupTabHidden back to true when the group says IsShowGroupTabPage is
                // false, and that overrides the earlier assignment.
                _isDisplayTroubleShooting = SetIsDisplayTroubleShooting(AlarmData);
                _isShowAlarmOccurredInformation = AlarmData.IsShowAlarmOccurredInformation();
            }
            else
            {
                #region アラームコードに紐づく表示情報
                SetAlarmDetailDisplayDataFromAlarmDataTable(alarmInfoData);
                #endregion
            }
        }

        /// <summary>
        /// アラームコードに紐づく詳細情報内容の設定を行います。
        /// </summary>
        /// <param name="alarmInfoData"></param>
        private void SetAlarmDetailDisplayDataFromAlarmDataTable(AlarmInfoData alarmInfoData)
        {
            #region アラーム情報内容の設定
            if (alarmInfoData != null && alarmInfoData.AlarmDataTable != null)
            {
                // The lookup uses the alarm code with an empty second argument. The first returned
                // entry is read without a length check.
                AlarmDisplayData[] displayData = alarmInfoData.AlarmDataTable.GetAlarmDisplayData(alarmInfoData.AlarmCode, string.Empty);
                _dispAlarmCode = alarmInfoData.AlarmCode;
                _dispAlarmLevel = GetAlarmLevel(alarmInfoData.AlarmInformation);
                _dispAlarmDetail = string.IsNullOrWhiteSpace(alarmInfoData.AlarmInformation.AlarmDetailedCode) ? "----" : alarmInfoData.AlarmInformation.AlarmDetailedCode; 
                _dispAlarmAddress = GetAlarmAddress(alarmInfoData.AlarmInformation);
                // Unlike the main path, a blank occurred time, address or detail here is shown
                // as-is, without the "-" or "----" placeholders.
                _dispAlarmOccurredTime = alarmInfoData.AlarmInformation.AlarmOccurredTime;
                _dispAlarmName = displayData[0].Name;
                if (!string.IsNullOrEmpty(displayData[0].Text))
                {//表示名 00-000
                    _dispAlarmImagePath = displayData[0].Text + ".png";
                }
                else
                {
                    _dispAlarmImagePath = string.Empty;
                }
                // Only this path fills AdditionalDetails, from the store's error message. The main
                // path always clears it.
                _dispAlarmAdditionalDetails = alarmInfoData.ErrorMesage;
                _isDisplayTroubleShooting = SetIsDisplayTroubleShooting(alarmInfoData.AlarmInformation);
                _isShowAlarmOccurredInformation = alarmInfoData.AlarmInformation.IsShowAlarmOccurredInformation();
            }
            #endregion
        }
        #endregion

        #region ログ
        private void SetLog()
        {
            string logMessage = GetMessageSetLog();
            // The detail-page view is always registered under the Error log category.
            CallanoSupervisionManager.ApplicationControlService.RegistLogInformation(BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.CategoryLog.Error, logMessage);
        }

        private string GetMessageSetLog()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(ResourceApplicationControl.LogMessageShowAlarmInformationForm);
            string functionIDHexa = string.Empty;
            if (_idTargetFunc != null)
            {
                // _idTargetFunc is formatted with the Hexa4 resource format.
                functionIDHexa = _idTargetFunc.Value.ToString(ResourceNotLanguage.Hexa4);
            }
            builder.Append(functionIDHexa);
            builder.Append(',');
            if (AlarmData != null)
            {
                builder.Append(AlarmData.AlarmCode);
                builder.Append(',');
                // Detail information items are joined with commas after the alarm code, so the
                // line reads ID,code,detail1,detail2…
                builder.Append(string.Join(",", AlarmData.DetailInformation));
            }            
            // Newlines are stripped so that each log entry stays on a single line, even when
            // detail strings contain line breaks.
            return builder.ToString().Replace(Environment.NewLine, string.Empty);
        }
        #endregion
        #endregion
        #region アラーム情報のタブ切り替え用メソッド   
        /// <summary>
        /// Exactly one of the three tab flags is true after each of these handlers runs.
        /// </summary>
        private void OnAlarmInfoTabClicked()
        {
            _isAlarmInfoTabSelected = true;
            _isGroupTabSelected = false;
            _isActuatorInfoTabSelected = false;
        }

        private void OnGroupInfoTabClicked()
        {
            _isAlarmInfoTabSelected = false;
            _isGroupTabSelected = true;
            _isActuatorInfoTabSelected = false;
        }

        private void OnActuatorInfoTabClicked()
        {
            _isAlarmInfoTabSelected = false;
            _isGroupTabSelected = false;
            _isActuatorInfoTabSelected = true;
        }
        #endregion
        #region アラームリセットボタンを押下時の挙動
        private void OnAlarmResetButtonClicked()
        {
            AlarmInfoDataStore.OnAlarmResetButtonClicked(token);
        }
        #endregion
        #region トラブルシューティングボタンを押下時の挙動
        private async Task OnTroubleShootingButtonClicked()
        {
            if (AlarmData != null)
            {
                // The order of checks matters. With group data and a visible group tab, the
                // group's flow wins. With group data and a hidden group tab, the alarm's own flow
                // is used. Without group data, a pending "other approach" continuation wins over
                // the alarm's own flow.
                if (AlarmData.ArrayAlarmDisplayData.First().GroupDisplayData != null)
                {
                    if (!_isGroupTabHidden)
                    {
                        if (AlarmData.ArrayAlarmDisplayData.First().GroupDisplayData.TroubleShootingData != null)
                        {
                            _nextTroubleShootingFormData = AlarmData.ArrayAlarmDisplayData.First().GroupDisplayData.TroubleShootingData;
                            SetDisplayStage(_nextTroubleShootingFormData.TypeTroubleShooting, _nextTroubleShootingFormData.ListDisplayData);
                        }
                        else if (AlarmData.ArrayAlarmDisplayData[0].GroupDisplayData.IdGroupCode == Other && AlarmData.ArrayAlarmDisplayData[0].GroupDisplayData.GroupName == TroubleShootingContactUs)
                        {
                            // A null item list is accepted here. General falls to the default
                            // branch of SetDisplayStage, which opens the contact page with no
                            // items.
                            SetDisplayStage(TypeTroubleShootingPhase.General,null);
                        }
                    }
                    else if(AlarmData.ArrayAlarmDisplayData[0].TroubleShootingData != null) 
                    {
                        _nextTroubleShootingFormData = AlarmData.ArrayAlarmDisplayData.First().TroubleShootingData;
                        SetDisplayStage(_nextTroubleShootingFormData.TypeTroubleShooting, _nextTroubleShootingFormData.ListDisplayData);
                    }
                }
                else
                {
                    // After the Approach stage offered a further form, the same button continues
                    // into that form instead of restarting from the alarm's data.
                    if(_isApproachNextTroubleShooting)
                    {
                        if(_approachNextTroubleShootingFormData != null)
                        {
                            SetDisplayStage(_approachNextTroubleShootingFormData.TypeTroubleShooting,_approachNextTroubleShootingFormData.ListDisplayData);
                        }
                    }
                    else if(AlarmData.ArrayAlarmDisplayData.First().TroubleShootingData != null)
                    {
                        _nextTroubleShootingFormData = AlarmData.ArrayAlarmDisplayData.First().TroubleShootingData;
                        SetDisplayStage(_nextTroubleShootingFormData.TypeTroubleShooting, _nextTroubleShootingFormData.ListDisplayData);
                    }
                }
            }
            // Kept async only so the method fits the EventCallback Task signature; no work is
            // awaited.
            await Task.CompletedTask;
        }
        #endregion

        #region 画面ステージ更新
        /// <summary>
        /// 画面ステージ更新
        /// </summary>
        private void SetDisplayStage(TypeTroubleShootingPhase typeTroubleShootingPhase, List<TroubleShootingSelectionItemData>? troubleShootingSelectionItems)
        {
            // Each transition pushes the stage and page title being left. The item list stored
            // with them is a copy of the incoming list for the new stage. Back navigation later
            // restores the stage and title, while duplicate detection compares these item lists.
            TroubleShootingPageIndex lastPage = new TroubleShootingPageIndex();
            lastPage.DisplayStage = _displayStage;
            lastPage.InfoPageName = InfoPage.Name;
            // Copying the list keeps later changes to the caller's list out of the history. A null
            // list is stored as an empty one.
            lastPage.troubleShootingSelectionItems = new List<TroubleShootingSelectionItemData>(troubleShootingSelectionItems ?? new List<TroubleShootingSelectionItemData>());
            _lastDisplayStages.Add(lastPage);

            // Consecutive factor-classification steps alternate between the two factor components:
            // normal leads to special, and special leads to normal. This lets a new factor page be
            // filled without overwriting the one currently shown. From any other stage, the
            // requested type is kept as-is.
            if(typeTroubleShootingPhase == TypeTroubleShootingPhase.FactorClassification || typeTroubleShootingPhase == TypeTroubleShootingPhase.FactorClassificationSpecial)
            {
                if(_displayStage == DisplayStage.FactorClassification)
                {
                    typeTroubleShootingPhase = TypeTroubleShootingPhase.FactorClassificationSpecial;
                }
                else if(_displayStage == DisplayStage.FactorClassificationSpecial)
                {
                    typeTroubleShootingPhase = TypeTroubleShootingPhase.FactorClassification;
                }
            }
            // The "show other approach" continuation is cleared on every transition. Only an
            // Approach stage whose first item has NextFormInformation sets it again.
            _isApproachNextTroubleShooting = false;
            _approachNextTroubleShootingFormData = null;
            switch (typeTroubleShootingPhase)
            {
                case TypeTroubleShootingPhase.CheckFacilityStatus:
                    _displayStage = DisplayStage.CheckFacilityStatus;
                    // The axis number is appended to each stage title and may be empty.
                    InfoPage.Name = $"{MSG_TROUBLESHOOTING}{MSG_TROUBLESHOOTING_FACILITYSTATUS}{_axisNumber}";
                    if (troubleShootingSelectionItems is not null)
                    {
                        // A null item list leaves the component's previous items in place. The
                        // stage components always exist because every stage is rendered and only
                        // hidden by style.
                        _facilityStatus.TroubleShootingSelectionItems = troubleShootingSelectionItems;
                    }
                    break;

                case TypeTroubleShootingPhase.ProductNumberComparison:
                    _displayStage = DisplayStage.ProductNumberComparison;
                    InfoPage.Name = $"{MSG_TROUBLESHOOTING}{MSG_TROUBLESHOOTING_PRODUCTNUMBERCOMPARISON}{_axisNumber}";
                    if (troubleShootingSelectionItems is not null)
                    {
                        _productNumberComparison.TroubleShootingSelectionItems = troubleShootingSelectionItems;
                    }
                    break;

                case TypeTroubleShootingPhase.FactorClassification:
                    _displayStage = DisplayStage.FactorClassification;
                    InfoPage.Name = $"{MSG_TROUBLESHOOTING}{MSG_TROUBLESHOOTING_FACTORCLASSIFICATION}{_axisNumber}";
                    if (troubleShootingSelectionItems is not null)
                    {
                        _factorClassification.TroubleShootingSelectionItems = troubleShootingSelectionItems;
                    }
                    break;

                case TypeTroubleShootingPhase.FactorClassificationSpecial:
                    _displayStage = DisplayStage.FactorClassificationSpecial;
                    InfoPage.Name = $"{MSG_TROUBLESHOOTING}{MSG_TROUBLESHOOTING_FACTORCLASSIFICATION}{_axisNumber}";
                    if (troubleShootingSelectionItems is not null)
                    {
                        _factorClassificationSpecial.TroubleShootingSelectionItems = troubleShootingSelectionItems;
                    }
                    break;

                case TypeTroubleShootingPhase.CheckStatus:
                    _displayStage = DisplayStage.CheckStatus;
                    InfoPage.Name = $"{MSG_TROUBLESHOOTING}{MSG_TROUBLESHOOTING_CHECKSTATUS}{_axisNumber}";
                    if (troubleShootingSelectionItems is not null)
                    {
                        _checkStatus.TroubleShootingSelectionItems = troubleShootingSelectionItems;
                    }
                    break;

                case TypeTroubleShootingPhase.Approach:
                    // This branch reads the first item of the list. An Approach transition
                    // therefore needs a non-null, non-empty list, even though null is checked
                    // again below.
                    if (troubleShootingSelectionItems.First().Path == "EightFreeDial")
                    {
                        _displayStage = DisplayStage.EightFreeDial;
                        // The contact title has no "troubleshooting" prefix, unlike the other
                        // stages.
                        InfoPage.Name = $"{MSG_TROUBLESHOOTING_EIGHTFREEDIAL}{_axisNumber}";
                        if (troubleShootingSelectionItems is not null)
                        {
                            _eightFreeDial.TroubleShootingSelectionItems = troubleShootingSelectionItems;
                        }
                    }
                    else
                    {
                        _displayStage = DisplayStage.Approach;
                        InfoPage.Name = $"{MSG_TROUBLESHOOTING}{MSG_TROUBLESHOOTING_APPROACH}{_axisNumber}";
                        if (troubleShootingSelectionItems is not null)
                        {
                            _approach.TroubleShootingSelectionItems = troubleShootingSelectionItems;
                            // Only the first approach item's NextFormInformation is checked. It
                            // becomes the target of the "show other approach" button.
                            if (troubleShootingSelectionItems.First().NextFormInformation != null)
                            {
                                _isApproachNextTroubleShooting = true;
                                _approachNextTroubleShootingFormData = troubleShootingSelectionItems.First().NextFormInformation;
                            }
                        }
                    }
                    break;

                // Any phase without its own case, including General, ends on the contact page.
                default:
                    // トラブルシューティング項目が設定されていない場合は「問い合わせ」用
                    _displayStage = DisplayStage.EightFreeDial;
                    InfoPage.Name = $"{MSG_TROUBLESHOOTING_EIGHTFREEDIAL}{_axisNumber}";
                    if (troubleShootingSelectionItems is not null)
                    {
                        _eightFreeDial.TroubleShootingSelectionItems = troubleShootingSelectionItems;
                    }
                    break;
            }
        }
        #endregion
        #region 戻るボタンを押下時の挙動
        private void OnBackButtonClicked()
        {
            // Leaving CheckStatus resets Next, so returning to that stage requires all checks to
            // be confirmed again.
            if (_displayStage == DisplayStage.CheckStatus)
            {
                IsNextButton = false;
            }

            if (_displayStage != DisplayStage.Initial)
            {
                // The last history entry is the stage and title being returned to.
                var lastPage = _lastDisplayStages.Last();
                // Indices are pushed in ascending order and popped in descending order. Removing
                // the highest index first keeps the lower indices valid. For example, matches at 1
                // and 3 remove index 3, then index 1.
                Stack<int> duplicateList = new Stack<int>();
                for (int i = 0; i < _lastDisplayStages.Count; i++)
                {
                    // This removes every entry that matches the last one by stage and first item
                    // path, not just the last entry. A loop that visited the same step several
                    // times therefore collapses to one back step.
                    if (_lastDisplayStages[i].DisplayStage == lastPage.DisplayStage && _lastDisplayStages[i].troubleShootingSelectionItems.FirstOrDefault()?.Path == lastPage.troubleShootingSelectionItems.FirstOrDefault()?.Path)
                    {
                        duplicateList.Push(i);
                    }
                }
                foreach (var i in duplicateList)
                {
                    _lastDisplayStages.RemoveAt(i);
                }
                InfoPage.Name = lastPage.InfoPageName;
                _displayStage = lastPage.DisplayStage;
            }

            // Clears only the flag. _approachNextTroubleShootingFormData is kept until the next
            // SetDisplayStage call.
            if (_isApproachNextTroubleShooting)
            {
                _isApproachNextTroubleShooting = false;
            }            
        }
        #endregion
        #region 次ボタンを押下時の挙動
        private async void OnNextButtonClicked()
        {
            // Set only by OnYesButtonClicked. The item's NextFormInformation is read without a
            // null check.
            if (_nextButtonTroubleShootingItem != null)
            {
                SetDisplayStage(_nextButtonTroubleShootingItem.ItemData.NextFormInformation.TypeTroubleShooting, _nextButtonTroubleShootingItem.ItemData.NextFormInformation.ListDisplayData);
                RequestRender();
            }
        }
        #endregion

        #region アラームの表示情報を求める関数
        /// <summary>
        /// アラームレベルを表示文字列へ変換
        /// </summary>
        /// <param name="alarmInformation"></param>
        /// <returns></returns>
        private string GetAlarmLevel(AlarmInformationCallano alarmInformation)
        {
            AlarmLevel level = alarmInformation.AlarmLevel;
            string displayAlarmLevel = string.Empty;

            // For these three alarm codes, the displayed level depends on the first display
            // entry's Text, and AlarmLevel is ignored. Any other code falls through to the
            // AlarmLevel mapping.
            if (alarmInformation.AlarmCode == ((ushort)206).ToString(Hexa4))
            {
                if (alarmInformation.ArrayAlarmDisplayData.FirstOrDefault()?.Text == "tsg0CE_AC_0")
                {
                    displayAlarmLevel = AlarmLevelControllerColdStart;
                }
                else
                {
                    displayAlarmLevel = AlarmLevelControllerAlarm;
                }
            }
            else if (alarmInformation.AlarmCode == ((ushort)210).ToString(Hexa4))
            {
                if (alarmInformation.ArrayAlarmDisplayData.FirstOrDefault()?.Text == "tsg0D2_200_0")
                {
                    displayAlarmLevel = AlarmLevelControllerColdStart;
                }
                else
                {
                    displayAlarmLevel = AlarmLevelControllerAlarm;
                }
            }
            else if (alarmInformation.AlarmCode == ((ushort)238).ToString(Hexa4))
            {
                if (alarmInformation.ArrayAlarmDisplayData.FirstOrDefault()?.Text == "tsg0EE_200_0")
                {
                    displayAlarmLevel = AlarmLevelControllerColdStart;
                }
                else if (alarmInformation.ArrayAlarmDisplayData.FirstOrDefault()?.Text == "tsg0EE_24_0")
                {
                    displayAlarmLevel = AlarmLevelControllerAlarm;
                }
                else if (alarmInformation.ArrayAlarmDisplayData.FirstOrDefault()?.Text == "tsg0EE_BLS_0")
                {
                    displayAlarmLevel = AlarmLevelControllerAlarm;
                }
                else
                {
                    displayAlarmLevel = AlarmLevelControllerColdStart;
                }
            }
            else if (level == BranoFen.Windows.ElephantGui.AlarmLevel.None)
            {
                displayAlarmLevel = AlarmLevelNoError;
            }
            else if (level == BranoFen.Windows.ElephantGui.AlarmLevel.ControllerWarning)
            {
                displayAlarmLevel = AlarmLevelControllerWarning;
            }
            else if (level == BranoFen.Windows.ElephantGui.AlarmLevel.ControllerAlarm) 
            {
                displayAlarmLevel = AlarmLevelControllerAlarm;
            }
            else if (level == BranoFen.Windows.ElephantGui.AlarmLevel.ControllerColdStart)
            {
                displayAlarmLevel = AlarmLevelControllerColdStart;
            }
            else if (level == BranoFen.Windows.ElephantGui.AlarmLevel.OldApplicationMessage)
            {
                displayAlarmLevel = AlarmLevelApplicationMessageOld;
            }
            else if (level == BranoFen.Windows.ElephantGui.AlarmLevel.OldApplicationDeactivate)
            {
                displayAlarmLevel = AlarmLevelApplicationDeactivateOld;
            }
            else if (level == BranoFen.Windows.ElephantGui.AlarmLevel.OldApplicationColdStart)
            {
                displayAlarmLevel = AlarmLevelApplicationColdStartOld;
            }
            else if (level == BranoFen.Windows.ElephantGui.AlarmLevel.OldApplicationWarning)
            {
                displayAlarmLevel = AlarmLevelApplicationWarningOld;
            }
            else if (level == BranoFen.Windows.ElephantGui.AlarmLevel.GatewayWarning)
            {
                displayAlarmLevel = AlarmLevelGatewayWarning;
            }
            else if (level == BranoFen.Windows.ElephantGui.AlarmLevel.GatewayAlarm)
            {
                displayAlarmLevel = AlarmLevelGatewayAlarm;
            }
            else if (level == BranoFen.Windows.ElephantGui.AlarmLevel.RoboPumpAlarm)
            {
                displayAlarmLevel = AlarmLevelRoboPumpAlarm;
            }
            else if (level == BranoFen.Windows.ElephantGui.AlarmLevel.ApplicationShutdown)
            {
                displayAlarmLevel = AlarmLevelApplicationShutdown;
            }
            else if (level == BranoFen.Windows.ElephantGui.AlarmLevel.ApplicationDisconnect)
            {
                displayAlarmLevel = AlarmLevelApplicationDisconnect;
            }
            else if (level == BranoFen.Windows.ElephantGui.AlarmLevel.ApplicationDisconnectRoute)
            {
                displayAlarmLevel = AlarmLevelApplicationDisconnectRoute;
            }
            else if (level == BranoFen.Windows.ElephantGui.AlarmLevel.ApplicationDisconnectSlaveMachine)
            {
                displayAlarmLevel = AlarmLevelApplicationDisconnectSlaveMachine;
            }
            else if (level == BranoFen.Windows.ElephantGui.AlarmLevel.ApplicationStopActuator)
            {
                displayAlarmLevel = AlarmLevelApplicationStopActuator;
            }
            else if (level == BranoFen.Windows.ElephantGui.AlarmLevel.ApplicationStopProcess)
            {
                displayAlarmLevel = AlarmLevelApplicationStopProcess;
            }
            else if (level == BranoFen.Windows.ElephantGui.AlarmLevel.ApplicationWarning)
            {
                displayAlarmLevel = AlarmLevelApplicationWarning;
            }
            else
            {
                displayAlarmLevel = AlarmLevelUndefined;
            }

            return displayAlarmLevel;
        }

        /// <summary>
        /// アラームアドレスを取得
        /// </summary>
        /// <param name="alarmInformation"></param>
        /// <returns></returns>
        private string GetAlarmAddress(AlarmInformationCallano alarmInformation)
        {
            string alarmAddress = string.Empty;

            if (alarmInformation != null)
            {
                // An address equal to AddressFormat is treated the same as an empty address and
                // shown as NothingAlarmAddress.
                if (!string.IsNullOrEmpty(alarmInformation.AlarmAddress) && alarmInformation.AlarmAddress != AddressFormat)
                {
                    alarmAddress = alarmInformation.AlarmAddress;
                }
                else
                {
                    alarmAddress = NothingAlarmAddress;
                }
            }
            else
            {
                alarmAddress = NothingAlarmAddress;
            }
            return alarmAddress;
        }
        /// <summary>
        /// アラーム情報からグループの表示用データを取得
        /// </summary>
        /// <param name="alarmInformation"></param>
        /// <returns></returns>
        private string[] GetAlarmGroupDisplayData(AlarmInformationCallano alarmInformation)
        {
            // Always returns three entries (code, name, image text), which callers index as 0, 1
            // and 2. With no group data the entries are empty strings.
            string[] displayData = new string[3] { string.Empty, string.Empty, string.Empty };
            if (alarmInformation != null && alarmInformation.ArrayAlarmDisplayData != null && alarmInformation.ArrayAlarmDisplayData.First().GroupDisplayData != null)
            {
                string groupCode = alarmInformation.ArrayAlarmDisplayData.First().GroupDisplayData.IdGroupCode;
                string groupName = string.Empty;
                string groupText = string.Empty;

                // The Other group has no name or image of its own, so the alarm's own name and
                // text stand in for them.
                if (groupCode != Other)
                {
                    groupName = alarmInformation.ArrayAlarmDisplayData.First().GroupDisplayData.GroupName;
                    groupText = alarmInformation.ArrayAlarmDisplayData.First().GroupDisplayData.GroupText;
                }
                else
                {
                    groupName = alarmInformation.ArrayAlarmDisplayData.First().Name;
                    groupText = alarmInformation.ArrayAlarmDisplayData.First().Text;
                }

                displayData = new string[3] { groupCode, groupName, groupText };
            }
            return displayData;
        }
        #endregion

        /// <summary>
        /// トラブルシューティング画面の表示有無
        /// </summary>
        /// <param name="alarmInformation"></param>
        /// <returns></returns>
        private bool SetIsDisplayTroubleShooting(AlarmInformationCallano alarmInformation)
        {
            // Defaults to true. A null alarm skips all the checks below and still returns true.
            bool isDisplay = true;

            if (alarmInformation != null)
            {
                if (alarmInformation.ArrayAlarmDisplayData != null)
                {
                    // An empty display array hides the group tab and offers no troubleshooting.
                    if (alarmInformation.ArrayAlarmDisplayData.Length == 0)
                    {
                        _isGroupTabHidden = true;
                        isDisplay = false;
                    }
                    else if (alarmInformation.ArrayAlarmDisplayData.First().GroupDisplayData == null || !alarmInformation.ArrayAlarmDisplayData.First().GroupDisplayData.IsShowGroupTabPage)
                    {
                        _isGroupTabHidden = true;

                        if (alarmInformation.ArrayAlarmDisplayData.First().TroubleShootingData == null)
                        {
                            isDisplay = false;
                        }
                    }
                    else if (alarmInformation.ArrayAlarmDisplayData.First().GroupDisplayData.TroubleShootingData == null)
                    {
                        isDisplay = false;
                    }
                    else
                    {
                        //次へボタンはグループに設定されているトラブルシューティング情報優先で表示する
                        isDisplay = true;
                    }
                }
                else
                {
                    _isGroupTabHidden = true;
                    isDisplay = false;
                }

                if (!ApplicationControlGui.IsIdTargetOnLine(_idTargetFunc) && !isDisplay)
                {
                    isDisplay = false;
                }                
            }

            return isDisplay;
        }

        #region ページ本体のコンポーネントからのイベント
        private async void OnPageComponentButtonClicked(TroubleShootingItemWrapper troubleShootingItem)
        {
            if (troubleShootingItem.ItemData != null)
            {
                SetDisplayStage(troubleShootingItem.ItemData.NextFormInformation.TypeTroubleShooting, troubleShootingItem.ItemData.NextFormInformation.ListDisplayData);
            }
            RequestRender();
        }

        /// <summary>
        /// Next is enabled only when every check on the CheckStatus stage is answered yes. For
        /// example, 3 of 3 enables it, while 2 of 3 disables it. The item is remembered only in the
        /// enabled case.
        /// </summary>
        private async void OnYesButtonClicked(TroubleShootingItemWrapper troubleShootingItem, int allCnt, int checkCnt)
        {
            if (allCnt != checkCnt)
            {
                IsNextButton = false;
            }
            else
            {
                _nextButtonTroubleShootingItem = troubleShootingItem;
                IsNextButton = true;
            }
            RequestRender();
        }


        /// <summary>
        /// One back-navigation entry: the stage and title to restore, plus the item list used to
        /// detect repeated visits.
        /// </summary>
        private class TroubleShootingPageIndex
        {
            public DisplayStage DisplayStage { get; set; }
            public string InfoPageName { get; set; } = string.Empty;
            public List<TroubleShootingSelectionItemData> troubleShootingSelectionItems { get; set; }
        }

        #endregion

        #region 画面描画
        private const string HiddenStyle = "display: none;";

        private const string PageStyle = @"
    .almdtl-page-main-container {
        position: relative;
        display: flex;
        flex-direction: column;
        gap: 4px;
        height: calc(100vh - 178px);
    }

    .almdtl-page-main-container.mobile {
        display: flex;
        flex-direction: column;
        gap: 4px;
        max-height: 100%;
        margin-bottom: 64px;
    }

    .almdtl-page-close-button {
        background: none;
        border: none;
        color: gray;
        display: flex;
        position: absolute;
        top: 0;
        right: 0;
        font-weight: bold;
        cursor: pointer;
        font-size: 30px;
        width: 32px;
        height: 32px;
        align-items: center;
        justify-content: center;
    }

    .almdtl-page-close-button:hover {
        color: #ff0000;
    }

    .almdtl-page-stage-container {
        position: relative;
        display: flex;
        flex-direction: column;
        gap: 12px;
        height: 100%;
    }

    .almdtl-page-button-container {
        width: 100%;
        display: flex;
        flex-direction: row-reverse;
        padding: 12px;
        border-bottom: 68px;
        gap: 4px;
        align-items: center;
        justify-content: center;
        height: 70px;
    }

    .almdtl-page-button-container.initial-page {
    }

    .almdtl-page-button-container.sort {
        display: flex;
        flex-direction: row;
    }

    .almdtl-page-button-container.mobile {
        flex-direction: column;
        gap: 4px;
    }

    .almdtl-page-button-container button {
        display: flex;
        gap: 4px;
    }

    .almdtl-page-button-container.vertical button {
        flex-direction: column;
        gap: 2px;
    }

    .almdtl-page-button-container button:not(.almdtl-page-next-button):disabled {
        opacity: 0;
    }

    @media (max-width: 640.98px) {
        .almdtl-page-button-container {
            background-color: white;
            position: fixed;
            height: 70px;
            bottom: 0;
            left: 0;
            justify-content: space-between;
        }
    }

    .almdtl-page-tabs {
        background: white;
    }

    .almdtl-page-tab-header {
        display: flex;
        padding: 0;
        border-bottom: 2px solid #ddd;
    }

    .almdtl-page-tab {
        flex: 1;
        padding: 10px;
        text-align: center;
        cursor: pointer;
        border: none;
        border-bottom: 2px solid transparent;
        border-radius: 0;
        font-size: 1em;
        outline: none;
    }

    .almdtl-page-tab:last-child {
        border-right: none;
    }

    .almdtl-page-tab:active,
    .almdtl-page-tab.active {
        border: none;
        border-bottom: 2px solid #007BFF;
    }

    .almdtl-page-tab.hide {
        display: none;
    }

    .almdtl-page-tab-content {
        position: relative;
        display: none;
        padding: 10px;
        background: #fff;
        border: 1px solid #ddd;
        border-top: none;
        height: auto;
    }

    .almdtl-page-tab-content.active {
        display: flex;
        flex-direction: column;
        gap: 8px;
    }

    .almdtl-page-detail-popup {
        font-size: 1rem;
        display: flex;
        align-items: center;
        gap: 12px;
        padding: 8px;
    }

    .almdtl-page-detail-popup-detail {
        display: flex;
    }

    .almdtl-page-detail-popup img {
        width: 2.3rem;
        height: 2.3rem;
    }

    .almdtl-page-left-button-content {
        position: absolute;
        left: 0;
    }

    .almdtl-page-right-button-content {
        position: absolute;
        right: 0;
    }

    igc-button.alarm-approch::part(base) {
        ";

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The progress indicator and the main container take complementary loading styles, so
            // only one of them is visible at a time.
            builder.OpenComponent<ProgressBar>(0);
            builder.AddAttribute(1, "Indeterminate", true);
            builder.AddAttribute(2, "style", GetHiddenStyleLoading());
            builder.CloseComponent();

            builder.OpenComponent<WorkingPopup>(3);
            builder.AddComponentReferenceCapture(4, popup => _workingPopup = (WorkingPopup)popup);
            builder.CloseComponent();

            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "class", "almdtl-page-main-container" + (isMobile ? " mobile" : string.Empty));
            builder.AddAttribute(7, "style", GetHiddenStyleLoaded());

            // The alarm header appears only on the initial tab view. The stage components render
            // their own code, name and axis.
            if (_displayStage == DisplayStage.Initial)
            {
                builder.OpenComponent<TroubleshootingPageHeader>(8);
                builder.AddAttribute(9, "Title", _title);
                builder.AddAttribute(10, "AlarmCode", _dispAlarmCode);
                builder.AddAttribute(11, "AlarmName", _dispAlarmName);
                builder.AddAttribute(12, "AxisNumber", _axisNumber);
                builder.AddAttribute(13, "IsMobile", isMobile);
                builder.CloseComponent();
            }

            // The close button is rendered with the hidden attribute. When clicked, it calls
            // OnClosing and clears IsVisible.
            builder.OpenElement(14, "button");
            builder.AddAttribute(15, "hidden");
            builder.AddAttribute(16, "class", "almdtl-page-close-button");
            builder.AddAttribute(17, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
            {
                OnClosing?.Invoke();
                IsVisible = false;
            }));
            builder.AddContent(18, "☓");
            builder.CloseElement();

            // Each builder gets its own region, so the sequence numbers inside them can restart at
            // 0 without clashing.
            BuildTabs(builder, 19);
            BuildStages(builder, 20);
            BuildButtons(builder, 21);

            builder.CloseElement();

            builder.OpenElement(22, "style");
            builder.AddMarkupContent(23, PageStyle);
            builder.AddContent(24, _styleColorButtonApprochAlarm);
            // Closes the `igc-button.alarm-approch::part(base)` rule that PageStyle leaves open.
            // The current blink style is written between the two, at sequence 24. PageStyle and
            // this closing text must stay a matched pair, or the rest of the style block is
            // swallowed by the open rule.
            builder.AddMarkupContent(25, "\r\n    }\r\n");
            builder.CloseElement();
        }

        private string GetStageStyle(DisplayStage stage)
        {
            return _displayStage == stage ? string.Empty : HiddenStyle;
        }

        private void BuildTabs(RenderTreeBuilder builder, int sequence)
        {
            const string active = "active";
            const string hide = "hide";
            const string selected = "active theme-highlight";
            // Selected takes precedence over hidden. A selected tab is shown as active even if its
            // hide condition holds.
            string groupTabClass = _isGroupTabSelected ? selected : _isGroupTabHidden ? hide : string.Empty;
            // The occurred-information tab is hidden unless it is selected or the alarm says this
            // information should be shown.
            string actuatorTabClass = _isActuatorInfoTabSelected ? selected : _isShowAlarmOccurredInformation ? string.Empty : hide;

            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "almdtl-page-tabs");
            builder.AddAttribute(2, "style", GetStageStyle(DisplayStage.Initial));

            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "almdtl-page-tab-header themed-container");
            AddTabButton(builder, 5, "groupCodeTab", groupTabClass, "グループ情報", OnGroupInfoTabClicked, false);
            AddTabButton(builder, 6, "alarmInfoTab", _isAlarmInfoTabSelected ? selected : string.Empty, "アラーム情報", OnAlarmInfoTabClicked, false);
            AddTabButton(builder, 7, "actuatorInfoTab", actuatorTabClass, "発生時情報", OnActuatorInfoTabClicked, false);
            // A hidden tab that always carries the "active" class and opens the alarm-info tab.
            AddTabButton(builder, 8, "detailTab", active, "dev", OnAlarmInfoTabClicked, true);
            builder.CloseElement();

            builder.OpenElement(9, "div");
            // All three tab panes are always rendered; only the one with "active" is displayed by
            // the CSS.
            builder.AddAttribute(10, "class", "almdtl-page-tab-content " + (_isGroupTabSelected ? active : string.Empty));
            builder.OpenComponent<GroupInfoTab>(11);
            builder.AddAttribute(12, "IsMobile", isMobile);
            builder.AddAttribute(13, "GroupCode", _dispGroupCode);
            builder.AddAttribute(14, "GroupName", _dispGroupName);
            builder.AddAttribute(15, "ImageName", _dispGroupImagePath);
            builder.CloseComponent();
            builder.CloseElement();

            builder.OpenElement(16, "div");
            builder.AddAttribute(17, "class", "almdtl-page-tab-content " + (_isAlarmInfoTabSelected ? active : string.Empty));
            builder.OpenElement(18, "div");
            builder.AddAttribute(19, "class", "almdtl-page-stage-container");
            builder.AddAttribute(20, "style", GetStageStyle(DisplayStage.Initial));
            builder.OpenComponent<AlarmInformationTab>(21);
            builder.AddAttribute(22, "IsMobile", isMobile);
            builder.AddAttribute(23, "AlarmCode", _dispAlarmCode);
            builder.AddAttribute(24, "AlarmLevel", _dispAlarmLevel);
            builder.AddAttribute(25, "DetailCode", _dispAlarmDetail);
            builder.AddAttribute(26, "Address", _dispAlarmAddress);
            builder.AddAttribute(27, "AlarmedAt", _dispAlarmOccurredTime);
            builder.AddAttribute(28, "AlarmName", _dispAlarmName);
            builder.AddAttribute(29, "ImagePath", _dispAlarmImagePath);
            builder.AddAttribute(30, "AdditionalDetails", _dispAlarmAdditionalDetails);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(31, "div");
            builder.AddAttribute(32, "class", "almdtl-page-tab-content " + (_isActuatorInfoTabSelected ? active : string.Empty));
            builder.OpenComponent<ActuatorInfoTab>(33);
            builder.AddAttribute(34, "AlarmOccurredInformation", _alarmOccurredInformation);
            builder.CloseComponent();
            builder.CloseElement();

            builder.CloseElement();
            builder.CloseRegion();
        }

        private void AddTabButton(RenderTreeBuilder builder, int sequence, string tabName, string cssClass, string text, Action onClick, bool hidden)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "button");
            if (hidden)
            {
                builder.AddAttribute(1, "hidden");
            }
            builder.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, onClick));
            builder.AddAttribute(3, "data-tab", tabName);
            builder.AddAttribute(4, "class", "almdtl-page-tab " + cssClass);
            builder.AddContent(5, text);
            builder.CloseElement();
            builder.CloseRegion();
        }

        private void BuildStages(RenderTreeBuilder builder, int sequence)
        {
            builder.OpenRegion(sequence);

            // Every stage component is rendered on every pass and hidden by style. This keeps all
            // component references captured after the first render, so SetDisplayStage can assign
            // items to any stage without null checks.
            builder.OpenRegion(0);
            OpenStageComponent<TroubleshootingFacilityStatus>(builder, DisplayStage.CheckFacilityStatus);
            builder.AddAttribute(8, "OnStartingUpClickedEvent", new Action<TroubleShootingItemWrapper>(OnPageComponentButtonClicked));
            builder.AddAttribute(9, "OnInProductionClickedEvent", new Action<TroubleShootingItemWrapper>(OnPageComponentButtonClicked));
            builder.AddComponentReferenceCapture(10, component => _facilityStatus = (TroubleshootingFacilityStatus)component);
            CloseStageComponent(builder);
            builder.CloseRegion();

            builder.OpenRegion(1);
            OpenStageComponent<TroubleshootingProductNumberComparison>(builder, DisplayStage.ProductNumberComparison);
            builder.AddAttribute(8, "ControllerInfoList", _controllerInfoList);
            builder.AddComponentReferenceCapture(9, component => _productNumberComparison = (TroubleshootingProductNumberComparison)component);
            CloseStageComponent(builder);
            builder.CloseRegion();

            // The same component type is rendered twice, for the normal and the special stage.
            // This gives the alternating factor steps two independent instances.
            builder.OpenRegion(2);
            OpenStageComponent<TroubleshootingFactorClassification>(builder, DisplayStage.FactorClassification);
            builder.AddAttribute(8, "OnApproachMethodButtonClickedEvent", new Action<TroubleShootingItemWrapper>(OnPageComponentButtonClicked));
            builder.AddComponentReferenceCapture(9, component => _factorClassification = (TroubleshootingFactorClassification)component);
            CloseStageComponent(builder);
            builder.CloseRegion();

            builder.OpenRegion(3);
            OpenStageComponent<TroubleshootingFactorClassification>(builder, DisplayStage.FactorClassificationSpecial);
            builder.AddAttribute(8, "OnApproachMethodButtonClickedEvent", new Action<TroubleShootingItemWrapper>(OnPageComponentButtonClicked));
            builder.AddComponentReferenceCapture(9, component => _factorClassificationSpecial = (TroubleshootingFactorClassification)component);
            CloseStageComponent(builder);
            builder.CloseRegion();

            builder.OpenRegion(4);
            OpenStageComponent<TroubleshootingCheckStatus>(builder, DisplayStage.CheckStatus);
            builder.AddAttribute(8, "OnApproachButtonClickedEvent", new Action<TroubleShootingItemWrapper>(OnPageComponentButtonClicked));
            builder.AddAttribute(9, "OnYesButtonClickedEvent", new Action<TroubleShootingItemWrapper, int, int>(OnYesButtonClicked));
            builder.AddComponentReferenceCapture(10, component => _checkStatus = (TroubleshootingCheckStatus)component);
            CloseStageComponent(builder);
            builder.CloseRegion();

            builder.OpenRegion(5);
            OpenStageComponent<TroubleshootingApproach>(builder, DisplayStage.Approach);
            // With no alarm for the token (the page opened without one), there is no detail.
            builder.AddAttribute(8, "Detail", AlarmData?.DetailInformation);
            builder.AddComponentReferenceCapture(9, component => _approach = (TroubleshootingApproach)component);
            CloseStageComponent(builder);
            builder.CloseRegion();

            builder.OpenRegion(6);
            OpenStageComponent<TroubleshootingEightFreeDial>(builder, DisplayStage.EightFreeDial);
            builder.AddComponentReferenceCapture(8, component => _eightFreeDial = (TroubleshootingEightFreeDial)component);
            CloseStageComponent(builder);
            builder.CloseRegion();

            builder.CloseRegion();
        }

        /// <summary>
        /// Fills sequences 0–7 and leaves the component open. Callers continue at 8 and must then
        /// call CloseStageComponent.
        /// </summary>
        private void OpenStageComponent<TComponent>(RenderTreeBuilder builder, DisplayStage stage) where TComponent : notnull, IComponent
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "almdtl-page-stage-container");
            builder.AddAttribute(2, "style", GetStageStyle(stage));
            builder.OpenComponent<TComponent>(3);
            builder.AddAttribute(4, "IsMobile", isMobile);
            builder.AddAttribute(5, "AlarmCode", _dispAlarmCode);
            builder.AddAttribute(6, "AlarmName", _dispAlarmName);
            builder.AddAttribute(7, "AxisNumber", _axisNumber);
        }

        private static void CloseStageComponent(RenderTreeBuilder builder)
        {
            builder.CloseComponent();
            builder.CloseElement();
        }

        private void BuildButtons(RenderTreeBuilder builder, int sequence)
        {
            const string imageTroubleShooting = "ic32_alm_troubleshooting.png";
            const string imageNext = "ic32_dlg_next.png";
            EventCallback<MouseEventArgs> troubleShootingClicked = EventCallback.Factory.Create<MouseEventArgs>(this, OnTroubleShootingButtonClicked);
            // On mobile, the label is split over two lines to fit the narrow button.
            RenderFragment approachContent = isMobile
                ? ButtonContent(imageTroubleShooting, ResourceJapanese.Alarm, ResourceJapanese.TroubleShootingApproach)
                : ButtonContent(imageTroubleShooting, ResourceJapanese.HowToDealWithAlarm);

            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "almdtl-page-button-container sort");

            builder.OpenElement(2, "table");
            builder.AddAttribute(3, "class", "almdtl-page-left-button-content");
            builder.OpenElement(4, "tr");
            // Back appears on every stage except the initial view. The left table is still emitted
            // when empty, to keep the layout.
            if (_displayStage != DisplayStage.Initial)
            {
                AddCellButton(builder, 5, null, null, null, EventCallback.Factory.Create<MouseEventArgs>(this, OnBackButtonClicked), ButtonContent("ic32_dlg_previous.png", ResourceJapanese.Return));
            }
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(6, "table");
            builder.AddAttribute(7, "class", "almdtl-page-right-button-content");
            builder.OpenElement(8, "tr");
            // Reset is offered only when online and when the store allowed alarm reset.
            if (!_isOffline && _isAramResetButton)
            {
                RenderFragment resetContent = isMobile
                    ? ButtonContent("ic32_alm_alarmReset.png", ResourceJapanese.Alarm, ResourceJapanese.Reset)
                    : ButtonContent("ic32_alm_alarmReset.png", ResourceJapanese.AlarmReset);
                AddCellButton(builder, 9, "almdtl-page-detail-AlarmReset-Button", null, null, EventCallback.Factory.Create<MouseEventArgs>(this, OnAlarmResetButtonClicked), resetContent);
            }
            if (_displayStage == DisplayStage.CheckStatus)
            {
                // Next is always shown on CheckStatus but stays disabled until OnYesButtonClicked
                // confirms every check.
                AddCellButton(builder, 10, "almdtl-page-next-button", null, !IsNextButton, EventCallback.Factory.Create<MouseEventArgs>(this, OnNextButtonClicked), ButtonContent(imageNext, ResourceJapanese.Next));
            }
            // On the initial view, the button is either the blinking troubleshooting button or the
            // contact button. Outside the initial view, the "other approach" button appears when a
            // continuation is pending.
            if (_displayStage == DisplayStage.Initial && _isDisplayTroubleShooting && !_isButtonEightFreeDial)
            {
                AddCellButton(builder, 11, "sort-left alarm-approch", null, null, troubleShootingClicked, approachContent);
            }
            else if (_displayStage == DisplayStage.Initial && _isDisplayTroubleShooting && _isButtonEightFreeDial)
            {
                AddCellButton(builder, 12, "almdtl-page-detail-EightFreeDial-Button", null, null, troubleShootingClicked, ButtonContent(imageTroubleShooting, ResourceJapanese.Inquiry));
            }
            else if (_isApproachNextTroubleShooting)
            {
                RenderFragment otherApproachContent = isMobile
                    ? ButtonContent(imageNext, ResourceJapanese.ShowOtherApproach1, ResourceJapanese.ShowOtherApproach2)
                    : ButtonContent(imageNext, ResourceJapanese.ShowOtherApproach);
                AddCellButton(builder, 13, "almdtl-page-detail-EightFreeDial-Button", null, null, troubleShootingClicked, otherApproachContent);
            }
            else
            {
                // Otherwise the troubleshooting button is still rendered but hidden by style. This
                // keeps the same element structure across stages.
                AddCellButton(builder, 14, "sort-left alarm-approch", HiddenStyle, null, troubleShootingClicked, approachContent);
            }
            builder.CloseElement();
            builder.CloseElement();

            builder.CloseElement();
            builder.CloseRegion();
        }

        private static void AddCellButton(RenderTreeBuilder builder, int sequence, string? cssClass, string? style, bool? disabled, EventCallback<MouseEventArgs> onClick, RenderFragment content)
        {
            // A region per button keeps the inner sequence numbers fixed, whichever optional
            // attributes are added.
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "td");
            builder.OpenComponent<IgbButton>(1);
            // A null disabled value adds no attribute, leaving the button's own default.
            if (disabled.HasValue)
            {
                builder.AddAttribute(2, "Disabled", disabled.Value);
            }
            if (cssClass != null)
            {
                builder.AddAttribute(3, "Class", cssClass);
            }
            if (style != null)
            {
                builder.AddAttribute(4, "style", style);
            }
            builder.AddAttribute(5, "onclick", onClick);
            builder.AddAttribute(6, "ChildContent", content);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseRegion();
        }

        private static RenderFragment ButtonContent(string imageName, params string[] lines)
        {
            return builder =>
            {
                // The image name is inserted as raw markup below the images/ folder. Callers here
                // pass only constant names.
                builder.AddMarkupContent(0, $"<img src=\"images/{imageName}\">");
                for (int i = 0; i < lines.Length; i++)
                {
                    if (i > 0)
                    {
                        // Line breaks go between labels only, so one label gives no <br> and two
                        // labels give one.
                        builder.AddMarkupContent(1, "<br>");
                    }
                    builder.AddContent(2, lines[i]);
                }
                builder.OpenComponent<IgbRipple>(3);
                builder.CloseComponent();
            };
        }
        #endregion
    }
}
