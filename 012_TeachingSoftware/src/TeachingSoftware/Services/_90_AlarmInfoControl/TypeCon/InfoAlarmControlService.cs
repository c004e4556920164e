using BranoFen.AllPlatform.Misao.ApplicationControlLayer;
using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using TypeMonitoringData = BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer.TypeMonitoringData;
using BranoFen.Windows.ElephantGui;
using System.Collections.Immutable;
using System.Diagnostics;
using System.Text;
using TeachingSoftware.Data._44_FunctionMonitor;
using TeachingSoftware.Data._44_FunctionMonitor.TypeCon;
using TeachingSoftware.Data._76_FunctionCommon;
using TeachingSoftware.Data._90_AlarmInfoControl;
using TeachingSoftware.Data._90_AlarmInfoControl.TypeCon;
using TeachingSoftware.Data._90_AlarmInfoControl.TypeCon.EventArgs;
using TeachingSoftware.Data._C0_FunctionTuning;
using TeachingSoftware.CALLANO_Expand.ActuatorMonitorControl;
using TeachingSoftware.CALLANO_Expand.AlarmInfoControl;
using TeachingSoftware.CALLANO_Expand.Common;
using TeachingSoftware.CALLANO_Expand.FunctionSupport;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Services._76_FunctionCommon;
using TeachingSoftware.Services._F0_FunctionSmartWebUnit;
using TeachingSoftware.Data._41_FunctionParameter.TypeCon;
using TeachingSoftware.Data._76_FunctionCommon.EventArgs;
using System.Globalization;

namespace TeachingSoftware.Services._90_AlarmInfoControl.TypeCon
{
	/// <summary>
	/// アラームコード情報サービスクラス
	/// 　アラームコード情報IFのサービスクラス
	/// </summary>
	public class InfoAlarmControlService
	{
        #region メンバ変数
        private readonly ControllerMonitorDataManager _controllerMonitorDataManager;

        /// <summary>
        /// アプリケーション制御サービス
        /// </summary>
        private readonly ApplicationControlService _applicationControlService;

        /// <summary>
        /// アプリケーション制御Gui
        /// </summary>
        private readonly ApplicationControlGui _applicationControlGui;

        /// <summary>
        /// コントローラアラームデータ管理
        /// </summary>
        private readonly ControllerAlarmDataManager _controllerAlarmDataManager;

        /// <summary>
        /// ファイルアクセス処理インターフェース
        /// </summary>
        private readonly IFileAccessService _fileAccessService;

        /// <summary>
        /// アラーム・注意情報管理
        /// </summary>
        private readonly AlarmInfoManagement _alarmInfoManagement;

        /// <summary>
        /// アクチュエータモニタ管理
        /// </summary>
        private readonly ActuatorMonitorManagement _actuatorMonitorManagement;

        /// <summary>
        /// スレイブ機器情報
        /// </summary>
        private readonly TeachingSoftware.CALLANO_Expand.FunctionSlaveMachine.SlaveMachineInfoManagement _slaveMachineInfoManagement;

		/// <summary>
		/// チューニング機能管理
		/// </summary>
		private readonly TeachingSoftware.Reference.CALLANO_Expand._C0_FunctionTuning.TuningManagement _tuningManagement;

		/// <summary>
		/// サポート情報管理
		/// </summary>
		private readonly SupportInfoMonitorManagement _supportInfoMonitorManagement;

        /// <summary>
        /// パラメータ管理クラスのインスタンス
        /// </summary>
        private readonly TeachingSoftware.CALLANO_Expand.ParameterManagement.ParameterManagement _parameterManagement;

        /// <summary>
        /// コネクション管理インスタンス
        /// </summary>
        private readonly ConnectionManager _connectionManager;

        /// <summary>
        /// グループ表示データのディクショナリー
        /// </summary>
        private Dictionary<TypeGroupCode, Dictionary<List<ControllerSeries>, Dictionary<TypeTroubleShootingGroupCode, AlarmGroupDisplayData>>> _dictionaryGroupDisplayData;
        #endregion

        #region イベント定義
        /// <summary>
        /// アラーム情報リスト取得結果受信イベント
        /// </summary>
        internal event EventHandler<ReceivedInfoAlarmListGetResultEventArgs> ReceivedInfoAlarmListGetResultAsyncProcess;

        /// <summary>
        /// アラーム情報リスト保存結果受信イベント
        /// </summary>
        internal event EventHandler<ReceivedInfoAlarmListSaveResultEventArgs> ReceivedInfoAlarmListSaveResultAsyncProcess;

        /// <summary>
        /// クリア結果（受信結果）受信イベント
        /// </summary>
        internal event EventHandler<ReceivedResultClearAlarmEventArgs> ReceivedResultClearAlarmAsyncProcess;

        internal event EventHandler<ReceivedResultClearAlarmEventArgs> ReceivedResultClearResetAlarmAsyncProcess;

        /// <summary>
        /// 登録アラーム情報リスト保存結果受信
        /// </summary>
        internal event EventHandler<ReceivedInfoRegisteredAlarmListSaveResultEventArgs> ReceivedInfoRegisteredAlarmListSaveResultAsyncProcess;

        /// <summary>
        /// アラーム情報ステータス異常受信イベント
        /// </summary>
        internal event EventHandler<ReceivedInfoAlarmFailedEventArgs> ReceivedInfoAlarmFailedAsyncProcess;

        /// <summary>
        /// アラーム情報更新通知イベント
        /// </summary>
        internal event EventHandler<System.EventArgs> UpdatedAlarmData;
        public event EventHandler<ReceivedErrorMessageMonitorEventArgs> ReceivedErrorMessageMonitorAsyncProcess;
        #endregion

        #region 発生アラーム情報保持変数
        /// <summary>
        /// 発生アラーム情報保持変数
        /// </summary>
        /// <remarks>
        ///  キーにIDターゲット、値に発生アラームコードを格納する
        /// </remarks>
        private Dictionary<ushort, ushort> _occuredAlarms = new Dictionary<ushort, ushort>();

        /// <summary>
        /// ロック用オブジェクト
        /// </summary>
        private object _lockOccuredAlarms = new object();
        #endregion

        /// <summary>
        /// 監視データタイプとそれに対応する名称のディクショナリ
        /// </summary>
        private Dictionary<TypeMonitoringData, string[]> _dictionaryTypeMonitoringData = new Dictionary<TypeMonitoringData, string[]>()
        {
            { TypeMonitoringData.None,
                new string[]
                {
                    ResourceJapanese.MonitoringDataNameNone,
                }
            },
            { TypeMonitoringData.CommandNow,
                new string[]
                {
                    ResourceJapanese.MonitoringDataNameCommandNow,
                    ResourceJapanese.MonitoringDataNameCommandNowUnitPulse,
                }
            },
            { TypeMonitoringData.PositionNow,
                new string[]
                {
                    ResourceJapanese.MonitoringDataNamePositionNow,
                    ResourceJapanese.MonitoringDataNamePositionNowUnitPulse,
                }
            },
            { TypeMonitoringData.AmountSpeedOperation,
                new string[]
                {
                    ResourceJapanese.MonitoringDataNameAmountSpeedOperation,
                    ResourceJapanese.MonitoringDataNameAmountSpeedOperationUnitPulse,
                }
            },
            { TypeMonitoringData.SpeedCommandNow,
                new string[]
                {
                    ResourceJapanese.MonitoringDataNameSpeedCommandNow,
                    ResourceJapanese.MonitoringDataNameSpeedCommandNowUnitPulse,
                }
            },
            { TypeMonitoringData.SpeedNow,
                new string[]
                {
                    ResourceJapanese.MonitoringDataNameSpeedNow,
                    ResourceJapanese.MonitoringDataNameSpeedNowUnitPulse,
                }
            },
            { TypeMonitoringData.CurrentCommand,
                new string[]
                {
                    ResourceJapanese.MonitoringDataNameCurrentCommand,
                    ResourceJapanese.MonitoringDataNameCurrentCommandUnitPercent,
                }
            },
            { TypeMonitoringData.CurrentFeedback,
                new string[]
                {
                    ResourceJapanese.MonitoringDataNameCurrentFeedback,
                    ResourceJapanese.MonitoringDataNameCurrentFeedbackUnitPercent,
                }
            },
            { TypeMonitoringData.LoadNow,
                new string[]
                {
                    ResourceJapanese.MonitoringDataNameLoadNow,
                }
            },
            { TypeMonitoringData.Deviation,
                new string[]
                {
                    ResourceJapanese.MonitoringDataNameDeviation,
                    ResourceJapanese.MonitoringDataNameDeviationUnitPulse,
                }
            },
            { TypeMonitoringData.CounterPulseCommand,
                new string[]
                {
                    ResourceJapanese.MonitoringDataNameCounterPulseCommand,
                }
            },
            { TypeMonitoringData.PositionNowAndDeviation,
                new string[]
                {
                    ResourceJapanese.MonitoringDataNamePositionNowAndDeviation,
                    ResourceJapanese.MonitoringDataNamePositionNowAndDeviationUnitPulse,
                }
            },
            { TypeMonitoringData.LevelOverload,
                new string[]
                {
                    ResourceJapanese.MonitoringDataNameLevelOverload,
                }
            },
            { TypeMonitoringData.CurrentCommand2,
                new string[]
                {
                    ResourceJapanese.MonitoringDataNameCurrentCommand2,
                    ResourceJapanese.MonitoringDataNameCurrentCommand2UnitPercent,
                }
            },
            { TypeMonitoringData.CurrentFeedback2,
                new string[]
                {
                    ResourceJapanese.MonitoringDataNameCurrentFeedback2,
                    ResourceJapanese.MonitoringDataNameCurrentFeedback2UnitPercent,
                }
            },
            { TypeMonitoringData.CurrentCommandComposite,
                new string[]
                {
                    ResourceJapanese.MonitoringDataNameCurrentCommandComposite,
                    ResourceJapanese.MonitoringDataNameCurrentCommandCompositeUnitPercent,
                }
            },
            { TypeMonitoringData.PressureCurrent,
                new string[]
                {
                    ResourceJapanese.MonitoringDataNamePressureCurrent,
                }
            },
            { TypeMonitoringData.MotorCurrentSpeed,
                new string[]
                {
                    ResourceJapanese.MonitoringDataNameMotorCurrentSpeed,
                }
            },
            { TypeMonitoringData.VirtualPosition,
                new string[]
                {
                    ResourceJapanese.MonitoringDataNameVirtualPosition,
                    ResourceJapanese.MonitoringDataNameVirtualPositionUnitPulse,
                }
            },
            { TypeMonitoringData.VirtualPositionDifferenceValue,
                new string[]
                {
                    ResourceJapanese.MonitoringDataNameVirtualPositionDifferenceValue,
                    ResourceJapanese.MonitoringDataNameVirtualPositionDifferenceValueUnitPulse,
                }
            },
            { TypeMonitoringData.VoltageDcBus,
                new string[]
                {
                    ResourceJapanese.MonitoringDataNameVoltageDcBus,
                }
            },
            { TypeMonitoringData.TemperaturePcb,
                new string[]
                {
                    ResourceJapanese.MonitoringDataNameTemperaturePcb,
                }
            },
            { TypeMonitoringData.PowerEstimatedRegenerativeDischarge,
                new string[]
                {
                    ResourceJapanese.MonitoringDataNamePowerEstimatedRegenerativeDischarge,
                }
            },
            { TypeMonitoringData.TemperatureEstimatedMotor,
                new string[]
                {
                    ResourceJapanese.MonitoringDataNameTemperatureEstimatedMotor,
                }
            },
            { TypeMonitoringData.Pio,
                new string[]
                {
                    ResourceJapanese.MonitoringDataNamePio,
                }
            },
            { TypeMonitoringData.VoltageControl,
                new string[]
                {
                    ResourceJapanese.MonitoringDataNameVoltageControl,
                }
            },
            { TypeMonitoringData.VoltageMotor,
                new string[]
                {
                    ResourceJapanese.MonitoringDataNameVoltageMotor,
                }
            },
            { TypeMonitoringData.TemperaturePcb2,
                new string[]
                {
                    ResourceJapanese.MonitoringDataNameTemperaturePcb,
                }
            },
            { TypeMonitoringData.VoltageDriveSupply,
                new string[]
                {
                    ResourceJapanese.MonitoringDataNameVoltageDriveSupply,
                }
            },
            { TypeMonitoringData.VoltageMotorBoostCommand,
                new string[]
                {
                    ResourceJapanese.MonitoringDataNameVoltageMotorBoostCommand,
                }
            },
            { TypeMonitoringData.PositionTargetMlServoMode,
                new string[]
                {
                    ResourceJapanese.MonitoringDataNamePositionTargetMlServoMode,
                }
            },
            { TypeMonitoringData.VoltagePowerRegeneration,
                new string[]
                {
                    ResourceJapanese.MonitoringDataNameVoltagePowerRegeneration,
                }
            },
            { TypeMonitoringData.CurrentDriveConsumption,
                new string[]
                {
                    ResourceJapanese.MonitoringDataNameCurrentDriveConsumption,
                }
            },
            { TypeMonitoringData.StatusServoPress,
                new string[]
                {
                    ResourceJapanese.MonitoringDataNameStatusServoPress,
                }
            },
            { TypeMonitoringData.SafetyUnitCommandAndResponseBitGroup,
                new string[]
                {
                    ResourceJapanese.MonitoringDataNameSafetyUnitCommandAndResponseBitGroup,
                }
            },
            { TypeMonitoringData.SafetyUnitStatusBitGroupUpper,
                new string[]
                {
                    ResourceJapanese.MonitoringDataNameSafetyUnitStatusBitGroupUpper,
                }
            },
            { TypeMonitoringData.SafetyUnitStatusBitGroupLower,
                new string[]
                {
                    ResourceJapanese.MonitoringDataNameSafetyUnitStatusBitGroupLower,
                }
            },
            { TypeMonitoringData.SafetyUnitErrorBitGroup,
                new string[]
                {
                    ResourceJapanese.MonitoringDataNameSafetyUnitErrorBitGroup,
                }
            },
            { TypeMonitoringData.SafetyUnitTerminalStatusUpper,
                new string[]
                {
                    ResourceJapanese.MonitoringDataNameSafetyUnitTerminalStatusUpper,
                }
            },
            { TypeMonitoringData.SafetyUnitTerminalStatusLower,
                new string[]
                {
                    ResourceJapanese.MonitoringDataNameSafetyUnitTerminalStatusLower,
                }
            },
            { TypeMonitoringData.SafetyUnitDetectionCurrentMcuA,
                new string[]
                {
                    ResourceJapanese.MonitoringDataNameSafetyUnitDetectionCurrentMcuA,
                }
            },
            { TypeMonitoringData.SafetyUnitDetectionCurrentMcuB,
                new string[]
                {
                    ResourceJapanese.MonitoringDataNameSafetyUnitDetectionCurrentMcuB,
                }
            },
        };

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="callanoSupervisionManager"></param>
        public InfoAlarmControlService(CallanoSupervisionManager callanoSupervisionManager, ControllerMonitorDataManager controllerMonitorDataManager, ControllerAlarmDataManager controllerAlarmDataManager, IFileAccessService fileAccessService)
        {
            _applicationControlService = callanoSupervisionManager.ApplicationControlService;
            _applicationControlGui = _applicationControlService.ApplicationControlGui;

            _controllerMonitorDataManager = controllerMonitorDataManager;

            _controllerAlarmDataManager = controllerAlarmDataManager;
            _fileAccessService = fileAccessService;
            _alarmInfoManagement = callanoSupervisionManager.AlarmInfoManagement;
            _actuatorMonitorManagement = callanoSupervisionManager.ActuatorMonitorManagement;
            _slaveMachineInfoManagement = callanoSupervisionManager.SlaveMachineInfoManagement;
            _tuningManagement = callanoSupervisionManager.TuningManagement;
            _supportInfoMonitorManagement = callanoSupervisionManager.SupportInfoMonitorManagement;
            _parameterManagement = callanoSupervisionManager.ParameterManagement;
            // ConnectionManager is a process-wide singleton and is not injected like the other
            // dependencies.
            _connectionManager = ConnectionManager.Instance;

            // デリゲートの登録解除
            _alarmInfoManagement.ReceivedInfoAlarmListGetResult -= ReceivedInfoAlarmListGetResult;
            // Removing before adding keeps at most one subscription of this instance's handler,
            // even if the same manager object is wired twice.
            _alarmInfoManagement.ReceivedInfoAlarmListGetResult += ReceivedInfoAlarmListGetResult;

            // The manager's single-alarm clear result is routed to ReceivedResultClearResetAlarm,
            // and its list clear result to ReceivedResultClearAlarm. Keep these pairs if renaming.
            _alarmInfoManagement.ReceivedResultClearAlarm -= ReceivedResultClearResetAlarm;
            _alarmInfoManagement.ReceivedResultClearAlarm += ReceivedResultClearResetAlarm;

            _alarmInfoManagement.ReceivedResultClearAlarmList -= ReceivedResultClearAlarm;
            _alarmInfoManagement.ReceivedResultClearAlarmList += ReceivedResultClearAlarm;

            _alarmInfoManagement.ReceivedInfoAlarmListSaveResult -= ReceivedInfoAlarmListSaveResult;
            _alarmInfoManagement.ReceivedInfoAlarmListSaveResult += ReceivedInfoAlarmListSaveResult;

            _alarmInfoManagement.ReceivedInfoAlarmMonitor -= _alarmInfoManagement_ReceivedInfoAlarmMonitor;
            _alarmInfoManagement.ReceivedInfoAlarmMonitor += _alarmInfoManagement_ReceivedInfoAlarmMonitor;

            _applicationControlService.ReceivedMessageErrorBaseProcess -= _applicationControlService_ReceivedMessageErrorBaseProcess;
            _applicationControlService.ReceivedMessageErrorBaseProcess += _applicationControlService_ReceivedMessageErrorBaseProcess;
        }

