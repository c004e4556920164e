using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using System.Linq;
using System.Threading.Tasks;
using BranoFen.Windows.ElephantGui;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Services._76_FunctionCommon;
using TeachingSoftware.Shared.Layout;
using FenvaVan.Blazor.Controls;
using System.Reflection;
using TeachingSoftware.Configuration.Configs;

namespace TeachingSoftware.Pages._48_FunctionDisplayInformation {
    /// <summary>
    /// 機器リスト情報
    /// </summary>
    [Route("/ConnectedSlaveMachineInformation")]
    public partial class ConnectedSlaveMachineInformation : CommonPageComponentBase, IDisposable {
        #region インジェクト
        /// <summary>
        /// SupervisionManager インジェクト
        /// </summary>
        [Inject]
        CallanoSupervisionManager CallanoSupervisionManager { get; set; }
        #endregion
        #region メンバ変数
        List<ColumnInfo> mDriverColumns = new List<ColumnInfo>();
        List<ColumnInfo> mActuatorColumns = new List<ColumnInfo>();
        List<ColumnInfo> mGatewayColumns = new List<ColumnInfo>();
        List<ColumnInfo> mPowerSupplyUnitColumns = new List<ColumnInfo>();
        List<DisplayItem> mDriverItemList = new List<DisplayItem>();
        List<DisplayItem> mActuatorItemList = new List<DisplayItem>();
        List<DisplayItem> mGatewayItemList = new List<DisplayItem>();
        List<DisplayItem> mPowerSupplyUnitItemList = new List<DisplayItem>();
        private BasicInformation mBasicInformation;
        private List<ColumnInfo>[] m_arrayDataGridViewsColumnInfo;

        private List<DisplayItem>[] m_arrayDataGridViewsConnectedSlaveMachineInformation;
        //接続情報のダミー実体
        private string[] m_arrayDummyControlerStrings;

        private string[] m_arrayDummyActuatorStrings;
        private int m_maxCountInformationConnectedUnits = 0;

        private string[,] m_arrayLabelDisplayItemController;

        private bool[,] m_arrayLabelDisplayItemControllerVisible;

        private string[,] m_arrayStringTabPagesLabelsBeforeColon;

        private ApplicationControlGui _applicationControlGui;

        private IgbTabs allTabs;
        private IgbGrid dataGridViewDriver;
        private IgbGrid dataGridViewActuator;
        private IgbGrid dataGridViewGateway;
        private IgbGrid dataGridViewPowerSupplyUnit;

        /// <summary>
        /// ページID
        /// </summary>
        protected override Shared.Routing.Enumeration.PageId PageId {
            get { return Shared.Routing.Enumeration.PageId.CONNECTED_SLAVEMACHINE_INFORMATION; }
        }
        #endregion
        protected override void OnInitialized() {
            base.OnInitialized();
            _applicationControlGui = CallanoSupervisionManager.ApplicationControlService.ApplicationControlGui;
        }
        protected override async Task OnAfterRenderAsync(bool firstRender) {
            await base.OnAfterRenderAsync(firstRender);

            if (firstRender) {
                // 情報設定
                this.ConnectedSlaveMachineInformation_Load();
                // The first visible tab in fixed order becomes the selected one. When no tab is
                // visible, the default value is kept.
                if (tabPageDriverVisible) {
                    m_SelectedTab = "tabPageDriver";
                } else if (tabPageActuatorVisible) {
                    m_SelectedTab = "tabPageActuator";
                } else if (tabPageGatewayVisible) {
                    m_SelectedTab = "tabPageGateway";
                } else if (tabPagePowerSupplyUnitVisible) {
                    m_SelectedTab = "tabPagePowerSupplyUnit";
                }
                // 描画処理後の更新
                dataGridViewDriver.NotifyClearItems(this.mDriverItemList);
                dataGridViewActuator.NotifyClearItems(this.mActuatorItemList);
                dataGridViewGateway.NotifyClearItems(this.mGatewayItemList);
                dataGridViewPowerSupplyUnit.NotifyClearItems(this.mPowerSupplyUnitItemList);

                await InvokeAsync(StateHasChanged);
                await Task.Delay(500);
            }
        }

