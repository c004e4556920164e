using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Metadata;
using System.Threading.Tasks;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
using TypeRestrictionExtension = BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.TypeRestrictionExtension;
using BranoFen.Windows.ElephantGui;
using SelControllerLibrary.EventArges;
using TeachingSoftware.Data._90_AlarmInfoControl.TypeCon.EventArgs;
using TeachingSoftware.Data._91_ParameterManagement.TypeCon.EventArgs;
using TeachingSoftware.Data._99_FunctionBackup;
using TeachingSoftware.CALLANO_Expand.FunctionBackup;
using TeachingSoftware.CALLANO_Expand.ParameterManagement;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Services._40_FunctionCommunication.TypeSel;
using TeachingSoftware.Services._44_FunctionMonitor.TypeCon;
using TeachingSoftware.Services._76_FunctionCommon;

namespace TeachingSoftware.Services._99_FunctionBackup
{
    /// <summary>
    /// バックアップリストア共通サービスクラス
    /// </summary>
    public class BackupCommonService
    {
        private readonly ConnectionManager _connectionManager = ConnectionManager.Instance;
        private readonly ConnectionManagerSel _connectionManagerSel = ConnectionManagerSel.Instance;

        private readonly ParameterManagement _parameterManagement;
        private readonly BackupManagement _backupManagement;
        private readonly IMonitorManagerService _monitorManager;
        private readonly ApplicationControlOfflineService _applicationControlOffline;

        private volatile bool _isRunning;
        private volatile bool _isCompleted;

        internal event EventHandler<ReceivedInfoAlarmFailedEventArgs>? ReceivedInfoAlarmFailed;
        public event EventHandler<BackupProgressConEventArgs>? NoticeProgressBackup;
        internal event EventHandler<BackupProgressSelEventArgs>? NoticeProgressBackupSel;
        public event EventHandler<CreatedBackupFileEventArgs>? CreatedBackupFile;
        internal event EventHandler<InformationMessageError>? ReceivedErrorMessage;
        public event EventHandler<EventArgs>? OnAborted;

        #region 初期化

        public BackupCommonService(
          CallanoSupervisionManager callanoSupervisionManager,
          IMonitorManagerService monitorManager,
          ApplicationControlOfflineService applicationControlOffline)
        {
            _parameterManagement = callanoSupervisionManager.ParameterManagement;
            _backupManagement = callanoSupervisionManager.BackupManagement;
            _monitorManager = monitorManager;
            _applicationControlOffline = applicationControlOffline;

            _backupManagement.ReceivedInfoAlarmFailed += OnReceivedInfoAlarmFailed;
            _backupManagement.NoticeProgcessBackup += NoticedProgressBackup;
            _backupManagement.ReceivedErrorMessage += ReceivedErrorMessageBackup;
            _parameterManagement.ReceivedResultTransferUserParameter += ReceivedResultAsyncProcessParameter;
        }

        #endregion

        #region メソッド

        /// <summary>
        /// ターゲット機器リスト取得
        /// </summary>
        /// <returns>バックアップ対象機器リスト</returns>
        public List<IMachineDataBackup> GetListTargetMachineBackup()
        {
            List<IMachineDataBackup> result = new List<IMachineDataBackup>();

            result.AddRange(GetListTargetMachineCon(true).AsEnumerable<IMachineDataBackup>().ToList());
            result.AddRange(GetListTargetMachineSel(true).AsEnumerable<IMachineDataBackup>().ToList());

            return result;
        }

        /// <summary>
        /// 対象機器情報リストの取得:コントローラ用
        /// </summary>
        /// <returns>対象機器情報リスト</returns>
        public List<MachineDataConBackup> GetListTargetMachineCon(bool isBackup)
        {
            List<ushort> idList = _connectionManager.GetListIdTargetFunc();
            List<MachineDataConBackup> result = new List<MachineDataConBackup>();
            for (int i = 0; i < idList.Count; i++)
            {
                ushort id = idList[i];
                InformationSlaveMachine? info = _connectionManager.GetInfoController(id);
                bool isValid = info != null;
                // Ids without controller information are skipped, so the list can be shorter than
                // the id list.
                if (isValid == true)
                {
                    string ipAddress = _connectionManager.GetIpAddressController(id);
                    MachineDataConBackup.TypeBackupMethod typeMethod = GetTypeBackupMethod(info!.IdTarget!.Value);
                    // For a backup, only writable extensions are listed. For a restore, read-only
                    // extensions and convertible ones are included as well.
                    List<InformationExtension> extensions = GetBackupFileExtensionsCon(info.IdTarget!.Value, info.CodeSystem, info.CodeUnit, typeMethod, isBackup, !isBackup);
                    MachineDataConBackup machineData = new MachineDataConBackup(info, ipAddress, typeMethod, extensions);
                    result.Add(machineData);
                }
            }
            return result;
        }

