using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BranoFen.Windows.ElephantGui;
using CodeMaintenanceData = TeachingSoftware.Pages._46_FunctionMaintenance.CodeMaintenanceData;
using TeachingSoftware.Data;
using TeachingSoftware.Data._44_FunctionMonitor;
using TeachingSoftware.Data._44_FunctionMonitor.Background;
using TeachingSoftware.Data._44_FunctionMonitor.TypeCon;
using TeachingSoftware.Data._44_FunctionMonitor.TypeSel;
using TeachingSoftware.Data._90_AlarmInfoControl;
using TeachingSoftware.Data._90_AlarmInfoControl.TypeCon;
using TeachingSoftware.Data._95_MaintenanceMonitor;
using TeachingSoftware.Data._00_FunctionBasicApplication.Settings;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services._00_FunctionBasicApplication.Settings;
using TeachingSoftware.Services._F0_FunctionSmartWebUnit;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Services._40_FunctionCommunication.TypeSel;
using InfoConnectionService = TeachingSoftware.Services._40_FunctionCommunication.TypeSel.InfoConnectionService;

namespace TeachingSoftware.Services._44_FunctionMonitor.Background
{
    /// <summary>
    /// 監視データをファイルに保存するサービス（シングルトン）
    /// </summary>
    public class MonitorDataStorageService : IMonitorDataStorageService
    {
        /// <summary>
        /// 設定サービス
        /// </summary>
        private readonly ISettingsService _settingsService;

        /// <summary>
        /// ファイルアクセスサービス
        /// </summary>
        private readonly IFileAccessService _fileAccessService;

        /// <summary>
        /// コントローラーデータ管理クラス
        /// </summary>
        private readonly ControllerMonitorDataManager _controllerMonitorDataManager;

        /// <summary>
        /// コントローラーアラームデータ管理クラス
        /// </summary>
        private readonly ControllerAlarmDataManager _controllerAlarmDataManager;

        /// <summary>
        /// コントローラー接続管理クラス
        /// </summary>
        private readonly ConnectionManager _conConnectionManager = ConnectionManager.Instance;

        /// <summary>
        /// コントローラー接続管理クラス（セレクタ）
        /// </summary>
        private readonly ConnectionManagerSel _selConnectionManager = ConnectionManagerSel.Instance;

        /// <summary>
        /// セレクタ情報管理クラス
        /// </summary>
        private readonly InfoConnectionService _selInfoConnectionService;

        /// <summary>
        /// ファイルアクセスを保護するためのロック
        /// </summary>
        private readonly SemaphoreSlim _fileLock = new SemaphoreSlim(1, 1);

        /// <summary>
        /// 最大時間（ModbusRegister）
        /// </summary>
        private const uint MAX_TIME_DWORD = 3155759999;

        /// <summary>
        /// 1分間の秒数
        /// </summary>
        private const uint QNT_SEC_1MINUTE = 60;

        /// <summary>
        /// 1時間の分数
        /// </summary>
        private const uint QNT_MINUTE_1HOUR = 60;

        /// <summary>
        /// 1日の時間数
        /// </summary>
        private const uint QNT_HOUR_1DAY = 24;

        /// <summary>
        /// 最大日数（閏年）
        /// </summary>
        private const uint MAX_DAY_LEAP_YEAR = 366;

        /// <summary>
        /// 最大日数（閏年以外）
        /// </summary>
        private const uint MAX_DAY_NRML_YEAR = 365;

        /// <summary>
        /// 各月の最大日数（閏年以外）
        /// </summary>
        private readonly byte[] DayMaxNrml = new byte[12] { 31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };

        /// <summary>
        /// 各月の最大日数（閏年）
        /// </summary>
        private readonly byte[] DayMaxLeap = new byte[12] { 31, 29, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };

        /// <summary>
        /// コンストラクター
        /// </summary>
        /// <param name="settingsService">設定サービス</param>
        /// <param name="fileAccessService">ファイルアクセスサービス</param>
        /// <param name="controllerMonitorDataManager">コントローラーモニターデータ管理</param>
        /// <param name="controllerAlarmDataManager">コントローラーアラームデータ管理</param>
        /// <param name="selInfoConnectionService">セレクタ接続管理</param>
        public MonitorDataStorageService(
            ISettingsService settingsService,
            IFileAccessService fileAccessService,
            ControllerMonitorDataManager controllerMonitorDataManager,
            ControllerAlarmDataManager controllerAlarmDataManager,
            InfoConnectionService selInfoConnectionService)
        {
            _settingsService = settingsService;
            _fileAccessService = fileAccessService;

            _controllerMonitorDataManager = controllerMonitorDataManager;
            _controllerAlarmDataManager = controllerAlarmDataManager;
            _selInfoConnectionService = selInfoConnectionService;
        }

        #region パブリック
        #region IMonitorDataStorageService実装メソッド