        #region private デリゲート
        private void ConnectedSlaveMachineInformation_Load() {
            mBasicInformation = CallanoSupervisionManager.ApplicationControlService.ApplicationControlGui.mainformService.m_BasicInformation;


            // The order of these arrays is indexed by ConnectedSlaveMachineTabPages, so it must
            // match the order of that enum.
            m_arrayDataGridViewsColumnInfo = [
                            mDriverColumns,
                            mActuatorColumns,
                            mGatewayColumns,
                            mPowerSupplyUnitColumns];

            m_arrayDataGridViewsConnectedSlaveMachineInformation = [
                            mDriverItemList,
                            mActuatorItemList,
                            mGatewayItemList,
                            mPowerSupplyUnitItemList];
            m_arrayDummyControlerStrings = [
                ResourceNotLanguage.IpAddressFormat,
                ResourceJapanese.ResourceManager.GetString("PowerUnitNumberFormat"),
                ResourceNotLanguage.DummyNameSlaveMachineSystem,
                String.Empty,
                ResourceNotLanguage.MaxLengthSerialCode,
                ResourceNotLanguage.DummyHexEightChars,
                ResourceNotLanguage.DummyHexEightChars,
                ResourceNotLanguage.DummyHexEightChars,
                ResourceNotLanguage.DummyHexEightChars,
                ResourceNotLanguage.DummyHexEightChars,
                ResourceNotLanguage.DummyHexEightChars,
                ResourceNotLanguage.FormatVersionAbcc,
                ResourceNotLanguage.DummyHexEightChars,
                ResourceNotLanguage.DummyHexEightChars,
                ResourceNotLanguage.DummyMacAddressChars,
                ResourceNotLanguage.DummyHexEightChars];
            m_arrayDummyActuatorStrings = [
                    ResourceNotLanguage.IpAddressFormat,
                    ResourceJapanese.ResourceManager.GetString("AxisNumberFormat"),
                    ResourceNotLanguage.MaxLengthSerialCode,
                    ResourceNotLanguage.DummyHexEightChars,
                    ResourceNotLanguage.TimeDayToDisplayFormat,
                    ResourceNotLanguage.DummyDecimal3Digits,
                    ResourceNotLanguage.DummyNameSlaveType,
                    ResourceNotLanguage.DummyNameUserMemo];

            // 機器リストからの識別Noリストを取得
            List<ushort> listTargetId = _connectionManager.GetListIdTargetFunc();

            // コントローラー接続情報の最大カウント数を取得する
            for (int countSlaveMachine = 0; countSlaveMachine < listTargetId.Count; countSlaveMachine++) {
                ushort idtarget = listTargetId[countSlaveMachine];
                InformationSlaveMachine infoController = _connectionManager.GetInfoController(idtarget);

                // Only gateways with non-empty connected-unit text set the number of extra
                // columns. Their count widens every non-actuator tab by the same amount.
                if (infoController.TypeMachine == TypeSlaveMachine.Gateway) {
                    if (!string.IsNullOrEmpty(infoController.InformationConnectedUnits)) {
                        m_maxCountInformationConnectedUnits = Math.Max(m_maxCountInformationConnectedUnits, infoController.CountConnectedUnits);
                    }
                }
            }

            // Each non-actuator tab gets the enum width plus that maximum. DisplayItem keeps the
            // columns past its properties c0 to c15 in cFrom16.
            m_arrayLabelDisplayItemController = new string[m_arrayDataGridViewsColumnInfo.Length, Enum.GetNames(typeof(SlaveMachineControllerInformationColumn)).Length + m_maxCountInformationConnectedUnits];
            m_arrayLabelDisplayItemControllerVisible = new bool[m_arrayDataGridViewsColumnInfo.Length, Enum.GetNames(typeof(SlaveMachineControllerInformationColumn)).Length + m_maxCountInformationConnectedUnits];
            m_arrayStringTabPagesLabelsBeforeColon = new string[m_arrayDataGridViewsColumnInfo.Length, Enum.GetNames(typeof(SlaveMachineControllerInformationColumn)).Length + m_maxCountInformationConnectedUnits];

            int lengthMax = 0;
            for (int iTabPage = 0; iTabPage < Enum.GetNames(typeof(ConnectedSlaveMachineTabPages)).Length; iTabPage++) {
                // The actuator tab has its own, shorter column enum and never gets the
                // connected-unit columns.
                if (iTabPage != (int)ConnectedSlaveMachineTabPages.ACTUATOR) {
                    lengthMax = Enum.GetNames(typeof(SlaveMachineControllerInformationColumn)).Length + m_maxCountInformationConnectedUnits;
                } else //アクチュエータージッキの場合
                  {
                    lengthMax = Enum.GetNames(typeof(SlaveMachineActuatorInformationColumn)).Length;
                }

                for (int iDataColumn = 0; iDataColumn < lengthMax; iDataColumn++) {
                    m_arrayDataGridViewsColumnInfo[iTabPage].Add(new ColumnInfo());
                    m_arrayLabelDisplayItemController[iTabPage, iDataColumn] = String.Empty;
                    m_arrayLabelDisplayItemControllerVisible[iTabPage, iDataColumn] = true;
                }
            }

            #region 自動認識状態をディクショナリ登録
            // Cleared here so that a repeated load does not hit duplicate-key errors from Add
            // further down.
            m_dictionaryActuatorAutoRecognition.Clear();

            for (int countSlaveMachine = 0; countSlaveMachine < listTargetId.Count; countSlaveMachine++) {
                ushort idTarget = listTargetId[countSlaveMachine];
                InformationSlaveMachine infoController = _connectionManager.GetInfoController(idTarget);

                if (infoController.StatusConnect == StatusConnection.OnLine) {
                    int? userNameLength = CheckUserNameLength(infoController.IdTarget);
                    if (userNameLength != null) {
                        // ゲートウェイかつ、ユーザー定義名称長さ最大値更新
                        if (infoController.TypeMachine == TypeSlaveMachine.Gateway) {
                            m_maxLengthUserNameGateway = Math.Max(Convert.ToInt32(m_maxLengthUserNameGateway), Convert.ToInt32(userNameLength));

                        }
                        //アクチュエータースコントローラー、もしくはドライバーの場合 
                        else if (infoController.IsMotorDriveDevice) {
                            m_maxLengthUserNameDriver = Math.Max(Convert.ToInt32(m_maxLengthUserNameDriver), Convert.ToInt32(userNameLength));
                        }
                        //ユーザー名称を取りに行く
                        string[] message = _applicationControlGui.SendRequestMessage(SlaveMachineControl.MessageGetAxisNameData, infoController.IdTarget, _applicationControlGui.GetIdSequence(), null);
                        var result = ApplicationControlGui.JudgeExchangeMessage(message,
                            ResourceApplicationControl.ResponseGot, ResourceApplicationControl.ResponseName, ResourceApplicationControl.ResponseData);
                        if (result != null) {
                            infoController.NameDeviceUser = result.First();
                        }
                    }

                    // アクチュエータースコントローラー、もしくはドライバーの場合 
                    if (infoController.IsMotorDriveDevice) {
                        //自動認識機能を有効利用
                        string[] messageAutoRecognition = _applicationControlGui.SendRequestMessage(ActuatorRecognition.MessageCheckActuatorStatus, infoController.IdTarget, _applicationControlGui.GetIdSequence(), null);
                        var resultAutoRecognition = ApplicationControlGui.JudgeExchangeMessage(messageAutoRecognition,
                            ResourceApplicationControl.ResponseChecked, ResourceApplicationControl.ResponseActuator, ResourceApplicationControl.ResponseStatus);
                        if (resultAutoRecognition != null) {
                            //自動認識機機能の設定有無を取得
                            m_dictionaryActuatorAutoRecognition.Add(infoController.IdTarget.Value, Convert.ToBoolean(messageAutoRecognition[3]));

                            //自動認識機能有効機器の場合
                            if (Convert.ToBoolean(messageAutoRecognition[3])) {

                                // The key takes a fresh sequence id, and the request reuses that
                                // id, so the reply is routed to AnalyzeReceiveCommand. If the
                                // request is not accepted, the handler is removed and nothing is
                                // counted. The sent count is raised only when a reply is awaited,
                                // and RemoveTabPage compares against it.
                                AnalysisMethodKey key = new AnalysisMethodKey(_applicationControlGui.GetIdSequence(), infoController.IdTarget);
                                _applicationControlGui.AddAnalysisMethod(key, AnalyzeReceiveCommand);
                                string[] message2 = [ResourceApplicationControl.OptionMemo, ResourceApplicationControl.OptionNormal];
                                string[] messagePCommand = _applicationControlGui.SendRequestMessage(ActuatorRecognition.MessageGetActuatorData, key.IdTarget, key.IdSequence, message2);
                                resultAutoRecognition = ApplicationControlGui.JudgeExchangeMessage(messagePCommand,
                                    ResourceApplicationControl.ResponseProcessing, ResourceApplicationControl.ResponseActuator, ResourceApplicationControl.ResponseData);
                                if (resultAutoRecognition != null) {
                                    // Paired with the increment of the received count in
                                    // AnalyzeReceiveCommand. Tab visibility is recomputed only
                                    // when the two counts are equal.
                                    m_countSentMessage++;
                                } else {
                                    _applicationControlGui.RemoveAnalysisMethod(key);
                                }
                            }
                        }
                    }
                }
            }
            #endregion
            SetText();
            SetDataGrid();
        }