        /// <summary>
        /// 対象機器リストの取得:セレクタ用
        /// </summary>
        /// <returns>対象機器情報リスト</returns>
        public List<MachineDataSelBackup> GetListTargetMachineSel(bool isBackup)
        {
            List<InfoConnectionSel> infoSel = _connectionManagerSel.GetInfoConnectedControllerAll();
            List<MachineDataSelBackup> result = new List<MachineDataSelBackup>();
            foreach (var info in infoSel)
            {
                MachineDataSelBackup machineData = new MachineDataSelBackup(info.IpAddressController, info.PortNumber);
                result.Add(machineData);
            }
            return result;
        }

        /// <summary>
        /// バックアップ不可理由を取得
        /// </summary>
        /// <param name="machines">機器一覧</param>
        /// <returns>機器ID: 理由（バックアップ可能な機器は含まれていない）</returns>
        public Dictionary<string, string> GetReasonCannotBackup(List<IMachineDataBackup> machines)
        {
            var reasons = new Dictionary<string, string>();

            foreach (var machine in machines)
            {
                // The default reason is "not supported". It is cleared only when the device has
                // extensions and its backup method reports that it can run. Devices with no
                // extensions always keep the default reason.
                string reasonOfCanNotBackup = ResourceJapanese.BackupFeatureNotSupported;
                if (machine.Extensions.Count > 0)
                {
                    if (machine is MachineDataConBackup machineCon)
                    {
                        ushort idTarget = machineCon.InformationSlaveMachine!.IdTarget!.Value;
                        if (machineCon.TypeMethod == MachineDataConBackup.TypeBackupMethod.Parameter)
                        {
                            if (_parameterManagement.CheckEnableSaveParameter(idTarget).IsResult)
                            {
                                reasonOfCanNotBackup = string.Empty;
                            }
                        }
                        else if (machineCon.TypeMethod == MachineDataConBackup.TypeBackupMethod.Default)
                        {
                            if (_backupManagement.CanExecuteBackup(idTarget).IsResult)
                            {
                                reasonOfCanNotBackup = string.Empty;
                            }
                        }
                    }
                    else if (machine is MachineDataSelBackup machineSel)
                    {
                        // A selector with at least one extension is always treated as backupable.
                        reasonOfCanNotBackup = string.Empty;
                    }
                }

                // Keys are machine.Id, so a duplicate Id in the list makes Dictionary.Add throw.
                // An empty string means the device can be backed up.
                reasons.Add(machine.Id, reasonOfCanNotBackup);
            }

            return reasons;
        }

        /// <summary>
        /// バックアップ／リストアを実行する手段の取得
        /// </summary>
        public MachineDataConBackup.TypeBackupMethod GetTypeBackupMethod(ushort idTarget)
        {
            // An explicit backup function takes precedence over parameter-based saving. Devices
            // with neither get None, so later calls throw for them.
            if(_backupManagement.HasFunction(idTarget))
            {
                return MachineDataConBackup.TypeBackupMethod.Default;
            }
            else if(_parameterManagement.GetInfoAttributeParameter(idTarget) != null)
            {
                return MachineDataConBackup.TypeBackupMethod.Parameter;
            }
            else
            {
                return MachineDataConBackup.TypeBackupMethod.None;
            }
        }

        internal List<InformationExtension> GetBackupFileExtensionsCon(ushort idTarget, string codeSystem, string codeUnit, MachineDataConBackup.TypeBackupMethod typeMethod, bool canWriteOnly, bool isIncludeConversion)
        {
            // The first call lists only the extensions this device's system and unit codes
            // produce.
            var extensions = GetBackupFileExtensionsCon(idTarget, codeSystem, codeUnit, typeMethod, canWriteOnly);

            // 変換先の拡張子の追加
            if (isIncludeConversion)
            {
                // Passing empty codes lists every extension for the target. Of these, an extension
                // is kept only if it is not already listed and can be converted to one that is.
                // Example: if the device lists ".a" and the full list is ".a" and ".b", where ".b"
                // converts to ".a", the result is ".a", ".b".
                var convertableExtensions = GetBackupFileExtensionsCon(idTarget, string.Empty, string.Empty, typeMethod, canWriteOnly);
                var extSet = new HashSet<string>(extensions.Select(e => e.ExtensionWithDot));
                convertableExtensions.RemoveAll(extension => extSet.Contains(extension.ExtensionWithDot));
                convertableExtensions.RemoveAll(extension => extension.ListExtentionConvertableWithDot.Any(conv => extSet.Contains(conv)) == false);
                extensions.AddRange(convertableExtensions);
            }

            return extensions;
        }