        /// <summary>
        /// アラームリスト表示用データリスト取得
        /// </summary>
        /// <param name="idTarget"></param>
        /// <returns>アラームリスト表示用データリスト判断結果</returns>
        public List<AlarmListDisplayData> GetAlarmListDisplayDatas(ushort idTarget)
        {
            var curControllerAlarmData = GetControllerAlarmData(idTarget);
            return curControllerAlarmData.AlarmListDisplayDatas;
        }

        /// <summary>
        /// リセットボタンの表示判断
        /// </summary>
        /// <param name="idTarget"></param>
        /// <returns>リセットボタンの表示判断結果 true:アラームをリセットする方法が「再スタート」</returns>
        public bool GetGroupCodeNameDisp(ushort idTarget)
        {
            var curControllerAlarmData = GetControllerAlarmData(idTarget);
            return curControllerAlarmData.IsGroupCodeAndNameDisp;
        }

        /// <summary>
        /// アラーム固有情報を返す
        /// </summary>
        /// <param name="idTarget"></param>
        /// <param name="alarmListDisplayData"></param>
        /// <returns>アラーム固有情報</returns>
        internal AlarmInformationCallano GetAlarmInformation(ushort idTarget, AlarmListDisplayData alarmListDisplayData)
        {
            var curControllerAlarmData = GetControllerAlarmData(idTarget);

            // SeqId is the one-based row number written by SetAlarmListDisplayDatas. It is
            // converted back to a zero-based index below.
            var currentId = 0;
            var indexAlarm = alarmListDisplayData == null ? string.Empty : alarmListDisplayData.SeqId;
            if (!string.IsNullOrEmpty(indexAlarm))
            {
                // Int32.Parse throws if SeqId is not numeric. Only null or empty values are
                // screened out above.
                currentId = Int32.Parse(indexAlarm);
            }
            else
            {
                return null;
            }
            // バグ回避 コントローラの種類が違う時に Index out of range のエラーが発生する
            if (curControllerAlarmData.AlarmInformationList.Count < currentId)
            {
                return null;
            }
            // SeqId "1" maps to element 0.
            var selectedAlarmData = curControllerAlarmData.AlarmInformationList[currentId - 1];
            return selectedAlarmData;
        }

        /// <summary>
        /// アラーム情報の日付設定有無、管理情報数を取得
        /// </summary>
        /// <param name="idTarget"></param>
        /// <returns>アラーム情報の日付設定有無、管理情報数の配列 0:日付設定有無、1:管理情報数</returns>
        public string[] GetAlarmAttributeDateTime(ushort idTarget)
        {
            var revDatas = _alarmInfoManagement.GetAlarmAttributeDateTime(idTarget);
            return revDatas;
        }

        /// <summary>
        /// ファイル拡張子一覧を取得
        /// </summary>
        /// <param name="idTarget"></param>
        /// <returns>ファイル拡張子一覧</returns>
        public List<string> GetFileExtension(ushort idTarget)
        {
            List<string> exts = new List<string>();
            if (this._alarmInfoManagement != null)
            {
                exts = this._alarmInfoManagement.GetFileExtension(idTarget);
            }
            return exts;
        }

        /// <summary>
        /// アラーム一覧情報履歴ファイルからアラーム情報を取得
        /// </summary>
        /// <param name="idTarget"></param>
        /// <param name="pathFile"></param>
        /// <returns>アラーム一覧情報履歴ファイルからアラーム情報取得結果 取得成功(true)	取得失敗(false)</returns>
        public bool GetAlarmDataFile(ushort idTarget, string pathFile)
        {
            var curControllerAlarmData = GetControllerAlarmData(idTarget);
            var result = true;

            // Expected layout: line 0 is slave info CSV, line 1 is the date support flag, line 2
            // is the occurred-info symbol names, and lines 3 and on are alarm rows.
            var revData = _alarmInfoManagement.GetAlarmDataFile(idTarget, pathFile);
            if (revData == null)
            {
                result = false;
            }
            else
            {
                // With three lines or fewer, the stored slave info, flags and rows are left as
                // they were. The replay below then uses the previously stored rows.
                if (3 < revData.Length)
                {
                    // 作成元スレーブ機器情報,日時情報サポート状態,アラーム発生情報シンボル名リスト
                    var ieGetInfo = revData[0].Split(',');
                    // The slave address byte is the upper byte of the target id, e.g. 0x0305 gives
                    // 3. ieGetInfo must hold at least six fields, or indexing throws.
                    curControllerAlarmData.InformationSlaveMachine = new InformationSlaveMachine(Convert.ToByte(idTarget >> 8), StatusConnection.OffLine,
                        ieGetInfo[4], true, ieGetInfo[3],
                        ieGetInfo[0], ieGetInfo[1],
                        ieGetInfo[2], ieGetInfo[5],
                        TypeSlaveMachine.Undefined, new List<string>()
                    );
                    if (curControllerAlarmData.InformationSlaveMachine != null)
                    {
                        //"作成元コントローラ情報","日時情報のサポート有無","アラーム発生情報シンボル名一覧"
                        curControllerAlarmData.InfoSlaveMachineFile = $"{curControllerAlarmData.InformationSlaveMachine.CodeSystem}," +
                                                                        $"{curControllerAlarmData.InformationSlaveMachine.CodeUnit}," +
                                                                        $"{curControllerAlarmData.InformationSlaveMachine.AddressSlave}";
                    }
                    curControllerAlarmData.IsSupportedDateTime = revData[1] == ResourceApplicationControl.OptionTrue;
                    curControllerAlarmData.SymbolsAlarmOccurredInformation = revData[2].Split(',').ToList();
                    curControllerAlarmData.ListAlarmDataMessageModeFile = revData.Skip(3).ToList();
                    curControllerAlarmData.ListPathDriveRecorderModeFile.Clear();
                    foreach (var iterarmData in curControllerAlarmData.ListAlarmDataMessageModeFile)
                    {
                        var iedatas = iterarmData.Split(',');
                        var pathDriveRecorderPathStr = string.Empty;
                        // Field 5 of a file row is the drive-recorder graph path. Rows with five
                        // fields or fewer have no graph.
                        if (iedatas.Length > 5)
                        {
                            pathDriveRecorderPathStr = iedatas[5];
                        }
                        // One entry is added per row, even an empty one, so the index stays
                        // aligned with ListAlarmDataMessageModeFile.
                        curControllerAlarmData.ListPathDriveRecorderModeFile.Add(pathDriveRecorderPathStr);
                        if (!string.IsNullOrEmpty(pathDriveRecorderPathStr))
                        {
                            curControllerAlarmData.IsSupportedDriveRecorder = true;
                        }
                    }
                }
                // A synthetic response is built with the same three header tokens a live
                // controller sends. This lets the file rows go through the same parser, which
                // skips the first three entries.
                List<string> header = new List<string>() { ResourceApplicationControl.ResponseGot, ResourceApplicationControl.ResponseAlarm, ResourceApplicationControl.ResponseData };
                header.AddRange(curControllerAlarmData.ListAlarmDataMessageModeFile);

                // A fresh ApplicationControlGui is used only to obtain a sequence id for the
                // synthetic message.
                RequestMessageReceivedEventArgs e = new RequestMessageReceivedEventArgs(idTarget, "AlarmInformationControl", new ApplicationControlGui().GetIdSequence(), header.ToArray());
                InformationMessageNormal alarmInformation = new InformationMessageNormal(e);

                // The handler is called directly rather than through the manager event. It still
                // raises ReceivedInfoAlarmListGetResultAsyncProcess for the UI.
                this.ReceivedInfoAlarmListGetResult(new object(), new ReceivedInfoAlarmListGetResultEventArgs(idTarget, alarmInformation, null));
            }

            // True only tells that the file could be read. It does not tell that it held any alarm
            // rows.
            return result;
        }