        /// <summary>
        /// 文字列設定
        /// </summary>
        protected void SetText() {
            InfoPage.Name = ResourceJapanese.ResourceManager.GetString("ConnectedSlaveMachineInformation");
            tabPageDriverText = ResourceJapanese.ResourceManager.GetString("Driver");
            tabPageActuatorText = ResourceJapanese.ResourceManager.GetString("Actuator");
            tabPageGatewayText = ResourceJapanese.ResourceManager.GetString("Gateway");
            tabPagePowerSupplyUnitText = ResourceJapanese.ResourceManager.GetString("PowerSupplyUnit");
            for (int countTabPage = 0; countTabPage < Enum.GetNames(typeof(ConnectedSlaveMachineTabPages)).Length; countTabPage++) {
                if (countTabPage != (int)ConnectedSlaveMachineTabPages.ACTUATOR) {
                    m_arrayDataGridViewsColumnInfo[countTabPage][0].HeaderText = ResourceJapanese.ResourceManager.GetString("RouteName");
                    m_arrayDataGridViewsColumnInfo[countTabPage][0].Alignment = "Center";

                    m_arrayDataGridViewsColumnInfo[countTabPage][1].HeaderText = ResourceJapanese.ResourceManager.GetString("SlaveMachineNumber");
                    m_arrayDataGridViewsColumnInfo[countTabPage][1].Alignment = "Center";

                    m_arrayDataGridViewsColumnInfo[countTabPage][2].HeaderText = ResourceJapanese.ResourceManager.GetString("SlaveMachineNameSystemDefenition");
                    m_arrayDataGridViewsColumnInfo[countTabPage][2].Alignment = String.Empty;

                    m_arrayDataGridViewsColumnInfo[countTabPage][3].HeaderText = ResourceJapanese.ResourceManager.GetString("SlaveMachineNameUserDefenition");
                    m_arrayDataGridViewsColumnInfo[countTabPage][3].Alignment = String.Empty;

                    m_arrayDataGridViewsColumnInfo[countTabPage][4].HeaderText = ResourceJapanese.ResourceManager.GetString("SerialCode");
                    m_arrayDataGridViewsColumnInfo[countTabPage][4].Alignment = String.Empty;

                    m_arrayDataGridViewsColumnInfo[countTabPage][5].HeaderText = ResourceJapanese.ResourceManager.GetString("VersionFirmwareApplication");
                    m_arrayDataGridViewsColumnInfo[countTabPage][5].Alignment = "Center";

                    m_arrayDataGridViewsColumnInfo[countTabPage][6].HeaderText = ResourceJapanese.ResourceManager.GetString("VersionFirmwareCore");
                    m_arrayDataGridViewsColumnInfo[countTabPage][6].Alignment = "Center";

                    m_arrayDataGridViewsColumnInfo[countTabPage][7].HeaderText = ResourceJapanese.ResourceManager.GetString("VersionAbsoluteUnit");
                    m_arrayDataGridViewsColumnInfo[countTabPage][7].Alignment = "Center";

                    m_arrayDataGridViewsColumnInfo[countTabPage][8].HeaderText = ResourceJapanese.ResourceManager.GetString("VersionInterface");
                    m_arrayDataGridViewsColumnInfo[countTabPage][8].Alignment = "Center";

                    m_arrayDataGridViewsColumnInfo[countTabPage][9].HeaderText = ResourceJapanese.ResourceManager.GetString("VersionFieldBus");
                    m_arrayDataGridViewsColumnInfo[countTabPage][9].Alignment = "Center";

                    m_arrayDataGridViewsColumnInfo[countTabPage][10].HeaderText = ResourceJapanese.ResourceManager.GetString("VersionRCON");
                    m_arrayDataGridViewsColumnInfo[countTabPage][10].Alignment = "Center";

                    m_arrayDataGridViewsColumnInfo[countTabPage][11].HeaderText = ResourceJapanese.ResourceManager.GetString("VersionAbcc");
                    m_arrayDataGridViewsColumnInfo[countTabPage][11].Alignment = "Center";

                    m_arrayDataGridViewsColumnInfo[countTabPage][12].HeaderText = ResourceJapanese.ResourceManager.GetString("ManufactureInformation");
                    m_arrayDataGridViewsColumnInfo[countTabPage][12].Alignment = "Center";

                    m_arrayDataGridViewsColumnInfo[countTabPage][13].HeaderText = ResourceJapanese.ResourceManager.GetString("PcbType");
                    m_arrayDataGridViewsColumnInfo[countTabPage][13].Alignment = "Center";

                    m_arrayDataGridViewsColumnInfo[countTabPage][14].HeaderText = ResourceJapanese.ResourceManager.GetString("MacAddressForEthernet");
                    m_arrayDataGridViewsColumnInfo[countTabPage][14].Alignment = "Center";


                    for (int iConnectedUnits = Settings.IndexZero; iConnectedUnits < m_maxCountInformationConnectedUnits; iConnectedUnits++) {
                        m_arrayDataGridViewsColumnInfo[countTabPage][Enum.GetNames(typeof(SlaveMachineControllerInformationColumn)).Length + iConnectedUnits].HeaderText = ResourceJapanese.ResourceManager.GetString("InformationConnectedUnits") + iConnectedUnits.ToString();
                        m_arrayDataGridViewsColumnInfo[countTabPage][Enum.GetNames(typeof(SlaveMachineControllerInformationColumn)).Length + iConnectedUnits].Alignment = "Center";

                    }
                    m_arrayLabelDisplayItemController[countTabPage, (int)SlaveMachineControllerInformationColumn.ROUTE_NAME] = m_arrayDataGridViewsColumnInfo[countTabPage][0].HeaderText + ResourceJapanese.ResourceManager.GetString("Colon");
                    m_arrayLabelDisplayItemController[countTabPage, (int)SlaveMachineControllerInformationColumn.SLAVE_MACHINE_NUMBER] = m_arrayDataGridViewsColumnInfo[countTabPage][1].HeaderText + ResourceJapanese.ResourceManager.GetString("Colon");
                    m_arrayLabelDisplayItemController[countTabPage, (int)SlaveMachineControllerInformationColumn.NAME_SYSTEM] = m_arrayDataGridViewsColumnInfo[countTabPage][2].HeaderText + ResourceJapanese.ResourceManager.GetString("Colon");
                    m_arrayLabelDisplayItemController[countTabPage, (int)SlaveMachineControllerInformationColumn.NAME_USER] = m_arrayDataGridViewsColumnInfo[countTabPage][3].HeaderText + ResourceJapanese.ResourceManager.GetString("Colon");
                    m_arrayLabelDisplayItemController[countTabPage, (int)SlaveMachineControllerInformationColumn.SERIAL_CODE] = m_arrayDataGridViewsColumnInfo[countTabPage][4].HeaderText + ResourceJapanese.ResourceManager.GetString("Colon");

                    m_arrayLabelDisplayItemController[countTabPage, (int)SlaveMachineControllerInformationColumn.VERSION_APPLICATION] = m_arrayDataGridViewsColumnInfo[countTabPage][5].HeaderText + ResourceJapanese.ResourceManager.GetString("Colon");
                    m_arrayLabelDisplayItemController[countTabPage, (int)SlaveMachineControllerInformationColumn.VERSION_CORE] = m_arrayDataGridViewsColumnInfo[countTabPage][6].HeaderText + ResourceJapanese.ResourceManager.GetString("Colon");
                    m_arrayLabelDisplayItemController[countTabPage, (int)SlaveMachineControllerInformationColumn.VERSION_ABSOLUTE_UNIT] = m_arrayDataGridViewsColumnInfo[countTabPage][7].HeaderText + ResourceJapanese.ResourceManager.GetString("Colon");
                    m_arrayLabelDisplayItemController[countTabPage, (int)SlaveMachineControllerInformationColumn.VERSION_INTERFACE] = m_arrayDataGridViewsColumnInfo[countTabPage][8].HeaderText + ResourceJapanese.ResourceManager.GetString("Colon");
                    m_arrayLabelDisplayItemController[countTabPage, (int)SlaveMachineControllerInformationColumn.VERSION_FIELD_BUS] = m_arrayDataGridViewsColumnInfo[countTabPage][9].HeaderText + ResourceJapanese.ResourceManager.GetString("Colon");
                    m_arrayLabelDisplayItemController[countTabPage, (int)SlaveMachineControllerInformationColumn.VERSION_RCON] = m_arrayDataGridViewsColumnInfo[countTabPage][10].HeaderText + ResourceJapanese.ResourceManager.GetString("Colon");
                    m_arrayLabelDisplayItemController[countTabPage, (int)SlaveMachineControllerInformationColumn.VERSION_ABCC] = m_arrayDataGridViewsColumnInfo[countTabPage][11].HeaderText + ResourceJapanese.ResourceManager.GetString("Colon");
                    m_arrayLabelDisplayItemController[countTabPage, (int)SlaveMachineControllerInformationColumn.MANUFACTURE] = m_arrayDataGridViewsColumnInfo[countTabPage][12].HeaderText + ResourceJapanese.ResourceManager.GetString("Colon");
                    m_arrayLabelDisplayItemController[countTabPage, (int)SlaveMachineControllerInformationColumn.PCB_TYPE] = m_arrayDataGridViewsColumnInfo[countTabPage][13].HeaderText + ResourceJapanese.ResourceManager.GetString("Colon");
                    m_arrayLabelDisplayItemController[countTabPage, (int)SlaveMachineControllerInformationColumn.MAC_ADDRESS_ETHERNET] = m_arrayDataGridViewsColumnInfo[countTabPage][14].HeaderText + ResourceJapanese.ResourceManager.GetString("Colon");
                    for (int iConnectedUnits = Settings.IndexZero; iConnectedUnits < m_maxCountInformationConnectedUnits; iConnectedUnits++) {
                        m_arrayLabelDisplayItemController[countTabPage, Enum.GetNames(typeof(SlaveMachineControllerInformationColumn)).Length + iConnectedUnits] = m_arrayDataGridViewsColumnInfo[countTabPage][Enum.GetNames(typeof(SlaveMachineControllerInformationColumn)).Length + iConnectedUnits].HeaderText + ResourceJapanese.ResourceManager.GetString("Colon");

                    }
                    for (int iConnectedUnits = 0; iConnectedUnits < (Enum.GetNames(typeof(SlaveMachineControllerInformationColumn)).Length + m_maxCountInformationConnectedUnits); iConnectedUnits++) {
                        m_arrayStringTabPagesLabelsBeforeColon[countTabPage, iConnectedUnits] = m_arrayLabelDisplayItemController[countTabPage, iConnectedUnits];
                    }
                } else {
                    m_arrayDataGridViewsColumnInfo[countTabPage][0].HeaderText = ResourceJapanese.ResourceManager.GetString("RouteName");
                    m_arrayDataGridViewsColumnInfo[countTabPage][0].Alignment = "Center";

                    m_arrayDataGridViewsColumnInfo[countTabPage][1].HeaderText = ResourceJapanese.ResourceManager.GetString("SlaveMachineNumber");
                    m_arrayDataGridViewsColumnInfo[countTabPage][1].Alignment = "Center";

                    m_arrayDataGridViewsColumnInfo[countTabPage][2].HeaderText = ResourceJapanese.ResourceManager.GetString("SerialCode");
                    m_arrayDataGridViewsColumnInfo[countTabPage][2].Alignment = string.Empty;

                    m_arrayDataGridViewsColumnInfo[countTabPage][3].HeaderText = ResourceJapanese.ResourceManager.GetString("VersionFunction");
                    m_arrayDataGridViewsColumnInfo[countTabPage][3].Alignment = string.Empty;

                    m_arrayDataGridViewsColumnInfo[countTabPage][4].HeaderText = ResourceJapanese.ResourceManager.GetString("DateInspection");
                    m_arrayDataGridViewsColumnInfo[countTabPage][4].Alignment = "Center";

                    m_arrayDataGridViewsColumnInfo[countTabPage][5].HeaderText = ResourceJapanese.ResourceManager.GetString("SuliderNumber");
                    m_arrayDataGridViewsColumnInfo[countTabPage][5].Alignment = "Right";

                    m_arrayDataGridViewsColumnInfo[countTabPage][6].HeaderText = ResourceJapanese.ResourceManager.GetString("Type");
                    m_arrayDataGridViewsColumnInfo[countTabPage][6].Alignment = string.Empty;

                    m_arrayDataGridViewsColumnInfo[countTabPage][7].HeaderText = ResourceJapanese.ResourceManager.GetString("UserMemo");
                    m_arrayDataGridViewsColumnInfo[countTabPage][7].Alignment = string.Empty;


                    m_arrayLabelDisplayItemController[countTabPage, (int)SlaveMachineActuatorInformationColumn.ROUTE_NAME] = m_arrayDataGridViewsColumnInfo[countTabPage][0].HeaderText + ResourceJapanese.ResourceManager.GetString("Colon");
                    m_arrayLabelDisplayItemController[countTabPage, (int)SlaveMachineActuatorInformationColumn.SLAVE_MACHINE_NUMBER] = m_arrayDataGridViewsColumnInfo[countTabPage][1].HeaderText + ResourceJapanese.ResourceManager.GetString("Colon");

                    buttonEditActuatorSerialCodeText = ResourceJapanese.ResourceManager.GetString("Edit");
                    m_arrayLabelDisplayItemController[countTabPage, (int)SlaveMachineActuatorInformationColumn.SERIAL_CODE] = m_arrayDataGridViewsColumnInfo[countTabPage][2].HeaderText + ResourceJapanese.ResourceManager.GetString("Colon");

                    m_arrayLabelDisplayItemController[countTabPage, (int)SlaveMachineActuatorInformationColumn.VERSION_FUNCTION] = m_arrayDataGridViewsColumnInfo[countTabPage][3].HeaderText + ResourceJapanese.ResourceManager.GetString("Colon");

                    m_arrayLabelDisplayItemController[countTabPage, (int)SlaveMachineActuatorInformationColumn.SULIDER_NUMBER] = m_arrayDataGridViewsColumnInfo[countTabPage][5].HeaderText + ResourceJapanese.ResourceManager.GetString("Colon");

                    m_arrayLabelDisplayItemController[countTabPage, (int)SlaveMachineActuatorInformationColumn.DATE_INSPECTION] = m_arrayDataGridViewsColumnInfo[countTabPage][4].HeaderText + ResourceJapanese.ResourceManager.GetString("Colon");

                    m_arrayLabelDisplayItemController[countTabPage, (int)SlaveMachineActuatorInformationColumn.MODEL_ACTUATOR] = m_arrayDataGridViewsColumnInfo[countTabPage][6].HeaderText + ResourceJapanese.ResourceManager.GetString("Colon");

                    m_arrayLabelDisplayItemController[countTabPage, (int)SlaveMachineActuatorInformationColumn.USER_MEMO] = m_arrayDataGridViewsColumnInfo[countTabPage][7].HeaderText + ResourceJapanese.ResourceManager.GetString("Colon");

                    buttonEditActuatorRemarksText = ResourceJapanese.ResourceManager.GetString("Edit");
                    for (int iItemValue = 0; iItemValue < Enum.GetNames(typeof(SlaveMachineActuatorInformationColumn)).Length; iItemValue++) {
                        m_arrayStringTabPagesLabelsBeforeColon[countTabPage, iItemValue] = m_arrayLabelDisplayItemController[countTabPage, iItemValue];
                    }

                }

            }
        }