        /// <summary>
        /// バックアップ
        /// </summary>
        public async Task Backup(List<IMachineDataBackup> listTarget, string pathStore)
        {
            foreach (var machine in listTarget)
            {
                string pathBackupFileWithoutExtension = Path.Combine(pathStore, machine.Name); ;
                if (machine is MachineDataConBackup)
                {
                    // コントローラ
                    string pathBackupFile = pathBackupFileWithoutExtension + machine.Extensions[0];
                    await BackupCon(machine as MachineDataConBackup, pathBackupFile);
                }
                else if (machine is MachineDataSelBackup machineSel)
                {
                    // セレクタ
                    SelControllerLibrary.Ctrl.ControlSelManager? ctrlSel = SelCtrlManager.Instance.GetControlSel(machineSel.IPAddress);
                    if (ctrlSel != null)
                    {
                        var infoCtrl = ctrlSel.GetInfoCtrl();
                        // A protected selector uses the second extension and an unprotected one
                        // uses the first. Selectors with no control object are skipped without an
                        // event.
                        string pathBackupFile = pathBackupFileWithoutExtension + ((infoCtrl.InfoControllerCom.IsEnableProtect()) ? machine.Extensions[1] : machine.Extensions[0]);
                        await BackupSel(machineSel, pathBackupFile);
                    }
                }
            }
        }

        private async Task BackupCon(MachineDataConBackup machine, string pathBackupFile)
        {
            ushort idTarget = machine.InformationSlaveMachine!.IdTarget!.Value;

            // _isRunning and _isCompleted are shared by all backup and restore calls and are set
            // from event handlers. Because of this, only one backup or restore can be tracked at a
            // time, and targets are awaited one after another.
            _isRunning = true;
            _isCompleted = false;
            try
            {
                if(machine.TypeMethod == MachineDataConBackup.TypeBackupMethod.Parameter)
                {
                    // An empty item list is passed to SaveUserParameter. Success is reported
                    // immediately at 100 percent, because this path raises no progress events.
                    bool result = _parameterManagement.SaveUserParameter(idTarget, pathBackupFile, new List<Data._91_ParameterManagement.TypeCon.DataUserParameterItemDynamic>());

                    if(result)
                    {
                        OnNoticeProgressBackup(new BackupProgressConEventArgs(machine.InformationSlaveMachine.IdTarget, 100, true));
                        OnCreatedBackupFile(new CreatedBackupFileEventArgs(pathBackupFile));
                    }
                    else
                    {
                        OnAborted?.Invoke(this, EventArgs.Empty);
                    }
                }
                else if(machine.TypeMethod == MachineDataConBackup.TypeBackupMethod.Default)
                {
                    bool result = _backupManagement.ExecuteBackup(idTarget, pathBackupFile);
                    if (result == false)
                    {
                        _isRunning = false;
                        OnAborted?.Invoke(this, EventArgs.Empty);
                    }

                    var firstTime = DateTime.Now;
                    // The controller stays in use by this application while the backup runs. If
                    // the controller is released before a completion or alarm event arrives, this
                    // is treated as a communication failure. If it is still in use after more than
                    // 60 seconds, a TimeoutException is thrown.
                    while (_isRunning == true)
                    {
                        bool isUsing = _connectionManager.CheckIsUsedControllerByMyself(idTarget);
                        if (isUsing == true)
                        {
                            await Task.Delay(100);
                            if (60 < (DateTime.Now - firstTime).TotalSeconds)
                            {
                                _isRunning = false;
                                throw new TimeoutException();
                            }
                        }
                        else
                        {
                            _isRunning = false;
                            throw new CommunicationException(TypeCommunicationException.State, MethodCommunication.sendAndReceive, string.Empty);
                        }
                    }
                    if(_isCompleted)
                    {
                        OnCreatedBackupFile(new CreatedBackupFileEventArgs(pathBackupFile));
                    }
                }
                else
                {
                    throw new InvalidOperationException("バックアップ機能非サポート機器");
                }
            }
            finally
            {
                _isRunning = false;
            }
        }

