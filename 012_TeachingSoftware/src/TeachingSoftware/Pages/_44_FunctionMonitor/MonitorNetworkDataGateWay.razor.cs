using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.Windows.ElephantGui;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Timers;
using TeachingSoftware.Configuration.Configs;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Services._76_FunctionCommon;
using TeachingSoftware.Shared;
using TeachingSoftware.Shared.Layout;
using TeachingSoftware.Shared.Routing;
using TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Pages._44_FunctionMonitor
{
    [Route("/monitor_network_gw/{TargetId}")]
    public class MonitorNetworkDataGateWay : MonitorPageBase, IDisposable
    {
        private string PageTitle;
        private string _userId;
        private UInt16 _idTarget;

        // 通信接続情報クラスインスタンス
        ConnectionManager _connectionManager;

        /// <summary>
        /// 現在の通信対象コントローラに適応しているネットワーク種別名
        /// </summary>
        Dictionary<TypeNetwork, string> m_dictionaryNetworkTypeName;

        /// <summary>
        /// 表示データ集
        /// </summary>
        Dictionary<TypeNetwork, NetworkTypeDisplayData> m_dictionaryNetworkTypeDisplayData;

        /// <summary>
        /// 拡張サイクリック設定の文字列一覧
        /// </summary>
        string[] m_arrayIdExtendedCyclic;

        /// <summary>
        /// 占有局数の数字一覧
        /// </summary>
        string[] m_arrayOccupiedStations;

        /// <summary>
        /// 入出力ビット幅の表示値
        /// </summary>
        CommunicationDataManagement m_communicationData;

        /// <summary>
        /// 受信データ
        /// </summary>
        List<string[]> m_listInputData;

        /// <summary>
        /// 送信データ
        /// </summary>
        List<string[]> m_listOutputData;

        /// <summary>
        /// フィールドバス入出力フォーマット選択肢
        /// </summary>
        string[] m_arrayFieldBusInputOutputFormat;

        /// <summary>
        /// 現在の通信対象コントローラのネットワークデータ画面のネットワーク設定情報
        /// </summary>
        List<string> labelsSettingNetworkDataNetwork;

        /// <summary>
        /// 現在の通信対象コントローラのマスタ通信ユーザーパラメータ情報
        /// </summary>
        Dictionary<NumberUserParameterConGateway, string> m_dictionaryUserParameter;

        /// <summary>
        /// 現在の通信対象コントローラのシステムパラメータ情報
        /// </summary>
        Dictionary<string, string> m_dictionarySystemParameter;

        /// <summary>
        /// 初回処理かどうか
        /// </summary>
        bool m_isFirst;

        /// <summary>
        /// フォームロード処理終了かどうか
        /// </summary>
        bool m_isCloseFormLoadProcessing;

        /// <summary>
        /// モニタ画面の基本動作を扱うコントロールクラスインスタンス
        /// </summary>
        TopControlMonitorControl m_TopControlMonitorControl;

        // ユーザーパラメータ属性情報集
        Dictionary<int, UserParameterAttribute> m_UserParameterAttribute;

        /// <summary>
        /// タイマーインスタンス
        /// </summary>
        System.Timers.Timer _timer;


        /// <summary>
        /// Display data model for virtual tables
        /// </summary>
        private class DisplayItem
        {
            public string Name { get; set; } = string.Empty;
            public string AddressMasterToGateway { get; set; } = string.Empty;
            public string DataMasterToGateway { get; set; } = string.Empty;
            public string AddressGatewayToMaster { get; set; } = string.Empty;
            public string DataGatewayToMaster { get; set; } = string.Empty;
        }
        List<DisplayItem> m_DisplayItems = new List<DisplayItem>();

        string m_LastUpdateString = string.Empty;

        private ApplicationControlGui _applicationControlGui;

        // 画面表示用テキスト
        private string labelSettingNetworkText = string.Empty;
        private string labelSettingDisplayText = string.Empty;
        private string labelSettingDisplayedValueText = string.Empty;
        private string labelMonitorText = string.Empty;
        private string AddressHeaderText = string.Empty;
        private string DataMasterToGatewayHeaderText = string.Empty;
        private string DataGatewayToMasterHeaderText = string.Empty;

        // 表示形式（"2"：2進数、"16"：16進数）
        private string displayTypeSelected = "16";

        // JSで値を更新する要素の名前
        private string inTagValueName = Guid.NewGuid().ToString();
        private string outTagValueName = Guid.NewGuid().ToString();

        protected override PageId PageId => PageId.MONITOR_NETWORK_DATA_GW;

        public MonitorNetworkDataGateWay()
        {
            PageTitle = string.Empty;
            _userId = string.Empty;
            _connectionManager = ConnectionManager.Instance;

            m_dictionaryNetworkTypeName = new Dictionary<TypeNetwork, string>()
            {
                { TypeNetwork.ProfibusGateway, "NetworkTypeProfibus" },
                { TypeNetwork.DeviceNetGateway, "NetworkTypeDeviceNet" },
                { TypeNetwork.PioGateway, "NetworkTypePioGateway" },
                { TypeNetwork.ProfinetIoGateway, "NetworkTypeProfinetIo" },
                { TypeNetwork.EtherNetIpGateway, "NetworkTypeEtherNetIp" },
                { TypeNetwork.EtherCatGateway, "NetworkTypeEtherCAT" },
                { TypeNetwork.NonGateway, "NetworkTypeNothing" },
                { TypeNetwork.SioGateway, "NetworkTypeRS485" },
                { TypeNetwork.CompoNetGateway, "NetworkTypeCompoNet" },
                { TypeNetwork.MechatroLink2Gateway, "NetworkTypeMECHATROLINK" },
                { TypeNetwork.MechatroLink3Gateway, "NetworkTypeMechatroLink3Gateway" },
                { TypeNetwork.CcLinkGateway, "NetworkTypeCcLink" },
                { TypeNetwork.CcLink2Gateway, "NetworkTypeCcLink" },
                { TypeNetwork.CcLinkIeGateway, "NetworkTypeCcLinkIeGateway" },
                { TypeNetwork.EtherCatDriveProfileGateway, "NetworkTypeEtherCATDriveProfile" },
                { TypeNetwork.SscnetGateway, "NetworkTypeSscnet" },
                { TypeNetwork.EtherNetIpFrontPortGateway, "NetworkTypeEtherNetIpFrontPort" },
                { TypeNetwork.CcLinkIeTsnGateway, "NetworkTypeCcLinkIeTsn" }
            };

            m_dictionaryNetworkTypeDisplayData = new Dictionary<TypeNetwork, NetworkTypeDisplayData>()
            {
                { TypeNetwork.ProfibusGateway, new NetworkTypeDisplayData(new string[] { "Address" }, "CommunicationSpeed", new string[] { "Auto" }, string.Empty, null, string.Empty,
                    "Out", "Byte", "In", "Byte", string.Empty, string.Empty, string.Empty, "SpeedUnit", CreateListSpeedUnitDisplayValue()) },
                { TypeNetwork.DeviceNetGateway, new NetworkTypeDisplayData(new string[] { "Address" }, "CommunicationSpeed", new string[] { "Auto" }, string.Empty, null, string.Empty,
                    "Out", "Byte", "In", "Byte", string.Empty, string.Empty, string.Empty, "SpeedUnit", CreateListSpeedUnitDisplayValue()) },
                { TypeNetwork.CcLinkGateway, new NetworkTypeDisplayData(new string[] { "Address" }, "CommunicationSpeed",
                    new string[] { "CCLinkCommunicationSpeed0", "CCLinkCommunicationSpeed1", "CCLinkCommunicationSpeed2", "CCLinkCommunicationSpeed3", "CCLinkCommunicationSpeed4" }, string.Empty, null, string.Empty,
                    "ExtendedCyclicSetting", "ExtendedCyclicSettingUnit", "NumberOfOccupiedStations", "NumberOfOccupiedStationsUnit", string.Empty, "TypeStation", "TypeStationRemoteDevice", "SpeedUnit", CreateListSpeedUnitDisplayValue()) },
                { TypeNetwork.CcLink2Gateway, new NetworkTypeDisplayData(new string[] { "Address" }, "CommunicationSpeed",
                    new string[] { "CCLinkCommunicationSpeed0", "CCLinkCommunicationSpeed1", "CCLinkCommunicationSpeed2", "CCLinkCommunicationSpeed3", "CCLinkCommunicationSpeed4" }, string.Empty, null, string.Empty,
                    "ExtendedCyclicSetting", "ExtendedCyclicSettingUnit", "NumberOfOccupiedStations", "NumberOfOccupiedStationsUnit", string.Empty, "TypeStation", "TypeStationRemoteDevice", "SpeedUnit", CreateListSpeedUnitDisplayValue()) },
                { TypeNetwork.CompoNetGateway, new NetworkTypeDisplayData(new string[] { "Address" }, "CommunicationSpeed", new string[] { "Auto" }, string.Empty, null, string.Empty,
                    "Out", "Byte", "In", "Byte", string.Empty, string.Empty, string.Empty, "SpeedUnit", CreateListSpeedUnitDisplayValue()) },
                { TypeNetwork.MechatroLink2Gateway, new NetworkTypeDisplayData(new string[] { "Address" }, "CommunicationSpeed", new string[] { string.Empty, string.Empty, "MechatroLink2GatewayCommunicationSpeed" }, string.Empty, null, string.Empty,
                    "Out", "Byte", "In", "Byte", string.Empty, string.Empty, string.Empty, "SpeedUnit", CreateListSpeedUnitDisplayValue()) },
                { TypeNetwork.EtherCatGateway, new NetworkTypeDisplayData(new string[] { "Address" }, "CommunicationSpeed", new string[] { "Auto" }, string.Empty, null, string.Empty,
                    "Out", "Byte", "In", "Byte", string.Empty, string.Empty, string.Empty, "SpeedUnit", CreateListSpeedUnitDisplayValue()) },
                { TypeNetwork.EtherNetIpGateway, new NetworkTypeDisplayData(new string[] { "IpAddress", "SubnetMask", "DefaultGateway" }, "CommunicationSpeed", new string[] { "Auto" }, string.Empty, null, string.Empty,
                    "Out", "Byte", "In", "Byte", "MacAddress", string.Empty, string.Empty, "SpeedUnit", CreateListSpeedUnitDisplayValue()) },
                { TypeNetwork.EtherNetIpFrontPortGateway, new NetworkTypeDisplayData(new string[] { "IpAddress", "SubnetMask", "DefaultGateway" }, "CommunicationSpeed", new string[] { "Auto" }, string.Empty, null, string.Empty,
                    "Out", "Byte", "In", "Byte", "MacAddress", string.Empty, string.Empty, "SpeedUnit", CreateListSpeedUnitDisplayValue()) },
                { TypeNetwork.PioGateway, new NetworkTypeDisplayData(new string[] { "Address" }, "CommunicationSpeed", new string[] { "ThreeHyphen" }, string.Empty, null, string.Empty,
                    "Out", "PioGatewayDataSizeUnit", "In", "PioGatewayDataSizeUnit", string.Empty, string.Empty, string.Empty, "SpeedUnit", CreateListSpeedUnitDisplayValue()) },
                { TypeNetwork.MechatroLink3Gateway, new NetworkTypeDisplayData(new string[] { "Address" }, "CommunicationSpeed", new string[] { "MechatroLink3GatewayCommunicationSpeed" }, "DataSize", new string[] { "PioGatewayDataSize" }, string.Empty,
                    "Out", "Byte", "In", "Byte", string.Empty, string.Empty, string.Empty, "SpeedUnit", CreateListSpeedUnitDisplayValue()) },
                { TypeNetwork.ProfinetIoGateway, new NetworkTypeDisplayData(new string[] { "IpAddress", "SubnetMask", "DefaultGateway" }, "CommunicationSpeed", new string[] { "Auto" }, string.Empty, null, string.Empty,
                    "ProfinetIoGatewayOutputDataSizeDisplayData", "Byte", "ProfinetIoGatewayInputDataSizeDisplayData", "Byte", "MacAddress", string.Empty, string.Empty, "SpeedUnit", CreateListSpeedUnitDisplayValue()) },
                { TypeNetwork.NonGateway, new NetworkTypeDisplayData(new string[] { "Address" }, "CommunicationSpeed", new string[] { "ThreeHyphen" }, string.Empty, null, string.Empty,
                    string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "SpeedUnit", CreateListSpeedUnitDisplayValue()) },
                { TypeNetwork.CcLinkIeGateway, new NetworkTypeDisplayData(new string[] { "NumberNetwork", "NumberStation" }, "CommunicationSpeed", new string[] { "Auto" }, string.Empty, null, string.Empty,
                    string.Empty, string.Empty, string.Empty, string.Empty, "MacAddress", "TypeStation", "TypeStationIntelligentDevice", "SpeedUnit", CreateListSpeedUnitDisplayValue()) },
                { TypeNetwork.CcLinkIeTsnGateway, new NetworkTypeDisplayData(new string[] { "IpAddress", "SubnetMask", "DefaultGateway" }, "CommunicationSpeed",
                    new string[] { "CCLinkIeTsnCommunicationSpeed0", "CCLinkIeTsnCommunicationSpeed1" }, string.Empty, null, string.Empty,
                    "Out", "Byte", "In", "Byte", "MacAddress", "TypeStation", "TypeStationRemote", "SpeedUnit", CreateListSpeedUnitDisplayValue()) },
                { TypeNetwork.SioGateway, new NetworkTypeDisplayData(new string[] { "Address" }, "CommunicationSpeed",
                    new string[] { "RS485CommunicationSpeed9600", "RS485CommunicationSpeed19200", "RS485CommunicationSpeed38400", "RS485CommunicationSpeed57600", "RS485CommunicationSpeed115200", "RS485CommunicationSpeed230400" }, string.Empty, null, string.Empty,
                    "Out", "Byte", "In", "Byte", string.Empty, string.Empty, string.Empty, "SpeedUnit", CreateListSpeedUnitDisplayValue()) },
                { TypeNetwork.SscnetGateway, new NetworkTypeDisplayData(new string[] { "Address" }, "CommunicationSpeed", new string[] { "Auto" }, string.Empty, null, string.Empty,
                    "Out", "Byte", "In", "Byte", string.Empty, string.Empty, string.Empty, "SpeedUnit", CreateListSpeedUnitDisplayValue()) },
                { TypeNetwork.EtherCatDriveProfileGateway, new NetworkTypeDisplayData(new string[] { "DeviceId" }, "CommunicationSpeed", new string[] { "Auto" }, string.Empty, null, string.Empty,
                    "Out", "Byte", "In", "Byte", string.Empty, string.Empty, string.Empty, "SpeedUnit", CreateListSpeedUnitDisplayValue()) }
            };

            m_arrayIdExtendedCyclic = new string[] { "OneTimes", "TwoTimes", "FourTimes", "EightTimes" };
            m_arrayOccupiedStations = new string[] { Settings.IndexFour.ToString(), Settings.IndexTwo.ToString(), Settings.IndexTwo.ToString(), Settings.IndexEight.ToString() };
            m_listInputData = new List<string[]>();
            m_listOutputData = new List<string[]>();
            labelsSettingNetworkDataNetwork = new List<string>();
            m_dictionaryUserParameter = new Dictionary<NumberUserParameterConGateway, string>();
            m_dictionarySystemParameter = new Dictionary<string, string>();
            m_isFirst = true;
        }

        /// <summary>
        /// 速度単位の表示値一覧を作成する
        /// </summary>
        private static List<string[]> CreateListSpeedUnitDisplayValue()
        {
            return new List<string[]>
            {
                new string[] { ResourceNotLanguage.StringZero, ResourceJapanese.SpeedUnitOneMms },
                new string[] { ResourceNotLanguage.StringOne, ResourceJapanese.SpeedUnitZeroPointOneMms }
            };
        }

        /// <summary>
        /// 1. 要素が初期化されたときに呼び出されます。
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();

            _applicationControlGui = CallanoSupervisionManager.ApplicationControlService.ApplicationControlGui;
        }

        protected override async Task OnParametersSetAsync()
        {
            await base.OnParametersSetAsync();

            IdTargets.Clear();

            // If TargetId does not parse as a ushort, IdTargets stays empty and _idTarget is left
            // at 0, which is then used for every request this page sends.
            if (ushort.TryParse(TargetId, out _idTarget))
                IdTargets.Add(_idTarget);
        }

        /// <summary>
        /// 2.Rendering is completed.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);
            if (firstRender)
            {
                // InitForm must run before StartMonitor: StartMonitor dereferences
                // m_TopControlMonitorControl, which InitForm assigns.
                this.InitForm();

                this.StartMonitor();

                // Scheduled execution processing
                _timer = new System.Timers.Timer(100); // ms
                _timer.AutoReset = false;
                _timer.Enabled = false;

                _timer.Elapsed += new System.Timers.ElapsedEventHandler(this.timerMonitorDisplayUpdate_Tick);
                _timer.Start();


                // Gives the first monitor notifications time to arrive before the forced
                // re-render.
                await Task.Delay(500);
                RequestRender();
            }
        }

        /// <summary>
        /// 画面の初期情報を取得する
        /// </summary>
        internal void InitForm()
        {
            m_TopControlMonitorControl = _applicationControlGui.mainformService.m_TopControlMonitorControl;

            // フィールドバス入出力フォーマット選択肢
            m_arrayFieldBusInputOutputFormat = new string[] {
                ResourceJapanese.ResourceManager.GetString("FieldBusInputOutputFormatDisable"),
                ResourceJapanese.ResourceManager.GetString("FieldBusInputOutputFormatByteSwap"),
                ResourceJapanese.ResourceManager.GetString("FieldBusInputOutputFormatWordSwap"),
                ResourceJapanese.ResourceManager.GetString("FieldBusInputOutputFormatByteWordSwap")
            };
            // マスタ通信ユーザーパラメータ情報取得
            string[] sendMessageUserParameter = _applicationControlGui.SendRequestMessage(ParameterControl.MessageGetParameterData, _idTarget, _applicationControlGui.GetIdSequence(), new string[] { ResourceApplicationControl.OptionMachine, ResourceApplicationControl.OptionUser, ResourceApplicationControl.OptionFalse });
            string[] mesArrayUserParameter = ApplicationControlGui.JudgeExchangeMessage(sendMessageUserParameter, ResourceApplicationControl.ResponseGot, ResourceApplicationControl.ResponseParameter, ResourceApplicationControl.ResponseData);
            if (mesArrayUserParameter != null)
            {
                foreach (string param in mesArrayUserParameter)
                {
                    string[] parameters = param.Split(Settings.SplitterComma);
                    // Each reply row is "number,...,value": the first field becomes the parameter
                    // number and the last field its value. Add throws on a repeated number, so a
                    // reply with duplicate numbers aborts InitForm.
                    m_dictionaryUserParameter.Add((NumberUserParameterConGateway)Convert.ToUInt32(parameters.First()), parameters.Last());
                }
            }
            else
            {
                // A missing user-parameter reply only sets this flag; loading continues and later
                // lookups into m_dictionaryUserParameter may then throw KeyNotFoundException.
                m_isCloseFormLoadProcessing = true;
            }
            // システムパラメータ情報取得
            string[] sendMessageSystemParameter = _applicationControlGui.SendRequestMessage(ParameterControl.MessageGetParameterData, _idTarget, _applicationControlGui.GetIdSequence(), new string[] { ResourceApplicationControl.OptionMachine, ResourceApplicationControl.OptionSystem, ResourceApplicationControl.OptionFalse });
            string[] mesArraySystemParameter = ApplicationControlGui.JudgeExchangeMessage(sendMessageSystemParameter, ResourceApplicationControl.ResponseGot, ResourceApplicationControl.ResponseParameter, ResourceApplicationControl.ResponseData);
            if (mesArraySystemParameter != null)
            {
                foreach (string param in mesArraySystemParameter)
                {
                    int tmpInt = Settings.IndexZero;
                    //型
                    string[] splits = param.Split(Settings.SplitterComma);
                    // System parameter rows are "type,format,serial,value"; the serial (third
                    // field) is the key and the value (fourth field) is stored. A row with fewer
                    // than four fields throws IndexOutOfRangeException.
                    string splitVal = splits[tmpInt];
                    tmpInt++;
                    //フォーマット
                    string splitVal01 = splits[tmpInt];
                    tmpInt++;
                    //通番
                    string splitVal02 = splits[tmpInt];
                    tmpInt++;
                    //値
                    string splitVal03 = splits[tmpInt];
                    // The first row for a given serial wins; later duplicates are ignored rather
                    // than overwriting.
                    if (!m_dictionarySystemParameter.ContainsKey(splitVal02))
                    {
                        m_dictionarySystemParameter.Add(splitVal02, splitVal03);
                    }
                }
            }
            else
            {
                m_isCloseFormLoadProcessing = true;
            }
            // ユーザーパラメータ属性情報取得
            m_UserParameterAttribute = _applicationControlGui.mainformService.GetUserParameterAttribute(_idTarget);
            if (m_UserParameterAttribute == null)
            {
                m_isCloseFormLoadProcessing = true;
            }
        }

        /// <summary>
        /// モニタリングを開始させる
        /// </summary> 
        internal bool StartMonitor()
        {
            bool bIsSuccess = true;
            MonitorStartCheckResult monitorStartCheckResult = m_TopControlMonitorControl.CheckMonitorStart(_idTarget);
            if (monitorStartCheckResult == MonitorStartCheckResult.Ok)
            {
                string[] tmpMessage = m_TopControlMonitorControl.StartMonitor(_idTarget, AnalyzeNormalMessage, AnalyzeErrorMessage, AnalyzeQuestionMessage);
                if (tmpMessage != null)
                {
                    if (!m_TopControlMonitorControl.JudgeMonitorStartMessage(tmpMessage))
                    {
                        if (bIsSuccess) { bIsSuccess = false; }
                    }
                }
            }
            else if (monitorStartCheckResult == MonitorStartCheckResult.Ng)
            {
                bIsSuccess = false;
            }
            return bIsSuccess;
        }

        /// <summary>
        /// モニタリングを停止させる
        /// </summary> 
        private void StopMonitor()
        {

            try
            {
                m_TopControlMonitorControl?.StopMonitor(
                    _idTarget,
                    AnalyzeNormalMessage,
                    AnalyzeErrorMessage,
                    AnalyzeQuestionMessage,
                    true);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 画面の表示テキストと表示データを設定する
        /// </summary>
        protected void SetText()
        {
            InfoPage.Name = PageRouteProvider.GetPageName(PageId.MONITOR_CONTROL_EQUIPMENT_COMMUNICATION);

            InformationSlaveMachine connectionInfo = _connectionManager.GetInfoController(_idTarget);

            PageTitle = PageRouteProvider.GetPageName(PageId.MONITOR_NETWORK_DATA_GW);
            // The slave address is parsed as hex and offset by 208 to give the gateway number
            // shown in the title; for example "D1" (209) shows as 1.
            PageTitle += string.Format(ResourceJapanese.GatewayNameForTitle, Convert.ToInt32(connectionInfo.AddressSlave, 16) - 208, connectionInfo.NameDevice);

            labelSettingNetworkText = ResourceJapanese.ResourceManager.GetString("SettingNetwork");
            labelSettingDisplayText = ResourceJapanese.ResourceManager.GetString("SettingDisplay");
            labelMonitorText = ResourceJapanese.ResourceManager.GetString("Monitor");

            SetNetworkTypeText();

            AddressHeaderText = ResourceJapanese.ResourceManager.GetString("Address");
            DataMasterToGatewayHeaderText = ResourceJapanese.ResourceManager.GetString("InputValue");
            DataGatewayToMasterHeaderText = ResourceJapanese.ResourceManager.GetString("OutputValue");

            // 処理するデータのインデックス
            int indexTarget = Settings.IndexZero;
            // 表示するデータのインデックス
            int indexDisplay = Settings.IndexZero;
            int setAxisAddress = Settings.NullIndex;
            int numberConnectedDrivers = Settings.BitZero;
            if (m_dictionaryUserParameter.ContainsKey(NumberUserParameterConGateway.CountAxis))
            {
                numberConnectedDrivers = int.Parse(m_dictionaryUserParameter[NumberUserParameterConGateway.CountAxis]);
            }
            // 軸ごとのドライバ番号
            List<int> listDriverNumber = new List<int>();
            listDriverNumber.Clear();
            lock (this)
            {
                // 表示を更新すべきかどうか
                bool bIsSetDisplayValiable = false;
                // オプション応答の件数
                int countOption = 0;
                //受信データ個数ループ
                for (int indexInCategory = 0; indexInCategory < m_listInputData.Count; indexInCategory++)
                {
                    //データ区分
                    string nameTarget = GetResourceName(m_listInputData[indexInCategory][0]);

                    //Raw以外の場合は表示更新対象とする
                    if ("NetworkDataNameRaw" != nameTarget)
                    {
                        bIsSetDisplayValiable = true;
                    }

                    bool bIsDriverStation = false;
                    bool bIsReserve = false;
                    try
                    {
                        // 入力アドレスが「RSV」の場合は予約扱いにする
                        if (m_listInputData[indexInCategory][1].StartsWith(ResourceNotLanguage.ReservePrefix))
                        {
                            string address = m_listInputData[indexInCategory][1].Replace(ResourceNotLanguage.ReservePrefix, string.Empty);
                            setAxisAddress = Convert.ToInt32(address, Settings.Hexadecimal);
                            // Addresses are 1-based, so one is subtracted to get the axis index;
                            // for example "RSV03" gives axis 2. Addresses in the gateway range are
                            // driver stations and are kept as they are.
                            setAxisAddress--;
                            bIsReserve = true;
                        }
                        else
                        {
                            setAxisAddress = Convert.ToInt32(m_listInputData[indexInCategory][1], Settings.Hexadecimal);
                            if (Settings.SlaveAddressGatewayMin <= setAxisAddress && setAxisAddress <= Settings.SlaveAddressGatewayMax) bIsDriverStation = true;
                            else setAxisAddress--; //1-basedなので1を引く
                        }
                    }
                    catch { setAxisAddress = Settings.NullIndex; }

                    // Number of words for that address
                    int addressSize = (m_listInputData[indexInCategory][3].Length / Settings.WordStringLength);
                    // Input data held by that address divided by 4 characters for each word
                    string[] valueInputDataWords = new string[addressSize];
                    for (int wordIdx = 0; wordIdx < addressSize; wordIdx++)
                    {
                        valueInputDataWords[wordIdx] = m_listInputData[indexInCategory][3].Substring(Settings.WordStringLength * wordIdx, Settings.WordStringLength);
                    }

                    for (int countWords = 0; countWords < addressSize; countWords++)
                    {
                        var item = new DisplayItem();

                        // ドライバ局以外の場合、軸情報のテキストを作成する
                        if (!bIsDriverStation)
                        {
                            if (TypeDataNetwork.Raw.ToString().ToLower() != Enum.GetNames(typeof(TypeDataNetwork)).ToList().Find(name => name.ToLower() == m_listInputData[indexInCategory][0].ToLower())
                            && setAxisAddress != Settings.NullIndex
                            && string.Empty != m_listInputData[indexInCategory][1])
                            {
                                // The axis text built here is never assigned to the item, and
                                // listDriverNumber is always empty, so the driver-number branch is
                                // not taken.
                                string text = string.Format(ResourceJapanese.ResourceManager.GetString("AxisNotDriverNumber"), setAxisAddress.ToString());

                                if (setAxisAddress < listDriverNumber.Count)
                                {
                                    text = string.Format(ResourceJapanese.ResourceManager.GetString("AxisAndDriverNumber"), setAxisAddress, listDriverNumber[setAxisAddress]);
                                }
                                if (bIsReserve)
                                {
                                    text += ResourceJapanese.ResourceManager.GetString("ReserveWithParentheses");
                                }
                            }
                            else if (m_listInputData[indexInCategory][1] == ResourceApplicationControl.ResponseOption)
                            {
                                countOption++;
                            }
                        }

                        // マスタ→ゲートウェイのアドレス
                        item.AddressMasterToGateway = ResourceNotLanguage.Plus + (m_DisplayItems.Count + Convert.ToInt32(m_listInputData[indexInCategory][2], Settings.NumberConvertBaseHex)).ToString(ResourceNotLanguage.Hexa2);

                        // 表示形式に合わせて入力データを設定
                        if (displayTypeSelected == "2")
                        {
                            // Binary view: the hex word is parsed as UInt16 and left-padded to 16
                            // digits, so "00FF" becomes "0000000011111111".
                            item.DataMasterToGateway = Convert.ToString(Convert.ToUInt16(valueInputDataWords[countWords], Settings.NumberConvertBaseHex), Settings.NumberConvertBaseBit).PadLeft(Settings.Hexadecimal, Settings.KeyZero);
                        }
                        else
                        {
                            item.DataMasterToGateway = valueInputDataWords[countWords];
                        }
                        m_DisplayItems.Add(item);

                        indexDisplay++;
                    }
                }
            }

            lock (this)
            {
                bool bIsSetDisplayValiable = false;
                int rowCountOutput = 0;
                for (int indexInCategory = 0; indexInCategory < m_listOutputData.Count; indexInCategory++)
                {
                    string nameTarget = GetResourceName(m_listOutputData[indexInCategory][0]);
                    //Raw以外の場合は表示更新対象とする
                    if ("NetworkDataNameRaw" != nameTarget)
                    {
                        bIsSetDisplayValiable = true;
                    }

                    // 照合するアドレス
                    string valueOutputDataAddress = ResourceNotLanguage.Plus + (rowCountOutput + Convert.ToInt32(m_listOutputData[indexInCategory][2], Settings.NumberConvertBaseHex)).ToString(ResourceNotLanguage.Hexa2);

                    // Address size in words
                    int addressSizeForOutput = (m_listOutputData[indexInCategory][3].Length / Settings.WordStringLength);
                    rowCountOutput += addressSizeForOutput;

                    // Output values held by that address
                    string[] valueOutputDataWords = new string[addressSizeForOutput];
                    for (int dataWordIdx = 0; dataWordIdx < addressSizeForOutput; dataWordIdx++)
                    {
                        valueOutputDataWords[dataWordIdx] = m_listOutputData[indexInCategory][3].Substring(Settings.WordStringLength * dataWordIdx, Settings.WordStringLength);
                    }

                    for (int DisplayItemsIndex = 0; DisplayItemsIndex < m_DisplayItems.Count; DisplayItemsIndex++)
                    {
                        // 入力側のアドレスと照合して合致したら、出力側の値を設定する
                        var item = m_DisplayItems[DisplayItemsIndex];

                        // A matching input row starts a run of addressSizeForOutput consecutive
                        // rows filled from this output entry; the run stops at the end of the
                        // table.
                        if (item.AddressMasterToGateway == valueOutputDataAddress)
                        {
                            for (int i = 0; i < addressSizeForOutput; i++)
                            {
                                int newIdx = DisplayItemsIndex + i;
                                if (newIdx >= m_DisplayItems.Count) break;

                                // The output address follows the row index, like the input
                                // address it matched.
                                m_DisplayItems[newIdx].AddressGatewayToMaster = ResourceNotLanguage.Plus + (newIdx + Convert.ToInt32(m_listOutputData[indexInCategory][2], Settings.NumberConvertBaseHex)).ToString(ResourceNotLanguage.Hexa2);

                                // 表示形式に合わせて出力データを設定
                                if (displayTypeSelected == "2")
                                {
                                    m_DisplayItems[newIdx].DataGatewayToMaster = Convert.ToString(Convert.ToUInt16(valueOutputDataWords[i], Settings.NumberConvertBaseHex), Settings.NumberConvertBaseBit).PadLeft(Settings.Hexadecimal, Settings.KeyZero);
                                }
                                else
                                {
                                    m_DisplayItems[newIdx].DataGatewayToMaster = valueOutputDataWords[i];
                                }
                            }
                        }
                    }
                }
            }

            labelSettingDisplayedValueText = ResourceJapanese.ResourceManager.GetString("SettingDisplayMonitorValue");
        }

        private string GetResourceName(string categoryName)
        {
            // Matches the category name against the TypeDataNetwork names case-insensitively; with
            // no match it returns null and only the prefix remains.
            string tmpResourceName = Enum.GetNames(typeof(TypeDataNetwork)).ToList().Find(
                name => name.ToLower() == categoryName.ToLower());

            List<string> listValueTitle = new List<string>();
            listValueTitle.Add(TypeDataNetwork.VelocityDesignation.ToString());
            listValueTitle.Add(TypeDataNetwork.AccelerationDeceleration.ToString());
            listValueTitle.Add(TypeDataNetwork.LimitationCurrentPress.ToString());
            listValueTitle.Add(TypeDataNetwork.VelocityNow.ToString());
            listValueTitle.Add(TypeDataNetwork.PositionNow.ToString());
            listValueTitle.Add(TypeDataNetwork.Acceleration.ToString());
            listValueTitle.Add(TypeDataNetwork.Deceleration.ToString());
            listValueTitle.Add(TypeDataNetwork.ThresholdCurrentLoad.ToString());
            listValueTitle.Add(TypeDataNetwork.LevelOverload.ToString());

            //単位付加なしのタイトル
            if (listValueTitle.Contains(tmpResourceName))
            {
                tmpResourceName += ResourceNotLanguage.SuffixWithoutUnits;
            }
            //I/O番号
            else if (tmpResourceName == TypeDataNetwork.NumberPortInput.ToString() || tmpResourceName == TypeDataNetwork.NumberPortOutput.ToString())
            {
                tmpResourceName += ResourceNotLanguage.SuffixController;
            }

            return ResourceNotLanguage.NetworkDataName + tmpResourceName;
        }

        /// <summary>
        /// ネットワークデータ画面のネットワーク設定情報を作成する
        /// </summary>
        private void SetNetworkTypeText()
        {
            // Network labels are built only once per page instance, because the list is never
            // cleared; later SetText calls leave them unchanged.
            if (labelsSettingNetworkDataNetwork.Count == 0)
            {
                TypeNetwork networkType = GetNetworkType();
                NetworkTypeDisplayData networkTypeDisplayData = m_dictionaryNetworkTypeDisplayData[networkType];
                //文字列
                string labelText = string.Empty;

                //ネットワーク種別
                labelText = ResourceJapanese.ResourceManager.GetString("NetworkType");
                labelText += Settings.SplitterColon + ResourceJapanese.ResourceManager.GetString(GetNetworkTypeText());
                //テキスト追記                   
                labelsSettingNetworkDataNetwork.Add(labelText);

                //IPアドレスを持つネットワークは装置ユーザーパラメータから値を取得する
                if (networkType == TypeNetwork.EtherNetIpGateway || networkType == TypeNetwork.EtherNetIpFrontPortGateway || networkType == TypeNetwork.CcLinkIeTsnGateway || networkType == TypeNetwork.ProfinetIoGateway)
                {
                    //初期値はEtherNetIPの値
                    NumberUserParameterConGateway xIpAddressNumber = NumberUserParameterConGateway.IpAddressFieldbus;
                    NumberUserParameterConGateway subnetMaskNumber = NumberUserParameterConGateway.SubnetMaskFieldbus;
                    NumberUserParameterConGateway defaultGatewayNumber = NumberUserParameterConGateway.DefaultGatewayFieldbus;

                    //前面ポートは別のユーザーパラメータ
                    if (networkType == TypeNetwork.EtherNetIpFrontPortGateway)
                    {
                        xIpAddressNumber = NumberUserParameterConGateway.IpAddressGateway;
                        subnetMaskNumber = NumberUserParameterConGateway.SubnetMaskGateway;
                        defaultGatewayNumber = NumberUserParameterConGateway.DefaultGatewayGateway;
                    }

                    //PROFINET IOはユーザーレベルが低い場合は表示しない
                    if (!(networkType == TypeNetwork.ProfinetIoGateway && (CurrentSession == null || 2 > CurrentSession.UserLevel)))
                    {
                        int indexChange = Settings.IndexZero;

                        //IPアドレス
                        //取得した装置ユーザーパラメータを処理する
                        labelText = ResourceJapanese.ResourceManager.GetString(networkTypeDisplayData.ArrayAddressTitle[indexChange]);
                        labelText += Settings.SplitterColon;
                        var getIpAddressValue = GetTextIpAddressValue(GetValueUserParameterFromDictionaryUserParameter(xIpAddressNumber));
                        labelText += getIpAddressValue;
                        //テキスト追記
                        labelsSettingNetworkDataNetwork.Add(labelText);
                        //サブネットマスク
                        indexChange++;
                        //取得した装置ユーザーパラメータを処理する
                        labelText = ResourceJapanese.ResourceManager.GetString(networkTypeDisplayData.ArrayAddressTitle[indexChange]);
                        labelText += Settings.SplitterColon;
                        var textValueAutoAssigned = string.Empty;
                        //「自動設定」の場合はIPアドレスと同表記
                        if (getIpAddressValue == ResourceJapanese.ResourceManager.GetString("TextAutoAssignIpAddress"))
                        {
                            textValueAutoAssigned = getIpAddressValue;
                        }
                        else
                        {
                            textValueAutoAssigned = GetValueUserParameterFromDictionaryUserParameter(subnetMaskNumber);
                        }
                        labelText += textValueAutoAssigned;
                        //テキスト追記
                        labelsSettingNetworkDataNetwork.Add(labelText);
                        //デフォルトゲートウェイ
                        indexChange++;
                        //取得した装置ユーザーパラメータを処理する
                        labelText = ResourceJapanese.ResourceManager.GetString(networkTypeDisplayData.ArrayAddressTitle[indexChange]);
                        labelText += Settings.SplitterColon;
                        textValueAutoAssigned = string.Empty;
                        //「自動設定」の場合はIPアドレスと同表記
                        if (getIpAddressValue == ResourceJapanese.ResourceManager.GetString("TextAutoAssignIpAddress"))
                        {
                            textValueAutoAssigned = getIpAddressValue;
                        }
                        else
                        {
                            textValueAutoAssigned = GetValueUserParameterFromDictionaryUserParameter(defaultGatewayNumber);
                        }
                        labelText += textValueAutoAssigned;
                        //テキスト追記
                        labelsSettingNetworkDataNetwork.Add(labelText);
                    }
                }
                else if (networkType == TypeNetwork.CcLinkIeGateway)
                {
                    //ネットワーク番号と局番
                    UserParameterAttribute userParameterAttribute = m_UserParameterAttribute[(byte)NumberUserParameterConGateway.NumberNetworkCcLinkIe];
                    decimal valueDecimalNumberNetwork = Settings.BitZero;
                    ApplicationControlGui.ConvertValueOnTypeFormatData(m_dictionaryUserParameter[NumberUserParameterConGateway.NumberNetworkCcLinkIe], userParameterAttribute.TypeDataFormat, out valueDecimalNumberNetwork);
                    ushort numberNetwork = Convert.ToUInt16(valueDecimalNumberNetwork);
                    userParameterAttribute = m_UserParameterAttribute[(byte)NumberUserParameterConGateway.NumberChannelCcLinkIe];
                    ApplicationControlGui.ConvertValueOnTypeFormatData(m_dictionaryUserParameter[NumberUserParameterConGateway.NumberChannelCcLinkIe], userParameterAttribute.TypeDataFormat, out decimal valueDecimalNumberStation);
                    ushort numberStation = Convert.ToUInt16(valueDecimalNumberStation);

                    int indexChange = Settings.IndexZero;
                    labelText = ResourceJapanese.ResourceManager.GetString(networkTypeDisplayData.ArrayAddressTitle[indexChange]);
                    labelText = labelText + Settings.SplitterColon + numberNetwork.ToString();

                    labelsSettingNetworkDataNetwork.Add(labelText);

                    indexChange++;
                    labelText = ResourceJapanese.ResourceManager.GetString(networkTypeDisplayData.ArrayAddressTitle[indexChange]);
                    labelText = labelText + Settings.SplitterColon + numberStation.ToString();

                    labelsSettingNetworkDataNetwork.Add(labelText);
                }
                else
                {
                    //アドレス
                    labelText = ResourceJapanese.ResourceManager.GetString(networkTypeDisplayData.ArrayAddressTitle[Settings.IndexZero]);
                    labelText = labelText + Settings.SplitterColon + m_dictionaryUserParameter[NumberUserParameterConGateway.AddressFieldbus];

                    labelsSettingNetworkDataNetwork.Add(labelText);
                }

                //通信速度
                labelText = ResourceJapanese.ResourceManager.GetString(networkTypeDisplayData.CommunicationSpeedTitle);
                // A single-entry speed list is a fixed label. Otherwise the stored setting indexes
                // into the list, and an index past the end is shown as the raw number.
                if (networkTypeDisplayData.ArrayCommunicationSpeed.Length == Settings.IndexOne)
                {
                    labelText = labelText + Settings.SplitterColon +
                              ResourceJapanese.ResourceManager.GetString(networkTypeDisplayData.ArrayCommunicationSpeed.First());
                }
                else
                {
                    UserParameterAttribute userParameterAttribute = m_UserParameterAttribute[(byte)NumberUserParameterConGateway.CommunicationSpeedFieldbus];
                    decimal valueDecimalCommunicationSpeedSetting = Settings.BitZero;
                    ApplicationControlGui.ConvertValueOnTypeFormatData(m_dictionaryUserParameter[NumberUserParameterConGateway.CommunicationSpeedFieldbus],
                        userParameterAttribute.TypeDataFormat, out valueDecimalCommunicationSpeedSetting);

                    uint communicationSpeedSetting = Convert.ToUInt32(valueDecimalCommunicationSpeedSetting);

                    if (communicationSpeedSetting < networkTypeDisplayData.ArrayCommunicationSpeed.Length)
                    {
                        labelText = labelText + Settings.SplitterColon + ResourceJapanese.ResourceManager.GetString(
                            networkTypeDisplayData.ArrayCommunicationSpeed[communicationSpeedSetting]);
                    }
                    else
                    {
                        labelText = labelText + Settings.SplitterColon + Convert.ToString(communicationSpeedSetting);
                    }
                }
                //テキスト追記
                labelsSettingNetworkDataNetwork.Add(labelText);

                //局種別
                if (networkType == TypeNetwork.CcLinkGateway || networkType == TypeNetwork.CcLink2Gateway || networkType == TypeNetwork.CcLinkIeGateway || networkType == TypeNetwork.CcLinkIeTsnGateway)
                {
                    labelText = ResourceJapanese.ResourceManager.GetString(networkTypeDisplayData.StationTypeTitle);
                    labelText += Settings.SplitterColon;
                    if (networkType == TypeNetwork.CcLinkGateway)
                    {
                        labelText = labelText + ResourceJapanese.ResourceManager.GetString("CcLinkVersion1") + ResourceNotLanguage.HalfSpace + ResourceNotLanguage.HalfSpace + ResourceJapanese.ResourceManager.GetString(networkTypeDisplayData.StationType);
                    }
                    else if (networkType == TypeNetwork.CcLink2Gateway)
                    {
                        labelText = labelText + ResourceJapanese.ResourceManager.GetString("CcLinkVersion2") + ResourceNotLanguage.HalfSpace + ResourceNotLanguage.HalfSpace + ResourceJapanese.ResourceManager.GetString(networkTypeDisplayData.StationType);
                    }
                    else
                    {
                        labelText += ResourceJapanese.ResourceManager.GetString(networkTypeDisplayData.StationType);
                    }
                    labelsSettingNetworkDataNetwork.Add(labelText);
                }
                //CC-LINK＿拡張サイクリック設定
                if (networkType == TypeNetwork.CcLinkGateway || networkType == TypeNetwork.CcLink2Gateway)
                {
                    string labelExtendedOccupied = ResourceJapanese.ResourceManager.GetString(networkTypeDisplayData.OutputDataSizeTitle) + Settings.SplitterColon;
                    if (m_dictionarySystemParameter.TryGetValue(ResourceNotLanguage.SystemParameterSymbolDSZ1, out string valueDsz1Hexadecimal))
                    {
                        if (ApplicationControlGui.ConvertValueOnTypeFormatData(valueDsz1Hexadecimal, TypeFormatData.Hexadecimal, out decimal valueDsz1Decimal))
                        {
                            // The DSZ1 value is read as hex and truncated to a byte; the top two
                            // bits (>> 6) select 1x/2x/4x/8x extended cyclic. For example, 0x80
                            // becomes 2, which gives FourTimes.
                            uint valueDsz1Output = (byte)valueDsz1Decimal;
                            valueDsz1Output >>= 6;
                            labelExtendedOccupied += ResourceJapanese.ResourceManager.GetString(m_arrayIdExtendedCyclic[valueDsz1Output]);
                        }
                    }
                    //テキスト追記
                    labelsSettingNetworkDataNetwork.Add(labelExtendedOccupied);

                    string labelNumberOccupiedStations = ResourceJapanese.ResourceManager.GetString(networkTypeDisplayData.InputDataSizeTitle) + Settings.SplitterColon;
                    if (m_dictionarySystemParameter.TryGetValue(ResourceNotLanguage.SystemParameterSymbolDBPS, out string valueDbpsHexadecimal))
                    {
                        if (ApplicationControlGui.ConvertValueOnTypeFormatData(valueDbpsHexadecimal, TypeFormatData.Hexadecimal, out decimal valueDbpsDecimal))
                        {
                            // For the DBPS value, the high nibble plus one is the occupied station
                            // count; for example, 0x30 gives 4.
                            uint valueDbpsOutput = (byte)valueDbpsDecimal;
                            valueDbpsOutput >>= 4;
                            valueDbpsOutput++;
                            labelNumberOccupiedStations += valueDbpsOutput.ToString() + ResourceJapanese.ResourceManager.GetString(networkTypeDisplayData.InputDataSizeUnit);
                        }
                    }
                    //テキスト追記
                    labelsSettingNetworkDataNetwork.Add(labelNumberOccupiedStations);
                }

                //装置ユーザーパラメータから情報取得フィールドバス入出力フォーマット
                string fieldBusInputOutputFormat = ResourceJapanese.ResourceManager.GetString("FieldBusInputOutputFormat");
                int inputOutworkFormatValitaion = Settings.BitZero;
                UserParameterAttribute userParameterAttributeValue = null;

                //装置ユーザーパラメータに存在しているかどうか
                decimal valueFieldBusInputOutputFotmatDecimal = Settings.BitZero;
                if (m_UserParameterAttribute.ContainsKey((byte)NumberUserParameterConGateway.FieldbusDataByteSwapEnableFlag))
                {
                    userParameterAttributeValue = m_UserParameterAttribute[(byte)NumberUserParameterConGateway.FieldbusDataByteSwapEnableFlag];
                    ApplicationControlGui.ConvertValueOnTypeFormatData(m_dictionaryUserParameter[NumberUserParameterConGateway.FieldbusDataByteSwapEnableFlag],
                    userParameterAttributeValue.TypeDataFormat, out valueFieldBusInputOutputFotmatDecimal);
                }

                inputOutworkFormatValitaion = Convert.ToInt32(valueFieldBusInputOutputFotmatDecimal);

                valueFieldBusInputOutputFotmatDecimal = Settings.BitZero;
                //装置ユーザーパラメータに存在しているかどうか
                if (m_UserParameterAttribute.ContainsKey((byte)NumberUserParameterConGateway.FieldbusDataDoubleWordSwapValidFlag))
                {
                    userParameterAttributeValue = m_UserParameterAttribute[(byte)NumberUserParameterConGateway.FieldbusDataDoubleWordSwapValidFlag];
                    ApplicationControlGui.ConvertValueOnTypeFormatData(m_dictionaryUserParameter[NumberUserParameterConGateway.FieldbusDataDoubleWordSwapValidFlag],
                    userParameterAttributeValue.TypeDataFormat, out valueFieldBusInputOutputFotmatDecimal);
                }
                
                //入力フォーマットと出力フォーマットの設定を結合して表示値を決定する
                if (m_UserParameterAttribute.ContainsKey((byte)NumberUserParameterConGateway.FieldbusDataByteSwapEnableFlag) ||
                    m_UserParameterAttribute.ContainsKey((byte)NumberUserParameterConGateway.FieldbusDataDoubleWordSwapValidFlag))
                {
                    // The input format takes bit 0 and the output format bit 1, giving an index of
                    // 0 to 3 into the four format names. For example, input 1 and output 1 give 3,
                    // ByteWordSwap. A stored value of 2 or more in either field would go past the
                    // end of the array.
                    inputOutworkFormatValitaion += (Convert.ToInt32(valueFieldBusInputOutputFotmatDecimal) << Settings.BitOne);
                    fieldBusInputOutputFormat = fieldBusInputOutputFormat + Settings.SplitterColon + m_arrayFieldBusInputOutputFormat[inputOutworkFormatValitaion];
                    //テキスト追記
                    labelsSettingNetworkDataNetwork.Add(fieldBusInputOutputFormat);
                }
                        
                //速度単位
                //直値指定の動作モードのドライバがある場合のみ表示する
                if (m_dictionaryUserParameter.ContainsKey(NumberUserParameterConGateway.SpeedUnitSystem))
                {
                    bool isDisplayValue = false;
                    // The speed unit is shown only when at least one of the 16 driver slots uses a
                    // direct-value operation mode.
                    NumberUserParameterConGateway[] targetNumber = {
                        NumberUserParameterConGateway.AxisNumber0OperationMode,
                        NumberUserParameterConGateway.AxisNumber1OperationMode,
                        NumberUserParameterConGateway.AxisNumber2OperationMode,
                        NumberUserParameterConGateway.AxisNumber3OperationMode,
                        NumberUserParameterConGateway.AxisNumber4OperationMode,
                        NumberUserParameterConGateway.AxisNumber5OperationMode,
                        NumberUserParameterConGateway.AxisNumber6OperationMode,
                        NumberUserParameterConGateway.AxisNumber7OperationMode,
                        NumberUserParameterConGateway.AxisNumber8OperationMode,
                        NumberUserParameterConGateway.AxisNumber9OperationMode,
                        NumberUserParameterConGateway.AxisNumber10OperationMode,
                        NumberUserParameterConGateway.AxisNumber11OperationMode,
                        NumberUserParameterConGateway.AxisNumber12OperationMode,
                        NumberUserParameterConGateway.AxisNumber13OperationMode,
                        NumberUserParameterConGateway.AxisNumber14OperationMode,
                        NumberUserParameterConGateway.AxisNumber15OperationMode
                        };
                    foreach (var number in targetNumber)
                    {
                        if (m_dictionaryUserParameter.ContainsKey(number))
                        {
                            if (m_dictionaryUserParameter[number] == ResourceNotLanguage.OperationModeValueDirectValue1 ||
                                m_dictionaryUserParameter[number] == ResourceNotLanguage.OperationModeValueDirectValue2)
                            {
                                isDisplayValue = true;
                                break;
                            }
                        }
                    }

                    if (isDisplayValue)
                    {
                        string speedUnitValue = m_dictionaryUserParameter[NumberUserParameterConGateway.SpeedUnitSystem];
                        // A code of "0" or "1" maps to its unit label; any other code is shown as
                        // it is.
                        foreach (var displayStrings in networkTypeDisplayData.ListSpeedUnitDisplayValue)
                        {
                            if (speedUnitValue == displayStrings[Settings.IndexZero])
                            {
                                speedUnitValue = displayStrings[Settings.IndexOne];
                                break;
                            }
                        }
                        string speedUnitDisplay = ResourceJapanese.ResourceManager.GetString(networkTypeDisplayData.SpeedUnitTitle);
                        speedUnitDisplay += Settings.SplitterColon + speedUnitValue;
                        //テキスト追記
                        labelsSettingNetworkDataNetwork.Add(speedUnitDisplay);
                    }
                }

                //MACアドレス
                if (networkType == TypeNetwork.ProfinetIoGateway || networkType == TypeNetwork.EtherNetIpGateway || networkType == TypeNetwork.EtherNetIpFrontPortGateway || networkType == TypeNetwork.CcLinkIeGateway || networkType == TypeNetwork.CcLinkIeTsnGateway)
                {
                    List<string> arrayMac = new List<string>();

                    //前面ポートは別のシステムパラメータ
                    List<string> targetParameters = new List<string>();
                    if (networkType == TypeNetwork.EtherNetIpFrontPortGateway)
                    {
                        targetParameters.Add(ResourceNotLanguage.SystemParameterSymbolMA2H);
                        targetParameters.Add(ResourceNotLanguage.SystemParameterSymbolMA2L);
                    }
                    else
                    {
                        targetParameters.Add(ResourceNotLanguage.SystemParameterSymbolMACH);
                        targetParameters.Add(ResourceNotLanguage.SystemParameterSymbolMACL);
                    }
                    arrayMac.Clear();
                    foreach (var param in targetParameters)
                    {
                        if (m_dictionarySystemParameter.ContainsKey(param))
                        {
                            // Takes three ByteWords-wide chunks starting at offset ByteWords from
                            // each of the high and low parameters, skipping the first chunk. This
                            // gives six chunks in total when both parameters exist.
                            for (int i = Settings.ByteWords; i < Settings.ByteWords * 4; i += Settings.ByteWords)
                            {
                                arrayMac.Add(m_dictionarySystemParameter[param].Substring(i, Settings.ByteWords));
                            }
                        }
                    }

                    string macAddress = ResourceNotLanguage.InvalidData4Characters;
                    // With fewer than two chunks, the MAC address shows the invalid-data
                    // placeholder.
                    if (arrayMac.Count > Settings.IndexOne)
                    {
                        macAddress = string.Join(Settings.Hyphen.ToString(), arrayMac.ToArray());
                    }
                    string macAddressMessage = ResourceJapanese.ResourceManager.GetString(networkTypeDisplayData.MacAddressTitle);
                    macAddressMessage += Settings.SplitterColon + macAddress;
                    //テキスト追記
                    labelsSettingNetworkDataNetwork.Add(macAddressMessage);

                }
            }
        }


        /// <summary>
        /// マスタ通信ユーザーパラメータ情報から値を取得する
        /// </summary>
        /// <param name="numberUserParameterConGateway">ユーザーパラメータ番号</param>
        /// <returns>マスタ通信ユーザーパラメータ情報</returns>
        private string GetValueUserParameterFromDictionaryUserParameter(NumberUserParameterConGateway numberUserParameterConGateway)
        {
            string valueUserParameter = string.Empty;
            if (m_dictionaryUserParameter.ContainsKey(numberUserParameterConGateway))
            {
                valueUserParameter = m_dictionaryUserParameter[numberUserParameterConGateway];
            }
            return valueUserParameter;
        }

        /// <summary>
        /// IPアドレス情報のテキスト取得
        /// </summary>
        /// <param name="textIpAddressValue">IPアドレス情報</param>
        /// <returns>IPアドレス情報のテキスト</returns>
        private string GetTextIpAddressValue(string textIpAddressValue)
        {
            string textIpAddress = string.Empty;
            string[] parseddata = textIpAddressValue.Split(Settings.OctetDataSplit.ToCharArray());
            // The value reads as auto-assign only when it has the expected octet count and every
            // octet equals the auto-assign value. Any other numeric octet returns the raw text,
            // and a non-numeric octet returns an empty string.
            if (parseddata.Length == Settings.NumberDigitsOctetData)
            {
                textIpAddress = ResourceJapanese.ResourceManager.GetString("TextAutoAssignIpAddress");
                int valueIpAddress;
                foreach (string str in parseddata)
                {
                    if (int.TryParse(str, out valueIpAddress))
                    {
                        if (valueIpAddress == Settings.ValueAutoAssignIpAddress)
                        {
                            continue;
                        }
                        textIpAddress = textIpAddressValue;
                        break;
                    }
                    else
                    {
                        textIpAddress = string.Empty;
                        break;
                    }
                }
            }

            return textIpAddress;
        }

        /// <summary>
        /// 入出力情報獲得
        /// </summary>
        private void GetIoData()
        {
            string[] sendMessageInput = _applicationControlGui.SendRequestMessage(TopControllerMonitor.MessageGetIoData, _idTarget, _applicationControlGui.GetIdSequence(), new string[] { ResourceApplicationControl.OptionInput });
            string[] mesSMessageInput = ApplicationControlGui.JudgeExchangeMessage(sendMessageInput, ResourceApplicationControl.ResponseGot, ResourceApplicationControl.ResponseIo, ResourceApplicationControl.ResponseData);
            if (mesSMessageInput != null)
            {
                // The skip counts differ by direction: input replies carry 6 header elements and
                // output replies 5. Rows are read from the raw reply, not from the parsed result.
                string[] arrayRemain = sendMessageInput.Skip(6).ToArray();
                for (int i = Settings.IndexZero; i < arrayRemain.Length; i++)
                {
                    try
                    {
                        string[] arrayInputItem = arrayRemain[i].Split(Settings.SplitterComma);
                        // Locks on this because the monitor callbacks and the timer thread both
                        // touch these lists.
                        lock (this)
                        {
                            m_listInputData.Add(arrayInputItem);
                        }
                    }
                    catch { continue; }
                }
            }

            // 出力情報取得
            sendMessageInput = _applicationControlGui.SendRequestMessage(TopControllerMonitor.MessageGetIoData, _idTarget, _applicationControlGui.GetIdSequence(), new string[] { ResourceApplicationControl.OptionOutput });
            mesSMessageInput = ApplicationControlGui.JudgeExchangeMessage(sendMessageInput, ResourceApplicationControl.ResponseGot, ResourceApplicationControl.ResponseIo, ResourceApplicationControl.ResponseData);
            if (mesSMessageInput != null)
            {
                string[] arrayRemain = sendMessageInput.Skip(5).ToArray();
                for (int i = Settings.IndexZero; i < arrayRemain.Length; i++)
                {
                    try
                    {
                        string[] arrayInputItem = arrayRemain[i].Split(Settings.SplitterComma);
                        lock (this)
                        {
                            m_listOutputData.Add(arrayInputItem);
                        }
                    }
                    catch { continue; }
                }
            }
        }

        /// <summary>
        /// 正常メッセージ解析
        /// </summary> 
        internal void AnalyzeNormalMessage(InformationMessageNormal informationMessageNormal)
        {

            // On the first normal message only, the page fetches the full I/O snapshot and builds
            // the display rows; later notifications only refresh m_listInputData and
            // m_listOutputData in place.
            if (m_isFirst)
            {
                this.GetIoData();
                this.SetText();
                m_isFirst = false;
                // StateHasChanged must be marshalled through InvokeAsync because this callback
                // does not run on the renderer's synchronization context; the 600 ms delay lets
                // SetText's results settle first.
                Task.Run(async () =>
                {
                    await Task.Delay(600);
                    await InvokeAsync(StateHasChanged);
                });
            }

            string[] messageParted;
            //入出力データ通知
            if ((messageParted = ApplicationControlGui.JudgeExchangeMessage(informationMessageNormal.Message, ResourceApplicationControl.ResponseNotice, ResourceApplicationControl.ResponseIo, ResourceApplicationControl.ResponseData)) != null)
            {
                // Message[3] carries the direction option. Input rows start at element 8 and
                // output rows at element 7, so the header lengths differ by one.
                if (informationMessageNormal.Message[3] == ResourceApplicationControl.OptionInput)
                {
                    lock (this)
                    {
                        m_listInputData.Clear();

                        string[] arrayRemain = informationMessageNormal.Message.Skip(8).ToArray();

                        foreach (string row in arrayRemain)
                        {
                            m_listInputData.Add(row.Split(Settings.SplitterComma));
                        }
                    }
                }
                else if (informationMessageNormal.Message[3] == ResourceApplicationControl.OptionOutput)
                {
                    lock (this)
                    {
                        m_listOutputData.Clear();

                        string[] arrayRemain = informationMessageNormal.Message.Skip(7).ToArray();

                        foreach (string row in arrayRemain)
                        {
                            m_listOutputData.Add(row.Split(Settings.SplitterComma));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// エラーメッセージ解析
        /// </summary> 
        internal void AnalyzeErrorMessage(InformationMessageError informationMessageError)
        {
            _applicationControlGui.mainformService.m_AlarmInformationForm.DisplayAlarmInformation(informationMessageError, string.Empty);
            _timer.Stop();
        }

        /// <summary>
        /// 質問メッセージ解析（未実装）
        /// </summary>
        /// <param name="informationMessageQuestion">InformationMessageQuestion</param>
        internal void AnalyzeQuestionMessage(InformationMessageQuestion informationMessageQuestion)
        {
        }

        /// <summary>
        /// 表示形式変更時の処理
        /// </summary>
        private void ChangedSettingDisplay(object sender, EventArgs e)
        {
            lock (this)
            {
                // The rows here are indexed against m_listInputData by position, and the whole
                // field-3 string is converted as one word. ChangedSettingDisplay is not wired to
                // any event in this file.
                for (int i = 0; i < m_DisplayItems.Count; i++)
                {
                    var item = m_DisplayItems[i];
                    if (displayTypeSelected == "2")
                    {
                        int fromBase = Settings.NumberConvertBaseHex;
                        if (!string.IsNullOrEmpty(item.DataMasterToGateway))
                        {
                           item.DataMasterToGateway = Convert.ToString(Convert.ToUInt16(m_listInputData[i][3], Settings.NumberConvertBaseHex), Settings.NumberConvertBaseBit).PadLeft(Settings.Hexadecimal, Settings.KeyZero);

                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(item.DataMasterToGateway))
                        {
                            item.DataMasterToGateway = m_listInputData[i][3];

                        }
                    }
                }
            }

            lock (this)
            {
                for (int i = 0; i < m_DisplayItems.Count; i++)
                {
                    var item = m_DisplayItems[i];
                    if (displayTypeSelected == "2")
                    {
                        int fromBase = Settings.NumberConvertBaseHex;
                        if (!string.IsNullOrEmpty(item.DataGatewayToMaster))
                        {
                            item.DataGatewayToMaster = Convert.ToString(Convert.ToUInt16(m_listOutputData[i][3], Settings.NumberConvertBaseHex), Settings.NumberConvertBaseBit).PadLeft(Settings.Hexadecimal, Settings.KeyZero);

                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(item.DataGatewayToMaster))
                        {
                            item.DataGatewayToMaster = m_listOutputData[i][3];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// コントローラーに保存済みのユーザーパラメーターに基づいて、接続するネットワーク種別を取り出す
        /// </summary>
        /// <returns></returns>
        private TypeNetwork GetNetworkType()
        {
            TypeNetwork typeNetwork = default(TypeNetwork);
            UserParameterAttribute userParameterAttribute = m_UserParameterAttribute[(byte)NumberUserParameterConGateway.TypeFieldbus];
            ApplicationControlGui.ConvertValueOnTypeFormatData(m_dictionaryUserParameter[NumberUserParameterConGateway.TypeFieldbus],
                userParameterAttribute.TypeDataFormat, out decimal valueDecimalNetworkType);
            // The stored code is compared with each TypeNetwork value as a short. An unknown code
            // falls back to default(TypeNetwork), whose display data lookup may fail.
            short valueNetworkType = (short)Convert.ToInt32(valueDecimalNetworkType);


            foreach (var element in m_dictionaryNetworkTypeName)
            {
                var networkType = (short)element.Key;
                if (valueNetworkType == networkType)
                {
                    typeNetwork = element.Key;
                    break;
                }
            }

            return typeNetwork;
        }

        /// <summary>
        /// コントローラーに保存済みのユーザーパラメータに対応するネットワーク種別名を返却する
        /// </summary>
        /// <returns></returns>
        private string GetNetworkTypeText()
        {
            string networkType = string.Empty;

            //装置ユーザーパラメータから情報取得ネットワーク種別
            UserParameterAttribute userParameterAttribute = m_UserParameterAttribute[(byte)NumberUserParameterConGateway.TypeFieldbus];
            ApplicationControlGui.ConvertValueOnTypeFormatData(m_dictionaryUserParameter[NumberUserParameterConGateway.TypeFieldbus],
                userParameterAttribute.TypeDataFormat, out decimal valueDecimalNetworkType);
            short valueNetworkType = (short)Convert.ToInt32(valueDecimalNetworkType);


            foreach (var element in m_dictionaryNetworkTypeName)
            {
                var networkType2 = (short)element.Key;
                if (valueNetworkType == networkType2)
                {
                    networkType = element.Value;
                    break;
                }
            }

            return networkType;
        }

        /// <summary>
        /// モニタリングデータ表示更新タイマー
        /// </summary>
        private void timerMonitorDisplayUpdate_Tick(object sender, ElapsedEventArgs e)
        {
            // Stopping first and restarting at the end keeps exactly one tick in flight.
            _timer.Stop();
            StringBuilder stringBuilder = new StringBuilder();

            lock (this)
            {
                DisplayControlDeviceInputOutputMonitorDataNotification(m_listInputData, true);
                DisplayControlDeviceInputOutputMonitorDataNotification(m_listOutputData, false);

                // JSへの更新値を作成
                for (int i = 0; i < m_DisplayItems.Count; i++)
                {
                    if (i > 0)
                    {
                        stringBuilder.Append(";");
                    }
                    // The JS payload is rows joined by ';', each row "in,out". It matches the
                    // split characters in the script emitted by BuildRenderTree.
                    stringBuilder.Append(m_DisplayItems[i].DataMasterToGateway + "," + m_DisplayItems[i].DataGatewayToMaster);
                }
            }

            var updateString = stringBuilder.ToString();
            // The JS interop call is skipped when nothing changed since the last push.
            if (m_LastUpdateString != updateString)
            {
                // 変更あればJSへ値を渡す
                try
                {
                    // This blocks the timer thread until the interop call completes; a failure is
                    // swallowed, and the string is still recorded as sent.
                    JS.InvokeVoidAsync("MonitorNetworkDataGateWay_UpdateValue", inTagValueName, outTagValueName, updateString).GetAwaiter().GetResult();
                }
                catch(Exception ex) {
                    var test = ex.ToString();
                }
                m_LastUpdateString = updateString;
            }

            RequestRender();
            _timer.Start();
        }

        private void DisplayControlDeviceInputOutputMonitorDataNotification(List<string[]> listInputData, bool bIsIn)
        {
            if (listInputData.Count > 0)
            {
                string nameTarget = string.Empty;
                int rowCount = 0;
                for (int i = 0; i < listInputData.Count; i++)
                {
                    nameTarget = Properties.ResourceNotLanguage.NetworkDataName + Enum.GetNames(typeof(TypeDataNetwork)).ToList().Find(
                            name => name.ToLower() == listInputData[i][0].ToLower());
                    // ワード数
                    int addressSize = (listInputData[i][3].Length / Settings.WordStringLength);
                    int rowStart = rowCount;
                    rowCount += addressSize;

                    string[] valueInputDataWords2 = new string[addressSize];
                    for (int j = 0; j < addressSize; j++)
                    {
                        valueInputDataWords2[j] = listInputData[i][3].Substring(Settings.WordStringLength * j, Settings.WordStringLength);
                    }

                    string labelText = string.Empty;

                    for (int j = 0; j < addressSize; j++)
                    {
                        // 表示データから現在のテキストを取得
                        var newIdx = rowStart + j;
                        // The bounds check stops notifications that carry more words than the
                        // table has rows.
                        if(newIdx >= m_DisplayItems.Count) break; // エラー防止
                        var item = m_DisplayItems[newIdx];
                        if(bIsIn) { labelText = item.DataMasterToGateway; }
                        else { labelText = item.DataGatewayToMaster; }

                        if (displayTypeSelected == "2")
                        {
                            var convertValue = Convert.ToString(Convert.ToUInt16(valueInputDataWords2[j], Settings.NumberConvertBaseHex), Settings.NumberConvertBaseBit).PadLeft(Settings.Hexadecimal, Settings.KeyZero);
                            if (labelText != convertValue)
                            {
                                if (bIsIn)
                                {
                                    item.DataMasterToGateway = convertValue;
                                }
                                else
                                {
                                    item.DataGatewayToMaster = convertValue;
                                }
                            }
                        }
                        else
                        {
                            if (labelText != valueInputDataWords2[j].ToString())
                            {
                                if (bIsIn)
                                {
                                    item.DataMasterToGateway = valueInputDataWords2[j];
                                }
                                else
                                {
                                    item.DataGatewayToMaster = valueInputDataWords2[j];
                                }
                            }
                        }
                    }
                }
            }
        }

        #region Blazorの標準処理として追加されたメソッドをオーバーライド
        protected override async ValueTask LocationChangingHandler(LocationChangingContext context)
        {
            // Disposes eagerly on navigation so the timer and monitor stop before the next page
            // starts; Dispose guards against running twice.
            Dispose();
            await base.LocationChangingHandler(context);
        }

        public override void Dispose()
        {
            // 不要のプロセスを破棄する
            try
            {
                if (_timer != null)
                {
                    // The handler is unhooked and the timer stopped before StopMonitor, so no tick
                    // can fire after the monitor is released.
                    _timer.Elapsed -= new System.Timers.ElapsedEventHandler(timerMonitorDisplayUpdate_Tick);
                    _timer.Stop();
                    _timer.Dispose();
                    _timer = null;
                }

                StopMonitor();
            }
            catch (Exception)
            {
            }

            base.Dispose();
        }


        #endregion

        /// <summary>
        /// 画面の描画内容を構築する
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<TeachingSoftwarePageTitle>(0);
            builder.AddComponentParameter(1, "Title", PageRouteProvider.GetPageName(PageId.MONITOR_CONTROL_EQUIPMENT_COMMUNICATION));
            builder.CloseComponent();

            builder.OpenElement(3, "div");

            builder.OpenElement(4, "h3");
            builder.AddContent(5, PageTitle);
            builder.CloseElement();

            builder.OpenElement(7, "div");
            builder.AddContent(8, labelSettingNetworkText);
            builder.CloseElement();

            // ネットワーク設定情報
            builder.OpenElement(10, "div");
            for (int index = 0; index < labelsSettingNetworkDataNetwork.Count; index++)
            {
                builder.OpenElement(11, "span");
                builder.AddContent(12, labelsSettingNetworkDataNetwork[index]);
                builder.CloseElement();
                builder.AddMarkupContent(13, "<br>");
            }
            builder.CloseElement();

            builder.OpenElement(15, "table");

            // モニタ見出しと表示形式の選択
            builder.OpenElement(16, "tr");
            builder.OpenElement(17, "td");
            builder.AddAttribute(18, "colspan", "2");
            builder.AddAttribute(19, "style", "text-align:left");
            builder.AddContent(20, labelMonitorText);
            builder.CloseElement();
            builder.OpenElement(22, "td");
            builder.AddAttribute(23, "colspan", "2");
            builder.AddAttribute(24, "style", "text-align:right");
            builder.OpenElement(25, "div");
            builder.AddAttribute(26, "style", "display:inline-block;");
            builder.OpenElement(27, "table");
            builder.OpenElement(28, "tr");
            builder.OpenElement(29, "td");
            builder.AddAttribute(30, "nowrap", "true");
            builder.AddContent(31, labelSettingDisplayedValueText);
            builder.CloseElement();
            builder.OpenElement(33, "td");
            builder.AddAttribute(34, "nowrap", "true");
            builder.OpenElement(35, "select");
            builder.AddAttribute(36, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, OnDisplayTypeChange));
            // Only one of the two option blocks renders, with the current format marked as
            // selected.
            if (displayTypeSelected == "16")
            {
                builder.OpenElement(37, "option");
                builder.AddAttribute(38, "value", "2");
                builder.AddContent(39, selectBinaryNumber);
                builder.CloseElement();
                builder.OpenElement(41, "option");
                builder.AddAttribute(42, "value", "16");
                builder.AddAttribute(43, "selected");
                builder.AddContent(44, selectHexadecimal);
                builder.CloseElement();
            }
            if (displayTypeSelected == "2")
            {
                builder.OpenElement(45, "option");
                builder.AddAttribute(46, "value", "2");
                builder.AddAttribute(47, "selected");
                builder.AddContent(48, selectBinaryNumber);
                builder.CloseElement();
                builder.OpenElement(50, "option");
                builder.AddAttribute(51, "value", "16");
                builder.AddContent(52, selectHexadecimal);
                builder.CloseElement();
            }
            builder.CloseElement(); // select
            builder.CloseElement(); // td
            builder.CloseElement(); // tr
            builder.CloseElement(); // table
            builder.CloseElement(); // div
            builder.CloseElement(); // td
            builder.CloseElement(); // tr

            // 入出力の見出し
            builder.OpenElement(54, "tr");
            builder.OpenElement(55, "td");
            builder.AddAttribute(56, "colspan", "2");
            builder.AddAttribute(57, "style", "border:solid 1px;text-align:center");
            builder.AddContent(58, ResourceJapanese.InputFromMasterToGateway);
            builder.CloseElement();
            builder.OpenElement(60, "td");
            builder.AddAttribute(61, "colspan", "2");
            builder.AddAttribute(62, "style", "border:solid 1px;text-align:center");
            builder.AddContent(63, ResourceJapanese.OutputFromGatewayToMaster);
            builder.CloseElement();
            builder.CloseElement();

            // 列見出し
            builder.OpenElement(65, "tr");
            builder.OpenElement(66, "td");
            builder.AddAttribute(67, "style", "border:solid 1px;text-align:center");
            builder.AddContent(68, AddressHeaderText);
            builder.CloseElement();
            builder.OpenElement(70, "td");
            builder.AddAttribute(71, "style", "border:solid 1px;text-align:center");
            builder.AddContent(72, DataMasterToGatewayHeaderText);
            builder.CloseElement();
            builder.OpenElement(74, "td");
            builder.AddAttribute(75, "style", "border:solid 1px;text-align:center");
            builder.AddContent(76, AddressHeaderText);
            builder.CloseElement();
            builder.OpenElement(78, "td");
            builder.AddAttribute(79, "style", "border:solid 1px;text-align:center");
            builder.AddContent(80, DataGatewayToMasterHeaderText);
            builder.CloseElement();
            builder.CloseElement();

            // 表示データ
            for (int index = 0; index < m_DisplayItems.Count; index++)
            {
                builder.OpenElement(81, "tr");
                builder.OpenElement(82, "td");
                builder.AddAttribute(83, "style", "border:solid 1px;text-align:center");
                builder.AddContent(84, m_DisplayItems[index].AddressMasterToGateway);
                builder.CloseElement();
                builder.OpenElement(86, "td");
                builder.AddAttribute(87, "style", "border:solid 1px;text-align:center");
                builder.OpenElement(88, "span");
                // The GUID-based names let the script find this page's value spans; idindex maps
                // each span to its position in the JS payload.
                builder.AddAttribute(89, "name", inTagValueName);
                builder.AddAttribute(90, "idindex", index);
                builder.AddContent(91, m_DisplayItems[index].DataMasterToGateway);
                builder.CloseElement();
                builder.CloseElement();
                builder.OpenElement(93, "td");
                builder.AddAttribute(94, "style", "border:solid 1px;text-align:center");
                builder.AddContent(95, m_DisplayItems[index].AddressGatewayToMaster);
                builder.CloseElement();
                builder.OpenElement(97, "td");
                builder.AddAttribute(98, "style", "border:solid 1px;text-align:center");
                builder.OpenElement(99, "span");
                builder.AddAttribute(100, "name", outTagValueName);
                builder.AddAttribute(101, "idindex", index);
                builder.AddContent(102, m_DisplayItems[index].DataGatewayToMaster);
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
            }

            builder.CloseElement(); // table
            builder.CloseElement(); // div

            builder.AddMarkupContent(103, "\r\n\r\n<style></style>\r\n");

            // 表示値を更新するスクリプト
            builder.OpenElement(104, "script");
            builder.AddMarkupContent(105,
                "\r\n\tfunction MonitorNetworkDataGateWay_UpdateValue(inobjname,outobjname,valuelist)\r\n\t{\r\n" +
                "\t\tvar inobjlist = document.getElementsByName(inobjname);\r\n" +
                "\t\tvar outobjlist = document.getElementsByName(outobjname);\r\n" +
                "\t\tvar arr1 = valuelist.split('" + ResourceNotLanguage.Semicolon +
                "');\r\n\t\tvar arrIn = [];\r\n\t\tvar arrOut = [];\r\n" +
                "\t\tfor (var i = 0; i < arr1.length;i++)\r\n\t\t{\r\n" +
                "\t\t\tvar arr2 = arr1[i].split('" + ResourceNotLanguage.Comma +
                "');\r\n\t\t\tarrIn.push(arr2[0]);\r\n\t\t\tarrOut.push(arr2[1]);\r\n\t\t}\r\n" +
                "\t\tfor (var i = 0; i < inobjlist.length;i++)\r\n\t\t{\r\n" +
                "\t\t\tvar spanobj = inobjlist[i];\r\n" +
                "\t\t\tvar idindex = parseInt(spanobj.getAttribute(\"idindex\"));\r\n" +
                "\t\t\tspanobj.innerText = arrIn[idindex];\r\n\t\t}\r\n" +
                "\t\tfor (var i = 0; i < outobjlist.length; i++) {\r\n" +
                "\t\t\tvar spanobj = outobjlist[i];\r\n" +
                "\t\t\tvar idindex = parseInt(spanobj.getAttribute(\"idindex\"));\r\n" +
                "\t\t\tspanobj.innerText = arrOut[idindex];\r\n\t\t}\r\n\t}\r\n");
            builder.CloseElement();
        }

        [Parameter]
        public string TargetId { get; set; }

        private string selectBinaryNumber = ResourceJapanese.ResourceManager.GetString("BinaryNumber");
        private string selectHexadecimal = ResourceJapanese.ResourceManager.GetString("Hexadecimal");
        private void OnDisplayTypeChange(ChangeEventArgs e)
        {
            // Changing the selection only switches the format; existing values change on the next
            // timer tick.
            displayTypeSelected = e.Value.ToString();
        }

        [Inject]
        private CallanoSupervisionManager CallanoSupervisionManager { get; set; }
    };
}