        /// <summary>
        /// コントローラからアラーム情報を取得
        /// </summary>
        /// <param name="idTarget"></param>
        /// <returns>コントローラからアラーム情報取得 取得成功(true)	取得失敗(false)</returns>
        public string[] GetAlarmDataController(ushort idTarget)
        {
            var curControllerAlarmData = GetControllerAlarmData(idTarget);
            // The slave info is refreshed from the live connection on every request, replacing any
            // info loaded from a file.
            curControllerAlarmData.InformationSlaveMachine = _connectionManager.GetInfoController(idTarget);
            if (curControllerAlarmData.InformationSlaveMachine != null)
            {
                curControllerAlarmData.InfoSlaveMachineFile = $"{curControllerAlarmData.InformationSlaveMachine.CodeSystem}," +
                                                                $"{curControllerAlarmData.InformationSlaveMachine.CodeUnit}," +
                                                                $"{curControllerAlarmData.InformationSlaveMachine.AddressSlave}";
            }
            // The attribute reply is [0] the date support flag and [1] the comma-separated symbol
            // names. Missing entries keep the previous values.
            var resAlarmAttProps = GetAlarmAttributeDateTime(idTarget);
            if (resAlarmAttProps is not null)
            {
                if (resAlarmAttProps.Length > 0)
                {
                    curControllerAlarmData.IsSupportedDateTime = resAlarmAttProps[0] == ResourceApplicationControl.OptionTrue;
                }
                if (resAlarmAttProps.Length > 1
                    && !string.IsNullOrEmpty(resAlarmAttProps[1]))
                {
                    curControllerAlarmData.SymbolsAlarmOccurredInformation = resAlarmAttProps[1].Split(',').ToList();
                }
            }
            // Reset first, so a null, empty or negative support reply leaves drive recorder
            // support off.
            curControllerAlarmData.IsSupportedDriveRecorder = false;
            var resAX = _actuatorMonitorManagement.CheckDriveRecorderSupportStatus(idTarget);
            if (resAX is not null && 0 < resAX.Length && String.Compare(resAX[0], ResourceApplicationControl.OptionTrue) == 0)
            {
                curControllerAlarmData.IsSupportedDriveRecorder = true;
            }
            // Only the request result is returned here. The rows arrive later through
            // ReceivedInfoAlarmListGetResult.
            return _alarmInfoManagement.GetAlarmDataController(idTarget);
        }

        /// <summary>
        /// ドライブレコーダーのサポート状態確認要求
        /// </summary>
        /// <param name="idTarget"></param>
        /// <returns>ドライブレコーダーのサポート状態確認結果 サポートあり(true)	サポートなし(false)</returns>
        public bool CheckDriveRecorderSupportStatus(ushort idTarget)
        {
            var curControllerAlarmData = GetControllerAlarmData(idTarget);
            // Same rule as in GetAlarmDataController: support is true only when the first reply
            // field equals OptionTrue.
            curControllerAlarmData.IsSupportedDriveRecorder = false;
            var resDriveRecorders = _actuatorMonitorManagement.CheckDriveRecorderSupportStatus(idTarget);
            if (resDriveRecorders is not null && 0 < resDriveRecorders.Length && string.Compare(resDriveRecorders[0], ResourceApplicationControl.OptionTrue) == 0)
            {
                curControllerAlarmData.IsSupportedDriveRecorder = true;
            }
            return curControllerAlarmData.IsSupportedDriveRecorder;
        }

        /// <summary>
        /// アラーム状態機能の日時情報確認要求
        /// </summary>
        /// <param name="idTarget"></param>
        /// <param name="txtDateTime"></param>
        /// <returns>コントローラからアラーム情報取得 取得成功(true)	取得失敗(false)</returns>
        public bool CheckAlarmStatusDataTimeNeed(ushort idTarget, string txtDateTime)
        {
            return _alarmInfoManagement.GetAlarmStatusDataTimeNeed(idTarget, txtDateTime);
        }

        /// <summary>
        /// 受信結果／リセットを送信
        /// </summary>
        /// <param name="idTarget"></param>
        /// <returns>受信結果／リセットの送信 送受信成功(true)	送受信異常(false)</returns>
        public bool ClearResetAlarm(ushort idTarget)
        {
            return _alarmInfoManagement.ResetAlarm(idTarget);
        }

        /// <summary>
        /// 一括消去（受信結果）要求を送信
        /// </summary>
        /// <param name="idTarget">IPターゲット</param>
        /// <returns>一括消去（受信結果）要求を送信結果</returns>
        public bool ClearAlarm(ushort idTarget)
        {
            return _alarmInfoManagement.ClearAlarmList(idTarget);
        }

        /// <summary>
        /// コントローラから取得したアラーム情報をファイル(*.almlf)に保存する
        /// </summary>
        /// <param name="saveFilePath"></param>
        /// <returns>取得したアラーム情報ファイルを保存結果</returns>
        internal string[] SaveAlarmListFileDriveRecorder(ushort idTarget, string filePath)
        {
            // For an .almlf path only the options are passed on. For any other extension the full
            // text is built here and passed with them.
            var isSelectedExtension = IsSelectedExtension(filePath);
            List<string> list = new List<string>();
            if (isSelectedExtension)
            {
                list = SaveAlarmListFileCanRead(idTarget, filePath, true);
            }
            else
            {
                list = SaveAlarmListFileCannotRead(idTarget, filePath, true);
            }
            // The drive-recorder flag passed to the builders must match the manager call used:
            // true here, false in the None variant.
            return _alarmInfoManagement.SaveAlarmListFileDriveRecorder(idTarget, list);
        }

        /// <summary>
        /// コントローラから取得したアラーム情報をファイル(*.almlf)に保存する
        /// </summary>
        /// <param name="saveFilePath"></param>
        /// <returns>取得したアラーム情報ファイルを保存結果</returns>
        internal string[] SaveAlarmListFileDriveRecorderNone(ushort idTarget, string filePath)
        {
            var isSelectedExtension = IsSelectedExtension(filePath);
            List<string> list = new List<string>();
            if (isSelectedExtension)
            {
                list = SaveAlarmListFileCanRead(idTarget, filePath, false);
            }
            else
            {
                list = SaveAlarmListFileCannotRead(idTarget, filePath, false);
            }
            return _alarmInfoManagement.SaveAlarmListFileDriveRecorderNone(idTarget, list);
        }