        private async Task BackupSel(MachineDataSelBackup machine, string pathBackupFile)
        {
            _isRunning = true;
            _isCompleted = false;
            try
            {
                SelControllerLibrary.Ctrl.ControlSelManager? ctrlSel = SelCtrlManager.Instance.GetControlSel(machine.IPAddress);
                if (ctrlSel != null)
                {
                    // The handler is removed before it is added so that repeated backups of the
                    // same selector register it only once. Otherwise each result would run
                    // Noticed_BackupResultSel several times.
                    ctrlSel.FuncBackupAll.RejectEventNoticeBackupResult(Noticed_BackupResultSel);
                    ctrlSel.FuncBackupAll.RegistEventNoticeBackupResult(Noticed_BackupResultSel);
                    await ctrlSel.FuncBackupAll.StartBackup(pathBackupFile, FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location), File.GetLastWriteTime(Assembly.GetExecutingAssembly().Location));
                    // The loop ends when Noticed_BackupResultSel reports a result or an error.
                    // While connected, 011 reports an unanswered request as an error; a link
                    // that is gone sends nothing more, so that ends the wait as a communication
                    // failure, as in BackupCon.
                    while (_isRunning == true)
                    {
                        if (!ctrlSel.FuncCom.IsConnection)
                        {
                            _isRunning = false;
                            throw new CommunicationException(TypeCommunicationException.State, MethodCommunication.sendAndReceive, string.Empty);
                        }
                        await Task.Delay(100);
                    }
                    if (_isCompleted)
                    {
                        OnNoticeProgressBackupSel(new BackupProgressSelEventArgs(machine.IPAddress, machine.PortNumber, 100, true));
                        OnCreatedBackupFile(new CreatedBackupFileEventArgs(pathBackupFile));
                    }
                }
            }
            finally
            {
                _isCompleted = true;
            }
        }

        /// <summary>
        /// リストア
        /// </summary>
        public async Task Restore(string idUser, List<IMachineDataBackup> listTarget, Dictionary<string, string> pathesTemporaryRestoreFile)
        {
            // モニタの停止
            foreach (var machine in listTarget)
            {
                StopMonitor(idUser, machine.IdTarget);
            }

            try
            {
                foreach (var machine in listTarget)
                {
                    // Every target needs an entry keyed by its Id, or the indexer throws before
                    // the monitors are restarted by the finally block.
                    string pathRestoreFile = pathesTemporaryRestoreFile[machine.Id];
                    if (machine is MachineDataConBackup)
                    {
                        try
                        {
                            await RestoreCon(machine as MachineDataConBackup, pathRestoreFile);

                        }
                        catch (Exception ex)
                        {
                            // A failure on one controller is written to the console, and the
                            // remaining targets are still restored.
                            Console.WriteLine(ex);
                        }
                    }
                    else if (machine is MachineDataSelBackup machineSel)
                    {
                        //対応不要:セレクタはリストア機能なし
                    }
                }
            }
            finally
            {
                // モニタの再開
                foreach (var machine in listTarget)
                {
                    StartMonitor(idUser, machine.IdTarget);
                }
            }
        }

        private async Task RestoreCon(MachineDataConBackup machine, string pathRestoreFile)
        {
            ushort idTargetMachine = machine.InformationSlaveMachine!.IdTarget!.Value;

            _isRunning = true;
            _isCompleted = false;
            try
            {
                if (machine.TypeMethod == MachineDataConBackup.TypeBackupMethod.Parameter)
                {
                    await RestoreConParameterType(idTargetMachine, pathRestoreFile);
                }
                else if (machine.TypeMethod == MachineDataConBackup.TypeBackupMethod.Default)
                {

                _backupManagement.ExecuteRestore(idTargetMachine, pathRestoreFile);
                    // The restore ends when a progress event clears _isRunning or when the
                    // controller is no longer in use by this application. Either case ends the
                    // loop silently.
                    while (_isRunning == true)
                    {
                        bool isUsing = _connectionManager.CheckIsUsedControllerByMyself(idTargetMachine);
                        if (isUsing == true)
                        {
                            await Task.Delay(100);
                        }
                        else
                        {
                            _isRunning = false;
                        }
                    }
                }
                else
                {
                    throw new InvalidOperationException("バックアップ機能非サポート機器");
                }
            }
            finally
            {
                _isRunning = false;
            }
        }