        /// <summary>
        /// 現在の監視データをファイルに保存する
        /// </summary>
        /// <param name="cancellationToken">キャンセルトークン</param>
        /// <returns>タスク</returns>
        public async Task SaveSnapshotAsync(CancellationToken cancellationToken = default)
        {
            // スナップショットの作成
            var snapshot = GetMonitorDataSnapshot();
            // GetMonitorDataSnapshot always returns a new object, so this guard does not fire with
            // the shown code.
            if (snapshot == null)
            {
                throw new ArgumentNullException(nameof(snapshot));
            }
            // 監視対象の機器が存在しない場合はスキップ
            if (snapshot.DeviceDataList == null || !snapshot.DeviceDataList.Any())
            {
                Console.WriteLine("保存対象のデバイスデータが存在しません。");
                return;
            }

            // Snapshot failures are only logged, so the caller never sees an exception from
            // writing.
            try
            {
                string fileName = snapshot.GetFileName();

                // 保存先のパスを作成
                string fullPath = Path.Combine(await _settingsService.GetFolderPathMonitor(), fileName);
                string directoryPath = Path.GetDirectoryName(fullPath);

                // スナップショットファイルを保存
                var sb = new List<string>();
                sb.Add(DetailedMonitorData.GetCsvHeader());
                foreach (var deviceData in snapshot.DeviceDataList)
                {
                    sb.Add(deviceData.ToCsvLine());
                }
                 // The last argument is false; the file name comes from the snapshot, and this
                 // write happens before old-file trimming, so the new file counts toward the
                 // limit.
                 await _fileAccessService.WriteText(fullPath, sb.ToArray(), false);

                Console.WriteLine($"スナップショットを保存しました: ファイル={fileName}, 機器数={snapshot.DeviceDataList.Count}, 時刻={snapshot.Timestamp}");

                // 監視データのファイルが保存数を超えて保存している場合、最も古いリストを削除する
                _ = Task.Run(() => EnforceMaxFileCountAsync(cancellationToken), cancellationToken);
            }
            catch (Exception ex)
            {
                Console.WriteLine($"スナップショット保存中にエラーが発生しました: Timestamp={snapshot.Timestamp}");
                Console.WriteLine($"{ex.ToString()}");
            }
        }

