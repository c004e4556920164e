using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using TeachingSoftware.Configuration.Configs;
using TeachingSoftware.Properties;

namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// Holds the application settings in memory and converts them to and from the single
    /// comma-separated line exchanged with the control layer. Each setting's place in that line is
    /// fixed by the order ConvertNormalParameterData appends it, and AnalysisSettingData reads it
    /// back by position. Changing either side alone shifts every later field onto the wrong
    /// setting.
    /// </summary>
    class InformationApplicationSetting
    {
        private const int StartupParameter = 3;
        private const int NormalParameter = 4;

        private ApplicationControlGui m_applicationControlLayer;


        /// <summary>
        /// ウィンドウ位置(保存/復元)
        /// ウィンドウ位置
        /// </summary>
        internal Point PositionWindow
        {
            get { return m_positionWindow; }
            set
            {
                m_positionWindow = value;
            }
        }
        /// <summary>
        /// ウィンドウ位置(保存/復元)
        /// ウィンドウサイズ
        /// </summary>
        internal Size SizeWindow
        {
            get { return m_sizeWindow; }
            set
            {
                m_sizeWindow = value;
            }
        }
        /// <summary>
        /// サイドメニューの幅
        /// </summary>
        internal int? WidthSideMenu
        {
            get { return m_widthSideMenu; }
            set
            {
                m_widthSideMenu = value;
            }
        }
        /// <summary>
        /// ソフトウェアの設定(安全回路の状態)
        /// </summary>
        internal bool IsSafetyCircuit
        {
            get { return m_isSafetyCircuit; }
            set
            {
                m_isSafetyCircuit = value;
            }
        }
        /// <summary>
        /// 通信方式の種類
        /// </summary>
        internal TypeCommunication CommunicationSystem
        {
            get { return m_communicationSystem; }
            set
            {
                m_communicationSystem = value;
            }
        }
        /// <summary>
        /// ボーレート
        /// </summary>
        internal int BaudRate
        {
            get { return m_baudRate; }
            set
            {
                m_baudRate = value;
            }
        }
        /// <summary>
        /// スレーブの通信経路(探索する通信経路の情報)
        /// </summary>
        internal List<string> ListSearchRouteCommunication
        {
            // Never returns null once the constructor has run, because the constructor and the
            // setter both replace null with an empty list.
            get { return m_listSearchRouteCommunication; }
            set
            {
                // A null value is stored as a new empty list, so readers can iterate without
                // checking for null.
                List<string> list = new List<string>();
                if (value != null)
                {
                    list = value;
                }
                m_listSearchRouteCommunication = list;
            }
        }
        /// <summary>
        /// スレーブの通信経路(選択された通信経路)
        /// </summary>
        internal List<string> ListSelectRouteCommunication
        {
            get { return m_listSelectRouteCommunication; }
            set
            {
                m_listSelectRouteCommunication = value;
            }
        }
        /// <summary>
        /// 軸と電源スレーブの状態確認と電流値読込
        /// アドレスの送信
        /// </summary>
        internal List<string> ListSlaveAddressConnect
        {
            get { return m_listSlaveAddressConnect; }
            set
            {
                List<string> list = new List<string>();
                if (value != null)
                {
                    list = value;
                }
                m_listSlaveAddressConnect = list;
            }
        }
        /// <summary>
        /// 機器状態確認の機器状態表示
        /// </summary>
        internal List<bool> ListIsSelectSavingFormatAlarmList
        {
            // Read-only, so the list is only changed in place. The constructor starts it with
            // three true entries, and loading can add entries but never removes any.
            get { return m_listIsSelectSavingFormatAlarmList; }
        }
        /// <summary>
        /// 自動探索
        /// </summary>
        internal bool IsSearchRoute
        {
            get { return m_isSearchRoute; }
            set
            {
                m_isSearchRoute = value;
            }
        }
        /// <summary>
        /// 通信経路探索確認
        /// </summary>
        internal bool ForceSearchRoute
        {
            get { return m_forceSearchRoute; }
            set
            {
                m_forceSearchRoute = value;
            }
        }
        /// <summary>
        /// 通信経路が接続状態かどうか
        /// </summary>
        internal bool CanConnectPower
        {
            get { return m_canConnectPower; }
            set
            {
                m_canConnectPower = value;
            }
        }



        /// <summary>
        /// 制御情報モニタの限界件数
        /// </summary>
        internal ushort CountDataMonitorDisplay
        {
            get { return m_countDataMonitorDisplay; }
            set
            {
                m_countDataMonitorDisplay = value;
            }
        }
        /// <summary>
        /// 言語
        /// </summary>
        internal LanguageCode Language
        {
            get { return m_language; }
            set
            {
                m_language = value;
            }
        }
        /// <summary>
        /// 次 言語
        /// </summary>
        internal LanguageCode LanguageNext
        {
            get { return m_languageNext; }
            set
            {
                m_languageNext = value;
            }
        }
        /// <summary>
        /// パスワード
        /// </summary>
        internal string PasswordUser
        {
            get { return m_passwordUser; }
            set
            {
                m_passwordUser = value;
            }
        }
        /// <summary>
        /// パスワードの対象機能
        /// </summary>
        internal Dictionary<FunctionPasswordSupports, bool> IsFunctionSupportUserPasswordDictionary
        {
            get { return m_isFunctionSupportUserPasswordDictionary; }
            set
            {
                m_isFunctionSupportUserPasswordDictionary = value;
            }
        }
        /// <summary>
        /// 位置データの単位
        /// </summary>
        internal string UnitPositionData
        {
            get { return m_unitPositionData; }
        }
        /// <summary>
        /// 位置データの表示
        /// </summary>
        internal TypeDisplayPositionData PositionDataDisplay
        {
            get { return m_positionDataDisplay; }
            set
            {
                m_positionDataDisplay = value;
            }
        }
        /// <summary>
        /// ユーザ定義のパターンを使用
        /// </summary>
        internal bool[] IsCustomPattern
        {
            get { return m_isCustomPattern; }
            set
            {
                m_isCustomPattern = value;
            }
        }
        /// <summary>
        /// サーボモニタの移動速度
        /// </summary>
        internal ModeSpeedServoMonitor ModeServoMonitorSpeed
        {
            get { return m_modeServoMonitorSpeed; }
            set
            {
                m_modeServoMonitorSpeed = value;
            }
        }
        /// <summary>
        /// サーボモニタの警告表示
        /// </summary>
        internal bool IsServoMonitorWarningDisplay
        {
            get { return m_isServoMonitorWarningDisplay; }
            set
            {
                m_isServoMonitorWarningDisplay = value;
            }
        }
        /// <summary>
        /// サーボモニタの監視項目
        /// </summary>
        internal bool IsSaveServoMonitorFileReloading
        {
            get { return m_isSaveServoMonitorFileReloading; }
            set
            {
                m_isSaveServoMonitorFileReloading = value;
            }
        }
        /// <summary>
        /// サーボモニタの累積移動量の単位
        /// </summary>
        internal UnitDistance UnitDisplayTotalMove
        {
            get { return m_unitDisplayTotalMove; }
            set
            {
                m_unitDisplayTotalMove = value;
            }
        }
        /// <summary>
        /// バックアップファイル保存フォルダパス
        /// </summary>
        internal string PathBackupSaveFolder
        {
            get { return m_pathBackupSaveFolder; }
            set
            {
                m_pathBackupSaveFolder = value;
            }
        }
        /// <summary>
        /// アクセスレベル変更パスワード
        /// </summary>
        internal string PasswordAccessLevelChange
        {
            get { return m_passwordAccessLevelChange; }
            set
            {
                m_passwordAccessLevelChange = value;
            }
        }
        /// <summary>
        /// 保存ファイル名等設定名
        /// </summary>
        internal string NameUser
        {
            get { return m_nameUser; }
            set
            {
                m_nameUser = value;
            }
        }
        /// <summary>
        /// 入力データ警告
        /// </summary>
        internal bool IsInputDataWarningDisplay
        {
            get { return m_isInputDataWarningDisplay; }
            set
            {
                m_isInputDataWarningDisplay = value;
            }
        }
        /// <summary>
        /// ガイドウィンドウの位置
        /// </summary>
        internal Point PositionGuide
        {
            get { return m_positionGuide; }
            set
            {
                m_positionGuide = value;
            }
        }
        /// <summary>
        /// ガイドウィンドウのサイズ
        /// </summary>
        internal Size SizeGuide
        {
            get { return m_sizeGuide; }
            set
            {
                m_sizeGuide = value;
            }
        }
        /// <summary>
        /// ヘルプウィンドウの位置
        /// </summary>
        internal Point PositionHelp
        {
            get { return m_positionHelp; }
            set
            {
                m_positionHelp = value;
            }
        }
        /// <summary>
        /// ヘルプウィンドウのサイズ
        /// </summary>
        internal Size SizeHelp
        {
            get { return m_sizeHelp; }
            set
            {
                m_sizeHelp = value;
            }
        }
        /// <summary>
        /// ガイドウィンドウの拡大率
        /// </summary>
        internal double ZoomGuide
        {
            get { return m_zoomGuide; }
            set
            {
                m_zoomGuide = value;
            }
        }
        /// <summary>
        /// ヘルプウィンドウの拡大率
        /// </summary>
        internal double ZoomHelp
        {
            get { return m_zoomHelp; }
            set
            {
                m_zoomHelp = value;
            }
        }
        /// <summary>
        /// 仕様書選択画面を表示するか
        /// </summary>
        internal bool ShowsSelectSpecificationForm
        {
            get { return m_showsSelectSpecificationForm; }
            set
            {
                m_showsSelectSpecificationForm = value;
            }
        }
        /// <summary>
        /// 仕様書を選択済みか
        /// </summary>
        internal bool? IsSelectedSpecification
        {
            get { return m_isSelectedSpecification; }
            set
            {
                m_isSelectedSpecification = value;
            }
        }
        /// <summary>
        /// xpsファイル外部ビュア起動を行うか
        /// </summary>
        internal bool IsLaunchXpsFileExternalViewer
        {
            get { return m_isLaunchXpsFileExternalViewer; }
            set
            {
                m_isLaunchXpsFileExternalViewer = value;
            }
        }
        /// <summary>
        /// カレントディレクトリのパス
        /// </summary>
        internal string PathCurrentDirectory
        {
            get { return m_pathCurrentDirectory; }
            set
            {
                m_pathCurrentDirectory = value;
            }
        }
        /// <summary>
        /// 再探索中かどうか
        /// </summary>
        internal bool IsSearchRouteAgain
        {
            get { return m_isSearchRouteAgain; }
            set
            {
                m_isSearchRouteAgain = value;
            }
        }
        /// <summary>
        /// 位置データの単位の種類
        /// </summary>
        internal TypeUnitPositionDataItemEc TypeUnitPositionData
        {
            get { return m_typeUnitPositionData; }
            set
            {
                m_typeUnitPositionData = value;
            }
        }
        /// <summary>
        /// 選択されたECドライバのIPアドレスを送信する場合の送信パケット
        /// </summary>
        internal string SendPacketSelectRoute
        {
            get { return m_sendPacketSelectRoute; }
            set
            {
                m_sendPacketSelectRoute = value;
            }
        }
        /// <summary>
        /// 仕様書キーファイルを選択済みか
        /// </summary>
        internal bool IsSelectedSpecificationKeyFile
        {
            get { return m_isSelectedSpecificationKeyFile; }
            set
            {
                m_isSelectedSpecificationKeyFile = value;
            }
        }


        /// <summary>
        /// ウィンドウ位置
        /// </summary>
        private Point m_positionWindow = Point.Empty;
        /// <summary>
        /// ウィンドウサイズ
        /// </summary>
        private Size m_sizeWindow;
        /// <summary>
        /// サイドメニューの幅
        /// </summary>
        private int? m_widthSideMenu = null;
        /// <summary>
        /// 安全回路の状態
        /// </summary>
        private bool m_isSafetyCircuit = false;

        /// <summary>
        /// 通信方式
        /// </summary>
        private TypeCommunication m_communicationSystem;
        /// <summary>
        /// ボーレート
        /// </summary>
        private int m_baudRate = 115200;

        /// <summary>
        /// 探索経路
        /// </summary>
        private List<string> m_listSearchRouteCommunication = null;
        /// <summary>
        /// 接続経路
        /// </summary>
        private List<string> m_listSelectRouteCommunication = null;
        /// <summary>
        /// 機器状態確認の表示で選択されているアドレス
        /// </summary>
        private List<string> m_listSlaveAddressConnect = null;
        /// <summary>
        /// 機器状態確認の警報出力値表示形式
        /// </summary>
        private List<bool> m_listIsSelectSavingFormatAlarmList = null;
        /// <summary>
        /// 自動探索をするかどうか
        /// </summary>
        private bool m_isSearchRoute = true;
        /// <summary>
        /// 通信経路探索をするかどうか
        /// </summary>
        private bool m_forceSearchRoute = true;
        /// <summary>
        /// 軸の駆動電源を投入しているかどうか
        /// </summary>
        private bool m_canConnectPower = false;

        /// <summary>
        /// 制御情報モニタの限界件数
        /// </summary>
        private ushort m_countDataMonitorDisplay = (ushort)Settings.CountClearLineStep;
        /// <summary>
        /// 言語
        /// </summary>
        private LanguageCode m_language = LanguageCode.Undefined;
        /// <summary>
        /// 次に変更する言語
        /// </summary>
        private LanguageCode m_languageNext = LanguageCode.Undefined;
        /// <summary>
        /// 文字の大きさ
        /// </summary>
        private FontSizeLevel m_fontSizeDisplay = FontSizeLevel.Small;
        /// <summary>
        /// パスワード
        /// </summary>
        private string m_passwordUser = ResourceNotLanguage.PasswordLevelAdministrator;
        /// <summary>
        /// パスワードの対象機能
        /// </summary>
        private Dictionary<FunctionPasswordSupports, bool> m_isFunctionSupportUserPasswordDictionary = null;
        /// <summary>
        /// 位置データの単位
        /// </summary>
        private string m_unitPositionData = ResourceApplicationControl.OptionMm;
        /// <summary>
        /// 位置データの表示
        /// </summary>
        private TypeDisplayPositionData m_positionDataDisplay;
        /// <summary>
        /// ユーザ定義のパターンを使用
        /// </summary>
        private bool[] m_isCustomPattern = null;
        /// <summary>
        /// 保存ファイル名等の表示
        /// </summary>
        private bool[,] m_unitNameSettingDisplay = null;
        /// <summary>
        /// サーボモニタの移動速度
        /// </summary>
        private ModeSpeedServoMonitor m_modeServoMonitorSpeed;
        /// <summary>
        /// サーボモニタの警告表示
        /// </summary>
        private bool m_isServoMonitorWarningDisplay = true;
        /// <summary>
        /// サーボモニタを閉じた際にファイル保存する
        /// </summary>
        private bool m_isSaveServoMonitorFileReloading = true;
        /// <summary>
        /// 累積移動量の単位
        /// </summary>
        private UnitDistance m_unitDisplayTotalMove = UnitDistance.Meter;
        /// <summary>
        /// バックアップファイル保存フォルダ
        /// </summary>
        private string m_pathBackupSaveFolder;
        /// <summary>
        /// アクセスレベル変更パスワード
        /// </summary>
        private string m_passwordAccessLevelChange = ResourceNotLanguage.PasswordLevelGeneral;
        /// <summary>
        /// 保存ファイル名等
        /// </summary>
        private string m_nameUser = string.Empty;
        /// <summary>
        /// 入力データ警告
        /// </summary>
        private bool m_isInputDataWarningDisplay;
        /// <summary>
        /// ガイドウィンドウの位置
        /// </summary>
        private Point m_positionGuide = Point.Empty;
        /// <summary>
        /// ガイドウィンドウのサイズ
        /// </summary>
        private Size m_sizeGuide = Size.Empty;
        /// <summary>
        /// ヘルプウィンドウの位置
        /// </summary>
        private Point m_positionHelp = Point.Empty;
        /// <summary>
        /// ヘルプウィンドウのサイズ
        /// </summary>
        private Size m_sizeHelp = Size.Empty;
        /// <summary>
        /// ガイドウィンドウの拡大率
        /// </summary>
        private double m_zoomGuide = Settings.DefaultZoom;
        /// <summary>
        /// ヘルプウィンドウの拡大率
        /// </summary>
        private double m_zoomHelp = Settings.DefaultZoom;
        /// <summary>
        /// 仕様書選択画面を表示するか
        /// </summary>
        private bool m_showsSelectSpecificationForm = true;
        /// <summary>
        /// 仕様書を選択済みか
        /// </summary>
        private bool? m_isSelectedSpecification = null;
        /// <summary>
        /// xpsファイル外部ビュア起動を行うか
        /// </summary>
        private bool m_isLaunchXpsFileExternalViewer = false;
        /// <summary>
        /// 履歴から開いたルートファイルへのパスのリスト
        /// </summary>
        private List<string> m_listFileHistory = new List<string>();
        /// <summary>
        /// カレントディレクトリのパス
        /// </summary>
        private string m_pathCurrentDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
        /// <summary>
        /// 再探索中かどうか
        /// </summary>
        private bool m_isSearchRouteAgain = false;
        /// <summary>
        /// 位置データの単位の種類
        /// </summary>
        private TypeUnitPositionDataItemEc m_typeUnitPositionData = TypeUnitPositionDataItemEc.Percent;
        /// <summary>
        /// 選択経路の送信パケット
        /// </summary>
        private string m_sendPacketSelectRoute = string.Empty;
        /// <summary>
        /// 仕様書キーファイルを選択済みか
        /// </summary>
        private bool m_isSelectedSpecificationKeyFile = false;



        /// <summary>
        /// The order here matters. Defaults are filled first, then the backup folder is prepared,
        /// and ReadSettingData runs last so stored values overwrite the defaults.
        /// </summary>
        internal InformationApplicationSetting(ApplicationControlGui applicationControlLayer)
        {
            this.m_applicationControlLayer = applicationControlLayer;

            //ウィンドウサイズ
            this.m_sizeWindow = new Size(Settings.RecommendedWindowWidth, Settings.RecommendedWindowHeight);

            //探索経路
            m_listSearchRouteCommunication = new List<string>();
            //接続経路
            m_listSelectRouteCommunication = new List<string>();
            //機器状態確認の表示で選択されているアドレス
            m_listSlaveAddressConnect = new List<string>();
            //機器状態確認の警報出力値表示形式
            m_listIsSelectSavingFormatAlarmList = new List<bool>();
            // Starts with three entries so the display format has values even when the stored line
            // has none.
            for (int i = 0; i < 3; i++)
            {
                m_listIsSelectSavingFormatAlarmList.Add(true);
            }


            // Every enum member gets an entry in declaration order. ConvertNormalParameterData
            // writes the values in the dictionary's order, and AnalysisSettingData maps them back
            // by casting the position to the enum. This only lines up while the members run 0, 1,
            // 2… without gaps.
            m_isFunctionSupportUserPasswordDictionary = new Dictionary<FunctionPasswordSupports, bool>();
            foreach (FunctionPasswordSupports function in Enum.GetValues(typeof(FunctionPasswordSupports)))
            {
                m_isFunctionSupportUserPasswordDictionary.Add(function, false);
            }

            //入力データ警告
            m_isInputDataWarningDisplay = true;

            //ユーザ定義のパターンを使用
            this.m_isCustomPattern = new bool[Enum.GetNames(typeof(ItemDisplayCustomPosition)).Length];
            for (int item = 0; item < this.m_isCustomPattern.Length; ++item)
            {
                //すべて使用しない
                this.m_isCustomPattern[item] = false;
            }

            //保存ファイル名等の表示
            this.m_unitNameSettingDisplay = new bool[Enum.GetNames(typeof(ItemsSettingSlaveMachineName)).Length, Enum.GetNames(typeof(AreaSlaveMachineName)).Length];
            for (int item = 0; item < this.m_unitNameSettingDisplay.GetLength(0); ++item)
            {
                for (int area = 0; area < this.m_unitNameSettingDisplay.GetLength(1); ++area)
                {
                    //配置しない
                    this.m_unitNameSettingDisplay[item, area] = false;
                }
            }
            //番号とシステム定義の名称を使用
            this.m_unitNameSettingDisplay[(int)ItemsSettingSlaveMachineName.SlaveMachineNumber, (int)AreaSlaveMachineName.State] = true;
            this.m_unitNameSettingDisplay[(int)ItemsSettingSlaveMachineName.SystemSlaveMachineName, (int)AreaSlaveMachineName.State] = true;
            this.m_unitNameSettingDisplay[(int)ItemsSettingSlaveMachineName.SlaveMachineNumber, (int)AreaSlaveMachineName.Command] = true;
            this.m_unitNameSettingDisplay[(int)ItemsSettingSlaveMachineName.SlaveMachineNumber, (int)AreaSlaveMachineName.FileName] = true;

            m_dictionarySendCommand = new Dictionary<string, List<string>>();



            //バックアップファイル保存フォルダ
            try
            {
                // Any failure while building or creating the folder is swallowed. The field then
                // keeps whatever was assigned before the failing step, and the stored setting may
                // replace it later.
                m_pathBackupSaveFolder = applicationControlLayer.DirectorySaveApplicationFile;
                // The backup folder is a fixed subfolder under the application's save directory.
                m_pathBackupSaveFolder = System.IO.Path.Combine(m_pathBackupSaveFolder, ResourceNotLanguage.BackupFolderName);
                if (!System.IO.Directory.Exists(m_pathBackupSaveFolder))
                {
                    System.IO.Directory.CreateDirectory(m_pathBackupSaveFolder);
                }
            }
            catch
            {
            }



            //動作系設定ファイルから設定を取得
            ReadSettingData();
        }



        internal void ReadSettingData()
        {
            // This first request only checks that the control layer answers with the expected
            // response. Its data is discarded, and the settings themselves come from the second
            // request.
            string[] sendOrRequestDataResultStringArray = this.m_applicationControlLayer.SendRequestMessage(ApplicationInformationControl.GetApplicationData, null,
                this.m_applicationControlLayer.GetIdSequence(), null);

            string[] dataAnalysisResultStringArray = ApplicationControlGui.JudgeExchangeMessage(
                sendOrRequestDataResultStringArray, ResourceApplicationControl.ResponseGot,
                ResourceApplicationControl.ResponseApplication, ResourceApplicationControl.ResponseData);

            // If either exchange fails to give the expected response, nothing is loaded and every
            // setting keeps its default or current value.
            if (dataAnalysisResultStringArray != null)
            {
                //動作系設定ファイル読込要求
                string[] inputRequestResultStringArray = new string[]
                {
                ResourceApplicationControl.OptionParameter,
                ResourceApplicationControl.OptionGui,
                ResourceApplicationControl.OptionGeneral,
                };
                sendOrRequestDataResultStringArray = this.m_applicationControlLayer.SendRequestMessage(ApplicationInformationControl.GetApplicationData, null,
                    this.m_applicationControlLayer.GetIdSequence(), inputRequestResultStringArray);

                dataAnalysisResultStringArray = ApplicationControlGui.JudgeExchangeMessage(
                sendOrRequestDataResultStringArray, ResourceApplicationControl.ResponseGot,
                ResourceApplicationControl.ResponseApplication, ResourceApplicationControl.ResponseData);

                if (dataAnalysisResultStringArray != null)
                {
                    //動作系設定ファイルから設定を取得
                    this.AnalysisSettingData(dataAnalysisResultStringArray);
                }
            }
        }

        /// <summary>
        /// Only the first element of the response is parsed. A field that is missing, unparsable or
        /// out of range leaves that setting unchanged. An exception in the middle stops parsing,
        /// keeps the fields already applied and is swallowed, so the remaining settings stay as
        /// they were.
        /// </summary>
        internal void AnalysisSettingData(string[] settingData)
        {
            try
            {
                //設定ファイル
                string[] splitData = settingData[Settings.IndexZero].Split(Settings.SplitterComma, StringSplitOptions.None);

                //ウィンドウ位置(保存/復元)
                if (splitData != null)
                {
                    #region ウィンドウ位置

                    // Each field is guarded by the line's length, so a shorter line from an older
                    // file leaves the later settings at their defaults.
                    if (splitData.Length >= Settings.NumberOrder1 && splitData[Settings.IndexZero] != null)
                    {
                        string[] windowPositionX_Y = splitData[Settings.IndexZero].Split(Settings.SplitterColon, StringSplitOptions.None);
                        int x = Settings.IndexZero;
                        int y = Settings.IndexZero;
                        int index = Settings.IndexZero;
                        // The position is applied only when both parts parse. "120:40" gives
                        // Point(120, 40), while "120" or "120:x" leaves the position unchanged.
                        if (windowPositionX_Y.Length > index && int.TryParse(windowPositionX_Y[index], out x))
                        {
                            index++;
                            if (windowPositionX_Y.Length > index && int.TryParse(windowPositionX_Y[index], out y))
                            {
                                this.m_positionWindow = new Point(x, y);
                            }
                        }
                    }

                    if (splitData.Length >= Settings.NumberOrder2 && splitData[Settings.IndexOne] != null)
                    {
                        string[] windowPositionWidth_Height = splitData[Settings.IndexOne].Split(Settings.SplitterColon, StringSplitOptions.None);
                        int Width = Settings.IndexZero;
                        int Height = Settings.IndexZero;
                        int index = Settings.IndexZero;
                        if (windowPositionWidth_Height.Length > index && int.TryParse(windowPositionWidth_Height[index], out Width))
                        {
                            index++;
                            if (windowPositionWidth_Height.Length > index && int.TryParse(windowPositionWidth_Height[index], out Height))
                            {
                                this.m_sizeWindow = new Size(Width, Height);
                            }
                        }
                    }
                    #endregion



                    #region サイドメニューの幅
                    if (splitData.Length >= Settings.NumberOrder4 && splitData[Settings.IndexThree] != null)
                    {
                        int widthSideMenu = Settings.IndexZero;
                        if (int.TryParse(splitData[Settings.IndexThree], out widthSideMenu))
                        {
                            this.m_widthSideMenu = widthSideMenu;
                        }
                    }
                    #endregion

                    #region ソフトウェアの設定(安全回路の状態)
                    if (splitData.Length >= Settings.NumberOrder5 && splitData[Settings.IndexFour] != null)
                    {
                        bool isSafetyCircuit = false;
                        if (bool.TryParse(splitData[Settings.IndexFour], out isSafetyCircuit))
                        {
                            this.m_isSafetyCircuit = isSafetyCircuit;
                        }
                    }
                    #endregion



                    #region 通信方式
                    if (splitData.Length >= Settings.NumberOrder6 && splitData[Settings.IndexFive] != null)
                    {
                        TypeCommunication communicationSystem = TypeCommunication.Serial;
                        // Enum.TryParse also accepts numeric text, so a stored number is taken as
                        // the enum value even if no member has that value.
                        if (Enum.TryParse(splitData[Settings.IndexFive], out communicationSystem))
                        {
                            this.m_communicationSystem = communicationSystem;
                        }
                    }

                    if (splitData.Length >= Settings.NumberOrder7 && splitData[Settings.IndexSix] != null)
                    {
                        int baudRate = Settings.IndexZero;
                        if (int.TryParse(splitData[Settings.IndexSix], out baudRate))
                        {
                            this.m_baudRate = baudRate;
                        }
                    }

                    if (splitData.Length >= Settings.NumberOrder8 && splitData[Settings.IndexSeven] != null)
                    {
                        bool isSearchRoute = false;
                        if (bool.TryParse(splitData[Settings.IndexSeven], out isSearchRoute))
                        {
                            this.m_isSearchRoute = isSearchRoute;
                        }
                    }
                    #endregion

                    #region 通信経路探索確認
                    if (splitData.Length >= Settings.NumberOrder34 && splitData[Settings.NumberOrder33] != null)
                    {
                        bool forceSearchRoute = false;
                        if (bool.TryParse(splitData[Settings.NumberOrder33], out forceSearchRoute))
                        {
                            this.m_forceSearchRoute = forceSearchRoute;
                        }
                    }

                    //軸と電源スレーブの状態確認と電流値読込
                    if (splitData.Length >= Settings.NumberOrder33 && splitData[Settings.IndexThirtyTwo] != null)
                    {
                        bool canConnectPower = false;
                        if (bool.TryParse(splitData[Settings.IndexThirtyTwo], out canConnectPower))
                        {
                            this.m_canConnectPower = canConnectPower;
                        }
                    }
                    #endregion



                    #region スレーブ通信(選択対象)
                    if (splitData.Length >= Settings.NumberOrder10 && splitData[Settings.IndexNine] != null)
                    {
                        string dataComma = splitData[Settings.IndexNine];
                        if (!string.IsNullOrEmpty(dataComma))
                        {
                            string[] dataArray = dataComma.Split(Settings.SplitterColon, StringSplitOptions.None);
                            // The stored routes are appended to the entries already in the list,
                            // not substituted for them.
                            this.m_listSelectRouteCommunication.AddRange(dataArray);
                        }
                    }
                    #endregion

                    #region 軸と電源スレーブの状態確認と電流値読込
                    // The connected slave addresses use the same colon-separated form and are also
                    // appended to the current list.
                    if (splitData.Length >= Settings.NumberOrder36 && splitData[Settings.NumberOrder35] != null)
                    {
                        string dataComma = splitData[Settings.NumberOrder35];
                        if (!string.IsNullOrEmpty(dataComma))
                        {
                            string[] dataArray = dataComma.Split(Settings.SplitterColon, StringSplitOptions.None);
                            this.m_listSlaveAddressConnect.AddRange(dataArray);
                        }
                    }
                    #endregion



                    #region 機器状態確認の警報出力値表示形式
                    // Unlike the other fields, an empty field here is skipped, so the list keeps
                    // its current values.
                    if (Settings.NumberOrder39 < splitData.Length && !string.IsNullOrEmpty(splitData[Settings.NumberOrder39]))
                    {
                        string dataComma = splitData[Settings.NumberOrder39];
                        string[] dataArray = dataComma.Split(Settings.SplitterColon, StringSplitOptions.None);

                        // The list only grows, up to the number of stored values. A stored
                        // "false:true:true:false" makes four entries from the default three, and
                        // each value that parses overwrites its entry.
                        for (int index = this.m_listIsSelectSavingFormatAlarmList.Count; index < dataArray.Length; index++)
                        {
                            this.m_listIsSelectSavingFormatAlarmList.Add(true);
                        }

                        for (int index = 0; index < dataArray.Length; index++)
                        {
                            if (bool.TryParse(dataArray[index], out bool result))
                            {
                                this.m_listIsSelectSavingFormatAlarmList[index] = result;
                            }
                        }
                    }
                    #endregion



                    #region 制御情報モニタの限界件数
                    if (splitData.Length >= Settings.NumberOrder11 && splitData[Settings.IndexTen] != null)
                    {
                        ushort countDataMonitorDisplay = (ushort)Settings.IndexZero;
                        // A count that does not fit a ushort, such as 70000 or -1, fails to parse
                        // and leaves the current limit.
                        if (ushort.TryParse(splitData[Settings.IndexTen], out countDataMonitorDisplay))
                        {
                            this.m_countDataMonitorDisplay = countDataMonitorDisplay;
                        }
                    }
                    #endregion

                    #region 言語
                    if (splitData.Length >= Settings.NumberOrder12 && splitData[Settings.NumberOrder11] != null)
                    {
                        LanguageCode language_Code = LanguageCode.Japanese;
                        if (Enum.TryParse(splitData[Settings.NumberOrder11], out language_Code))
                        {
                            this.m_language = language_Code;
                            // Loading makes the pending language the same as the current one, so
                            // no change is pending right after a load.
                            this.m_languageNext = this.m_language;
                        }
                    }
                    #endregion

                    #region 文字の大きさ
                    if (splitData.Length >= Settings.NumberOrder13 && splitData[Settings.IndexTweleve] != null)
                    {
                        FontSizeLevel fontSizeLevel = FontSizeLevel.Small;
                        if (Enum.TryParse<FontSizeLevel>(splitData[Settings.IndexTweleve], out fontSizeLevel))
                        {
                            this.m_fontSizeDisplay = fontSizeLevel;
                        }
                    }
                    #endregion

                    #region パスワード
                    if (splitData.Length >= Settings.NumberOrder14 && splitData[Settings.IndexThirteen] != null)
                    {
                        string passwordUser = splitData[Settings.IndexThirteen];
                        // A stored password is accepted only when it has exactly
                        // Settings.LengthPasswordLimit characters and parses as an int. Otherwise
                        // the built-in default stays.
                        if (passwordUser.Length == Settings.LengthPasswordLimit && int.TryParse(passwordUser, out _))
                        {
                            this.m_passwordUser = passwordUser;
                        }
                    }
                    #endregion

                    #region パスワードの対象機能
                    if (splitData.Length >= Settings.NumberOrder15 && splitData[Settings.IndexFourteen] != null)
                    {
                        string[] isFunctionSupportUserPasswordDictionary = splitData[Settings.IndexFourteen].Split(Settings.SplitterColon, StringSplitOptions.None);
                        int index = Settings.IndexZero;
                        // Values are matched to functions by position. Missing or unparsable
                        // values leave that function at its current flag, and extra values are
                        // ignored.
                        for (index = Settings.IndexZero; index < Enum.GetNames(typeof(FunctionPasswordSupports)).Length; index++)
                        {
                            if (isFunctionSupportUserPasswordDictionary.Length > index && bool.TryParse(isFunctionSupportUserPasswordDictionary[index], out bool result))
                            {
                                this.m_isFunctionSupportUserPasswordDictionary[(FunctionPasswordSupports)index] = result;
                            }
                        }
                    }
                    #endregion



                    #region 位置データの単位
                    if (splitData.Length >= Settings.NumberOrder35 && splitData[Settings.NumberOrder34] != null)
                    {
                        // The unit text is taken as stored, with no check against the known units.
                        this.m_unitPositionData = splitData[Settings.NumberOrder34];
                    }
                    #endregion

                    #region 位置データの表示
                    if (splitData.Length >= Settings.NumberOrder16 && splitData[Settings.IndexFifteen] != null)
                    {
                        TypeDisplayPositionData typeDisplayPositionData = TypeDisplayPositionData.Standard;
                        if (Enum.TryParse<TypeDisplayPositionData>(splitData[Settings.IndexFifteen], out typeDisplayPositionData))
                        {
                            this.m_positionDataDisplay = typeDisplayPositionData;
                        }
                    }
                    #endregion

                    #region ユーザー定義のパターン
                    if (splitData.Length >= Settings.NumberOrder17 && splitData[Settings.NumberOrder16] != null)
                    {
                        string[] isCustomPattern = splitData[Settings.NumberOrder16].Split(Settings.SplitterColon, StringSplitOptions.None);
                        // The pattern is applied only if the field holds at least one value per
                        // enum member. Extra values are ignored, and a shorter field changes
                        // nothing.
                        if (isCustomPattern.Length >= Enum.GetNames(typeof(ItemDisplayCustomPosition)).Length)
                        {
                            for (int index = Settings.IndexZero; index < Enum.GetNames(typeof(ItemDisplayCustomPosition)).Length; index++)
                            {
                                if (bool.TryParse(isCustomPattern[index], out bool isCustomValue))
                                {
                                    this.m_isCustomPattern[index] = isCustomValue;
                                }
                            }
                        }
                    }
                    #endregion

                    #region 保存ファイル名等の表示
                    if (splitData.Length >= Settings.NumberOrder18 && splitData[Settings.NumberOrder17] != null)
                    {
                        string[] unitNameSettingDisplay = splitData[Settings.NumberOrder17].Split(Settings.SplitterColon, StringSplitOptions.None);
                        // The flattened table needs at least items × areas values, otherwise it is
                        // ignored as a whole.
                        if (unitNameSettingDisplay.Length >= (Enum.GetNames(typeof(ItemsSettingSlaveMachineName)).Length * Enum.GetNames(typeof(AreaSlaveMachineName)).Length))
                        {
                            for (int item = Settings.IndexZero; item < Enum.GetNames(typeof(ItemsSettingSlaveMachineName)).Length; item++)
                            {
                                for (int area = Settings.IndexZero; area < Enum.GetNames(typeof(AreaSlaveMachineName)).Length; area++)
                                {
                                    // Row-major position. With four areas, item 1 and area 2 are
                                    // at 1 × 4 + 2 = 6, which matches the order in which foreach
                                    // walks the two-dimensional array when saving.
                                    int index = item * Enum.GetNames(typeof(AreaSlaveMachineName)).Length + area;
                                    if (bool.TryParse(unitNameSettingDisplay[index], out bool result))
                                    {
                                        this.m_unitNameSettingDisplay[item, area] = result;
                                    }
                                }
                            }
                        }
                    }
                    #endregion



                    #region サーボモニタの移動速度
                    if (splitData.Length >= Settings.NumberOrder19 && splitData[Settings.NumberOrder18] != null)
                    {
                        ModeSpeedServoMonitor modeServoMonitorSpeed = ModeSpeedServoMonitor.Slow;
                        if (Enum.TryParse(splitData[Settings.NumberOrder18], out modeServoMonitorSpeed))
                        {
                            this.m_modeServoMonitorSpeed = modeServoMonitorSpeed;
                        }
                    }
                    #endregion

                    #region サーボモニタの警告表示
                    if (splitData.Length >= Settings.NumberOrder20 && splitData[Settings.NumberOrder19] != null)
                    {
                        bool isServoMonitorWarningDisplay = false;
                        if (bool.TryParse(splitData[Settings.NumberOrder19], out isServoMonitorWarningDisplay))
                        {
                            this.m_isServoMonitorWarningDisplay = isServoMonitorWarningDisplay;
                        }
                    }
                    #endregion

                    #region サーボモニタの監視項目を再読込して保存するかどうか
                    if (splitData.Length >= Settings.NumberOrder21 && splitData[Settings.NumberOrder20] != null)
                    {
                        bool isSaveServoMonitorFileReloading = false;
                        if (bool.TryParse(splitData[Settings.NumberOrder20], out isSaveServoMonitorFileReloading))
                        {
                            this.m_isSaveServoMonitorFileReloading = isSaveServoMonitorFileReloading;
                        }
                    }
                    #endregion

                    #region サーボモニタの累積移動量の単位
                    if (splitData.Length >= Settings.NumberOrder22 && splitData[Settings.NumberOrder21] != null)
                    {
                        UnitDistance unitDisplayTotalMove = UnitDistance.Meter;
                        if (Enum.TryParse(splitData[Settings.NumberOrder21], out unitDisplayTotalMove))
                        {
                            this.m_unitDisplayTotalMove = unitDisplayTotalMove;
                        }
                    }
                    #endregion

                    #region バックアップファイル保存フォルダパス
                    if (splitData.Length > Settings.NumberOrder22)
                    {
                        string pathBackupSaveFolder = splitData[Settings.NumberOrder22];
                        // A stored folder that no longer exists is ignored, so the path prepared
                        // by the constructor stays.
                        if (pathBackupSaveFolder != null && System.IO.Directory.Exists(pathBackupSaveFolder))
                        {
                            this.m_pathBackupSaveFolder = pathBackupSaveFolder;
                        }
                    }
                    #endregion

                    #region アクセスレベル変更パスワード
                    if (splitData.Length > Settings.NumberOrder23)
                    {
                        string password = splitData[Settings.NumberOrder23];
                        // Same rule as the user password: exactly Settings.LengthPasswordLimit
                        // characters that parse as an int.
                        if (password.Length == Settings.LengthPasswordLimit && int.TryParse(password, out _))
                        {
                            this.m_passwordAccessLevelChange = password;
                        }
                    }
                    #endregion

                    #region 保存ファイル名等
                    if (splitData.Length > Settings.NumberOrder24)
                    {
                        string nameInformation = splitData[Settings.NumberOrder24];
                        if (nameInformation != null)
                        {
                            // The name is taken as stored, and an empty field sets it to empty.
                            this.m_nameUser = nameInformation;
                        }
                    }
                    #endregion



                    #region 入力データ警告
                    if (splitData.Length >= Settings.NumberOrder26 && splitData[Settings.NumberOrder25] != null)
                    {
                        bool isInputDataWarningDisplay = false;
                        if (bool.TryParse(splitData[Settings.NumberOrder25], out isInputDataWarningDisplay))
                        {
                            this.m_isInputDataWarningDisplay = isInputDataWarningDisplay;
                        }
                    }
                    #endregion

                    #region ガイドウィンドウの位置
                    if (splitData.Length >= Settings.NumberOrder27 && splitData[Settings.NumberOrder26] != null)
                    {
                        string[] windowPositionX_Y = splitData[Settings.NumberOrder26].Split(Settings.SplitterColon, StringSplitOptions.None);
                        int x = Settings.IndexZero;
                        int y = Settings.IndexZero;
                        int index = Settings.IndexZero;
                        if (windowPositionX_Y.Length > index && int.TryParse(windowPositionX_Y[index], out x))
                        {
                            index++;
                            if (windowPositionX_Y.Length > index && int.TryParse(windowPositionX_Y[index], out y))
                            {
                                this.m_positionGuide = new Point(x, y);
                            }
                        }
                    }
                    #endregion

                    #region ガイドウィンドウのサイズ
                    if (splitData.Length >= Settings.NumberOrder28 && splitData[Settings.NumberOrder27] != null)
                    {
                        string[] windowPositionWidth_Height = splitData[Settings.NumberOrder27].Split(Settings.SplitterColon, StringSplitOptions.None);
                        int Width = Settings.IndexZero;
                        int Height = Settings.IndexZero;
                        int index = Settings.IndexZero;
                        if (windowPositionWidth_Height.Length > index && int.TryParse(windowPositionWidth_Height[index], out Width))
                        {
                            index++;
                            if (windowPositionWidth_Height.Length > index && int.TryParse(windowPositionWidth_Height[index], out Height))
                            {
                                this.m_sizeGuide = new Size(Width, Height);
                            }
                        }
                    }
                    #endregion

                    #region ヘルプウィンドウの位置
                    if (splitData.Length >= Settings.NumberOrder29 && splitData[Settings.NumberOrder28] != null)
                    {
                        string[] windowPositionX_Y = splitData[Settings.NumberOrder28].Split(Settings.SplitterColon, StringSplitOptions.None);
                        int x = Settings.IndexZero;
                        int y = Settings.IndexZero;
                        int index = Settings.IndexZero;
                        if (windowPositionX_Y.Length > index && int.TryParse(windowPositionX_Y[index], out x))
                        {
                            index++;
                            if (windowPositionX_Y.Length > index && int.TryParse(windowPositionX_Y[index], out y))
                            {
                                this.m_positionHelp = new Point(x, y);
                            }
                        }
                    }
                    #endregion

                    #region ヘルプウィンドウのサイズ
                    if (splitData.Length >= Settings.NumberOrder30 && splitData[Settings.NumberOrder29] != null)
                    {
                        string[] windowPositionWidth_Height = splitData[Settings.NumberOrder29].Split(Settings.SplitterColon, StringSplitOptions.None);
                        int Width = Settings.IndexZero;
                        int Height = Settings.IndexZero;
                        int index = Settings.IndexZero;
                        if (windowPositionWidth_Height.Length > index && int.TryParse(windowPositionWidth_Height[index], out Width))
                        {
                            index++;
                            if (windowPositionWidth_Height.Length > index && int.TryParse(windowPositionWidth_Height[index], out Height))
                            {
                                this.m_sizeHelp = new Size(Width, Height);
                            }
                        }
                    }
                    #endregion

                    #region ガイドウィンドウの拡大率
                    if (splitData.Length >= Settings.NumberOrder31 && splitData[Settings.NumberOrder30] != null)
                    {
                        // Parsed with the same culture that is used when writing, so the decimal
                        // separator matches in both directions whatever the user's locale is.
                        if (double.TryParse(splitData[Settings.NumberOrder30], System.Globalization.NumberStyles.Number, TeachingSoftware.CALLANO_Expand.Common.ConvertNumericData.GetCultureInfoForCommand(), out double zoomGuide))
                        {
                            this.m_zoomGuide = zoomGuide;
                        }
                    }
                    #endregion

                    #region ヘルプウィンドウの拡大率
                    if (splitData.Length >= Settings.NumberOrder32 && splitData[Settings.NumberOrder31] != null)
                    {
                        if (double.TryParse(splitData[Settings.NumberOrder31], System.Globalization.NumberStyles.Number, TeachingSoftware.CALLANO_Expand.Common.ConvertNumericData.GetCultureInfoForCommand(), out double zoomHelp))
                        {
                            this.m_zoomHelp = zoomHelp;
                        }
                    }
                    #endregion




                    #region 仕様書選択画面を表示するか
                    if (Settings.NumberOrder36 < splitData.Length && splitData[Settings.NumberOrder36] != null)
                    {
                        if (bool.TryParse(splitData[Settings.NumberOrder36], out bool result))
                        {
                            this.m_showsSelectSpecificationForm = result;
                        }
                    }
                    #endregion

                    #region 仕様書が選択済み
                    if (Settings.NumberOrder37 < splitData.Length && splitData[Settings.NumberOrder37] != null)
                    {
                        // An empty field restores the "not yet decided" null state. It pairs with
                        // the writer, which turns null into an empty string.
                        if (string.IsNullOrEmpty(splitData[Settings.NumberOrder37]))
                        {
                            this.m_isSelectedSpecification = null;
                        }
                        else
                        {
                            if (bool.TryParse(splitData[Settings.NumberOrder37], out bool result))
                            {
                                this.m_isSelectedSpecification = result;
                            }
                        }
                    }
                    #endregion

                    #region xpsファイル外部ビュア起動を行うか
                    int index_ = Settings.NumberOrder38;
                    if (index_ < splitData.Length && splitData[index_] != null)
                    {
                        bool result = false;
                        if (bool.TryParse(splitData[index_], out result))
                        {
                            this.m_isLaunchXpsFileExternalViewer = result;
                        }
                    }

                    #endregion

                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sends the settings line to the control layer. The response is not inspected.
        /// </summary>
        internal void SendSettingData()
        {
            //設定ファイル 通常パラメータ送信
            string normalParameterData = ConvertNormalParameterData();

            //設定ファイル送信要求
            string[] inputRequestResultStringArray = new string[]
            {
                ResourceApplicationControl.OptionParameter,
                ResourceApplicationControl.ApplicationFunctionId,
                ResourceApplicationControl.OptionGeneral,
                normalParameterData,
            };
            this.m_applicationControlLayer.SendRequestMessage(ApplicationInformationControl.SetApplicationData, null,
                this.m_applicationControlLayer.GetIdSequence(), inputRequestResultStringArray);
        }

        /// <summary>
        /// Builds the settings line. Every field goes through ConnectSettingData, which adds a
        /// trailing comma, and the last comma is trimmed at the end. List-type fields join their
        /// items with colons, which is why an item must not contain a comma.
        /// </summary>
        internal string ConvertNormalParameterData()
        {
            StringBuilder sendData = new StringBuilder();

            StringBuilder dataSettingComma = new StringBuilder();

            //ウィンドウ位置(保存/復元)
            dataSettingComma.Append(this.m_positionWindow.X);
            dataSettingComma.Append(Settings.SplitterColon);
            dataSettingComma.Append(this.m_positionWindow.Y);
            sendData.Append(this.ConnectSettingData(dataSettingComma.ToString()));

            dataSettingComma = new StringBuilder();
            dataSettingComma.Append(this.m_sizeWindow.Width);
            dataSettingComma.Append(Settings.SplitterColon);
            dataSettingComma.Append(this.m_sizeWindow.Height);
            sendData.Append(this.ConnectSettingData(dataSettingComma.ToString()));

            sendData.Append(this.ConnectSettingData(""));
            //サイドメニューの幅
            sendData.Append(this.ConnectSettingData(this.m_widthSideMenu.ToString()));
            //ソフトウェアの設定(安全回路の状態)
            sendData.Append(this.ConnectSettingData(this.m_isSafetyCircuit.ToString()));

            //通信方式
            sendData.Append(this.ConnectSettingData(this.m_communicationSystem.ToString()));
            sendData.Append(this.ConnectSettingData(this.m_baudRate.ToString()));
            sendData.Append(this.ConnectSettingData(this.m_isSearchRoute.ToString()));
            // An empty placeholder is written in this position so that every field after it stays
            // at the position the reader expects.
            sendData.Append(this.ConnectSettingData(""));
            int index = Settings.IndexZero;
            StringBuilder sendSelectRoute = new StringBuilder();
            // The items are joined with colons, with no trailing colon. An empty list gives an
            // empty field.
            foreach (string sendRoute in this.m_listSelectRouteCommunication)
            {
                sendSelectRoute.Append(sendRoute);
                index++;
                if (index < this.m_listSelectRouteCommunication.Count)
                {
                    sendSelectRoute.Append(Settings.SplitterColon);
                }
            }
            sendData.Append(this.ConnectSettingData(sendSelectRoute.ToString()));

            //制御情報モニタの限界件数
            sendData.Append(this.ConnectSettingData(this.m_countDataMonitorDisplay.ToString()));

            //言語
            string sendValue = this.m_language.ToString();
            // A pending language change is saved in place of the current language, so it takes
            // effect the next time the settings are loaded.
            if (this.m_language != this.m_languageNext && this.m_languageNext != LanguageCode.Undefined)
            {
                sendValue = this.m_languageNext.ToString();
            }
            sendData.Append(this.ConnectSettingData(sendValue));

            //文字の大きさ
            sendData.Append(this.ConnectSettingData(this.m_fontSizeDisplay.ToString()));
            //パスワード
            sendData.Append(this.ConnectSettingData(this.m_passwordUser.ToString()));

            //パスワードの対象機能
            index = Settings.IndexZero;
            StringBuilder sendData_ = new StringBuilder();
            // Only the flags are written, in the dictionary's order. The reader assigns them back
            // to the enum by position.
            foreach (KeyValuePair<FunctionPasswordSupports, bool> item in this.m_isFunctionSupportUserPasswordDictionary)
            {
                sendData_.Append(System.Convert.ToString(item.Value));
                index++;
                if (index < this.m_isFunctionSupportUserPasswordDictionary.Count)
                {
                    sendData_.Append(Settings.SplitterColon);
                }
            }
            sendData.Append(this.ConnectSettingData(sendData_.ToString()));


            //位置データの表示
            sendData.Append(this.ConnectSettingData(this.m_positionDataDisplay.ToString()));

            //ユーザー定義のパターン
            index = Settings.IndexZero;
            sendData_ = new StringBuilder();
            foreach (bool sendIsCustomPositionDisplay in this.m_isCustomPattern)
            {
                sendData_.Append(sendIsCustomPositionDisplay.ToString());
                index++;
                if (index < this.m_isCustomPattern.Length)
                {
                    sendData_.Append(Settings.SplitterColon);
                }
            }
            sendData.Append(this.ConnectSettingData(sendData_.ToString()));

            //保存ファイル名等の表示
            index = Settings.IndexZero;
            sendData_ = new StringBuilder();
            // foreach on a two-dimensional array walks it row by row, which is the layout the
            // reader expects.
            foreach (bool unitNameSettingDisplay in this.m_unitNameSettingDisplay)
            {
                sendData_.Append(unitNameSettingDisplay.ToString());
                index++;
                if (index < this.m_unitNameSettingDisplay.Length)
                {
                    sendData_.Append(Settings.SplitterColon);
                }
            }
            sendData.Append(this.ConnectSettingData(sendData_.ToString()));

            //サーボモニタの移動速度
            sendData.Append(this.ConnectSettingData(this.m_modeServoMonitorSpeed.ToString()));
            //サーボモニタの警告表示
            sendData.Append(this.ConnectSettingData(this.m_isServoMonitorWarningDisplay.ToString()));
            //サーボモニタの監視項目を再読込して保存するかどうか
            sendData.Append(this.ConnectSettingData(this.m_isSaveServoMonitorFileReloading.ToString()));
            //サーボモニタの累積移動量の単位
            sendData.Append(this.ConnectSettingData(this.m_unitDisplayTotalMove.ToString()));

            //バックアップファイル保存フォルダ
            sendData.Append(this.ConnectSettingData(this.m_pathBackupSaveFolder.ToString()));
            //アクセスレベル変更パスワード
            sendData.Append(this.ConnectSettingData(this.m_passwordAccessLevelChange.ToString()));
            //保存ファイル名等
            sendData.Append(this.ConnectSettingData(this.m_nameUser.ToString()));
            //入力データ警告
            sendData.Append(this.ConnectSettingData(this.m_isInputDataWarningDisplay.ToString()));


            //ガイドウィンドウの位置
            dataSettingComma = new StringBuilder();
            dataSettingComma.Append(this.m_positionGuide.X);
            dataSettingComma.Append(Settings.SplitterColon);
            dataSettingComma.Append(this.m_positionGuide.Y);
            sendData.Append(this.ConnectSettingData(dataSettingComma.ToString()));

            //ガイドウィンドウのサイズ
            dataSettingComma = new StringBuilder();
            dataSettingComma.Append(this.m_sizeGuide.Width);
            dataSettingComma.Append(Settings.SplitterColon);
            dataSettingComma.Append(this.m_sizeGuide.Height);
            sendData.Append(this.ConnectSettingData(dataSettingComma.ToString()));

            //ヘルプウィンドウの位置
            dataSettingComma = new StringBuilder();
            dataSettingComma.Append(this.m_positionHelp.X);
            dataSettingComma.Append(Settings.SplitterColon);
            dataSettingComma.Append(this.m_positionHelp.Y);
            sendData.Append(this.ConnectSettingData(dataSettingComma.ToString()));

            //ヘルプウィンドウのサイズ
            dataSettingComma = new StringBuilder();
            dataSettingComma.Append(this.m_sizeHelp.Width);
            dataSettingComma.Append(Settings.SplitterColon);
            dataSettingComma.Append(this.m_sizeHelp.Height);
            sendData.Append(this.ConnectSettingData(dataSettingComma.ToString()));

            //ガイドウィンドウの拡大率
            sendData.Append(this.ConnectSettingData(this.m_zoomGuide.ToString(TeachingSoftware.CALLANO_Expand.Common.ConvertNumericData.GetCultureInfoForCommand())));
            //ヘルプウィンドウの拡大率
            sendData.Append(this.ConnectSettingData(this.m_zoomHelp.ToString(TeachingSoftware.CALLANO_Expand.Common.ConvertNumericData.GetCultureInfoForCommand())));

            sendData.Append(this.ConnectSettingData(m_canConnectPower.ToString()));
            sendData.Append(this.ConnectSettingData(m_forceSearchRoute.ToString()));

            sendData.Append(this.ConnectSettingData(m_unitPositionData.ToString()));

            sendData.Append(this.ConnectSettingData(string.Join(System.Convert.ToString(Settings.SplitterColon), m_listSlaveAddressConnect)));

            sendData.Append(this.ConnectSettingData(System.Convert.ToString(m_showsSelectSpecificationForm)));

            // A null value becomes an empty string, which the reader turns back into null.
            sendData.Append(this.ConnectSettingData(System.Convert.ToString(this.IsSelectedSpecification)));

            sendData.Append(this.ConnectSettingData(System.Convert.ToString(m_isLaunchXpsFileExternalViewer)));

            //機器状態確認の警報出力値表示形式
            sendData.Append(this.ConnectSettingData(string.Join(System.Convert.ToString(Settings.SplitterColon), this.m_listIsSelectSavingFormatAlarmList)));

            #region 末尾の削除
            string sendSaveData = string.Empty;
            sendSaveData = sendData.ToString();
            //末尾の1文字を削除(末尾はカンマになっている)
            sendSaveData = sendSaveData.TrimEnd(Settings.SplitterComma[0]);

            //制御文字削除
            sendSaveData = StringManipulation.DeleteControlCharactors(sendSaveData);

            return sendSaveData;
            #endregion
        }





        /// <summary>
        /// Appends the field separator after the value. A null value gives just the separator.
        /// </summary>
        internal string ConnectSettingData(string settingData)
        {
            StringBuilder firstDataBuilder = new StringBuilder(settingData);
            //つなぎ文字追加
            firstDataBuilder.Append(Settings.SplitterComma);
            return firstDataBuilder.ToString();
        }


        private Dictionary<string, List<string>> m_dictionarySendCommand;

        /// <summary>
        /// Keeps a per-route history with the most recent command first. A repeated command moves
        /// to the front instead of being duplicated. When the list is full, the oldest entry at the
        /// end is dropped before inserting.
        /// </summary>
        internal void AddSendCommand(string nameRoute, string commandAdd)
        {
            if (m_dictionarySendCommand.ContainsKey(nameRoute))
            {
                if (m_dictionarySendCommand[nameRoute].Contains(commandAdd))
                {
                    m_dictionarySendCommand[nameRoute].Remove(commandAdd);
                }
                else if (m_dictionarySendCommand[nameRoute].Count == Settings.MaxMemorySendCommand)
                {
                    m_dictionarySendCommand[nameRoute].RemoveAt(m_dictionarySendCommand[nameRoute].Count - 1);
                }
                m_dictionarySendCommand[nameRoute].Insert(0, commandAdd);
            }
            else
            {
                // The first command for a route starts a new list without the capacity check.
                List<string> commandList = new List<string>() { commandAdd };
                m_dictionarySendCommand.Add(key: nameRoute, value: commandList);
            }
        }

        /// <summary>
        /// Returns a copy, or an empty array for an unknown route, so callers cannot change the
        /// stored history.
        /// </summary>
        internal string[] GetSendCommandList(string nameRoute)
        {
            string[] arrayCommand = new string[] { };
            if (m_dictionarySendCommand.ContainsKey(nameRoute))
            {
                arrayCommand = m_dictionarySendCommand[nameRoute].ToArray();
            }
            return arrayCommand;
        }

        /// <summary>
        /// Newest at the end and oldest at index 0. A path already present is left where it is and
        /// not moved. At the limit, the oldest path is removed first.
        /// </summary>
        internal void AddFileHistory(string filePath)
        {
            if (!m_listFileHistory.Contains(filePath))
            {
                if (m_listFileHistory.Count == Settings.MaxMemoryFileHistory)
                {
                    m_listFileHistory.RemoveAt(0);
                }
                m_listFileHistory.Add(filePath);
            }
        }

        internal string[] GetFileHistory()
        {
            return m_listFileHistory.ToArray();
        }

        /// <summary>
        /// Takes the slave's address as hexadecimal text and turns it into a display number.
        /// </summary>
        internal string GetTextNumberSlaveMachine(InformationSlaveMachine slaveMachine)
        {
            string number = string.Empty;
            number = GetTextNumberSlaveMachine(slaveAddress: slaveMachine.AddressSlave);
            return number;
        }

        /// <summary>
        /// The address is hexadecimal text. The number is its offset from the lowest address of its
        /// slave type, and axes use the address minus Settings.IndexOne. For example, "0A" parses
        /// to 10. Text that is unparsable, null or above FFFF, or a missing format string, yields
        /// an empty string.
        /// </summary>
        internal string GetTextNumberSlaveMachine(string slaveAddress)
        {
            string number = string.Empty;
            try
            {
                int intAddress = 0;
                int intNumber = 0;
                string format = string.Empty;
                // Parsed as UInt16, so values above FFFF throw and fall through to the empty
                // result.
                intAddress = Convert.ToUInt16(value: slaveAddress, Settings.NumberConvertBaseHex);
                TypeSlaveMachine typeSlaveMachine = ApplicationControlGui.GetTypeSlaveMachine(slaveAddress);
                if (typeSlaveMachine == TypeSlaveMachine.Gateway)
                {
                    intNumber = intAddress - Settings.SlaveAddressGatewayMin;
                    format = ResourceJapanese.ResourceManager.GetString("GatewayNumberFormat");
                }
                else if (typeSlaveMachine == TypeSlaveMachine.PowerSupply)
                {
                    intNumber = intAddress - Settings.SlaveAddressPowerSupplyUnitMin;
                    format = ResourceJapanese.ResourceManager.GetString("PowerSupplyNumberFormat");
                }
                else
                {
                    intNumber = intAddress - Settings.IndexOne;
                    format = ResourceJapanese.ResourceManager.GetString("AxisNumberFormat");
                }
                number = string.Format(format: format, intNumber);
            }
            catch { }
            return number;
        }


        #region 番号と名前
        /// <summary>
        /// Takes this area's column from the item-by-area table and builds the label from it.
        /// </summary>
        internal string CreateSlaveMachineNameText(InformationConnect route, InformationSlaveMachine slaveMachine,
            AreaSlaveMachineName areaSlaveMachineName)
        {
            bool[] unitNameSettingDisplay = new bool[this.m_unitNameSettingDisplay.GetLength(Settings.IndexZero)];
            for (int index = 0; index < unitNameSettingDisplay.Count(); index++)
            {
                unitNameSettingDisplay[index] = this.m_unitNameSettingDisplay[index, (int)areaSlaveMachineName];
            }

            return this.CreateSlaveMachineNameText(areaSlaveMachineName, unitNameSettingDisplay, route, slaveMachine);
        }

        /// <summary>
        /// Returns empty if the route or the slave is null. The parts are joined in this order:
        /// number and/or system name, then the user name, then the route name. File-name labels use
        /// their own formats and are made file-name safe at the end.
        /// </summary>
        internal string CreateSlaveMachineNameText(AreaSlaveMachineName areaSlaveMachineName, bool[] unitNameSettingDisplay,
            InformationConnect route, InformationSlaveMachine slaveMachine)
        {
            string results = string.Empty;
            StringBuilder nameSlaveMachineText = new StringBuilder();
            if (route != null && slaveMachine != null)
            {
                // The number and the system name share one format choice: both together, or one of
                // them through the same single-value format.
                if (unitNameSettingDisplay[(int)ItemsSettingSlaveMachineName.SlaveMachineNumber] || unitNameSettingDisplay[(int)ItemsSettingSlaveMachineName.SystemSlaveMachineName])
                {
                    if (AreaSlaveMachineName.FileName == areaSlaveMachineName)
                    {
                        if (unitNameSettingDisplay[(int)ItemsSettingSlaveMachineName.SlaveMachineNumber] && unitNameSettingDisplay[(int)ItemsSettingSlaveMachineName.SystemSlaveMachineName])
                        {
                            //番号とシステム定義の名称
                            nameSlaveMachineText.Append(string.Format(format: ResourceNotLanguage.FormatNumberAndSystemNameSlaveMachineFileName,
                                GetTextNumberSlaveMachine(slaveMachine), slaveMachine.NameDevice));
                        }
                        else if (unitNameSettingDisplay[(int)ItemsSettingSlaveMachineName.SlaveMachineNumber])
                        {
                            //番号
                            nameSlaveMachineText.Append(string.Format(format: ResourceNotLanguage.FormatNumberOrSystemNameSlaveMachineFileName,
                                GetTextNumberSlaveMachine(slaveMachine)));
                        }
                        else
                        {
                            //システム定義の名称
                            nameSlaveMachineText.Append(string.Format(format: ResourceNotLanguage.FormatNumberOrSystemNameSlaveMachineFileName,
                                slaveMachine.NameDevice));
                        }
                    }
                    else
                    {
                        if (unitNameSettingDisplay[(int)ItemsSettingSlaveMachineName.SlaveMachineNumber] && unitNameSettingDisplay[(int)ItemsSettingSlaveMachineName.SystemSlaveMachineName])
                        {
                            //番号とシステム定義の名称
                            nameSlaveMachineText.Append(string.Format(format: ResourceNotLanguage.FormatNumberAndSystemNameSlaveMachine,
                                GetTextNumberSlaveMachine(slaveMachine), slaveMachine.NameDevice));
                        }
                        else if (unitNameSettingDisplay[(int)ItemsSettingSlaveMachineName.SlaveMachineNumber])
                        {
                            //番号
                            nameSlaveMachineText.Append(string.Format(format: ResourceNotLanguage.FormatNumberOrSystemNameSlaveMachine,
                                GetTextNumberSlaveMachine(slaveMachine)));
                        }
                        else
                        {
                            //システム定義の名称
                            nameSlaveMachineText.Append(string.Format(format: ResourceNotLanguage.FormatNumberOrSystemNameSlaveMachine,
                                slaveMachine.NameDevice));
                        }
                    }
                }

                // The user-defined name appears only if the device supports it and the item is
                // enabled. In a file name, an unset user name adds nothing. In the other areas, it
                // is shown with the "unset" text instead.
                if (slaveMachine.IsSupportNameDeviceUser && unitNameSettingDisplay[(int)ItemsSettingSlaveMachineName.UserSlaveMachineName])
                {
                    string nameDeviceUserText = string.Empty;
                    //スレーブのユーザー定義の名称
                    if (AreaSlaveMachineName.FileName == areaSlaveMachineName)
                    {
                        if (!string.IsNullOrEmpty(slaveMachine.NameDeviceUser))
                        {
                            nameDeviceUserText = string.Format(format: ResourceNotLanguage.FormatUserNameSlaveMachineFileName, slaveMachine.NameDeviceUser);
                        }
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(slaveMachine.NameDeviceUser))
                        {
                            nameDeviceUserText = string.Format(format: ResourceNotLanguage.FormatUserNameSlaveMachine,
                                ResourceJapanese.ResourceManager.GetString("StringUnsetUserNameSlaveMachine"));
                        }
                        else
                        {
                            nameDeviceUserText = string.Format(format: ResourceNotLanguage.FormatUserNameSlaveMachine, slaveMachine.NameDeviceUser);
                        }
                    }
                    nameSlaveMachineText.Append(nameDeviceUserText);
                }

                if (unitNameSettingDisplay[(int)ItemsSettingSlaveMachineName.PathName])
                {
                    nameSlaveMachineText.Append(string.Format(format: ResourceNotLanguage.FormatRouteNameSlaveMachine, route.NameRoute));

                }

                results = nameSlaveMachineText.ToString();
                // Only file-name labels pass through CollectFileName, so other areas keep any
                // characters that are invalid in file names.
                if (AreaSlaveMachineName.FileName == areaSlaveMachineName)
                {
                    results = StringManipulation.CollectFileName(results);
                }
            }
            return results;
        }
        #endregion
    }
}