        /// <summary>
        /// Copies each key onto the DisplayItem property of the same name. Keys with no matching
        /// property, such as c16 and above, go into cFrom16.
        /// </summary>
        private DisplayItem ToExpandoObject(Dictionary<string, string> dictionary, int rowIndex) {

            DisplayItem value = new DisplayItem();
            foreach (var item in dictionary) {
                value.SetValue(item.Key, item.Value);
            }
            value.rowIndex = rowIndex;
            return value;
        }
        /// <summary>
        /// データグリッド設定
        /// </summary>
        private void SetDataGrid() {
            // ダイアログに表示するアクチュエータのNo
            m_dictionaryActuatorIdTarget.Clear();

            List<DisplayItem>? displayItemList = null;
            List<ColumnInfo>? columnInfoList = null;



            // 機器リストからの識別Noリストを取得
            List<ushort> listTargetId = _connectionManager.GetListIdTargetFunc();

            // First pass: placeholder strings with the same shape as the real data, written only
            // in the cells that will later be filled. The lists are then cleared for every tab
            // except the actuator tab, and the real values are written in a second pass. The
            // placeholder rows are therefore never left in these lists.
            for (int countSlaveMachine = 0; countSlaveMachine < listTargetId.Count; countSlaveMachine++) {
                ushort idtarget = listTargetId[countSlaveMachine];
                InformationSlaveMachine infoController = _connectionManager.GetInfoController(idtarget);
                if (infoController != null) {
                    if (infoController.StatusConnect == StatusConnection.OnLine) {
                        //アクチュエースコントローラー、もしくはドライバーの場合
                        if (infoController.IsMotorDriveDevice) {
                            // The slave-number placeholder is changed for each device type.
                            // Writing to the shared dummy array has an effect on later rows.
                            displayItemList = mDriverItemList;
                            m_arrayDummyControlerStrings[(int)(SlaveMachineControllerInformationColumn.SLAVE_MACHINE_NUMBER)] = ResourceJapanese.ResourceManager.GetString("SlaveMachineNumber");
                            columnInfoList = mDriverColumns;
                        } else {
                            if (infoController.TypeMachine == TypeSlaveMachine.Gateway) {
                                displayItemList = mGatewayItemList;
                                m_arrayDummyControlerStrings[(int)(SlaveMachineControllerInformationColumn.SLAVE_MACHINE_NUMBER)] = ResourceJapanese.ResourceManager.GetString("SlaveMachineNumber");
                                columnInfoList = mGatewayColumns;
                            } else if (infoController.TypeMachine == TypeSlaveMachine.PowerSupply) {
                                displayItemList = mPowerSupplyUnitItemList;
                                m_arrayDummyControlerStrings[(int)(SlaveMachineControllerInformationColumn.SLAVE_MACHINE_NUMBER)] = ResourceJapanese.ResourceManager.GetString("PowerUnitNumberFormat");
                                columnInfoList = mPowerSupplyUnitColumns;
                            }
                        }
                        Dictionary<string, string> itemValue = new Dictionary<string, string>();
                        // columnInfoList stays as set by the last device matched. An online device
                        // that is neither a motor drive, a gateway nor a power supply leaves it,
                        // and displayItemList, from an earlier device, or null if that device is
                        // the first one.
                        for (int iItemValue = 0; iItemValue < columnInfoList.Count; iItemValue++) {
                            itemValue["c" + iItemValue.ToString()] = String.Empty;
                        }

                        itemValue["c" + ((int)SlaveMachineControllerInformationColumn.ROUTE_NAME).ToString()] = m_arrayDummyControlerStrings[(int)SlaveMachineControllerInformationColumn.ROUTE_NAME];

                        if (infoController.AddressSlave != string.Empty) {
                            itemValue["c" + ((int)SlaveMachineControllerInformationColumn.SLAVE_MACHINE_NUMBER).ToString()] = m_arrayDummyControlerStrings[(int)SlaveMachineControllerInformationColumn.SLAVE_MACHINE_NUMBER];
                        }
                        itemValue["c" + ((int)SlaveMachineControllerInformationColumn.NAME_SYSTEM).ToString()] = m_arrayDummyControlerStrings[(int)(SlaveMachineControllerInformationColumn.NAME_SYSTEM)];
                        itemValue["c" + ((int)SlaveMachineControllerInformationColumn.NAME_USER).ToString()] = m_arrayDummyControlerStrings[(int)(SlaveMachineControllerInformationColumn.NAME_USER)];
                        itemValue["c" + ((int)SlaveMachineControllerInformationColumn.SERIAL_CODE).ToString()] = m_arrayDummyControlerStrings[(int)(SlaveMachineControllerInformationColumn.SERIAL_CODE)];
                        if (infoController.VersionApplication != String.Empty) {
                            itemValue["c" + ((int)SlaveMachineControllerInformationColumn.VERSION_APPLICATION).ToString()] = m_arrayDummyControlerStrings[(int)(SlaveMachineControllerInformationColumn.VERSION_APPLICATION)];
                        }
                        if (infoController.VersionCore != String.Empty) {
                            itemValue["c" + ((int)SlaveMachineControllerInformationColumn.VERSION_CORE).ToString()] = m_arrayDummyControlerStrings[(int)(SlaveMachineControllerInformationColumn.VERSION_CORE)];
                        }
                        if (infoController.VersionAbsoluteUnit != String.Empty) {
                            itemValue["c" + ((int)SlaveMachineControllerInformationColumn.VERSION_ABSOLUTE_UNIT).ToString()] = m_arrayDummyControlerStrings[(int)(SlaveMachineControllerInformationColumn.VERSION_ABSOLUTE_UNIT)];
                        }
                        if (infoController.VersionInterface != string.Empty) {
                            itemValue["c" + ((int)SlaveMachineControllerInformationColumn.VERSION_INTERFACE).ToString()] = m_arrayDummyControlerStrings[(int)(SlaveMachineControllerInformationColumn.VERSION_INTERFACE)];
                        }
                        // For a driver, the field-bus version is shown in the RCON column. Other
                        // device types show it in the field-bus column.
                        if (infoController.VersionFieldBus != String.Empty) {
                            //ドライバーの場合
                            if (infoController.TypeMachine == TypeSlaveMachine.Driver) {
                                itemValue["c" + ((int)SlaveMachineControllerInformationColumn.VERSION_RCON).ToString()] = m_arrayDummyControlerStrings[(int)(SlaveMachineControllerInformationColumn.VERSION_RCON)];

                            }
                            //以外の場合
                            else {
                                itemValue["c" + ((int)SlaveMachineControllerInformationColumn.VERSION_FIELD_BUS).ToString()] = m_arrayDummyControlerStrings[(int)(SlaveMachineControllerInformationColumn.VERSION_FIELD_BUS)];
                            }
                        }
                        if (infoController.VersionAbcc != String.Empty) {
                            itemValue["c" + ((int)SlaveMachineControllerInformationColumn.VERSION_ABCC).ToString()] = m_arrayDummyControlerStrings[(int)(SlaveMachineControllerInformationColumn.VERSION_ABCC)];
                        }
                        if (infoController.InformationManufacturing != String.Empty) {
                            itemValue["c" + ((int)SlaveMachineControllerInformationColumn.MANUFACTURE).ToString()] = m_arrayDummyControlerStrings[(int)(SlaveMachineControllerInformationColumn.MANUFACTURE)];
                        }
                        if (infoController.TypePcb != String.Empty) {
                            itemValue["c" + ((int)SlaveMachineControllerInformationColumn.PCB_TYPE).ToString()] = m_arrayDummyControlerStrings[(int)(SlaveMachineControllerInformationColumn.PCB_TYPE)];
                        }
                        if (infoController.TypeMachine == TypeSlaveMachine.Gateway) {
                            itemValue["c" + ((int)SlaveMachineControllerInformationColumn.MAC_ADDRESS_ETHERNET).ToString()] = m_arrayDummyControlerStrings[(int)(SlaveMachineControllerInformationColumn.MAC_ADDRESS_ETHERNET)];
                        }
                        if (infoController.InformationConnectedUnits != string.Empty) {
                            for (int iConnectedUnits = Settings.IndexZero; iConnectedUnits < m_maxCountInformationConnectedUnits; iConnectedUnits++) {
                                // Every connected-unit column uses the placeholder at index Length
                                // of the controller enum, so the dummy array must stay longer than
                                // the enum.
                                itemValue["c" + (Enum.GetNames(typeof(SlaveMachineControllerInformationColumn)).Length + iConnectedUnits).ToString()] = m_arrayDummyControlerStrings[Enum.GetNames(typeof(SlaveMachineControllerInformationColumn)).Length];
                            }
                        }
                        displayItemList.Add(ToExpandoObject(itemValue, displayItemList.Count));
                    }
                }
            }

            UpdateActuatorTabGridDummy();

            for (int countTabPage = 0; countTabPage < Enum.GetNames(typeof(ConnectedSlaveMachineTabPages)).Length; countTabPage++) {
                if (countTabPage != (int)ConnectedSlaveMachineTabPages.ACTUATOR) {
                    m_arrayDataGridViewsConnectedSlaveMachineInformation[countTabPage].Clear();
                }
            }

            // ダイアログに表示するアクチュエータのNo
            m_dictionaryActuatorIdTarget.Clear();
            displayItemList = null;



            Dictionary<string, string> itemValue2;

            for (int countSlaveMachine = 0; countSlaveMachine < listTargetId.Count; countSlaveMachine++) {
                ushort idtarget = listTargetId[countSlaveMachine];
                InformationSlaveMachine infoController = _connectionManager.GetInfoController(idtarget);
                if (infoController != null) {

                    if (infoController.StatusConnect == StatusConnection.OnLine) {
                        //アクチュエースコントローラー、もしくはドライバーの場合
                        if (infoController.IsMotorDriveDevice) {
                            displayItemList = mDriverItemList;
                        } else {
                            if (infoController.TypeMachine == TypeSlaveMachine.Gateway) {
                                displayItemList = mGatewayItemList;
                            } else if (infoController.TypeMachine == TypeSlaveMachine.PowerSupply) {
                                displayItemList = mPowerSupplyUnitItemList;
                            }
                        }
                        itemValue2 = new Dictionary<string, string>();
                        // This reuses columnInfoList as left by the first pass, so every row gets
                        // as many cells as the last list selected there.
                        for (int iItemValue = 0; iItemValue < columnInfoList.Count; iItemValue++) {
                            itemValue2["c" + iItemValue.ToString()] = String.Empty;
                        }
                        itemValue2["c" + ((int)SlaveMachineControllerInformationColumn.ROUTE_NAME).ToString()] = _connectionManager.GetIpAddressController(infoController.IdTarget.Value);

                        if (infoController.AddressSlave != string.Empty) {
                            // ゲートウェイの場合
                            if (infoController.TypeMachine == TypeSlaveMachine.Gateway) {
                                // For a gateway, the leading character of AddressSlave is dropped
                                // and the rest is parsed as a hex byte. Other devices parse the
                                // whole address and subtract one, so an address of 01 is shown as
                                // axis 0.
                                itemValue2["c" + ((int)SlaveMachineControllerInformationColumn.SLAVE_MACHINE_NUMBER).ToString()] = String.Format(ResourceJapanese.GatewayNumberFormat, Convert.ToByte(infoController.AddressSlave.Substring(1), 16));
                            } else {
                                // An address of 00 gives -1 after the subtraction. A non-hex
                                // address, or one above FF, makes Convert.ToByte throw.
                                itemValue2["c" + ((int)SlaveMachineControllerInformationColumn.SLAVE_MACHINE_NUMBER).ToString()] = String.Format(ResourceJapanese.AxisNumberFormat, (Convert.ToByte(infoController.AddressSlave, 16) - 1));
                            }
                        }
                        itemValue2["c" + ((int)SlaveMachineControllerInformationColumn.NAME_SYSTEM).ToString()] = infoController.NameDevice;
                        itemValue2["c" + ((int)SlaveMachineControllerInformationColumn.NAME_USER).ToString()] = infoController.NameDeviceUser;
                        itemValue2["c" + ((int)SlaveMachineControllerInformationColumn.SERIAL_CODE).ToString()] = infoController.CodeSerialSlaveMachine;
                        if (infoController.VersionApplication != String.Empty) {
                            itemValue2["c" + ((int)SlaveMachineControllerInformationColumn.VERSION_APPLICATION).ToString()] = infoController.CodeSystem + infoController.CodeUnit + infoController.VersionApplication;
                        }
                        if (infoController.VersionCore != String.Empty) {
                            itemValue2["c" + ((int)SlaveMachineControllerInformationColumn.VERSION_CORE).ToString()] = infoController.VersionCore;
                        }
                        if (infoController.VersionAbsoluteUnit != String.Empty) {
                            itemValue2["c" + ((int)SlaveMachineControllerInformationColumn.VERSION_ABSOLUTE_UNIT).ToString()] = infoController.VersionAbsoluteUnit;
                        }
                        if (infoController.VersionInterface != string.Empty) {
                            itemValue2["c" + ((int)SlaveMachineControllerInformationColumn.VERSION_INTERFACE).ToString()] = infoController.VersionInterface;
                        }
                        if (infoController.VersionFieldBus != String.Empty) {
                            //ドライバーの場合
                            if (infoController.TypeMachine == TypeSlaveMachine.Driver) {
                                itemValue2["c" + ((int)SlaveMachineControllerInformationColumn.VERSION_RCON).ToString()] = infoController.VersionFieldBus;

                            }
                            //以外の場合
                            else {
                                itemValue2["c" + ((int)SlaveMachineControllerInformationColumn.VERSION_FIELD_BUS).ToString()] = infoController.VersionFieldBus;
                            }
                        }
                        if (infoController.VersionAbcc != String.Empty) {
                            string wkVerAbcc = string.Empty;
                            if (infoController.VersionAbcc.Length == Settings.DoubleWordDataMaxLength) {
                                // Only a value exactly DoubleWordDataMaxLength characters long is
                                // parsed as hex. Any other non-empty value leaves the cell empty
                                // instead of showing the raw text. The second byte becomes the
                                // major part and the low byte becomes the two-digit minor part, so
                                // 0x0312 shows as 3 followed by the decimal point and 18.
                                uint logVersion = Convert.ToUInt32(infoController.VersionAbcc, Settings.Hexadecimal);
                                byte logVersionLower = (byte)(logVersion & 0xff);
                                wkVerAbcc = ((byte)((logVersion >> Settings.NumberBitPerByte) & 0xff)).ToString() + Settings.DecimalPoint +
                                 logVersionLower.ToString(ResourceNotLanguage.Decimal2);
                            }
                            itemValue2["c" + ((int)SlaveMachineControllerInformationColumn.VERSION_ABCC).ToString()] = wkVerAbcc;
                        }
                        if (infoController.InformationManufacturing != String.Empty) {
                            itemValue2["c" + ((int)SlaveMachineControllerInformationColumn.MANUFACTURE).ToString()] = infoController.InformationManufacturing;
                        }
                        if (infoController.TypePcb != String.Empty) {
                            itemValue2["c" + ((int)SlaveMachineControllerInformationColumn.PCB_TYPE).ToString()] = infoController.TypePcb;
                        }
                        if (infoController.TypeMachine == TypeSlaveMachine.Gateway) {
                            string? macAddress = GetMacAddressEthernet(infoController.IdTarget);
                            itemValue2["c" + ((int)SlaveMachineControllerInformationColumn.MAC_ADDRESS_ETHERNET).ToString()] = macAddress;
                        }
                        if (infoController.InformationConnectedUnits != string.Empty) {
                            // One column is filled for each slot up to the maximum count taken
                            // over all gateways. Any row that carries fewer comma-separated
                            // entries than that maximum leaves the remaining slots empty.
                            String[] stringArrayInformationConnectedUnits = infoController.InformationConnectedUnits.Split(Settings.SplitterComma);

                            for (int iConnectedUnits = 0; iConnectedUnits < m_maxCountInformationConnectedUnits; iConnectedUnits++) {
                                itemValue2["c" + (Enum.GetNames(typeof(SlaveMachineControllerInformationColumn)).Length + iConnectedUnits).ToString()] = iConnectedUnits < stringArrayInformationConnectedUnits.Length ? stringArrayInformationConnectedUnits[iConnectedUnits] : String.Empty;

                            }
                        }
                        displayItemList.Add(ToExpandoObject(itemValue2, displayItemList.Count));
                    }
                }
            }
            UpdateActuatorTabGrid();
            RemoveTabPage();
        }