        /// <summary>
        /// ファイル数が規定数を超えないように、古い順に削除する
        /// </summary>
        /// <param name="cancellationToken">キャンセルトークン</param>
        private async Task EnforceMaxFileCountAsync(CancellationToken cancellationToken)
        {
            try
            {
                string basePath = await _settingsService.GetFolderPathMonitor();
                var fileNames = await _fileAccessService.GetFileNames(basePath, ResourceNotLanguage.ExtensionCsv);

                // Files are ranked newest first by last write time, so Skip(maxFiles) removes the
                // oldest ones beyond the limit.
                var files = fileNames
                .Select(f => new FileInfo(Path.Combine(basePath, f)))
                .OrderByDescending(f => f.LastWriteTimeUtc)
                .ToList();

                var settings = await _settingsService.GetSettingsAsync();
                var settingMonitor = settings.DataCollection.Monitor;
                ushort maxFiles = settingMonitor.HistoryCount;
                // A HistoryCount of zero deletes every CSV file in the folder, including the one
                // just written.
                if (files.Count > maxFiles)
                {
                    var filesToDelete = files.Skip(maxFiles);
                    // Each deletion is awaited in turn; one failure stops the remaining deletions
                    // and is only logged.
                    foreach (var file in filesToDelete)
                    {
                        await _fileAccessService.Delete(file.FullName);
                        Console.WriteLine($"ファイル数制限により削除: {file.Name}");
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("ファイル数制限処理中にエラーが発生しました");
                Console.WriteLine($"{ex.ToString()}");
            }
        }

        /// <summary>
        /// ファイル一覧を取得する（UI用）
        /// </summary>
        /// <returns>ファイル一覧</returns>
        public async Task<IEnumerable<string>> GetSavedFilesAsync()
        {
            // ファイルアクセスは非同期で実行
            var result = await Task.Run(async () =>
            {
                try
                {
                    string basePath = await _settingsService.GetFolderPathMonitor();

                    // The folder path is fetched a second time here, while basePath is used for
                    // the FileInfo paths; both must point to the same folder.
                    string[] fileNames = await _fileAccessService.GetFileNames(await _settingsService.GetFolderPathMonitor(), ResourceNotLanguage.ExtensionCsv);

                    // ファイル名で返す
                    var files = fileNames
                        .Select(f => new FileInfo(Path.Combine(basePath, f)))
                        .OrderByDescending(f => f.LastWriteTimeUtc) // 日時で降順
                        .Select(f => f.Name)                        // ファイル名を取得
                        .ToList();

                    return files;
                }
                catch (Exception ex)
                {
                    Console.WriteLine("ファイル一覧取得中にエラーが発生しました");
                    Console.WriteLine($"{ex.ToString()}");
                    return Enumerable.Empty<string>();
                }
            });

            return result;
        }

        #endregion
        #endregion

        /// <summary>
        /// 監視データスナップショットデータを取得する
        /// </summary>
        /// <returns>監視データスナップショットデータ</returns>
        private MonitorDataSnapshot GetMonitorDataSnapshot()
        {
            // 監視データを取得する
            var monitorDataSnapshot = new MonitorDataSnapshot();

            // 現在の日時をスナップショットの日時とする　（この時刻を用いてタイミングをあわせる）
            monitorDataSnapshot.Timestamp = DateTime.Now;

            // Conを対象機器のデータを取得
            var detailedMonitorDataCon = GetDetailedMonitorDataCon();
            if (detailedMonitorDataCon != null)
            {
                monitorDataSnapshot.DeviceDataList.AddRange(detailedMonitorDataCon);
            }
            // SELを対象機器のデータを取得
            var detailedMonitorDataSel = GetDetailedMonitorDataSel();
            if (detailedMonitorDataSel != null)
            {
                monitorDataSnapshot.DeviceDataList.AddRange(detailedMonitorDataSel);
            }

            return monitorDataSnapshot;
        }

        /// <summary>
        /// 機器画面の監視データを取得する
        /// </summary>
        /// <returns>監視データリスト</returns>
        private List<DetailedMonitorData> GetDetailedMonitorDataCon()
        {
            var resultMonitorData = new List<DetailedMonitorData>();

            // GUIで接続中の台装置IDリストを読み込み
            List<ushort> listIdTargetFunc = _conConnectionManager.GetListIdTargetFunc();
            // Controllers without controller info or monitor data are skipped, with no row written
            // for them.
            foreach (var idModule in listIdTargetFunc)
            {
                // IDから対象機器情報を取得
                var infoTarget = _conConnectionManager.GetInfoController(idModule);
                if (infoTarget == null)
                {
                    continue;
                }

                // IDから対象機器のIPアドレスを取得
                string ipAddress = _conConnectionManager.GetIpAddressController(idModule);
                string addrSlave = infoTarget.AddressSlave;

                // IPアドレス、スレーブアドレスから対象機器のモニタデータを取得
                var tempMonitorData = _controllerMonitorDataManager.GetControllerMonitorData(ipAddress, addrSlave);
                if (tempMonitorData == null)
                {
                    continue;
                }

                // アラーム情報リスト
                var alarmInfos = new List<AlarmInformation>();

                // 選択したキーのアラーム情報の取得
                var controllerAlarmData = _controllerAlarmDataManager.GetControllerAlarmData(idModule);
                if (controllerAlarmData != null)
                {
                    alarmInfos = controllerAlarmData.AlarmInformations;
                }

                // アラーム情報とアラーム情報詳細を取得
                var alarmInfo = GetAlarmInformation(
                    alarmInfos.Count > 0 ? alarmInfos.First().CodeAlarm : null,
                    alarmInfos);

                // 監視データ
                var resultMonitor = new DetailedMonitorData()
                {
                    // 機器番号: アドレス"00h"～"0Fh"の値を、"01"～"16"とする　"-"は元の値
                    ControllerNumber = ApplicationControlGui.GetNumberController(infoTarget.AddressSlave, infoTarget.TypeMachine),
                    ControllerNameSystem = infoTarget.NameDevice,
                    ControllerNameUser = infoTarget.NameDeviceUser,
                    IpAddress = ipAddress,
                    SerialCodeController = infoTarget.CodeSerialSlaveMachine,                       // シリアル番号(コントローラー)
                    SerialCodeActuator = infoTarget.CodeSerialActuator,                             // シリアル番号(アクチュエータ)
                    Model = infoTarget.ModelActuator,                                               // 機種（アクチュエータ型式　表示はなし)
                    ManuAutoState = tempMonitorData.ManuActionModeMonitorData.IsStateManu,
                    ServoOnState = tempMonitorData.StatusMonitorData.IsServoOn,
                    DriveStopState = IsDriveStopState(tempMonitorData.StatusMonitorData.StopFunctionStatus),
                    PowerCutoff = !tempMonitorData.StatusMonitorData.IsDrivingSource,
                    StopState = tempMonitorData.StatusMonitorData.IsEmergencyStop,
                    RoboPumpOperationState = tempMonitorData.StatusMonitorData.NumberInternalStatus != null ? ApplicationControlGui.GetTextMoveStatus(((int)tempMonitorData.StatusMonitorData.NumberInternalStatus.Value).ToString()) : string.Empty,

                    CurrentPosition = tempMonitorData.StatusMonitorData.CurrentPositionInformation.CurrentPositionMm,
                    CurrentPressure = tempMonitorData.StatusMonitorData.CurrentPressure,
                    CurrentSpeed = tempMonitorData.StatusMonitorData.CurrentSpeedInformation.SpeedMm,
                    OverloadLevel = tempMonitorData.StatusMonitorData.OverloadLevel,
                    TotalMoveCount = GetTotalMoveCount(tempMonitorData.MaintenanceMonitorData.MaintenanceInformations),
                    TotalDistance = GetTotalDistance(tempMonitorData.MaintenanceMonitorData.MaintenanceInformations),
                    CurrentFeedback = tempMonitorData.StatusMonitorData.FeedbackCurrentInformation.CurrentFeedbackCurrentValue,
                    CurrentCommand = tempMonitorData.StatusMonitorData.CommandCurrentInformation.CurrentCommandValue,
                    CurrentWithoutRippleCompensation = tempMonitorData.StatusMonitorData.RippleUnguaranteedCurrentInformation.CurrentRippleUnguaranteedCurrentValue,
                    RatedCurrent = tempMonitorData.StatusMonitorData.RatedCurrent,
                    LoadCellCurrentLoad = tempMonitorData.LoadcellMonitorData.CurrentLoad,
                    AlarmOccurrenceTime = string.IsNullOrEmpty(alarmInfo.OccurrenceTime) ? string.Empty : alarmInfo.OccurrenceTime,
                    AlarmCode = alarmInfo.CodeAlarm,
                    AlarmDetailCode = alarmInfo.CodeAlarmDetail
                };

                resultMonitorData.Add(resultMonitor);
            }

            return resultMonitorData;
        }

        /// <summary>
        /// ドライブ停止状態を判定する
        /// </summary>
        /// <param name="stopFunctionStatus">ドライブ停止ステータス</param>
        /// <returns>ドライブ停止状態</returns>
        private bool? IsDriveStopState(StopFunctionStatus stopFunctionStatus)
        {
            bool? stateDriveStop = null;
            // Returns null when both inputs are unknown, true when either reports a stop, and
            // false when a known state reports no stop.
            if (stopFunctionStatus.IsStateStoSs1 != null || stopFunctionStatus.IsStateSs2 != null)
            {
                stateDriveStop = false;

                if (stopFunctionStatus.IsStateStoSs1 == true)
                {
                    stateDriveStop = true;
                }

                if (stopFunctionStatus.IsStateSs2 == true)
                {
                    stateDriveStop = true;
                }
            }

            return stateDriveStop;
        }

        /// <summary>
        /// 総移動回数を取得する
        /// </summary>
        /// <param name="maintenanceInformations">メンテナンス情報リスト</param>
        /// <returns>総移動回数</returns>
        private ulong? GetTotalMoveCount(List<MaintenanceInformation> maintenanceInformations)
        {
            ulong? qtyTotalMove = null;

            // 総移動回数
            var tlmc = maintenanceInformations.FirstOrDefault(m => m.CodeMaintenanceData == CodeMaintenanceData.TLMC);
            if (tlmc != null && tlmc.Data != null)
            {
                // A failed parse is not reported; the count becomes 0 rather than null, while a
                // missing entry stays null.
                ulong.TryParse(tlmc.Data, out ulong qtyTLMC);
                qtyTotalMove = qtyTLMC;
            }

            return qtyTotalMove;
        }

        /// <summary>
        /// 積算移動距離を取得する
        /// </summary>
        /// <param name="maintenanceInformations">メンテナンス情報リスト</param>
        /// <returns>積算移動距離</returns>
        private double? GetTotalDistance(List<MaintenanceInformation> maintenanceInformations)
        {
            double? qtyTotalDistance = null;
            // 合計距離
            var tlmc = maintenanceInformations.FirstOrDefault(m => m.CodeMaintenanceData == CodeMaintenanceData.ODOM);
            if (tlmc != null && tlmc.Data != null)
            {
                // As with the move count, unparseable text becomes 0 and only a missing entry
                // yields null.
                double.TryParse(tlmc.Data, out double qtyODOM);
                qtyTotalDistance = qtyODOM;
            }

            return qtyTotalDistance;
        }

        /// <summary>
        /// アラーム情報を取得する
        /// </summary>
        /// <param name="codeAlarmCurrent">アラームコード</param>
        /// <param name="alarmInformations">アラーム情報リスト</param>
        /// <returns>アラーム情報</returns>
        private AlarmInformation GetAlarmInformation(ushort? codeAlarmCurrent, List<AlarmInformation> alarmInformations)
        {
            // アラーム情報
            string occurrenceTime = null;
            ushort? codeDetailAlarm = null;
            // A code of zero is treated as no alarm, so time and detail stay null while the code
            // itself is still passed through.
            if (codeAlarmCurrent is not null
            && (int)codeAlarmCurrent != 0)
            {
                var alarmInfo = alarmInformations.FirstOrDefault(a => (int?)a.CodeAlarm == (int?)codeAlarmCurrent);
                if (alarmInfo != null)
                {
                    occurrenceTime = alarmInfo.OccurrenceTime;
                    codeDetailAlarm = alarmInfo.CodeAlarmDetail;
                }
            }

            // アラーム情報を更新
            var result = new AlarmInformation(occurrenceTime, codeAlarmCurrent, codeDetailAlarm, null, null, null);

            return result;
        }

        /// <summary>
        /// セレクタ画面の監視データを取得する
        /// </summary>
        /// <returns>監視データリスト</returns>
        private List<DetailedMonitorData> GetDetailedMonitorDataSel()
        {
            var resultMonitorData = new List<DetailedMonitorData>();

            // セレクタ機器を対象に抽出
            var listInfoCon = _selConnectionManager.GetInfoConnectedControllerAll();

            // Each SEL controller yields one system row first, then its axis rows, then its EC
            // rows, and the CSV keeps that order.
            foreach (var infoCon in listInfoCon)
            {
                // IPアドレスからコントロール取得
                var infoCtrlController = SelCtrlManager.Instance.GetControlSel(infoCon.IpAddressController);
                if (infoCtrlController is null)
                {
                    continue;
                }

                var infoCtrl = infoCtrlController.GetInfoCtrl();

                #region システム
                // 機器番号は空
                // 機器 "システム種別"
                #region システム
                var systemResult = new DetailedMonitorData();
                systemResult.ControllerNumber = string.Empty;
                switch (infoCtrl.InfoControllerCom.TypeController)
                {
                    case SelControllerLibrary.Enum.TypeController.RSEL:
                        systemResult.ControllerNameSystem = ResourceNotLanguage.Rsel;
                        break;
                    case SelControllerLibrary.Enum.TypeController.XSEL2_TS_TL:
                    case SelControllerLibrary.Enum.TypeController.XSEL2_TSX_TLX:
                        systemResult.ControllerNameSystem = ResourceNotLanguage.Xsel2;
                        break;

                    default:
                        break;
                }
                systemResult.ControllerNameUser = string.Empty;
                systemResult.IpAddress = infoCon.IpAddressController;
                systemResult.SerialCodeController = infoCtrl.InfoControllerCom.SerialCode;
                systemResult.SerialCodeActuator = string.Empty;
                systemResult.Model = string.Empty;

                // システムステータス
                systemResult.ManuAutoState = infoCtrl.InfoControllerCom.InfoSystemStatus.IsModeAuto;
                systemResult.ServoOnState = null;
                systemResult.DriveStopState = null;
                systemResult.EnableSwitch = infoCtrl.InfoControllerCom.InfoSystemStatus.IsOpenSafetyGate;
                systemResult.ProgramRunning = infoCtrl.InfoControllerCom.InfoSystemStatus.IsExecuteProgram;
                systemResult.PowerCutoff = infoCtrl.InfoControllerCom.InfoSystemStatus.IsShutoutDriveSrc;
                systemResult.StopState = infoCtrl.InfoControllerCom.InfoSystemStatus.IsInputEMGStop;
                systemResult.RoboPumpOperationState = null;

                systemResult.CurrentPosition = null;
                systemResult.CurrentPressure = null;
                systemResult.CurrentSpeed = null;
                systemResult.OverloadLevel = null;
                systemResult.TotalMoveCount = null;
                systemResult.TotalDistance = null;
                systemResult.CurrentFeedback = null;
                systemResult.CurrentCommand = null;
                systemResult.CurrentWithoutRippleCompensation = null;
                systemResult.RatedCurrent = null;                               // 定格電流(mA)
                systemResult.LoadCellCurrentLoad = null;
                systemResult.AlarmOccurrenceTime = string.Empty;
                systemResult.AlarmCode = null;

                systemResult.AlarmDetailCode = null;

                systemResult.UserErrorNo = infoCtrl.InfoControllerCom.InfoSystemStatus.NumberSystemUserErrorMostSerious.ToString("X4");
                systemResult.SystemErrorNo = infoCtrl.InfoControllerCom.InfoSystemStatus.NumberSystemErrorMostSerious.ToString("X4");
                systemResult.SystemErrorOccurrenceDate = _selInfoConnectionService?.InfoErrorSystem?.DateTimeSystemError;

                var systemError = string.Empty;
                // Joins four words as 8-digit hex separated by single spaces, with no trailing
                // space; this reads the shared connection service, so every controller row gets
                // the same system error text.
                for (int cnt = 0; cnt < 4; cnt++)
                {
                    systemError += _selInfoConnectionService?.InfoErrorSystem?.InfoSystemError[cnt].ToString("X8");
                    if (cnt <= 2)
                    {
                        systemError += " ";
                    }
                }
                systemResult.SystemErrorInfo = systemError;

                // 機器情報を追加
                resultMonitorData.Add(systemResult);
                #endregion
                #endregion

                // IP,ポート番号からモニタデータ取得
                var tempMonitorData = _controllerMonitorDataManager.GetControllerMonitorData(
                    infoCon.IpAddressController,
                    infoCon.PortNumber);
                // The system row is already added at this point, so a controller without monitor
                // data still appears once, with no axis or EC rows.
                if (tempMonitorData == null)
                {
                    continue;
                }

                #region ロボ、ポンプ
                #region ロボ
                // 軸グループ1～2、各グループの軸1～8を対象とする
                for (byte noAxisGrp = 1; noAxisGrp <= 2; noAxisGrp++)
                {
                    if (!infoCtrl.InfoControllerCom.InfoAxisGrp.ContainsKey(noAxisGrp))
                    {
                        continue;
                    }

                    for (byte noUnit = 1; noUnit <= 8; noUnit++)
                    {
                        // Bit (noUnit − 1) of PtnValidLogicAxis marks axis noUnit as valid; for
                        // example 0x05 selects axes 1 and 3.
                        if ((infoCtrl.InfoControllerCom.InfoAxisGrp[noAxisGrp].PtnValidLogicAxis & (1 << (noUnit - 1))) != 0)
                        {
                            byte noSlave = infoCtrl.InfoControllerCom.InfoAxisGrp[noAxisGrp].infoAxes[noUnit - 1].NoUnit;
                            byte noAxisUnit = infoCtrl.InfoControllerCom.InfoAxisGrp[noAxisGrp].infoAxes[noUnit - 1].NoAxisUnit;

                            var axisResult = new DetailedMonitorData();
                            // Labels include the group number only when group 2 exists, so
                            // single-group controllers keep the shorter "AxisN" form.
                            if (infoCtrl.InfoControllerCom.InfoAxisGrp.ContainsKey(2))
                            {
                                axisResult.ControllerNumber = string.Format("Axis{0}-{1}", noAxisGrp, noUnit);
                            }
                            else
                            {
                                axisResult.ControllerNumber = string.Format("Axis{0}", noUnit);
                            }
                            axisResult.ControllerNameSystem = systemResult.ControllerNameSystem;
                            axisResult.IpAddress = systemResult.IpAddress;
                            // Serial codes are looked up through the unit and unit-axis numbers of
                            // the axis; when either key is absent, both serial fields become empty
                            // strings instead of throwing.
                            if (infoCtrl.InfoControllerCom.InfoSlave.ContainsKey(noSlave) &&
                                infoCtrl.InfoControllerCom.InfoSlave[noSlave].InfoSlaveAxis.ContainsKey(noAxisUnit))
                            {
                                axisResult.SerialCodeController = infoCtrl.InfoControllerCom.InfoSlave[noSlave].InfoSlaveAxis[noAxisUnit].SerialCode;
                                axisResult.SerialCodeActuator = infoCtrl.InfoControllerCom.InfoSlave[noSlave].InfoSlaveAxis[noAxisUnit].SerialCodeConnectingActuator;
                            }
                            else
                            {
                                axisResult.SerialCodeController = string.Empty;
                                axisResult.SerialCodeActuator = string.Empty;
                            }
                            axisResult.Model = string.Empty;

                            // システムステータス
                            axisResult.ManuAutoState = null;
                            axisResult.ServoOnState = tempMonitorData.AxisStatusMonitorData[noAxisGrp - 1, noUnit - 1].IsServoOn;
                            axisResult.DriveStopState = null;
                            axisResult.EnableSwitch = null;
                            axisResult.ProgramRunning = null;
                            axisResult.PowerCutoff = null;
                            axisResult.StopState = null;
                            axisResult.RoboPumpOperationState = null;

                            if (tempMonitorData.AxisStatusMonitorData[noAxisGrp - 1, noUnit - 1].CurrentPosition != null)
                            {
                                axisResult.CurrentPosition = (double)(tempMonitorData.AxisStatusMonitorData[noAxisGrp - 1, noUnit - 1].CurrentPosition.Value);
                            }
                            else
                            {
                                axisResult.CurrentPosition = null;
                            }
                            axisResult.CurrentPressure = null;
                            axisResult.CurrentSpeed = null;
                            axisResult.OverloadLevel = tempMonitorData.ServoAddMonitorData[noAxisGrp - 1, noUnit - 1].MotorLoad;
                            axisResult.TotalMoveCount = tempMonitorData.MaintenanceMonitorData[noAxisGrp - 1, noUnit - 1].TotalMoves;
                            axisResult.TotalDistance = tempMonitorData.MaintenanceMonitorData[noAxisGrp - 1, noUnit - 1].TotalMileage;

                            if (tempMonitorData.ServoAddMonitorData[noAxisGrp - 1, noUnit - 1].MotorFeedbackCurrent != null)
                            {
                                // Feedback current is stored in tenths, so a raw 125 becomes 12.5.
                                axisResult.CurrentFeedback = (int)tempMonitorData.ServoAddMonitorData[noAxisGrp - 1, noUnit - 1].MotorFeedbackCurrent.Value / 10d;
                            }
                            else
                            {
                                axisResult.CurrentFeedback = null;
                            }

                            if (tempMonitorData.ServoAddMonitorData[noAxisGrp - 1, noUnit - 1].MotorCommandCurrent != null)
                            {
                                axisResult.CurrentCommand = (int)tempMonitorData.ServoAddMonitorData[noAxisGrp - 1, noUnit - 1].MotorCommandCurrent.Value / 10d;
                            }
                            else
                            {
                                axisResult.CurrentCommand = null;
                            }
                            axisResult.CurrentWithoutRippleCompensation = null;

                            axisResult.RatedCurrent = infoCtrl.InfoControllerCom.InfoAxisGrp[noAxisGrp].infoAxes[noUnit - 1].MotorRatedCurrent;
                            axisResult.LoadCellCurrentLoad = null;
                            axisResult.AlarmOccurrenceTime = infoCtrl.InfoControllerCom.InfoErrorAxis[noAxisGrp - 1, noUnit - 1].DateTimeSystemError;
                            axisResult.AlarmCode = infoCtrl.InfoControllerCom.InfoErrorAxis[noAxisGrp - 1, noUnit - 1].NumberUserError;
                            axisResult.AlarmDetailCode = infoCtrl.InfoControllerCom.InfoErrorAxis[noAxisGrp - 1, noUnit - 1].NumberSystemError;
                            axisResult.UserErrorNo = string.Empty;
                            axisResult.SystemErrorNo = string.Empty;
                            axisResult.SystemErrorOccurrenceDate = string.Empty;
                            axisResult.SystemErrorInfo = string.Empty;

                            resultMonitorData.Add(axisResult);
                        }
                    }
                }

                #endregion
                #region ポンプ
                // EC軸1～16を対象とする
                for (byte noUnit = 1; noUnit <= 16; noUnit++)
                {
                    // EC units 1 to 16 are selected by bits 0 to 15 of PtnAxisEcAll.
                    if ((infoCtrl.InfoControllerCom.InfoEc.PtnAxisEcAll & (1 << (noUnit - 1))) != 0)
                    {
                        var ecResult = new DetailedMonitorData();
                        ecResult.ControllerNumber = "EC Axis" + noUnit.ToString();
                        ecResult.ControllerNameSystem = systemResult.ControllerNameSystem;
                        ecResult.IpAddress = systemResult.IpAddress;
                        ecResult.SerialCodeController = string.Empty;

                        if (tempMonitorData.EcAxisStatusMonitorData[noUnit - 1].SerialCode != null)
                        {
                            ecResult.SerialCodeActuator = tempMonitorData.EcAxisStatusMonitorData[noUnit - 1].SerialCode;
                        }
                        else
                        {
                            ecResult.SerialCodeActuator = string.Empty;
                        }

                        if (tempMonitorData.EcAxisStatusMonitorData[noUnit - 1].Model != null)
                        {
                            ecResult.Model = tempMonitorData.EcAxisStatusMonitorData[noUnit - 1].Model;
                        }
                        else
                        {
                            ecResult.Model = string.Empty;
                        }

                        if (tempMonitorData.EcAxisStatusMonitorData[noUnit - 1].ExtendedDeviceStatus != null &&
                            (tempMonitorData.EcAxisStatusMonitorData[noUnit - 1].ExtendedDeviceStatus & 0x2000u) != 0u)
                        {
                            ecResult.ManuAutoState = true;
                        }
                        else
                        {
                            ecResult.ManuAutoState = false;
                        }

                        if (tempMonitorData.EcAxisStatusMonitorData[noUnit - 1].SystemStatus != null &&
                            (tempMonitorData.EcAxisStatusMonitorData[noUnit - 1].SystemStatus & 0x0004u) != 0u)
                        {
                            ecResult.ServoOnState = true;
                        }
                        else
                        {
                            ecResult.ServoOnState = false;
                        }

                        ecResult.DriveStopState = null;

                        if (tempMonitorData.EcAxisStatusMonitorData[noUnit - 1].DeviceStatus2 != null &&
                            (tempMonitorData.EcAxisStatusMonitorData[noUnit - 1].DeviceStatus2 & 0x8000u) != 0u)
                        {
                            ecResult.EnableSwitch = true;
                        }
                        else
                        {
                            ecResult.EnableSwitch = false;
                        }

                        ecResult.ProgramRunning = null;

                        // A set bit 0 in SystemStatus means power is supplied; when the status is
                        // missing, PowerCutoff is reported as true.
                        if (tempMonitorData.EcAxisStatusMonitorData[noUnit - 1].SystemStatus != null &&
                            (tempMonitorData.EcAxisStatusMonitorData[noUnit - 1].SystemStatus & 0x0001u) != 0u)
                        {
                            ecResult.PowerCutoff = false;
                        }
                        else
                        {
                            ecResult.PowerCutoff = true;
                        }

                        if (tempMonitorData.EcAxisStatusMonitorData[noUnit - 1].ExtendedDeviceStatus != null &&
                            (tempMonitorData.EcAxisStatusMonitorData[noUnit - 1].ExtendedDeviceStatus & 0x8000u) != 0u)
                        {
                            ecResult.StopState = true;
                        }
                        else
                        {
                            ecResult.StopState = false;
                        }

                        if (tempMonitorData.EcAxisStatusMonitorData[noUnit - 1].NumberStatus != null)
                        {
                            ecResult.RoboPumpOperationState = ApplicationControlGui.GetTextMoveStatus(tempMonitorData.EcAxisStatusMonitorData[noUnit - 1].NumberStatus.ToString());
                        }
                        else
                        {
                            ecResult.RoboPumpOperationState = null;
                        }

                        if (tempMonitorData.EcAxisStatusMonitorData[noUnit - 1].CurrentPosition != null)
                        {
                            // Position is stored in hundredths, so a raw value of 1234 is written
                            // as 12.34.
                            ecResult.CurrentPosition = (int)tempMonitorData.EcAxisStatusMonitorData[noUnit - 1].CurrentPosition.Value / 100d;
                        }
                        else
                        {
                            ecResult.CurrentPosition = null;
                        }

                        if (tempMonitorData.EcAxisStatusMonitorData[noUnit - 1].CurrentPressure != null)
                        {
                            ecResult.CurrentPressure = (double)((int)tempMonitorData.EcAxisStatusMonitorData[noUnit - 1].CurrentPressure.Value);
                        }
                        else
                        {
                            ecResult.CurrentPressure = null;
                        }

                        if (tempMonitorData.EcAxisStatusMonitorData[noUnit - 1].CurrentVelocity != null)
                        {
                            // The velocity is divided by 100 in integer arithmetic before taking
                            // the absolute value, so the fraction is dropped; −1234 becomes 12,
                            // not 12.34.
                            ecResult.CurrentSpeed = (double)(Math.Abs((int)tempMonitorData.EcAxisStatusMonitorData[noUnit - 1].CurrentVelocity.Value / 100));
                        }
                        else
                        {
                            ecResult.CurrentSpeed = null;
                        }
                        ecResult.OverloadLevel = tempMonitorData.EcAxisStatusMonitorData[noUnit - 1].OverloadLevel;
                        ecResult.TotalMoveCount = tempMonitorData.EcAxisStatusMonitorData[noUnit - 1].TotalMoves;
                        ecResult.TotalDistance = tempMonitorData.EcAxisStatusMonitorData[noUnit - 1].TotalMileage;
                        ecResult.CurrentFeedback = null;

                        if (tempMonitorData.EcAxisStatusMonitorData[noUnit - 1].Current != null)
                        {
                            ecResult.CurrentCommand = (double)tempMonitorData.EcAxisStatusMonitorData[noUnit - 1].Current.Value;
                        }
                        else
                        {
                            ecResult.CurrentCommand = null;
                        }

                        if (tempMonitorData.EcAxisStatusMonitorData[noUnit - 1].Current != null &&
                            tempMonitorData.EcAxisStatusMonitorData[noUnit - 1].CurrentRipple != null)
                        {
                            // Two formulas meet at Current equal to twice CurrentRipple: with
                            // Current 10 and ripple 5, the first gives 10 − 5 = 5 and the second
                            // gives 100 / 20 = 5, so the value is continuous across the switch.
                            if (tempMonitorData.EcAxisStatusMonitorData[noUnit - 1].Current >= tempMonitorData.EcAxisStatusMonitorData[noUnit - 1].CurrentRipple * 2)
                            {
                                ecResult.CurrentWithoutRippleCompensation = tempMonitorData.EcAxisStatusMonitorData[noUnit - 1].Current - tempMonitorData.EcAxisStatusMonitorData[noUnit - 1].CurrentRipple;
                            }
                            else
                            {
                                // This branch divides by 4 × CurrentRipple; a ripple of zero
                                // always takes the branch above instead, because any non-negative
                                // Current is at least zero.
                                ecResult.CurrentWithoutRippleCompensation = (tempMonitorData.EcAxisStatusMonitorData[noUnit - 1].Current * tempMonitorData.EcAxisStatusMonitorData[noUnit - 1].Current) / (4 * tempMonitorData.EcAxisStatusMonitorData[noUnit - 1].CurrentRipple);
                            }
                        }
                        else
                        {
                            ecResult.CurrentWithoutRippleCompensation = null;
                        }

                        ecResult.RatedCurrent = tempMonitorData.EcAxisStatusMonitorData[noUnit - 1].CurrentMotorRated;
                        ecResult.LoadCellCurrentLoad = null;

                        if (tempMonitorData.EcAxisStatusMonitorData[noUnit - 1].AlarmTimeLast != null)
                        {
                            ecResult.AlarmOccurrenceTime = GetTimeElapsedTimeFromModbusRegister((uint)tempMonitorData.EcAxisStatusMonitorData[noUnit - 1].AlarmTimeLast);
                        }
                        else
                        {
                            ecResult.AlarmOccurrenceTime = string.Empty;
                        }

                        if (tempMonitorData.EcAxisStatusMonitorData[noUnit - 1].AlarmCodeLast != null)
                        {
                            ecResult.AlarmCode = (ushort)tempMonitorData.EcAxisStatusMonitorData[noUnit - 1].AlarmCodeLast;
                        }
                        else
                        {
                            ecResult.AlarmCode = null;
                        }

                        if (tempMonitorData.EcAxisStatusMonitorData[noUnit - 1].AlarmAddressLast != null)
                        {
                            // Only the upper 16 bits of the last alarm address are kept as the
                            // detail code; for example 0x12340000 gives 0x1234.
                            ecResult.AlarmDetailCode = (ushort)((tempMonitorData.EcAxisStatusMonitorData[noUnit - 1].AlarmAddressLast & 0xFFFF0000) >> 16);
                        }
                        else
                        {
                            ecResult.AlarmDetailCode = null;
                        }

                        ecResult.UserErrorNo = string.Empty;
                        ecResult.SystemErrorNo = string.Empty;
                        ecResult.SystemErrorOccurrenceDate = string.Empty;
                        ecResult.SystemErrorInfo = string.Empty;

                        resultMonitorData.Add(ecResult);
                    }
                }
                #endregion
                #endregion
            }

            return resultMonitorData;
        }

        /// <summary>
        /// ModbusRegisterから時刻（日本単位系）への変換 "yyyy/mm/dd hh:mm:ss"へ
        /// </summary>
        /// <param name="valueRegister">レジスタ値</param>
        /// <returns>時刻文字列</returns>
        private string GetTimeFromModbusRegister(uint valueRegister)
        {
            string time = null;

            // 値が不正の場合、処理を抜ける
            if (valueRegister > MAX_TIME_DWORD)
            {
                return time;
            }

            // 変数宣言
            uint sec, min, hour;

            // Despite the names, "month" counts whole years here and "year" indexes the month
            // table, and the output format string follows that same order; rename both together or
            // neither.
            uint year = 1;
            uint month = 0;

            // Worked example: 90061 seconds gives sec 1, then 1501 minutes gives min 1, then 25
            // hours gives hour 1 and day 1.
            sec = valueRegister % QNT_SEC_1MINUTE;
            valueRegister /= QNT_SEC_1MINUTE;
            min = valueRegister % QNT_MINUTE_1HOUR;
            valueRegister /= QNT_MINUTE_1HOUR;
            hour = valueRegister % QNT_HOUR_1DAY;
            uint day = valueRegister / QNT_HOUR_1DAY;
            // Subtracts whole years of 366 or 365 days, treating a counter value divisible by 4 as
            // the leap year, so counter 0 takes 366 days; day 365 in counter 0 stops here as the
            // last day of that leap year.
            while (day >= MAX_DAY_NRML_YEAR)
            {
                // Masking the low two bits tests divisibility by 4 only; there is no century rule
                // in this count.
                if ((month & 0x3) == 0)
                {
                    //うるう年の場合
                    if (day < MAX_DAY_LEAP_YEAR)
                    {
                        break;
                    }
                    day -= MAX_DAY_LEAP_YEAR;
                }
                else
                {
                    day -= MAX_DAY_NRML_YEAR;
                }

                ++month;
            }

            // After the year loop, day is always below the length of that year, so this loop stops
            // by the twelfth month and the table index never passes 11.
            while (true)
            {
                // 各月用ループ
                if ((month & 0x3) == 0)
                {
                    // 閏年の場合
                    if (day < DayMaxLeap[year - 1])
                    {
                        break;
                    }

                    day -= DayMaxLeap[year - 1];
                    ++year;
                }
                else
                {
                    // 閏年ではない場合
                    if (day < DayMaxNrml[year - 1])
                    {
                        break;
                    }

                    day -= DayMaxNrml[year - 1];
                    ++year;
                }
            }

            // Day is zero-based up to here; adding one makes the first day of a month print as 1.
            day++;

            // 日本形式への変換
            time = string.Format("{0}/{1}/{2} {3}:{4}:{5}", month, year, day, hour, min, sec);

            return time;
        }

        /// <summary>
        /// 経過時間形式に変換する
        /// ModbusRegisterから時刻（経過時間単位系、1ms単位）への変換 "Hhhhh:mm:ss"へ
        /// </summary>
        /// <param name="valueRegister">レジスタ値</param>
        /// <returns>経過時間文字列</returns>
        private string GetTimeElapsedTimeFromModbusRegister(uint valueRegister)
        {
            string time = null;

            // 値が不正の場合、処理を抜ける
            if (valueRegister == uint.MaxValue)
            {
                time = "--:--:--";

            }
            else
            {

                uint sec, min, hour;
                // The register counts milliseconds. Worked example: 3723000 ms gives 3723 s, so
                // sec 3, min 62, then hour 1 and min 2, printing "1:02:03".
                sec = valueRegister / 1000 % 60;
                min = valueRegister / 1000 / 60;
                // Hours are not wrapped at 24, so long elapsed times print as large hour counts.
                hour = min / 60;
                min = min % 60;

                // 経過時間形式への変換
                time = string.Format("{0}:{1:00}:{2:00}", hour, min, sec);
            }

            return time;
        }
    }
}