        /// <summary>
        /// 登録アラーム情報をファイル(*.alrmiLst)に保存する
        /// </summary>
        /// <param name="saveFilePath"></param>
        /// <param name="alarmDataTable"></param>
        /// <returns>true:正常、false:異常　</returns>
        internal bool SaveRegisteredAlarmList(string saveFilePath, AlarmDataTable alarmDataTable)
        {
            var result = true;
            // Any exception while building or writing the file is reported as false, with no
            // detail.
            try
            {
                // ダウンロードするデータを創る
                StringBuilder textAlarmListFile = new StringBuilder();

                // ヘッダー(ファイルの先頭)
                textAlarmListFile.Append(CreateFileHeader());
                textAlarmListFile.Append(Environment.NewLine);
                // グループコードデータ
                textAlarmListFile.Append(CreateFileGroupData(alarmDataTable));
                textAlarmListFile.Append(Environment.NewLine);
                // アラームコードデータ
                textAlarmListFile.Append(CreateFileAlarmData(alarmDataTable.GetListAlarmCodeInformation()));

                _fileAccessService.WriteText(saveFilePath, new string[] { textAlarmListFile.ToString() }, false);
            }
            catch
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// アラーム一覧情報の取得を中段要求を送信
        /// </summary>
        /// <param name="idTarget"></param>
        /// <returns>アラーム一覧情報の取得中止要求を送信結果 正常(true)	異常(false)</returns>
        internal bool SaveAlarmListFileAbort(ushort idTarget)
        {
            var result = false;
            var resStrings = _alarmInfoManagement.SaveAlarmListFileAbort(idTarget);
            // The reply must contain at least three entries in the order aborted, alarm, data for
            // the abort to count as accepted.
            if (resStrings is not null && resStrings[0] == ResourceApplicationControl.ResponseAborted
                && resStrings[1] == ResourceApplicationControl.ResponseAlarm
                && resStrings[2] == ResourceApplicationControl.ResponseData
                )
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// IDに対応するアラームリスト一時記録データを取得する
        /// </summary>
        /// <param name="idTarget"></param>
        /// <returns>アラームリスト一時記憶データ</returns>
        internal AlarmDataTable GetAlarmDataTable(ushort idTarget)
        {
            var curControllerAlarmData = GetControllerAlarmData(idTarget);
            // The table is built lazily from the current connection info the first time it is
            // asked for.
            if (curControllerAlarmData.AlarmDataTable == null)
            {
                CreateAlarmDataTables(curControllerAlarmData, _connectionManager.GetInfoController(idTarget));
            }

            return curControllerAlarmData.AlarmDataTable;
        }

        /// <summary>
        /// アラーム表示データテーブル作成
        /// </summary>
        private void CreateAlarmDataTables(ControllerAlarmData controllerAlarmData, InformationSlaveMachine informationSlaveMachine)
        {
            // An existing table is rebuilt only while the target is offline. Online, the first
            // table built is kept.
            if (controllerAlarmData.AlarmDataTable == null)
            {
                var alarmDataTable = CreateListAlarmCodeInformation(controllerAlarmData.IdTarget, informationSlaveMachine, _applicationControlGui);
                controllerAlarmData.AlarmDataTable = alarmDataTable;
            }
            else
            {
                if (!ApplicationControlGui.IsIdTargetOnLine(controllerAlarmData.IdTarget))
                {
                    var alarmDataTable = CreateListAlarmCodeInformation(controllerAlarmData.IdTarget, informationSlaveMachine, _applicationControlGui);
                    controllerAlarmData.AlarmDataTable = alarmDataTable;
                }
            }
        }

        /// <summary>
        /// アラームリセットの判断結果を取得
        /// </summary>
        /// <param name="alarmCode"></param>
        /// <returns>アラームをリセットできる場合: true、アラームをリセットできない場合: false</returns>
        public bool JudgeAlarmReset(ushort idTarget, string alarmCode)
        {
            // The result comes from the manager; this service adds no rule of its own.
            return _alarmInfoManagement.JudgeAlarmReset(idTarget, alarmCode);
        }

        /// <summary>
        /// コントローラのスレイブ機器情報を取得
        /// </summary>
        /// <param name="idTarget"></param>
        /// <returns>スレイブ機器情報取得結果</returns>
        public string[] GetSlaveMachineData(ushort idTarget)
        {
            return _slaveMachineInfoManagement.GetSlaveMachineData(idTarget);
        }

        /// <summary>
        /// アクチュエータ情報取得状態の取得結果を返す
        /// </summary>
        /// <param name="idTarget"></param>
        /// <returns>アクチュエータ情報取得状態の取得結果</returns>
        public bool CheckActuatorStatusGet(ushort idTarget)
        {
            return this._tuningManagement.CheckActuatorStatusGet(idTarget).IsResult;
        }

        /// <summary>
        /// アクチュエータデータ情報を更新
        /// </summary>
        /// <param name="idTarget"></param>
        /// <returns>アクチュエータデータ情報更新結果　取得成功(true)	　取得失敗(false)</returns>
        public bool UpdateActuatorData(ushort idTarget)
        {
            return this._tuningManagement.UpdateActuatorData(idTarget);
        }

        /// <summary>
        /// IDに対応するアクチュエータデータを取得する
        /// </summary>
        /// <param name="idTarget"></param>
        /// <returns>アクチュエータデータリスト</returns>
        public ReceivedDataGetActuatorData GetActuatorData(ushort idTarget)
        {
            return this._tuningManagement.GetActuatorData(idTarget);
        }

        /// <summary>
        /// システムパラメータ情報リストを返す
        /// </summary>
        /// <param name="idTarget"></param>
        /// <returns>フィールドバスパラメータのリスト</returns>
        public List<SystemParameterInformation> GetParameterSystem(ushort idTarget)
        {
            return _parameterManagement.GetParameterSystem(idTarget);
        }

        /// <summary>
        /// アラームリスト監視開始
        /// </summary>
        /// <returns>アラームリスト監視開始結果</returns>
        public bool StartAlarmMonitorAlarmList(ushort idTarget)
        {
            return _alarmInfoManagement.StartAlarmMonitor(idTarget);
        }

        /// <summary>
        /// アラーム監視の終了要求を送信
        /// </summary>
        /// <returns></returns>
        public bool StopAlarmMonitor(ushort idTarget)
        {
            return _alarmInfoManagement.StopAlarmMonitor(idTarget);
        }

        /// <summary>
        /// コントローラの監視データ管理情報からアラーム発生コードを取得
        /// </summary>
        public ushort GetAlarmCode(ushort idTarget)
        {
            // Returns 0 when the target has no monitor data or no alarm code, so 0 also stands for
            // "no alarm".
            ushort alarmCode = 0;
            var curControllerMonitorData = GetControllerMonitorData(idTarget);

            if (curControllerMonitorData is not null)
            {
                if (curControllerMonitorData.AlarmMonitorData.CodeAlarm.HasValue)
                {
                    alarmCode = curControllerMonitorData.AlarmMonitorData.CodeAlarm.Value;
                }
            }

            return alarmCode;
        }

        /// <summary>
        /// 機種判断ファイル出力用機種情報を取得
        /// </summary>
        /// <param name="idTarget"></param>
        /// <returns>機種判断ファイル出力用機種情報</returns>
        public string GetInfoSlaveMachineFile(ushort idTarget)
        {
            var curControllerAlarmData = GetControllerAlarmData(idTarget);

            return curControllerAlarmData.InfoSlaveMachineFile;
        }

        /// <summary>
        /// コントローラから取得した、比較設定情報リストを返す
        /// </summary>
        /// <param name="idTarget"></param>
        /// <param name="ipAddressController"></param>
        /// <param name="addressSlave"></param>
        /// <returns>コントローラから取得した比較設定情報リストを返す</returns>
        public List<ValueTuple<string, string>> GetControllerDataSetting(ushort idTarget, string ipAddressController, byte addressSlave)
        {
            // The arrays are sized from the enum member counts, so fixed indexes still work when
            // the controller reply is empty.
            string[] controllerInfo = new string[Enum.GetNames(typeof(ApplicationControlGui.TypeInformationSlaveMachine)).Length];
            string[] actuatorInfo = new string[Enum.GetNames(typeof(ApplicationControlGui.TypeInformationActuator)).Length];
            string[] peripheralDevice = new string[Enum.GetNames(typeof(ApplicationControlGui.TypeInformationPeripheral)).Length];
            var strModel = string.Empty;

            var isSupportedUm = _supportInfoMonitorManagement.GetInfoSupport(idTarget, ObjectSupport.elctrAbsEncodeQfPiezoGyro);
            List<SystemParameterInformation> systemParameterInformations = new List<SystemParameterInformation>();

            bool isOnline = ApplicationControlGui.IsIdTargetOnLine(idTarget);
            List<string> informationConnectedUnitGateway = null;
            string informationDrivers = string.Empty;
            int countConnectedUnits = 0;
            if (isOnline)
            {
                var resControllerDatas = GetSlaveMachineData(idTarget);
                if (resControllerDatas != null)
                {
                    // An empty reply section is turned into all-empty fields instead of a
                    // one-element array from Split.
                    if (resControllerDatas[0] == string.Empty)
                    {
                        for (int ii = 0; ii < controllerInfo.Length; ii++)
                        {
                            controllerInfo[ii] = string.Empty;
                        }
                    }
                    else
                    {
                        controllerInfo = resControllerDatas[0].Split(',');
                    }
                    if (resControllerDatas[1] == string.Empty)
                    {
                        for (int ii = 0; ii < actuatorInfo.Length; ii++)
                        {
                            actuatorInfo[ii] = string.Empty;
                        }
                    }
                    else
                    {
                        actuatorInfo = resControllerDatas[1].Split(',');
                    }
                    if (resControllerDatas[4] == string.Empty)
                    {
                        for (int ii = 0; ii < peripheralDevice.Length; ii++)
                        {
                            peripheralDevice[ii] = string.Empty;
                        }
                    }
                    else
                    {
                        peripheralDevice = resControllerDatas[4].Split(',');
                    }

                    // Section 3 holds the unit gateway information. Sections 0, 1 and 4 above are
                    // read unconditionally.
                    if (resControllerDatas.Length > 3)
                    {
                        if (GetInformationConnectedUnitGateway(resControllerDatas[3],
                            out informationConnectedUnitGateway, out countConnectedUnits)
                        )
                        {
                            if (informationConnectedUnitGateway != null)
                            {
                                informationDrivers = string.Join(ResourceNotLanguage.Comma, informationConnectedUnitGateway);
                            }
                        }
                    }
                }
                // データの更新
                if (CheckActuatorStatusGet(idTarget))
                {
                    if (UpdateActuatorData(idTarget))
                    {
                        strModel = GetActuatorData(idTarget).ModelActuator;
                    }
                }
                // System parameters are fetched only online. Offline, the loop below sees an empty
                // list and every value falls back to a hyphen.
                systemParameterInformations = GetParameterSystem(idTarget);
            }

            var seriesController = ControllerSeries.Nothing;
            var messagePcb = string.Empty;
            var informationSlaveMachine = _connectionManager.GetInfoController(ipAddressController, addressSlave);
            if (informationSlaveMachine != null)
            {
                informationSlaveMachine.SetInformationSlaveMachine(controllerInfo[5],
                    controllerInfo[6],
                    controllerInfo[7],
                    controllerInfo[8],
                    controllerInfo[9],
                    actuatorInfo[0],
                    actuatorInfo[1],
                    actuatorInfo[2],
                    actuatorInfo[3],
                    actuatorInfo[4],
                    actuatorInfo[5],
                    peripheralDevice[0],
                    peripheralDevice[1],
                    peripheralDevice[3],
                    countConnectedUnits, informationDrivers);
                // An unknown system/unit pair leaves the series as Nothing, which hides the
                // encoder type.
                if (!CodeSlaveMachineManagement.GetSeriesController(informationSlaveMachine.CodeSystem, informationSlaveMachine.CodeUnit, out seriesController))
                {
                    seriesController = ControllerSeries.Nothing;
                }
                messagePcb = informationSlaveMachine.TypePcb;
            }

            var supportAxisLead = false;
            var supportAxisStroke = false;
            var supportDriverFriction = false;
            var supportDriverMosen = false;
            uint valueLead = 0;
            ushort valueStroke = 0;
            var supportDriverFrictionEnabled = false;
            var supportDriverMosenUsed = false;

            //エンコーダータイプ判定
            if (seriesController == ControllerSeries.ACON_DCON && !string.IsNullOrEmpty(messagePcb))
            {
                // TypePcb is parsed as hex and tested against a bit mask. Either a match or UM
                // support marks the encoder as absolute. A non-hex TypePcb throws here.
                if (isSupportedUm || (Convert.ToUInt32(messagePcb, 16) & 0x04100000) != 0)
                {
                    supportDriverMosenUsed = true;
                }
            }

            foreach (var iteSysParInfo in systemParameterInformations)
            {
                if ((iteSysParInfo.CategoryId == IdSystemParameterCategory.Axis) && (iteSysParInfo.RegisterSymbol == ResourceNotLanguage.SystemParameterSymbolLEAD))
                {
                    // LEAD is the raw register value. It is divided by 100 when displayed.
                    valueLead = (uint)iteSysParInfo.RegisterValue;
                    supportAxisLead = true;
                }
                else if ((iteSysParInfo.CategoryId == IdSystemParameterCategory.Axis) && (iteSysParInfo.RegisterSymbol == ResourceNotLanguage.SystemParameterSymbolSTN2))
                {
                    // Only the lower 16 bits of STN2 are kept, e.g. 0x0001012C gives 300.
                    valueStroke = (ushort)(iteSysParInfo.RegisterValue & 0xFFFF);
                    supportAxisStroke = true;
                }
                else if ((iteSysParInfo.CategoryId == IdSystemParameterCategory.ControlDriver) && (iteSysParInfo.RegisterSymbol == ResourceNotLanguage.SystemParameterSymbolFSTP))
                {
                    // FSTP equal to 1 means the brake is enabled. Any other value means disabled.
                    if (iteSysParInfo.RegisterValue == 1)
                    {
                        supportDriverFrictionEnabled = true;
                    }
                    else
                    {
                        supportDriverFrictionEnabled = false;
                    }
                    supportDriverFriction = true;
                }
                else if (seriesController == ControllerSeries.SCON || seriesController == ControllerSeries.PCON
                    || seriesController == ControllerSeries.ConveyorControlMotor || seriesController == ControllerSeries.EC
                    )
                {
                    if ((iteSysParInfo.CategoryId == IdSystemParameterCategory.ControlDriver) && (iteSysParInfo.RegisterSymbol == ResourceNotLanguage.SystemParameterSymbolETYP))
                    {
                        if (seriesController == ControllerSeries.SCON)
                        {
                            // For SCON, ETYP is a bit field, and any set bit under mask 0x48 marks
                            // the encoder as absolute.
                            if ((iteSysParInfo.RegisterValue & 0x48) == 0)
                            {
                                supportDriverMosenUsed = false;
                            }
                            else
                            {
                                supportDriverMosenUsed = true;
                            }
                        }
                        else
                        {
                            // For the other listed series, ETYP must equal one of the
                            // EtypValueSconAbs values exactly.
                            foreach (int itmValue in Enum.GetValues(typeof(EtypValueSconAbs)))
                            {
                                if (itmValue == iteSysParInfo.RegisterValue)
                                {
                                    supportDriverMosenUsed = true;
                                    break;
                                }
                            }
                        }

                        // This records that ETYP was seen, whatever its value.
                        supportDriverMosen = true;
                    }
                }
                // The loop stops early once lead, stroke and brake are found, and ETYP too where
                // the series uses it. ACON_DCON takes its encoder type from the PCB test instead.
                if (supportAxisLead && supportAxisStroke && supportDriverFriction)
                {
                    if (supportDriverMosen)
                    {
                        break;
                    }
                    else if (seriesController == ControllerSeries.ACON_DCON)
                    {
                        break;
                    }
                }
            }

            //エンコーダータイプ設定

            var getActuators = new string[] { };
            // The model from the actuator data is preferred. Otherwise the model field of the
            // slave reply is used. Either is split at hyphens into series and type, e.g.
            // "AB-CD-12" gives series "AB" and type "CD".
            if (string.IsNullOrEmpty(strModel))
            {
                if (!string.IsNullOrEmpty(actuatorInfo[2]))
                {
                    getActuators = actuatorInfo[2].Split(ResourceNotLanguage.Hyphen);
                }
                else
                {
                    getActuators = new string[0];
                }
            }
            else
            {
                getActuators = strModel.Split(ResourceNotLanguage.Hyphen);
            }

            int indexActuator = 0;
            var dispSeries = string.Empty;
            if (getActuators.Length > indexActuator && !string.IsNullOrEmpty(getActuators[indexActuator]))
            {
                // indexActuator is advanced so the type is read from the next segment.
                dispSeries = getActuators[indexActuator++];
            }
            else
            {
                dispSeries = ResourceNotLanguage.Hyphen;
            }
            var dispType = string.Empty;
            if (getActuators.Length > indexActuator && !string.IsNullOrEmpty(getActuators[indexActuator]))
            {
                dispType = getActuators[indexActuator];
            }
            else
            {
                dispType = ResourceNotLanguage.Hyphen;
            }

            var encoderType = string.Empty;
            // The encoder type is shown only when both the controller series and an actuator model
            // are known.
            if (seriesController != ControllerSeries.Nothing && getActuators.Length > 0 && !string.IsNullOrEmpty(getActuators[0]))
            {
                if (supportDriverMosenUsed)
                {
                    encoderType = ResourceJapanese.EncoderTypeAbsolute;
                }
                else
                {
                    encoderType = ResourceJapanese.EncoderTypeIncrement;
                }
            }
            else
            {
                encoderType = ResourceNotLanguage.Hyphen;
            }

            //ボールねじリード設定
            var leadValue = string.Empty;
            if (supportAxisLead)
            {
                // Two implied decimals, e.g. 1250 becomes "12.5". Decimal.ToString uses the
                // current culture's separator.
                leadValue = ((decimal)valueLead / 100).ToString();
            }
            else
            {
                leadValue = ResourceNotLanguage.Hyphen;
            }

            //ストローク設定

            var strokeValue = string.Empty;
            if (supportAxisStroke)
            {
                strokeValue = valueStroke.ToString();
            }
            else
            {
                strokeValue = ResourceNotLanguage.Hyphen;
            }

            //電磁ブレーキ設定
            var brakeStatus = string.Empty;
            // Without an actuator model the brake is shown as a hyphen, whatever FSTP holds.
            if (getActuators.Length == 0 || string.IsNullOrEmpty(getActuators[0]))
            {
                brakeStatus = ResourceNotLanguage.Hyphen;
            }
            else if (supportDriverFrictionEnabled)
            {
                brakeStatus = ResourceJapanese.Enable;
            }
            else
            {
                brakeStatus = ResourceJapanese.Disable;
            }

            //コントローラシリアル番号設定/アクチュエータシリアル番号設定
            var controllerSerialData = string.Empty;
            var actuatorSerialData = string.Empty;
            // Field 3 of the controller info is the controller serial number, and field 0 of the
            // actuator info is the actuator serial number.
            if (controllerInfo.Length > 3 && !string.IsNullOrEmpty(controllerInfo[3]))
            {
                controllerSerialData = controllerInfo[3];
            }
            else
            {
                controllerSerialData = ResourceNotLanguage.Hyphen;
            }
            if (actuatorInfo.Length > 0 && !string.IsNullOrEmpty(actuatorInfo[0]))
            {
                actuatorSerialData = actuatorInfo[0];
            }
            else
            {
                actuatorSerialData = ResourceNotLanguage.Hyphen;
            }

            // The row order here is the display order of the comparison table.
            List<ValueTuple<string, string>> res = new List<ValueTuple<string, string>>()
            {
                (ResourceJapanese.ControllerSettingComparisonSeriesName, dispSeries),
                (ResourceJapanese.ControllerSettingComparisonTypeName, dispType),
                (ResourceJapanese.ControllerSettingComparisonEncoderType, encoderType),
                (ResourceJapanese.ControllerSettingComparisonBallScrewLead, leadValue),
                (ResourceJapanese.ControllerSettingComparisonStroke, strokeValue),
                (ResourceJapanese.ControllerSettingComparisonElectroBrake, brakeStatus),
                (ResourceJapanese.ControllerSerialNumber, controllerSerialData),
                (ResourceJapanese.ActuatorSerialNumber, actuatorSerialData)
            };
            return res;
        }

        /// <summary>
        /// アラーム情報モニタの受信
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void _alarmInfoManagement_ReceivedInfoAlarmMonitor(object? sender, ReceivedInfoAlarmMonitorEventArgs e)
        {
            var curControllerAlarmData = GetControllerAlarmData(e.IdTarget);
            var curControllerMonitorData = GetControllerMonitorData(e.IdTarget);

            if (curControllerMonitorData is not null)
            {
                // The same lock guards every read and write of _occuredAlarms, because monitor
                // callbacks for different targets can arrive on other threads.
                lock (this._lockOccuredAlarms)
                {
                    //_occuredAlarmsに指定されたIDターゲットが保持されているか確認し、保持されていない場合は追加する
                    if (!_occuredAlarms.ContainsKey(e.IdTarget))
                    {
                        // Each target's stored code starts at 0. A first reading of 0 therefore
                        // counts as no change and raises nothing.
                        _occuredAlarms.Add(e.IdTarget, 0);
                    }

                    // CodeAlarm is nullable, so this is a lifted comparison. A change is detected
                    // only when the monitored code differs from the last code stored for this
                    // target.
                    if (curControllerMonitorData.AlarmMonitorData.CodeAlarm.HasValue && curControllerMonitorData.AlarmMonitorData.CodeAlarm != _occuredAlarms[e.IdTarget])
                    {
                        // The three header slots mirror a controller response ($response, $alarm,
                        // $data). The alarm code goes at index 3, where InformationMessageError
                        // expects it.
                        List<string> infoHeader = new List<string>();
                        infoHeader.Add(ResourceApplicationControl.ResponseFailed);  // [($response)]
                        infoHeader.Add(string.Empty);   // [($alarm)]
                        infoHeader.Add(string.Empty);   // [($data)]

                        List<string> elmMessageError = infoHeader;
                        // The code is written as upper-case four-digit hex, e.g. 0x1A5 becomes
                        // "01A5".
                        elmMessageError.Add(curControllerMonitorData.AlarmMonitorData.CodeAlarm.Value.ToString(ResourceNotLanguage.Hexa4).ToUpper());
                        elmMessageError.Add(string.Empty);   // 詳細コード

                        elmMessageError.AddRange(new string[] { });

                        RequestMessageReceivedEventArgs e2 = new RequestMessageReceivedEventArgs(e.IdTarget, ResourceApplicationControl.IdFunctionSource, string.Empty, elmMessageError.ToArray());
                        InformationMessageError alarmFailedInfo = new InformationMessageError(e2);

                        // The stored code is updated only when a failure subscriber exists. With
                        // no subscriber, the same change is detected again on the next monitor
                        // callback.
                        if (ReceivedInfoAlarmFailedAsyncProcess != null)
                        {
                            //発生アラーム情報を更新
                            _occuredAlarms[e.IdTarget] = curControllerMonitorData.AlarmMonitorData.CodeAlarm.Value;

                            //アラーム一時記憶データ作成
                            if (curControllerAlarmData.AlarmDataTable == null)
                            {
                                CreateAlarmDataTables(curControllerAlarmData, _connectionManager.GetInfoController(e.IdTarget));
                            }

                            //アラーム情報更新通知イベント発行
                            UpdatedAlarmData?.Invoke(this, new System.EventArgs());

                            // Code 0 means the alarm has cleared. The update event still fires so
                            // the list refreshes, but no failure event is raised.
                            if (curControllerMonitorData.AlarmMonitorData.CodeAlarm != 0)
                            {
                                ReceivedInfoAlarmFailedAsyncProcess?.Invoke(this, new ReceivedInfoAlarmFailedEventArgs(e.IdTarget, alarmFailedInfo, string.Empty, null, true));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 通信エラー情報の送信
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント値引数</param>
        private void _applicationControlService_ReceivedMessageErrorBaseProcess(object? sender, ReceivedMessageErrorBase e)
        {
            // Errors without a target cannot be tied to a controller's alarm data, so they are
            // dropped here.
            if (e.InformationMessageError.IdTarget != null)
            {
                var curControllerAlarmData = GetControllerAlarmData((ushort)e.InformationMessageError.IdTarget);
                //アラーム一時記憶データ作成
                if (curControllerAlarmData.AlarmDataTable == null)
                {
                    // The table is built from the slave information carried by the error, not from
                    // the connection manager.
                    CreateAlarmDataTables(curControllerAlarmData, e.InformationSlaveMachine);
                }

                ReceivedInfoAlarmFailedAsyncProcess?.Invoke(this, new ReceivedInfoAlarmFailedEventArgs((ushort)e.InformationMessageError.IdTarget, e.InformationMessageError, string.Empty, null, true));
            }
        }

        #region 受信時処理
        /// <summary>
        /// アラーム情報リスト取得結果の受信処理
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント値引数</param>
        private void ReceivedInfoAlarmListGetResult(object? sender, ReceivedInfoAlarmListGetResultEventArgs e)
        {
            // Used both for live controller replies and for the synthetic reply built in
            // GetAlarmDataFile.
            var curControllerAlarmData = GetControllerAlarmData(e.IdTarget);

            ushort idTarget = e.IdTarget;
            InformationMessageNormal alarmInformation = e.InformationMessage;

            // アラーム(注意を除く)情報リスト初期化
            curControllerAlarmData.AlarmInformationList.Clear();

            //アラーム一時記録データ作成
            CreateAlarmDataTables(curControllerAlarmData, _connectionManager.GetInfoController(e.IdTarget));
            var alarmDataTable = GetAlarmDataTable(idTarget);

            // アラームリスト画面表示用データ作成
            var textRevAlarmDatas = alarmInformation.Message.Skip(3).ToArray();
            foreach (var revAlarmData in textRevAlarmDatas)
            {
                string[] txtlineAlarm = revAlarmData.Split(',');
                var isDeletion = false;

                // 一行目が'-'の場合、アラーム(注意を除く)なし
                if (txtlineAlarm[0] == ResourceNotLanguage.Hyphen)
                {
                    isDeletion = true;
                }

                Dictionary<string, decimal>? revAlarmOccuredInformation = new Dictionary<string, decimal>();
                // Field 4 holds the semicolon-separated values recorded when the alarm occurred.
                if (4 < txtlineAlarm.Length)
                {
                    revAlarmOccuredInformation = GetInformationAlarmOccurred(idTarget, txtlineAlarm[4]);
                }
                var alarm = new AlarmInformationCallano(alarmInformation, txtlineAlarm, isDeletion, revAlarmOccuredInformation);

                // アラーム詳細2列目の情報変更
                AlarmDisplayData[] alarmDisplayDatas;
                // For code 0x94 the leading part of the detailed code is replaced by
                // ByteHexaValueZero before lookup, keeping the rest of the code. The shown code
                // still holds the real detailed code.
                if (Convert.ToInt32(alarm.AlarmCode, 16) == 0x94)
                {
                    // Rsv表記
                    var rsv = ResourceNotLanguage.ByteHexaValueZero + alarm.AlarmDetailedCode.Substring(ResourceNotLanguage.ByteHexaValueZero.Length);
                    //アラームコード情報を返す
                    alarmDisplayDatas = alarmDataTable.GetAlarmDisplayData(alarm.AlarmCode, rsv);
                }
                else
                {
                    //アラームコード情報を返す
                    alarmDisplayDatas = alarmDataTable.GetAlarmDisplayData(alarm.AlarmCode, alarm.AlarmDetailedCode);
                }
                alarm.SetAlarmDisplayData(alarmDisplayDatas);
                curControllerAlarmData.AlarmInformationList.Add(alarm);
            }

            // アラームリスト画面表示用データ作成
            SetAlarmListDisplayDatas(curControllerAlarmData, curControllerAlarmData.AlarmInformationList, alarmInformation);

            // UI更新のため、アラーム情報の受信イベント送信
            ReceivedInfoAlarmListGetResultAsyncProcess?.Invoke(this, new ReceivedInfoAlarmListGetResultEventArgs(e.IdTarget, e.InformationMessage, curControllerAlarmData.AlarmInformationList));
        }

        /// <summary>
        /// アラームリスト画面表示用データの作成
        /// </summary>
        /// <param name="alarmInformation"></param>
        private void SetAlarmListDisplayDatas(ControllerAlarmData controllerAlarmData, List<AlarmInformationCallano> alarmInformations, InformationMessageNormal informationMessageNormal)
        {
            // An empty list leaves the previous display rows untouched.
            if (alarmInformations.Count > 0)
            {
                // アラーム情報リスト．初回側を上段に置く
                controllerAlarmData.AlarmInformationList = alarmInformations;

                //アラーム発生情報
                string[] txtlineAlarms = informationMessageNormal.Message.Skip(3).ToArray();

                // 画面表示用アラームデータリスト内容更新
                controllerAlarmData.AlarmListDisplayDatas.Clear();
                for (int ii = 0; ii < alarmInformations.Count; ii++)
                {
                    var alarmListDisplayData = new AlarmListDisplayData();
                    // SeqId is one-based, and GetAlarmInformation depends on it.
                    alarmListDisplayData.SeqId = (ii + 1).ToString();
                    if (ii == 0)
                    {
                        // The first row gets its own title, and later rows are numbered from 1.
                        alarmListDisplayData.DetectionOrderNum = ResourceJapanese.RowFirstTitleAlarmList;
                    }
                    else
                    {
                        alarmListDisplayData.DetectionOrderNum = string.Format(ResourceJapanese.RowLaterTitleAlarmList, ii);
                    }

                    int trAlarmCode = Convert.ToInt32(alarmInformations[ii].AlarmCode, 16);
                    // Rows with alarm code 0 keep only their number and title, and all other
                    // fields stay empty.
                    if (trAlarmCode != 0)
                    {
                        // 0/9999 -> 0/9999:59:59 (99日9時間59分59秒：9999:59:59)
                        if (ResourceNotLanguage.NothingTotalTimeLabel != alarmInformations[ii].AlarmOccurredTime)
                        {
                            // The day part has its leading zeros trimmed, keeping one zero, e.g.
                            // "0003 12:00:00" becomes "3 12:00:00" and "0000 01:02:03" becomes "0
                            // 01:02:03". The value must contain a space, or index 1 throws.
                            var tmpStrOccDt = alarmInformations[ii].AlarmOccurredTime.Split(ResourceNotLanguage.HalfSpace[0]);
                            // 先頭０除去
                            var tmpStrOccTime = tmpStrOccDt[0].TrimStart(ResourceNotLanguage.StringZero[0]);
                            tmpStrOccTime = string.Empty == tmpStrOccTime ? ResourceNotLanguage.StringZero : tmpStrOccTime;
                            var strOccTime = tmpStrOccTime + ResourceNotLanguage.HalfSpace + tmpStrOccDt[1];
                            alarmListDisplayData.OccurredDateTime = strOccTime;
                        }
                        else
                        {
                            alarmListDisplayData.OccurredDateTime = alarmInformations[ii].AlarmOccurredTime;
                        }

                        if (alarmInformations[ii].ArrayAlarmDisplayData != null && (alarmInformations[ii].ArrayAlarmDisplayData).First().GroupDisplayData != null)
                        {
                            alarmListDisplayData.GroupCode = (alarmInformations[ii].ArrayAlarmDisplayData).First().GroupDisplayData.IdGroupCode;
                            alarmListDisplayData.GroupName = (alarmInformations[ii].ArrayAlarmDisplayData).First().GroupDisplayData.GroupName;
                            // グループコード，グループ名
                            controllerAlarmData.IsGroupCodeAndNameDisp = true;
                        }
                        else
                        {
                            alarmListDisplayData.GroupCode = string.Empty;
                            alarmListDisplayData.GroupName = string.Empty;
                            controllerAlarmData.IsGroupCodeAndNameDisp = false;
                        }
                        alarmListDisplayData.AlarmCode = alarmInformations[ii].AlarmCode;
                        if (alarmInformations[ii].ArrayAlarmDisplayData != null)
                        {
                            alarmListDisplayData.AlarmName = (alarmInformations[ii].ArrayAlarmDisplayData).First().Name;
                        }
                        alarmListDisplayData.DetailCode = alarmInformations[ii].AlarmDetailedCode;
                        alarmListDisplayData.Address = alarmInformations[ii].AlarmAddress;
                        alarmListDisplayData.alarmDisplayData = alarmInformations[ii].ArrayAlarmDisplayData;

                        alarmListDisplayData.GraphFilePath = string.Empty;
                        // A graph path is taken only when the row counts match and field 1 of the
                        // raw row equals the alarm code. This keeps paths from landing on the
                        // wrong row.
                        if (alarmInformations.Count == txtlineAlarms.Length)
                        {
                            string[] ieAlarmField = txtlineAlarms[ii].Split(',');
                            if (ieAlarmField.Length > 5)
                            {
                                if (ieAlarmField[1] == alarmInformations[ii].AlarmCode)
                                {
                                    alarmListDisplayData.GraphFilePath = ieAlarmField[5];
                                }
                            }
                        }
                    }
                    controllerAlarmData.AlarmListDisplayDatas.Add(alarmListDisplayData);
                }

                // Must run after the display rows exist, because graph support is set per row.
                UpdateGraphColumn(controllerAlarmData);
            }
        }

        /// <summary>
        /// グラフ表の状態を更新
        /// </summary>
        /// <param name="controllerAlarmData"></param>
        private void UpdateGraphColumn(ControllerAlarmData controllerAlarmData)
        {
            var isSupportedDriveRecorders = new List<bool>();
            var countAlarmListDisplayData = controllerAlarmData.AlarmListDisplayDatas.Count;
            if (ApplicationControlGui.IsIdTargetOnLine(controllerAlarmData.IdTarget))
            {
                DriveRecorderDataStatus? revDriveRecorder = null;
                try
                {
                    // Drive-recorder status is queried once, keyed by the first row's time, and
                    // then read per row index.
                    var strDt = RestoreElapsedDate(controllerAlarmData.AlarmListDisplayDatas.First().OccurredDateTime, controllerAlarmData.IsSupportedDateTime);
                    revDriveRecorder = _applicationControlGui.GetDriveRecorderDataStatus(controllerAlarmData.IdTarget, false, strDt);
                    for (int ii = isSupportedDriveRecorders.Count; ii < countAlarmListDisplayData; ii++)
                    {
                        controllerAlarmData.AlarmListDisplayDatas[ii].IsSupportedGraph = revDriveRecorder.HasDriveRecorder(ii);
                        isSupportedDriveRecorders.Add(revDriveRecorder.HasDriveRecorder(ii));
                    }
                }
                catch
                {
                    for (int ii = isSupportedDriveRecorders.Count; ii < countAlarmListDisplayData; ii++)
                    {
                        controllerAlarmData.AlarmListDisplayDatas[ii].IsSupportedGraph = false;
                        isSupportedDriveRecorders.Add(false);
                    }
                }
            }
            else
            {
                // Offline, each row's graph flag comes from the file path list, whose indexes must
                // line up with the display rows.
                for (var ii = 0; ii < controllerAlarmData.ListPathDriveRecorderModeFile.Count; ii++)
                {
                    if (string.IsNullOrEmpty(controllerAlarmData.ListPathDriveRecorderModeFile[ii]))
                    {
                        controllerAlarmData.AlarmListDisplayDatas[ii].IsSupportedGraph = false;
                    }
                    else
                    {
                        controllerAlarmData.AlarmListDisplayDatas[ii].IsSupportedGraph = true;
                    }
                }
            }
            // The overall flag is true only if at least one online row reported a graph. Offline,
            // the list stays empty, so it ends false.
            controllerAlarmData.IsSupportedDriveRecorder = false;
            for (var ii = 0; ii < controllerAlarmData.AlarmListDisplayDatas.Count; ii++)
            {
                if (ii < isSupportedDriveRecorders.Count && isSupportedDriveRecorders[ii])
                {
                    controllerAlarmData.IsSupportedDriveRecorder = true;
                }
            }
        }

        /// <summary>
        /// アラーム発生日時情報から「日付」と「時間」の間の半角スペースの後ろを「経過」と表記するように変更する
        /// </summary>
        /// <param name="textDateTime">アラーム発生日時情報</param>
        /// <param name="isSupportedDateTime">日時情報のサポートがあるか</param>
        /// <returns><日付>半角スペース<経過></returns>
        private string RestoreElapsedDate(string textDateTime, bool isSupportedDateTime)
        {
            var result = textDateTime;

            // Without date support, the first part is an elapsed day count. It is reformatted with
            // FormatElapsedDate so the controller query receives the expected width.
            if (!isSupportedDateTime)
            {
                try
                {
                    var tmpDt = textDateTime.Split(ResourceNotLanguage.HalfSpace[0]);
                    tmpDt[0] = int.Parse(tmpDt[0]).ToString(ResourceNotLanguage.FormatElapsedDate);
                    result = string.Join(ResourceNotLanguage.HalfSpace, tmpDt);
                }
                catch
                {
                }
            }

            return result;
        }


        /// <summary>
        /// アラーム情報リスト保存結果の受信処理
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント値引数</param>
        private void ReceivedInfoAlarmListSaveResult(object? sender, ReceivedInfoAlarmListSaveResultEventArgs e)
        {
            // UI更新のため、アラーム情報の受信イベント送信
            ReceivedInfoAlarmListSaveResultAsyncProcess?.Invoke(this, new ReceivedInfoAlarmListSaveResultEventArgs(e.IdTarget, e.InformationMessage, ""));
        }

        /// <summary>
        /// クリア結果（リセット）の受信処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReceivedResultClearResetAlarm(object? sender, ReceivedResultClearAlarmEventArgs e)
        {
            ReceivedResultClearResetAlarmAsyncProcess?.Invoke(this, new ReceivedResultClearAlarmEventArgs(e.IdTarget, e.Result));
        }

        /// <summary>
        ///  クリア結果（受信結果）の受信処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReceivedResultClearAlarm(object? sender, ReceivedResultClearAlarmEventArgs e)
        {
            // The display rows are cleared only after a successful clear, but the result is
            // forwarded either way.
            if (e.Result)
            {
                var curControllerAlarmData = GetControllerAlarmData(e.IdTarget);
                curControllerAlarmData.AlarmListDisplayDatas.Clear();
            }
            ReceivedResultClearAlarmAsyncProcess?.Invoke(this, new ReceivedResultClearAlarmEventArgs(e.IdTarget, e.Result));
        }

        /// <summary>
        /// アラーム発生時情報を返す
        /// </summary>
        /// <param name="idTarget">ターゲットのID</param>
        /// <param name="informationAlarmOccurred">アラーム発生時点の記録の値</param>
        /// <returns></returns>
        private Dictionary<string, decimal> GetInformationAlarmOccurred(ushort idTarget, string informationAlarmOccurred)
        {
            var curControllerAlarmData = GetControllerAlarmData(idTarget);

            Dictionary<string, decimal> informations = new Dictionary<string, decimal>();
            if (!string.IsNullOrEmpty(informationAlarmOccurred))
            {
                var strInfos = informationAlarmOccurred.Split(';').ToList();
                // The loop covers whichever is longer, the symbol names or the values, so extra
                // values get placeholder names.
                for (var K = 0; K < curControllerAlarmData.SymbolsAlarmOccurredInformation.Count || K < strInfos.Count; K++)
                {
                    var symbol = ResourceNotLanguage.DataOccurredAlarmSymbolRsv + K.ToString();
                    var symbolName = symbol;
                    // A symbol named like the reserved placeholder, compared case-insensitively,
                    // is replaced by the placeholder plus its index. For example, with symbols [A,
                    // <rsv>] and values "5;;7", the result is A=5, <rsv>1=0 and <rsv>2=7.
                    if (K < curControllerAlarmData.SymbolsAlarmOccurredInformation.Count
                        && string.Compare(curControllerAlarmData.SymbolsAlarmOccurredInformation[K], ResourceNotLanguage.DataOccurredAlarmSymbolRsv, true) != 0)
                    {
                        symbolName = curControllerAlarmData.SymbolsAlarmOccurredInformation[K];
                    }

                    decimal number = 0;
                    if (K < strInfos.Count && !string.IsNullOrEmpty(strInfos[K]))
                    {
                        // Bit-type values come back as plain decimal numbers.
                        number = ConvertNumericData.ConvertCommandStringToDecimal(strInfos[K]);    // ビット各はビット表現に関係ない10進表現で返ってくる
                    }
                    else
                    {
                        // An empty or missing value is recorded as 0 under the placeholder name,
                        // not under the symbol name.
                        symbolName = symbol;
                    }
                    // Dictionary.Add throws if two positions resolve to the same name.
                    informations.Add(symbolName, number);
                }
            }
            return informations;
        }
        #endregion

        #region アラーム一覧情報履歴ファイル保存に関する処理
        /// <summary>
        /// ファイルの拡張子が"alml"か確認
        /// </summary>
        /// <param name="filePath">読み込むファイル</param>
        /// <returns>fasle:*.almlf以外	true:*.almlf</returns>
        private bool IsSelectedExtension(string filePath)
        {
            var isSelected = false;
            string ext = Path.GetExtension(filePath);

            // The comparison is ordinal and case-sensitive, so ".ALMLF" counts as a different
            // extension.
            if (ext != null && ext.Equals(ResourceNotLanguage.ExtensionAlmlf))
            {
                isSelected = true;
            }

            return isSelected;
        }

        /// <summary>
        /// アラーム情報ファイルがアラーム情報出力ファイルの保存処理
        /// </summary>
        /// <param name="filePath">読み込むファイル</param>
        private List<string> SaveAlarmListFileCanRead(ushort idTarget, string filePath, bool isSelectedAddtionalDriveRecorderGraph)
        {
            List<string> list = new List<string>();
            list.Add(ResourceApplicationControl.OptionFile);
            list.Add(filePath);
            // The flag is written as lower-case "true" or "false".
            list.Add(isSelectedAddtionalDriveRecorderGraph.ToString().ToLower());

            return list;
        }

        /// <summary>
        /// アラームリスト情報を保存
        /// </summary>
        /// <param name="filePath">ファイル保存先</param>
        private List<string> SaveAlarmListFileCannotRead(ushort idTarget, string filePath, bool isSelectedAddtionalDriveRecorderGraph)
        {
            var curControllerAlarmData = GetControllerAlarmData(idTarget);
            StringBuilder textAlarmListFile = new StringBuilder();
            // ヘッダー
            textAlarmListFile.Append(CreateSaveHeader());
            textAlarmListFile.Append(Environment.NewLine);
            // 製品情報
            textAlarmListFile.Append(CreateSaveProductInformation(idTarget));
            // アラーム情報
            textAlarmListFile.Append(CreateSaveAlarmList(idTarget));

            List<string> list = new List<string>();
            list.Add(ResourceApplicationControl.OptionFile);
            list.Add(filePath);
            list.Add(isSelectedAddtionalDriveRecorderGraph.ToString().ToLower());
            // The fourth entry is the whole file text. When the graph is added, the entries that
            // follow are columns, two mm units, mA and the source file name.
            list.Add(textAlarmListFile.ToString());
            if (isSelectedAddtionalDriveRecorderGraph)
            {
                List<string> listColumns = new List<string>();

                string[]? resColumns = null;
                string fileName = string.Empty;

                if (ApplicationControlGui.IsIdTargetOnLine(idTarget))
                {
                    //オンライン
                    var gmsgs = _actuatorMonitorManagement.GetDriveRecorderAttributeBase(idTarget);
                    if (gmsgs is not null)
                    {
                        //ドライブレコーダの条数取得
                        resColumns = gmsgs[0].Split(',');
                    }
                }
                else
                {
                    //オフライン
                    var ss = new string[] { };
                    // Offline, the first row that has a graph path supplies both the
                    // drive-recorder file and the file name, taken from field 0 of that row.
                    for (int ii = 0; ii < curControllerAlarmData.ListAlarmDataMessageModeFile.Count; ii++)
                    {
                        // アラームリスト行データごと
                        if (!string.IsNullOrEmpty(curControllerAlarmData.ListPathDriveRecorderModeFile[ii]))
                        {
                            ss = new string[] { curControllerAlarmData.ListPathDriveRecorderModeFile[ii] };
                            var fl = curControllerAlarmData.ListAlarmDataMessageModeFile[ii].Split(',');
                            fileName = fl[0];
                            break;
                        }
                    }
                    var gosts = _actuatorMonitorManagement.GetDriveRecorderDataFile(idTarget, ss);
                    if (gosts is not null)
                    {
                        //ドライブレコーダの条数取得
                        var msgs = gosts[0].Split(',');
                        //モニタデータの種類一覧取得
                        resColumns = gosts[1].Split(',');
                    }
                }

                foreach (var iteCol in resColumns ?? new string[] { })
                {
                    var revCol = GetTypeMonitoringData(iteCol);
                    string res;
                    // Index 0 selects the pulse-unit name. Any text from "[" on is cut off, so
                    // only the bare name reaches the column header.
                    res = GetNameTypeMonitoringData(revCol, 0/*0はpulse*/);
                    if (res.Contains("["))
                    {
                        res = res.Substring(0, res.IndexOf("["));
                    }
                    listColumns.Add(res);
                }
                list.Add(string.Join(','.ToString(), listColumns));
                list.Add(ResourceApplicationControl.OptionMm);
                list.Add(ResourceApplicationControl.OptionMm);
                list.Add(ResourceApplicationControl.OptionMA);
                list.Add(fileName);
            }

            return list;
        }

        /// <summary>
        /// 監視データ種別の文字列からCSVファイル作成用の監視データ名を返す
        /// </summary>
        /// <param name="data">監視データ種別</param>
        /// <returns>監視データ名</returns>
        private TypeMonitoringData GetTypeMonitoringData(string data)
        {
            var result = TypeMonitoringData.None;

            if (string.IsNullOrEmpty(data) == false)
            {
                //監視データ種別の内容から対応する種別を返す
                if (Enum.IsDefined(typeof(TypeMonitoringData), ApplicationControlGui.ConvertTextTopUpper(data)))
                {
                    result = (TypeMonitoringData)Enum.Parse(typeof(TypeMonitoringData), ApplicationControlGui.ConvertTextTopUpper(data));
                }
                else
                {
                    ushort value = 0;
                    if (ushort.TryParse(data, NumberStyles.HexNumber, CultureInfo.CurrentCulture.NumberFormat, out value) == true)
                    {
                        result = (TypeMonitoringData)value;
                    }
                }
            }
            // Empty or unparsable input yields None.
            return result;
        }

        /// <summary>
        /// 監視データ種別の文字列からCSVファイル作成用の監視データ名を返す
        /// </summary>
        /// <param name="type">監視データ種別</param>
        /// <returns>監視データ名</returns>
        internal string GetNameTypeMonitoringData(TypeMonitoringData type, int indexUnitType)
        {
            // The default label is the type's value formatted as two-digit hex, used when the type
            // has no entry in the dictionary.
            string typeName = string.Format(ResourceNotLanguage.FormatHexValueDisplay, ((ushort)type).ToString(ResourceNotLanguage.Hexa2));

            //disocitionaryにtypeが格納されていて、実際に使うtypeListの項目数が0より大きい場合
            if (_dictionaryTypeMonitoringData.ContainsKey(type) && _dictionaryTypeMonitoringData[type].Length > 0)
            {
                //indexUnitTypeがtypeListの項目数より小さい場合
                if (indexUnitType < _dictionaryTypeMonitoringData[type].Length)
                {
                    // Index 0 is the plain name and index 1 the unit variant. An index past the
                    // end falls back to index 0.
                    typeName = _dictionaryTypeMonitoringData[type][indexUnitType];
                }
                else
                {
                    typeName = _dictionaryTypeMonitoringData[type][0];
                }
            }
            return typeName;
        }

        /// <summary>
        /// 保存先ファイルに書き込むデータを組み立てる
        /// </summary>
        /// <returns>ファイルに出力する文字列データを返す</returns>
        private string CreateSaveHeader()
        {
            StringBuilder data = new StringBuilder();

            //日時
            data.Append(ApplicationControlGui.CreateLineTextSave(ResourceJapanese.DateTimeSaved, DateTime.Now.ToString(ResourceNotLanguage.TimeDayToDisplayFormat)));

            return data.ToString();
        }

        /// <summary>
        /// 製品情報部分の文字列を作成して返す
        /// </summary>
        /// <returns>製造情報文字列</returns>
        private string CreateSaveProductInformation(ushort idTarget)
        {
            var curControllerAlarmData = GetControllerAlarmData(idTarget);
            StringBuilder ieaprInfo = new StringBuilder();

            //製品情報
            //アプリケーション名
            ieaprInfo.Append(ApplicationControlGui.CreateLineTextSave(ResourceJapanese.ApplicationName, ResourceJapanese.NameApplication));

            //アプリケーションバージョン
            var fileVersionInfo = FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);
            // The version comes from the executable's file version.
            string productVersion = fileVersionInfo.FileVersion.ToString();
            ieaprInfo.Append(ApplicationControlGui.CreateLineTextSave(ResourceJapanese.VersionApplication, productVersion));

            //スレーブ機器情報
            InformationSlaveMachine informationSlaveMachine = curControllerAlarmData.InformationSlaveMachine;
            // InformationSlaveMachine must already be set, either from a file load or from
            // GetAlarmDataController.
            ieaprInfo.Append(ApplicationControlGui.CreateLineTextSave(ResourceJapanese.SlaveMachineNumber, ConvertTextData.GetTextNumberSlaveMachine(informationSlaveMachine.AddressSlave)));
            ieaprInfo.Append(ApplicationControlGui.CreateLineTextSave(ResourceJapanese.SlaveMachineName, informationSlaveMachine.NameDevice));
            ieaprInfo.Append(ApplicationControlGui.CreateLineTextSave(ResourceJapanese.SerialCode, informationSlaveMachine.CodeSerialSlaveMachine));
            ieaprInfo.Append(ApplicationControlGui.CreateLineTextSave(ResourceJapanese.VersionFirmwareApplication,
                                                                                        informationSlaveMachine.CodeSystem + informationSlaveMachine.CodeUnit + informationSlaveMachine.VersionApplication));

            return ieaprInfo.ToString();
        }

        /// <summary>
        /// アラーム情報部分の文字列を作成して返す
        /// </summary>
        /// <returns>アラーム情報文字列</returns>
        private string CreateSaveAlarmList(ushort idTarget)
        {
            var curControllerAlarmData = GetControllerAlarmData(idTarget);
            StringBuilder dataAlarmList = new StringBuilder();
            AlarmInformationCallano firstAlarm = curControllerAlarmData.AlarmInformationList.FirstOrDefault();
            // The header layout is chosen from the first alarm only, and all rows are assumed to
            // share it.
            bool isShowGroup = (firstAlarm?.ArrayAlarmDisplayData.FirstOrDefault()?.GroupDisplayData) != null;
            string headerGroupType = "";

            if (isShowGroup)
            {
                // ヘッダー：グループコードタイプ用
                headerGroupType = ResourceJapanese.GroupCodeDataHeader;
            }
            else
            {
                // ヘッダー：アラームデータ用
                headerGroupType = ResourceJapanese.AlarmCodeDataHeader;
            }

            dataAlarmList.Append(headerGroupType);

            // アラーム発生時情報
            List<string> textAlarmOccuredInformations = new List<string>();

            // ドライブレコーダーのサポートがあり、かつ発生アラーム情報が存在の場合
            if (curControllerAlarmData.IsSupportedDriveRecorder && 0 < curControllerAlarmData.SymbolsAlarmOccurredInformation.Count)
            {
                List<string> titleAlarmOccurredInformations = new List<string>();
                foreach (AlarmInformationCallano alarmInformation in curControllerAlarmData.AlarmInformationList)
                {
                    // The titles come from the first alarm that shows occurred info, or from the
                    // first alarm's names when none does.
                    if (alarmInformation.IsShowAlarmOccurredInformation())
                    {
                        foreach (string itemTitleAlarmOccurredInformation in alarmInformation.DisplayDataAlarmOccurredInformation.Keys)
                        {
                            titleAlarmOccurredInformations.Add(itemTitleAlarmOccurredInformation);
                        }
                        break;
                    }
                }

                if (titleAlarmOccurredInformations.Count == 0)
                {
                    foreach (string titleAlarmOccurredInformation in curControllerAlarmData.AlarmInformationList.First().NameAlarmOccurredInformation.Values)
                    {
                        titleAlarmOccurredInformations.Add(titleAlarmOccurredInformation);
                    }
                }

                dataAlarmList.Append(',');
                dataAlarmList.Append(string.Join(','.ToString(), titleAlarmOccurredInformations));
                foreach (var information in curControllerAlarmData.AlarmInformationList)
                {
                    List<string> textAlarmOccuredInformation = new List<string>();

                    if (information.IsShowAlarmOccurredInformation())
                    {
                        foreach (var strInformation in information.DisplayDataAlarmOccurredInformation.Values)
                        {
                            textAlarmOccuredInformation.Add(strInformation);
                        }
                    }
                    else
                    {
                        // A row without occurred info gets one empty cell per title, keeping the
                        // column count aligned.
                        foreach (var titleAlarmOccurredInformation in titleAlarmOccurredInformations)
                        {
                            textAlarmOccuredInformation.Add(string.Empty);
                        }
                    }
                    textAlarmOccuredInformations.Add(string.Join(','.ToString(), textAlarmOccuredInformation));
                }
            }

            dataAlarmList.Append(Environment.NewLine);

            var ii = 0;
            foreach (AlarmInformationCallano alarm in curControllerAlarmData.AlarmInformationList)
            {
                var dataAlarmLine = new StringBuilder();
                if (ii == 0)
                {
                    dataAlarmLine.Append(ResourceJapanese.RowFirstTitleAlarmList + ",");
                }
                else
                {
                    dataAlarmLine.Append(string.Format(ResourceJapanese.RowLaterTitleAlarmList, ii) + ",");
                }

                int trAlarmCode = Convert.ToInt32(alarm.AlarmCode, 16);
                // Rows with code 0 are written with only their title column.
                if (trAlarmCode != 0)
                {
                    // 0/0000 -> 0/9999:59:59 (99日9時間59分59秒：9999:59:59)
                    if (ResourceNotLanguage.NothingTotalTimeLabel != alarm.AlarmOccurredTime)
                    {
                        var tmpStrOccDt = alarm.AlarmOccurredTime.Split(ResourceNotLanguage.HalfSpace[0]);
                        // 先頭０除去
                        var tmpStrOccTime = tmpStrOccDt[0].TrimStart(ResourceNotLanguage.StringZero[0]);
                        tmpStrOccTime = string.Empty == tmpStrOccTime ? ResourceNotLanguage.StringZero : tmpStrOccTime;
                        var strOccDt = tmpStrOccTime + ResourceNotLanguage.HalfSpace + tmpStrOccDt[1];
                        dataAlarmLine.Append(strOccDt + ",");
                    }
                    else
                    {
                        dataAlarmLine.Append(alarm.AlarmOccurredTime + ",");
                    }

                    // Group code and group name columns are written only when group data exists
                    // for the row.
                    if (alarm.ArrayAlarmDisplayData != null && (alarm.ArrayAlarmDisplayData).First().GroupDisplayData != null)
                    {
                        dataAlarmLine.Append(alarm.ArrayAlarmDisplayData.First().GroupDisplayData.IdGroupCode + ",");
                        dataAlarmLine.Append(alarm.ArrayAlarmDisplayData.First().GroupDisplayData.GroupName + ",");
                    }
                    dataAlarmLine.Append(alarm.AlarmCode + ",");

                    if (alarm.ArrayAlarmDisplayData != null)
                    {
                        var AlarmName = alarm.ArrayAlarmDisplayData.First().Name;
                        var tmpAlarmName = string.Empty;
                        // 文字列内に','を含む場合ダブルクォーテーションで囲んでいる
                        if (AlarmName.Contains(ResourceNotLanguage.Comma))
                        {
                            tmpAlarmName = "\"" + AlarmName + "\"";
                        }
                        else
                        {
                            tmpAlarmName = AlarmName;
                        }

                        dataAlarmLine.Append(tmpAlarmName + ",");
                    }
                    dataAlarmLine.Append(alarm.AlarmDetailedCode + ",");
                    dataAlarmLine.Append(alarm.AlarmAddress);
                }
                dataAlarmList.Append(dataAlarmLine.ToString());
                dataAlarmList.Append(Environment.NewLine);
                ii++;
            }

            return dataAlarmList.ToString();
        }
        #endregion

        #region アラームリスト情報を受け取った際、それをAlarmDataTableに渡す関数

        /// <summary>
        /// アラーム表示データテーブルを作成して返す
        /// </summary>
        /// <param name="targetMachine">スレーブ機器情報</param>
        /// <param name="applicationControlGui"></param>
        /// <returns>アラーム表示用のデータテーブル</returns>
        private AlarmDataTable CreateListAlarmCodeInformation(ushort idTarget, InformationSlaveMachine? targetMachine, ApplicationControlGui applicationControlGui)
        {
            var curControllerAlarmData = GetControllerAlarmData(idTarget);

            // "00" is used for both codes when no slave info is available.
            string controllerSeries = "00";
            string controllerType = "00";

            // Online, the connection's slave info is used. Offline, the info loaded from the file
            // is used.
            if(BranoFen.Windows.ElephantGui.ApplicationControlGui.IsIdTargetOnLine(idTarget))
            {
                //IDターゲットオンライン
                if (targetMachine is not null)
                {
                    controllerSeries = targetMachine.CodeSystem;
                    controllerType = targetMachine.CodeUnit;
                }
            }
            else
            {
                //IDターゲットオフライン
                if (curControllerAlarmData.InformationSlaveMachine is not null)
                {
                    controllerSeries = curControllerAlarmData.InformationSlaveMachine.CodeSystem;
                    controllerType = curControllerAlarmData.InformationSlaveMachine.CodeUnit;
                }
            }

            AlarmDataTable alarmDataTable = new AlarmDataTable(controllerSeries,
                                                               controllerType,
                                                               TypeCommunication.EtherNet,
                                                               AlarmDataTable.JudgeDeviceSupportPress(applicationControlGui, idTarget),
                                                               AlarmDataTable.JudgeDeviceAlarm0EE(applicationControlGui, idTarget),
                                                               applicationControlGui.GetTypeActuatorSlaveMachine(idTarget, string.Empty));

            return alarmDataTable;
        }
        #endregion

        private ControllerMonitorData? GetControllerMonitorData(ushort idTarget)
        {
            ControllerMonitorData? controllerMonitorData = null;

            // Returns null when the target is not connected. The monitor data is looked up by IP
            // address and slave address.
            InformationSlaveMachine targetController = this._connectionManager.GetInfoController(idTarget);
            if (targetController != null)
            {
                string addressSlave = targetController.AddressSlave;
                string ipAddress = this._connectionManager.GetIpAddressController(idTarget);

                controllerMonitorData = this._controllerMonitorDataManager.GetControllerMonitorData(ipAddress, addressSlave);
            }

            return controllerMonitorData;
        }

        /// <summary>
        /// On first use, an entry is registered for the target, so callers treat the result as
        /// present.
        /// </summary>
        private ControllerAlarmData GetControllerAlarmData(ushort idTarget)
        {
            //指定された接続ユニットの制御データ管理情報を取得する
            ControllerAlarmData? controllertAlarmData = this._controllerAlarmDataManager.GetControllerAlarmData(idTarget);

            //制御データ管理情報が指定されていない場合
            if (controllertAlarmData == null)
            {
                //接続ユニットの制御データ管理情報を生成する
                this._controllerAlarmDataManager.RegisterControllerAlarmData(idTarget);

                //指定された接続ユニットの制御データ管理情報を取得する
                controllertAlarmData = this._controllerAlarmDataManager.GetControllerAlarmData(idTarget);
            }

            return controllertAlarmData;
        }

        /// <summary>
        /// コントローラから取得した通信解説部屋用の情報から
        /// 接続ユニスゲートウエイの種別、型式リスト、接続ユニット数を取得
        /// </summary>
        /// <param name="messageInfomationDrivers"></param>
        /// <param name="listInfomationDrivers"></param>
        /// <param name="countConnectedUnits"></param>
        /// <returns></returns>
        private bool GetInformationConnectedUnitGateway
        (
            string messageInfomationDrivers,
            out List<string>? listInfomationDrivers,
            out int countConnectedUnits
        )
        {
            bool supportedUnitGateway = false;
            List<string>? infomationDrivers = null;
            int count = 0;

            string messageInfo = messageInfomationDrivers;
            if (!string.IsNullOrEmpty(messageInfo))
            {
                // Format "1" carries the driver fields directly. The field count must equal the
                // IndexUnitConfigInformation member count, and the unit count is the number of
                // driver fields.
                var gets0x64Message = messageInfo.Split(',');
                var msgStartIndex = gets0x64Message[0];
                if (msgStartIndex == "1")
                {
                    if (gets0x64Message.Length == Enum.GetValues(typeof(IndexUnitConfigInformation)).Length)
                    {
                        infomationDrivers = new List<string>();
                        for (int ii = 1; ii < gets0x64Message.Length; ii++)
                        {
                            infomationDrivers.Add(gets0x64Message[ii]);
                        }
                        supportedUnitGateway = true;
                        count = infomationDrivers.Count();
                    }
                }
                else if (msgStartIndex == "2")
                {
                    // Format "2" carries the unit count in field 1 and the drivers after it, e.g.
                    // "2,3,A,B" gives drivers [A, B] with count 3.
                    if (2 <= gets0x64Message.Length)
                    {
                        infomationDrivers = new List<string>();
                        for (int ii = 2; ii < gets0x64Message.Length; ii++)
                        {
                            infomationDrivers.Add(gets0x64Message[ii]);
                        }
                        try
                        {
                            // If the count does not parse, the method returns false but the driver
                            // list is still handed out.
                            count = Int32.Parse(gets0x64Message[1]);
                            supportedUnitGateway = true;
                        }
                        catch
                        {
                        }
                    }
                }
            }
            // Any other format, or an empty message, returns false with a null list and a count of
            // 0.
            listInfomationDrivers = infomationDrivers;
            countConnectedUnits = count;
            return supportedUnitGateway;
        }

        #region ファイル出力用　文字列処理
        /// <summary>
        /// ファイル内に記録する文字列を作成して返す
        /// </summary>
        /// <param name="title">タイトル</param>
        /// <param name="data">保存データ</param>
        /// <returns>文字列</returns>
        private string CreateLineTextSave(string title, string data)
        {
            // Produces lines of the form "title:,data" followed by a newline.
            StringBuilder value = new StringBuilder();
            value.Append(title);
            value.Append(':');
            value.Append(',');
            value.Append(data);
            value.Append(Environment.NewLine);

            return value.ToString();
        }

        /// <summary>
        /// ファイルヘッダの文字列を作成して返す
        /// </summary>
        /// <returns>ファイルヘッダ文字列</returns>
        private string CreateFileHeader()
        {
            StringBuilder value = new StringBuilder();
            //日時
            value.Append(CreateLineTextSave(ResourceJapanese.DateTimeSaved, DateTime.Now.ToString(ResourceNotLanguage.TimeDayToDisplayFormat)));

            //アプリケーション名
            value.Append(CreateLineTextSave(ResourceJapanese.ApplicationName, ResourceJapanese.NameApplication));
            //アプリケーションバージョン
            value.Append(CreateLineTextSave(ResourceJapanese.VersionApplication, System.Reflection.Assembly.GetExecutingAssembly().GetName().ToString()));

            return value.ToString();
        }

        /// <summary>
        /// グループデータ出力用文字列を作成して返す
        /// </summary>
        /// <returns></returns>
        private string CreateFileGroupData(AlarmDataTable alarmDataTable)
        {
            StringBuilder value = new StringBuilder();
            // The group dictionary field is overwritten with the table's dictionary on every save.
            _dictionaryGroupDisplayData = alarmDataTable.GetDictionaryGroupDisplayData();
            value.Append(ResourceJapanese.GroupCode);
            value.Append(',');
            value.Append(ResourceJapanese.GroupName);
            value.Append(Environment.NewLine);

            foreach (KeyValuePair<TypeGroupCode, Dictionary<List<ControllerSeries>, Dictionary<TypeTroubleShootingGroupCode, AlarmGroupDisplayData>>> itrDicGrpDispDatas in _dictionaryGroupDisplayData)
            {
                foreach (KeyValuePair<List<ControllerSeries>, Dictionary<TypeTroubleShootingGroupCode, AlarmGroupDisplayData>> itrDisGpDispDatas in itrDicGrpDispDatas.Value)
                {
                    foreach (KeyValuePair<TypeTroubleShootingGroupCode, AlarmGroupDisplayData> itrAlarmGpDispData in itrDisGpDispDatas.Value)
                    {
                        var strIdGroupCode = itrAlarmGpDispData.Value.IdGroupCode;
                        var strGroupName = itrAlarmGpDispData.Value.GroupName;
                        // Entries whose code or name is null are skipped.
                        if ((strIdGroupCode != null) && (strGroupName != null))
                        {
                            value.Append(strIdGroupCode);
                            value.Append(',');
                            value.Append(strGroupName);
                            value.Append(Environment.NewLine);
                        }
                    }
                }
            }

            return value.ToString();
        }

        /// <summary>
        /// アラームデータ出力用文字列を作成して返す
        /// </summary>
        /// <returns></returns>
        private string CreateFileAlarmData(List<AlarmCodeInformation> listAlarmCodeInformation)
        {
            StringBuilder value = new StringBuilder();
            value.Append(ResourceJapanese.AlarmCode);
            value.Append(',');
            value.Append(ResourceJapanese.AlarmName);
            value.Append(Environment.NewLine);

            foreach (var ite in listAlarmCodeInformation)
            {
                value.Append(ite.CodeAlarmHexa);
                value.Append(',');
                // Alarm names are always quoted here, unlike in the alarm list file, where only
                // names containing a comma are quoted.
                value.Append("\"" + ite.NameAlarm + "\"");
                value.Append(Environment.NewLine);
            }
            return value.ToString();
        }

        #endregion
    }
}