        private void RemoveTabPage() {
            // While memo replies are still outstanding, every tab keeps its current visibility, so
            // empty tabs stay shown. Once the counts match, any tab with no rows is hidden.
            if (m_countReceivedMessage == m_countSentMessage) {
                //表示を問いなおす
                tabPageDriverVisible = true;
                tabPageActuatorVisible = true;
                tabPageGatewayVisible = true;
                tabPagePowerSupplyUnitVisible = true;
                if (mDriverItemList.Count == 0) {
                    tabPageDriverVisible = false;
                }
                if (mActuatorItemList.Count == 0) {
                    tabPageActuatorVisible = false;
                }
                if (mGatewayItemList.Count == 0) {
                    tabPageGatewayVisible = false;
                }
                if (mPowerSupplyUnitItemList.Count == 0) {
                    tabPagePowerSupplyUnitVisible = false;
                }
            }
        }

        /// <summary>
        /// Rebuilds the actuator rows from live data. It uses the explicit Controller, Driver and
        /// ConveyorControlMotor types, not IsMotorDriveDevice, so its row set can differ from the
        /// placeholder pass.
        /// </summary>
        private void UpdateActuatorTabGrid() {
            mActuatorItemList.Clear();
            m_dictionaryActuatorIdTarget.Clear();
            List<ushort> listTargetId2 = _connectionManager.GetListIdTargetFunc();
            for (int countSlaveMachine = 0; countSlaveMachine < listTargetId2.Count; countSlaveMachine++) {
                ushort idtarget = listTargetId2[countSlaveMachine];
                InformationSlaveMachine infoController = _connectionManager.GetInfoController(idtarget);
                //アクチュエースコントローラー、もしくはドライバーの場合
                if (infoController != null && infoController.StatusConnect == StatusConnection.OnLine) {
                    if (
                        infoController.TypeMachine == TypeSlaveMachine.Controller ||
                        infoController.TypeMachine == TypeSlaveMachine.Driver ||
                        infoController.TypeMachine == TypeSlaveMachine.ConveyorControlMotor) {

                        Dictionary<string, string> itemValue;
                        itemValue = new Dictionary<string, string>();
                        for (int iItemValue = 0; iItemValue < mActuatorColumns.Count; iItemValue++) {
                            itemValue["c" + iItemValue.ToString()] = String.Empty;
                        }

                        itemValue["c" + ((int)SlaveMachineActuatorInformationColumn.ROUTE_NAME).ToString()] = _connectionManager.GetIpAddressController(infoController.IdTarget.Value);

                        if (infoController.AddressSlave != string.Empty) {
                            itemValue["c" + ((int)SlaveMachineActuatorInformationColumn.SLAVE_MACHINE_NUMBER).ToString()] = String.Format(ResourceJapanese.AxisNumberFormat, (Convert.ToByte(infoController.AddressSlave, 16) - 1));
                        }

                        itemValue["c" + ((int)SlaveMachineActuatorInformationColumn.SERIAL_CODE).ToString()] = infoController.CodeSerialActuator;

                        if (infoController.VersionFunction != String.Empty) {
                            itemValue["c" + ((int)SlaveMachineActuatorInformationColumn.VERSION_FUNCTION).ToString()] = infoController.VersionFunction;
                        }

                        itemValue["c" + ((int)SlaveMachineActuatorInformationColumn.DATE_INSPECTION).ToString()] = infoController.DateInspection;
                        itemValue["c" + ((int)SlaveMachineActuatorInformationColumn.SULIDER_NUMBER).ToString()] = infoController.NumberSlider;
                        itemValue["c" + ((int)SlaveMachineActuatorInformationColumn.MODEL_ACTUATOR).ToString()] = infoController.ModelActuator;
                        itemValue["c" + ((int)SlaveMachineActuatorInformationColumn.USER_MEMO).ToString()] = infoController.UserMemo;

                        // ダイアログに表示するアクチュエータのグリッドデータ：No
                        m_dictionaryActuatorIdTarget.Add(countSlaveMachine, infoController.IdTarget);

                        mActuatorItemList.Add(ToExpandoObject(itemValue, mActuatorItemList.Count));
                    }
                }
            }
        }
        private void UpdateActuatorTabGridDummy() {
            mActuatorItemList.Clear();
            m_dictionaryActuatorIdTarget.Clear();
            List<ushort> listTargetId2 = _connectionManager.GetListIdTargetFunc();
            for (int countSlaveMachine = 0; countSlaveMachine < listTargetId2.Count; countSlaveMachine++) {
                ushort idtarget = listTargetId2[countSlaveMachine];
                InformationSlaveMachine infoController = _connectionManager.GetInfoController(idtarget);
                //アクチュエータドライバー、アクチュエースコントローラー、もしくはドライバーの場合
                if (infoController != null && infoController.StatusConnect == StatusConnection.OnLine && infoController.IsMotorDriveDevice) {

                    Dictionary<string, string> itemValue;
                    itemValue = new Dictionary<string, string>();
                    for (int iItemValue = 0; iItemValue < mActuatorColumns.Count; iItemValue++) {
                        itemValue["c" + iItemValue.ToString()] = String.Empty;
                    }

                    itemValue["c" + ((int)SlaveMachineActuatorInformationColumn.ROUTE_NAME).ToString()] = m_arrayDummyActuatorStrings[(int)SlaveMachineActuatorInformationColumn.ROUTE_NAME];
                    if (infoController.AddressSlave != string.Empty) {
                        itemValue["c" + ((int)SlaveMachineActuatorInformationColumn.SLAVE_MACHINE_NUMBER).ToString()] = m_arrayDummyActuatorStrings[(int)SlaveMachineActuatorInformationColumn.SLAVE_MACHINE_NUMBER];
                    }

                    itemValue["c" + ((int)SlaveMachineActuatorInformationColumn.SERIAL_CODE).ToString()] = m_arrayDummyActuatorStrings[(int)SlaveMachineActuatorInformationColumn.SERIAL_CODE];

                    if (infoController.VersionFunction != String.Empty) {
                        itemValue["c" + ((int)SlaveMachineActuatorInformationColumn.VERSION_FUNCTION).ToString()] = m_arrayDummyActuatorStrings[(int)SlaveMachineActuatorInformationColumn.VERSION_FUNCTION];
                        // When the real version does not begin with the terminal symbol, the
                        // placeholder is doubled to cover a longer value.
                        if (!infoController.VersionFunction.StartsWith(Convert.ToString(Settings.TerminalSymbol))) {
                            itemValue["c" + ((int)SlaveMachineActuatorInformationColumn.VERSION_FUNCTION).ToString()] += m_arrayDummyActuatorStrings[(int)SlaveMachineActuatorInformationColumn.VERSION_FUNCTION];
                        }
                    }

                    itemValue["c" + ((int)SlaveMachineActuatorInformationColumn.DATE_INSPECTION).ToString()] = m_arrayDummyActuatorStrings[(int)SlaveMachineActuatorInformationColumn.DATE_INSPECTION];
                    itemValue["c" + ((int)SlaveMachineActuatorInformationColumn.SULIDER_NUMBER).ToString()] = m_arrayDummyActuatorStrings[(int)SlaveMachineActuatorInformationColumn.SULIDER_NUMBER];
                    itemValue["c" + ((int)SlaveMachineActuatorInformationColumn.MODEL_ACTUATOR).ToString()] = m_arrayDummyActuatorStrings[(int)SlaveMachineActuatorInformationColumn.MODEL_ACTUATOR];
                    itemValue["c" + ((int)SlaveMachineActuatorInformationColumn.USER_MEMO).ToString()] = m_arrayDummyActuatorStrings[(int)SlaveMachineActuatorInformationColumn.USER_MEMO];

                    // ダイアログに表示するアクチュエータのグリッドデータ：No
                    m_dictionaryActuatorIdTarget.Add(countSlaveMachine, infoController.IdTarget);

                    mActuatorItemList.Add(ToExpandoObject(itemValue, mActuatorItemList.Count));
                }
            }
        }