        public void StartMonitor(string idUser)
        {
            // Passing false lists devices for restore, but only controllers are included.
            // Selectors are not monitored here.
            var machines = GetListTargetMachineCon(false);
            foreach (var machine in machines)
            {
                StartMonitor(idUser, machine.InformationSlaveMachine!.IdTarget);
            }
        }

        public void StopMonitor(string idUser)
        {
            var machines = GetListTargetMachineCon(false);
            foreach (var machine in machines)
            {
                StopMonitor(idUser, machine.InformationSlaveMachine!.IdTarget);
            }
        }

        private List<InformationExtension> GetBackupFileExtensionsCon(ushort idTarget, string codeSystem, string codeUnit, MachineDataConBackup.TypeBackupMethod typeMethod, bool canWriteOnly)
        {
            List<string> extensionWithoutDot = new List<string>();
            if (typeMethod == MachineDataConBackup.TypeBackupMethod.Parameter)
            {
                extensionWithoutDot = _parameterManagement.GetFileExtension(idTarget, codeSystem, codeUnit);
            }
            else if (typeMethod == MachineDataConBackup.TypeBackupMethod.Default)
            {
                extensionWithoutDot = _backupManagement.GetBackupFileExtension(idTarget, codeSystem, codeUnit);
            }

            var result = new List<InformationExtension>();
            if(0 < extensionWithoutDot.Count)
            {
                result.AddRange(InformationExtension.AnalyzeMessageGetExtension(extensionWithoutDot.ToArray(), TypeRestrictionExtension.DisabledWrite));
            }
            
            // 書込み不可を除く場合
            if (canWriteOnly)
            {
                // Each extension is parsed with DisabledWrite as its restriction type. Extensions
                // flagged as not writable are dropped when only writable ones are wanted.
                result.RemoveAll(x => x.TypeRestrictionExtension.HasFlag(TypeRestrictionExtension.DisabledWrite));
            }

            return result;
        }

        /// <summary>
        ///コントローラ パラメータタイプのリストア
        /// </summary>
        private async Task RestoreConParameterType(ushort idTargetMachine, string pathRestoreFile)
        {
            // This is the file target id used when no offline target is set.
            ushort idTargetFile = 32768;
            if(_applicationControlOffline.IdTargetOffline != null)
            {
                // The mask clears the lowest bit of the offline target id. For example, 5 & 65534
                // = 4 and 4 & 65534 = 4.
                idTargetFile = (ushort)(_applicationControlOffline.IdTargetOffline.Value & 65534);
            }

            // The route must be reserved before the file is read into idTargetFile. The finally
            // block below releases it on every path after a successful reservation, including a
            // failed read or transfer.
            bool resultReserveRoute = _applicationControlOffline.ReserveRouteOffline(idTargetFile);

            if (!resultReserveRoute)
            {
                throw new Exception("リストア処理に失敗しました(ファイル領域確保の失敗)");
            }

            try
            {
                bool resultReadFile = _parameterManagement.ReadFileParameter(idTargetFile, pathRestoreFile);
                if (!resultReadFile)
                {
                    throw new Exception("リストア処理に失敗しました(ファイル読込の失敗)");
                }

                var param = new List<Data._91_ParameterManagement.TypeCon.DataUserParameterItemDynamic>();
                bool result = _parameterManagement.TransferUserParameterOffline(idTargetFile, idTargetMachine, GetListIdCategorySystemParameter(idTargetMachine), param);
                if (result)
                {
                    // This waits until ReceivedResultTransferUserParameter reports a result
                    // through NoticedProgressBackup, or an alarm or error ends the run. If
                    // TransferUserParameterOffline returns false, the wait is skipped and the
                    // route is still released in finally.
                    while (_isCompleted == false && _isRunning == true)
                    {
                        await Task.Delay(100);
                    }
                    if (_isCompleted == false)
                    {
                        throw new Exception("リストア処理に失敗しました(転送の失敗)");
                    }
                }
            }
            finally
            {
                _applicationControlOffline.ReleaseRoute(idTargetFile);
            }
        }

        private string GetListIdCategorySystemParameter(ushort idTarget)
        {
            string result = string.Empty;
            var dataSystem = _parameterManagement.GetInfoAttributeParameterSystem(idTarget);
            if (dataSystem != null)
            {
                List<string> idCategories = new List<string>();
                // Each entry is split on commas and its first field is collected once, in
                // first-seen order. Example: "1,x", "1,y", "2,z" gives "1,2". Without system data,
                // the result is empty.
                foreach (string dynItem in dataSystem)
                {
                    string[] dataSplit = dynItem.Split(ResourceNotLanguage.Comma);
                    if (idCategories.Contains(dataSplit[0]) == false)
                    {
                        idCategories.Add(dataSplit[0]);
                    }
                }
                result = string.Join(ResourceNotLanguage.Comma, idCategories);
            }
            return result;
        }