        /// <summary>
        /// Runs for each memo reply. Each reply counts as received, whether it matches or not, and
        /// its handler is always removed, so the sent and received counts stay balanced.
        /// </summary>
        private void AnalyzeReceiveCommand(InformationMessageNormal informationMessageNormal) {
            // 受信データを加算
            m_countReceivedMessage++;

            string[]? result = ApplicationControlGui.JudgeExchangeMessage(informationMessageNormal.Message,
                    ResourceApplicationControl.ResponseGot, ResourceApplicationControl.ResponseActuator, ResourceApplicationControl.ResponseData);
            if (result != null) {
                List<ushort> listTargetId = _connectionManager.GetListIdTargetFunc();
                for (int countSlaveMachine = 0; countSlaveMachine < listTargetId.Count; countSlaveMachine++) {
                    ushort idTarget = listTargetId[countSlaveMachine];
                    InformationSlaveMachine infoController = _connectionManager.GetInfoController(idTarget);
                    // Only the first device with a matching target id gets the memo.
                    if (infoController.IdTarget == informationMessageNormal.IdTarget) {
                        infoController.UserMemo = informationMessageNormal.Message[(int)SlaveMachineNormalCommand.MEMO];
                        break;
                    }
                }

            }
            _applicationControlGui.RemoveAnalysisMethod(informationMessageNormal.IdSequence);
            _ = InvokeAsync(() => {
                UpdateActuatorTabGrid();
                RemoveTabPage();
                dataGridViewActuator?.NotifyClearItems(this.mActuatorItemList);
                StateHasChanged();
            });
        }
        #endregion
        #region public デリゲート
        /// <summary>
        /// タブ選択
        /// </summary>
        /// <param name="e"></param>
        public void OnTabSelectChange(IgbTabComponentEventArgs e) {
            m_SelectedTab = e.Detail.Label;
        }

        // 行クリック時処理
        private void dataGridView_SelectionChanged(IgbRowSelectionEventArgs e) {
            //現在の選択行を取得
            var selection = e.Detail.NewSelection;
            if (selection == null || selection.Length == 0) return;

            //現在表示中のタブを取得
            var tab = m_SelectedTab;

            // 選択された行を取得
            int rowSelected = ((DisplayItem)selection[0]).rowIndex;

            if (tab == "tabPageDriver") {
                m_SelectedDriverRowIndex = rowSelected;
            } else if (tab == "tabPageActuator") {
                m_SelectedActuatorRowIndex = rowSelected;
            } else if (tab == "tabPageGateway") {
                m_SelectedGatewayRowIndex = rowSelected;
            } else if (tab == "tabPagePowerSupplyUnit") {
                m_SelectedPowerSupplyUnitRowIndex = rowSelected;
            }

            RequestRender();
        }
        #endregion

        /// <summary>
        /// ユーザー名称の長さを確認
        /// </summary>
        private int? CheckUserNameLength(ushort? idTarget) {
            int? userNameLength = null;
            string option = string.Empty;
            string[] message = _applicationControlGui.SendRequestMessage(SlaveMachineControl.MessageCheckAxisNameData, idTarget, _applicationControlGui.GetIdSequence(), [option]);
            var result = ApplicationControlGui.JudgeExchangeMessage(message,
                ResourceApplicationControl.ResponseChecked, ResourceApplicationControl.ResponseName, ResourceApplicationControl.ResponseData);
            if (result != null) {
                userNameLength = Convert.ToInt32(result.First());
            }
            return userNameLength;
        }