        private void StartMonitor(string idUser, ushort? idTarget)
        {
            // The start tasks are not awaited, so monitoring may not be running yet when this
            // method returns.
            _ = _monitorManager.StartMonitorManuallyAsync("ActuatorStatus", idUser, new HashSet<ushort>() { idTarget!.Value });
            _ = _monitorManager.StartMonitorManuallyAsync("Alarm", idUser, new HashSet<ushort>() { idTarget!.Value });
        }

        private void StopMonitor(string idUser, ushort? idTarget)
        {
            // Each stop is waited for synchronously, so the caller blocks until both the
            // actuator-status and alarm monitors have stopped for the target.
            _monitorManager.StopMonitorManuallyAsync("ActuatorStatus", idUser, new HashSet<ushort>() { idTarget!.Value }).Wait();
            _monitorManager.StopMonitorManuallyAsync("Alarm", idUser, new HashSet<ushort>() { idTarget!.Value }).Wait();
        }

        private void OnReceivedInfoAlarmFailed(object? sender, ReceivedInfoAlarmFailedEventArgs e)
        {
            ReceivedInfoAlarmFailed?.Invoke(sender, e);
        }

        /// <summary>
        /// Both the backup manager's progress events and parameter-transfer results arrive here. A
        /// completion or an alarm clears _isRunning, which ends the polling loops in BackupCon and
        /// RestoreCon. Only a completion sets _isCompleted, so an alarm stops the loop without
        /// reporting a created file.
        /// </summary>
        private void NoticedProgressBackup(object? sender, BackupProgressConEventArgs e)
        {
            OnNoticeProgressBackup(e);
            if (e.IsCompleted || (e.Alarm != null))
            {
                _isRunning = false;
            }
            if (e.IsCompleted)
            {
                _isCompleted = true;
            }
        }

        private void ReceivedErrorMessageBackup(object? sender, InformationMessageError e)
        {
            // Any error message from the backup manager ends the current wait loop.
            _isRunning = false;
            OnReceivedErrorMessage(e);
        }

        private void OnReceivedErrorMessage(InformationMessageError e)
        {
            if (ReceivedErrorMessage != null)
            {
                ReceivedErrorMessage.Invoke(this, e);
            }
        }

        private void ReceivedResultAsyncProcessParameter(object? sender, ReceivedResultTransferUserParameterEventArgs e)
        {
            // A transfer result is treated as completed when e.Result is true, and it reuses the
            // controller progress path.
            BackupProgressConEventArgs args = new BackupProgressConEventArgs(e.IdTarget, e.RateProgress, e.Result);
            NoticedProgressBackup(sender, args);
            if (e.Result == false)
            {
                _isRunning = false;
            }
        }

        private void OnNoticeProgressBackup(BackupProgressConEventArgs e)
        {
            if (NoticeProgressBackup != null)
            {
                NoticeProgressBackup.Invoke(this, e);
            }
        }

        private void OnNoticeProgressBackupSel(BackupProgressSelEventArgs e)
        {
            if (NoticeProgressBackupSel != null)
            {
                NoticeProgressBackupSel.Invoke(this, e);
            }
        }

        protected void OnCreatedBackupFile(CreatedBackupFileEventArgs e)
        {
            if (CreatedBackupFile != null)
            {
                CreatedBackupFile.Invoke(this, e);
            }
        }

        private void Noticed_BackupResultSel(object? sender, NoticeBackupResultEventArgs e)
        {
            // A successful result sets _isCompleted before _isRunning is cleared. The waiting loop
            // then sees completion as soon as it exits.
            if (e.Result == true)
            {
                _isCompleted = true;
                _isRunning = false;
                return;
            }
            // A non-empty error ends the wait without marking completion. Otherwise the event is
            // progress only.
            if (e.ErrorContent != string.Empty)
            {
                OnNoticeProgressBackupSel(new BackupProgressSelEventArgs(e.IpAddress, e.PortNumber, e.ErrorContent));
                _isRunning = false;
                return;
            }

            OnNoticeProgressBackupSel(new BackupProgressSelEventArgs(e.IpAddress, e.PortNumber, e.Progress));
        }
        #endregion
    }
}