        /// <summary>
        /// イーサネットのMACアドレスを取得
        /// </summary>
        private string? GetMacAddressEthernet(ushort? idTarget) {
            string? macAddress = null;
            string[] message = _applicationControlGui.SendRequestMessage(ParameterControl.MessageGetParameterData, idTarget, _applicationControlGui.GetIdSequence(),
                [ResourceApplicationControl.OptionMachine, ResourceApplicationControl.OptionSystem, ResourceApplicationControl.OptionFalse]);
            var result = ApplicationControlGui.JudgeExchangeMessage(message,
                ResourceApplicationControl.ResponseGot, ResourceApplicationControl.ResponseParameter, ResourceApplicationControl.ResponseData);
            if (result != null) {
                Dictionary<string, string> dictionaryParameter = new Dictionary<string, string>();
                // Each response line is split on commas, and fields 2 and 3 are read as symbol and
                // value, so a line with fewer than four fields throws here. When a symbol appears
                // on more than one line, the first occurrence wins.
                foreach (string line in result) {
                    string[] items = line.Split(Settings.SplitterComma);
                    string symbol = items[2];
                    string value = items[3];
                    if (!dictionaryParameter.ContainsKey(symbol)) {
                        dictionaryParameter.Add(symbol, value);
                    }
                }
                // The high symbol is read before the low one, so the pairs are joined in that
                // order.
                string[] symbols = [ResourceNotLanguage.SystemParameterSymbolMA2H, ResourceNotLanguage.SystemParameterSymbolMA2L];
                List<string> listMacAddress = new List<string>();
                foreach (string symbol in symbols) {
                    if (dictionaryParameter.ContainsKey(symbol)) {
                        // Starting at offset ByteWords and stepping by ByteWords, this takes three
                        // slices of ByteWords characters each and skips the leading slice of the
                        // value. If ByteWords were 2, the slices would come from offsets 2, 4 and
                        // 6 of an 8-character value. A value shorter than ByteWords*4 characters
                        // makes Substring throw.
                        for (int index = Settings.ByteWords; index < Settings.ByteWords * 4; index += Settings.ByteWords) {
                            listMacAddress.Add(dictionaryParameter[symbol].Substring(index, Settings.ByteWords));
                        }
                    }
                }
                // One symbol alone already yields three pairs, so this rejects only the case where
                // neither symbol is present.
                if (listMacAddress.Count > Settings.IndexOne) {
                    macAddress = string.Join(Settings.Hyphen.ToString(), listMacAddress.ToArray());
                }
            }
            return macAddress;
        }

        public override void Dispose() {
            base.Dispose();
        }

        #region メンバ変数
        private Dictionary<ushort, bool> m_dictionaryActuatorAutoRecognition = new Dictionary<ushort, bool>();
        private Dictionary<int, ushort?> m_dictionaryActuatorIdTarget = new Dictionary<int, ushort?>();
        // 機器制御情報
        private ConnectionManager _connectionManager = ConnectionManager.Instance;
        // ユーザ名称文字数 (ドライバー)
        private int? m_maxLengthUserNameDriver = Settings.SettingSlaveMachineNameMaxLength;

        //ユーザー名称文字数(ゲートウェイ)
        private int? m_maxLengthUserNameGateway = null;

        //送信メッセージカウント
        private int m_countSentMessage = 0;

        //受信メッセージカウント変数
        private int m_countReceivedMessage = 0;

        private int m_SelectedDriverRowIndex = -1;
        private int m_SelectedActuatorRowIndex = -1;
        private int m_SelectedGatewayRowIndex = -1;
        private int m_SelectedPowerSupplyUnitRowIndex = -1;
        private string m_SelectedTab = "tabPageDriver"; // 初期値は先頭タブ

        private bool tabPageDriverVisible = true;
        private bool tabPageActuatorVisible = true;
        private bool tabPageGatewayVisible = true;
        private bool tabPagePowerSupplyUnitVisible = true;
        private string tabPageDriverText = "";
        private string tabPageActuatorText = "";
        private string tabPageGatewayText = "";
        private string tabPagePowerSupplyUnitText = "";
        private string buttonEditText = ResourceJapanese.ResourceManager.GetString("Edit");
        private string buttonEditActuatorSerialCodeText = "";
        private string buttonEditActuatorRemarksText = "";
        private string displayTextBoxTypeText = "";
        private string displayTextBoxRemarksText = "";
        private string m_displayTextBoxDisplayItemGatewayText = "";
        private string m_displayTextBoxDisplayItemDriverText = "";
        #endregion

        private class ColumnInfo {
            public static String GetBoundField(int iIndex) => "c" + iIndex.ToString();
            public string HeaderText { get; set; } = string.Empty;

            public string Alignment { get; set; } = string.Empty;

            public bool Visible { get; set; } = true;
        }

        /// <summary>
        /// リスト項目クラス
        /// </summary>
        class DisplayItem {
            public int rowIndex { get; set; }
            /// <summary>
            /// Reads a string property by name. An unknown name gives an empty string.
            /// </summary>
            public string GetValue(string name) {
                var result = string.Empty;
                Type t = this.GetType();
                PropertyInfo? p = t.GetProperty(name);
                if (p != null) {
                    object? r = p.GetValue(this);
                    result = (string)r;
                } else if (cFrom16.TryGetValue(name, out object? v)) {
                    result = (string)v;
                }
                return result;
            }
            public void SetValue(string name, string value) {
                Type t = this.GetType();
                PropertyInfo? p = t.GetProperty(name);
                if (p != null) {
                    p.SetValue(this, value);
                } else {
                    cFrom16[name] = value;
                }
            }
            public string c0 { get; set; } = string.Empty;
            public string c1 { get; set; } = string.Empty;
            public string c2 { get; set; } = string.Empty;
            public string c3 { get; set; } = string.Empty;
            public string c4 { get; set; } = string.Empty;
            public string c5 { get; set; } = string.Empty;
            public string c6 { get; set; } = string.Empty;
            public string c7 { get; set; } = string.Empty;
            public string c8 { get; set; } = string.Empty;
            public string c9 { get; set; } = string.Empty;
            public string c10 { get; set; } = string.Empty;
            public string c11 { get; set; } = string.Empty;
            public string c12 { get; set; } = string.Empty;
            public string c13 { get; set; } = string.Empty;
            public string c14 { get; set; } = string.Empty;
            public string c15 { get; set; } = string.Empty;
            /// <summary>
            /// Columns past c15 (the connected units of a gateway), sent to the grid as fields of their own names.
            /// </summary>
            [System.Text.Json.Serialization.JsonExtensionData]
            public Dictionary<string, object> cFrom16 { get; } = new Dictionary<string, object>();
        }
    }
}
