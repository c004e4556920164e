using System.Collections.Concurrent;
using Fluxor;
using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.Windows.ElephantGui;
using TeachingSoftware.Data._40_FunctionCommunication.EventArgs;
using TeachingSoftware.Data._44_FunctionMonitor.TypeCon;
using TeachingSoftware.Data._76_FunctionCommon.EventArgs;
using TeachingSoftware.Data._80_FunctionSlaveMachine.TypeCon.EventArgs;
using TeachingSoftware.Data._82_FunctionModeAction.TypeCon;
using TeachingSoftware.Data._90_AlarmInfoControl.TypeCon;
using TeachingSoftware.Data._90_AlarmInfoControl.TypeCon.EventArgs;
using TeachingSoftware.Data._97_ActuatorMonitor;
using TeachingSoftware.Properties;
using TeachingSoftware.Reference.CALLANO_Expand._95_MaintenanceMonitor;
using TeachingSoftware.Reference.CALLANO_Expand._98_FunctionLoadcellControl;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Services._76_FunctionCommon;
using TeachingSoftware.Shared;

namespace TeachingSoftware.Services._44_FunctionMonitor.TypeCon
{
    /// <summary>
    /// Collects slave machine details for every connected target, then runs one pass of the mode
    /// action, alarm, realtime, actuator status, maintenance and load cell monitors. It raises
    /// OnUpdatedProgress as replies arrive, OnCompleted when every stage is done, and OnAborted
    /// when disconnects or the timeout empty all target sets.
    /// </summary>
    public class SlaveMachineMonitorManagerService : ISlaveMachineMonitorManagerService
    {
        private readonly ConnectionManager _connectionManager = ConnectionManager.Instance;

        /// <summary>
        /// Seconds of timeout allowed per target machine. The same value is the share of the
        /// progress rate given to the slave information phase.
        /// </summary>
        private const int TimeoutSecondsTarget = 10;
        private readonly string _clientId;
        private readonly CALLANO_Expand.FunctionCommunication.CommunicationEtherManagement _communicationEtherManagement;
        private readonly CALLANO_Expand.FunctionSlaveMachine.SlaveMachineInfoManagement _slaveMachineInfoManagement;
        private readonly CALLANO_Expand.ActuatorMonitorControl.ActuatorMonitorManagement _actuatorMonitorManagement;
        private readonly CALLANO_Expand.ActuatorControl.ActuatorManagement _actuatorManagement;
        private readonly CALLANO_Expand.AlarmInfoControl.AlarmInfoManagement _alarmInfoManagement;
        private readonly MaintenanceMonitorManagement _maintenanceMonitorManagement;
        private readonly CALLANO_Expand._82_FunctionModeAction.ModeActionManagement _modeActionManagement;
        private readonly LoadcellControlManagement _loadcellControlManagement;
        private readonly CALLANO_Expand.FunctionSupport.SupportInfoMonitorManagement _supportInfoMonitorManagement;
        private readonly ApplicationControlService _applicationControlService;
        private readonly IMonitorManagerService _monitorManagerService;
        private readonly Data._44_FunctionMonitor.ControllerMonitorDataManager _controllerMonitorDataManager;
        private readonly Data._90_AlarmInfoControl.ControllerAlarmDataManager _controllerAlarmDataManager;

        /// <summary>
        /// These flags are ints so that Interlocked can read and swap them. 1 means active and 0
        /// means idle.
        /// </summary>
        private int _isMonitoring = 0;
        private int _isGettingAlarmList = 0;
        private readonly object _lock = new();
        /// <summary>
        /// Starts at 0 with a maximum of 1. The alarm list result handler releases it and
        /// GetAlarmInformation waits on it, so each request waits for its own reply.
        /// </summary>
        private readonly SemaphoreSlim _alarmListSemaphore = new SemaphoreSlim(0, 1);

        private System.Threading.Timer? _timeoutTimer = null;
        private readonly object _timeoutLock = new();
        private int _targetMachineCount = 0;

        /// <summary>
        /// Each of these dictionaries maps idTarget to a flag. False means the reply is still
        /// pending and true means it has arrived. A stage counts as done only when every value is
        /// true.
        /// </summary>
        private ConcurrentDictionary<ushort, bool> _gotSlaveMachineInformationIdTargets = new();
        private ConcurrentDictionary<ushort, bool> _receivedRealtimeMonitorIdTargets = new();
        private ConcurrentDictionary<ushort, bool> _receivedActuatorStatusMonitorIdTargets = new();
        private ConcurrentDictionary<ushort, bool> _receivedAlarmMonitorIdTargets = new();
        private ConcurrentDictionary<ushort, bool> _receivedMaintenanceMonitorIdTargets = new();
        private ConcurrentDictionary<ushort, bool> _receivedModeActionMonitorIdTargets = new();
        private ConcurrentDictionary<ushort, bool> _receivedLoadcellMonitorIdTargets = new();
        
        /// <summary>
        /// Bags allow duplicates, so every Add is guarded by a Contains check.
        /// </summary>
        private ConcurrentBag<ushort> _idTargetGwList = new();
        private ConcurrentBag<ushort> _idTargetControllerList = new();

        public event EventHandler<EventArgs>? OnAborted;
        public event EventHandler<EventArgs>? OnCompleted;
        public event EventHandler<UpdateProgressEventArgs>? OnUpdatedProgress;

        public SlaveMachineMonitorManagerService(
            string clientId,
            CallanoSupervisionManager callanoSupervisionManager,
            IMonitorManagerService monitorManagerService,
            Data._44_FunctionMonitor.ControllerMonitorDataManager controllerMonitorDataManager,
            Data._90_AlarmInfoControl.ControllerAlarmDataManager controllerAlarmDataManager)
        {
            _clientId = clientId;
            _communicationEtherManagement = callanoSupervisionManager.CommunicationEtherManagement;
            _slaveMachineInfoManagement = callanoSupervisionManager.SlaveMachineInfoManagement;
            _actuatorMonitorManagement = callanoSupervisionManager.ActuatorMonitorManagement;
            _actuatorManagement = callanoSupervisionManager.ActuatorManagement;
            _alarmInfoManagement = callanoSupervisionManager.AlarmInfoManagement;
            _maintenanceMonitorManagement = callanoSupervisionManager.MaintenanceMonitorManagement;
            _modeActionManagement = callanoSupervisionManager.ModeActionManagement;
            _loadcellControlManagement = callanoSupervisionManager.LoadcellControlManagement;
            _supportInfoMonitorManagement = callanoSupervisionManager.SupportInfoMonitorManagement;
            _applicationControlService = callanoSupervisionManager.ApplicationControlService;
            _monitorManagerService = monitorManagerService;
            _controllerMonitorDataManager = controllerMonitorDataManager;
            _controllerAlarmDataManager = controllerAlarmDataManager;
        }

        /// <summary>
        /// Returns true only when at least one slave information request was actually sent and the
        /// timeout timer is running.
        /// </summary>
        public async Task<bool> Start()
        {
            bool isExecute = false;
            // Stop runs first so that handlers and target sets from an earlier run cannot leak
            // into this one.
            await Stop();
            // CompareExchange with 1,1 is an atomic read that leaves the value unchanged. Start
            // refuses while a run or an alarm list fetch is still active, or when there are no
            // connections.
            if (!(Interlocked.CompareExchange(ref _isMonitoring, 1, 1) == 0 && Interlocked.CompareExchange(ref _isGettingAlarmList, 1, 1) == 0 && 0 < _connectionManager.ConnectionCount)) return isExecute;

            // Initialize resets _isMonitoring to 0, so the flag must be set afterwards. The flag
            // must also be set before requests go out, or early replies would be ignored.
            Initialize();
            Interlocked.Exchange(ref _isMonitoring, 1);

            var listIdTarget = _connectionManager.GetListIdTargetFunc();
            // This count sizes the timeout. Four targets give 40 seconds.
            _targetMachineCount = listIdTarget.Count;

            foreach (var idTarget in listIdTarget)
            {
                GetSlaveMachineData(idTarget);
            }

            // The count stays 0 when every target failed its ownership check or its request, and
            // in that case no timer is started.
            if (0 < _gotSlaveMachineInformationIdTargets.Count)
            {
                StartTimeoutTimer();
                isExecute = true;
            }
            return isExecute;
        }

        /// <summary>
        /// Ends a run without raising OnAborted. AbortMonitor only cleans up once all target sets
        /// are empty, so every target is removed first.
        /// </summary>
        public async Task Stop()
        {
            if (Interlocked.CompareExchange(ref _isMonitoring, 1, 1) == 1 || Interlocked.CompareExchange(ref _isGettingAlarmList, 1, 1) == 1)
            {
                RemoveEventHandler();
                foreach (var idTarget in GetMonitorTargets()) RemoveMonitorTarget(idTarget);
                AbortMonitor(false);
                Interlocked.Exchange(ref _isMonitoring, 0);
            }
        }

        /// <summary>
        /// Clears all state from a previous run. The order matters: the timer is stopped before the
        /// sets are cleared, so a late callback finds nothing left to abort.
        /// </summary>
        private void Initialize()
        {
            StopTimeoutTimer();
            _targetMachineCount = 0;
            
            Interlocked.Exchange(ref _isMonitoring, 0);
            Interlocked.Exchange(ref _isGettingAlarmList, 0);
            _gotSlaveMachineInformationIdTargets.Clear();
            _receivedRealtimeMonitorIdTargets.Clear();
            _receivedActuatorStatusMonitorIdTargets.Clear();
            _receivedAlarmMonitorIdTargets.Clear();
            _receivedMaintenanceMonitorIdTargets.Clear();
            _receivedModeActionMonitorIdTargets.Clear();
            _receivedLoadcellMonitorIdTargets.Clear();
            while (_idTargetGwList.TryTake(out ushort _)) { }
            while (_idTargetControllerList.TryTake(out ushort _)) { }
            // The monitor handlers are attached only after all slave information has arrived. Here
            // only the disconnect and slave information handlers are attached.
            RemoveMonitorEventHandler();
            AddEventHandler();
        }

        private void AddEventHandler()
        {
            // Removing before adding keeps each handler subscribed once, even when Start is called
            // repeatedly.
            RemoveEventHandler();
            _applicationControlService.DisconnectedCommunicationMachine += _applicationControlService_DisconnectedCommunicationMachine;
            _applicationControlService.DisconnectedCommunicationRoute += _applicationControlService_DisconnectedCommunicationRoute;
            _slaveMachineInfoManagement.OnReceivedDataGetSlaveMachineData += ReceivedDataGetSlaveMachineData;
        }

        private void RemoveEventHandler()
        {
            _applicationControlService.DisconnectedCommunicationMachine -= _applicationControlService_DisconnectedCommunicationMachine;
            _applicationControlService.DisconnectedCommunicationRoute -= _applicationControlService_DisconnectedCommunicationRoute;
            _slaveMachineInfoManagement.OnReceivedDataGetSlaveMachineData -= ReceivedDataGetSlaveMachineData;
            // The alarm list handler is removed here as well, in case a fetch was cut short.
            _alarmInfoManagement.ReceivedResultGetAlarmDataMachineList -= _alarmInfoManagement_ReceivedResultGetAlarmDataMachineList;
        }

        /// <summary>
        /// Remove-then-add prevents duplicate subscriptions. The per-stage handlers also
        /// unsubscribe themselves once their stage is complete.
        /// </summary>
        private void AddMonitorEventHandler()
        {
            RemoveMonitorEventHandler();

            _actuatorMonitorManagement.ReceivedMonitor += _actuatorMonitorManagement_ReceivedMonitor;
            _actuatorMonitorManagement.ReceivedErrorMessageMonitor += _actuatorMonitorManagement_ReceivedErrorMessageMonitor;

            _actuatorManagement.ReceivedMonitor += _actuatorManagement_ReceivedMonitor;
            _actuatorManagement.ReceivedErrorMessageMonitor += _actuatorManagement_ReceivedErrorMessageMonitor;

            _alarmInfoManagement.ReceivedMonitor += _alarmInfoManagement_ReceivedMonitor;
            _alarmInfoManagement.ReceivedErrorMessageMonitor += _alarmInfoManagement_ReceivedErrorMessageMonitor;

            _maintenanceMonitorManagement.ReceivedMonitor += _maintenanceMonitorManagement_ReceivedMonitor;
            _maintenanceMonitorManagement.ReceivedErrorMessageMonitor += _maintenanceMonitorManagement_ReceivedErrorMessageMonitor;

            _modeActionManagement.ReceivedMonitor += _modeActionManagement_ReceivedMonitor;
            _modeActionManagement.ReceivedErrorMessageMonitor += _modeActionManagement_ReceivedErrorMessageMonitor;

            // Load cell handlers are attached only when at least one target reported the servo
            // press support flag.
            if (0 < _receivedLoadcellMonitorIdTargets.Count)
            {
                _loadcellControlManagement.ReceivedMonitor += _loadcellControlManagement_ReceivedMonitor;
                _loadcellControlManagement.ReceivedErrorMessageMonitor += _loadcellControlManagement_ReceivedErrorMessageMonitor;
            }
        }

        private void RemoveMonitorEventHandler()
        {
            _actuatorMonitorManagement.ReceivedMonitor -= _actuatorMonitorManagement_ReceivedMonitor;
            _actuatorMonitorManagement.ReceivedErrorMessageMonitor -= _actuatorMonitorManagement_ReceivedErrorMessageMonitor;

            _actuatorManagement.ReceivedMonitor -= _actuatorManagement_ReceivedMonitor;
            _actuatorManagement.ReceivedErrorMessageMonitor -= _actuatorManagement_ReceivedErrorMessageMonitor;

            _alarmInfoManagement.ReceivedMonitor -= _alarmInfoManagement_ReceivedMonitor;
            _alarmInfoManagement.ReceivedErrorMessageMonitor -= _alarmInfoManagement_ReceivedErrorMessageMonitor;

            _maintenanceMonitorManagement.ReceivedMonitor -= _maintenanceMonitorManagement_ReceivedMonitor;
            _maintenanceMonitorManagement.ReceivedErrorMessageMonitor -= _maintenanceMonitorManagement_ReceivedErrorMessageMonitor;

            _modeActionManagement.ReceivedMonitor -= _modeActionManagement_ReceivedMonitor;
            _modeActionManagement.ReceivedErrorMessageMonitor -= _modeActionManagement_ReceivedErrorMessageMonitor;

            _loadcellControlManagement.ReceivedMonitor -= _loadcellControlManagement_ReceivedMonitor;
            _loadcellControlManagement.ReceivedErrorMessageMonitor -= _loadcellControlManagement_ReceivedErrorMessageMonitor;
        }

        /// <summary>
        /// スレーブ機器情報を取得する
        /// </summary>
        private void GetSlaveMachineData(ushort idTarget)
        {
            // A target is queried only if this client is the one using the controller.
            if (_connectionManager.CheckIsUsedControllerByMyself(idTarget))
            {
                var isExecuteGetSlaveMachineData = _slaveMachineInfoManagement.GetSlaveMachineDataTrue(idTarget);
                if (isExecuteGetSlaveMachineData)
                {
                    // The target is registered as pending only after the request is accepted, so
                    // the progress and completion checks count only requests actually sent.
                    _gotSlaveMachineInformationIdTargets.TryAdd(idTarget, false);
                }
                else StopMonitoring();
            }
            else StopMonitoring();
        }

        /// <summary>
        /// Stores the received details for one target and registers that target in the monitor sets
        /// that apply to its machine type. When the last pending target has replied, it requests
        /// the background monitors.
        /// </summary>
        private void ReceivedDataGetSlaveMachineData(object? sender, ReceivedDataGetSlaveMachineDataEventArgs e)
        {
            // Replies that arrive after Stop, completion or abort are ignored.
            if (Interlocked.CompareExchange(ref _isMonitoring, 1, 1) == 0) return;

            var infoSlaveMachine = _connectionManager.GetInfoController(e.IdTarget);
            if (infoSlaveMachine != null)
            {
                if (e.ReceivedDataGetSlaveMachineData != null)
                {
                    var recvData = e.ReceivedDataGetSlaveMachineData;
                    // Absent optional values become empty strings. The unit count uses the list's
                    // Count when a list is present, otherwise CountOptionUnit, otherwise 0.
                    infoSlaveMachine.SetInformationSlaveMachine(
                        recvData.InfoSlaveMachine.InformationCore.HasValue ? recvData.InfoSlaveMachine.InformationCore.Value.ToString(ResourceNotLanguage.Hexa8) : string.Empty,
                        recvData.InfoSlaveMachine.MREV.HasValue ? recvData.InfoSlaveMachine.MREV.Value.ToString(ResourceNotLanguage.Hexa4) : string.Empty,
                        recvData.InfoSlaveMachine.FREV.HasValue ? recvData.InfoSlaveMachine.FREV.Value.ToString(ResourceNotLanguage.Hexa4) : string.Empty,
                        recvData.InfoSlaveMachine.TypePcb.HasValue ? recvData.InfoSlaveMachine.TypePcb.Value.ToString(ResourceNotLanguage.Hexa8) : string.Empty,
                        recvData.InfoSlaveMachine.CodeSerialUsb,
                        recvData.InfoActuator.CodeSerialActuator,
                        recvData.InfoActuator.CodeTypeActuator.HasValue ? recvData.InfoActuator.CodeTypeActuator.Value.ToString(ResourceNotLanguage.Hexa8) : string.Empty,
                        recvData.InfoActuator.ModelActuator,
                        recvData.InfoActuator.VersionAbsUnit.HasValue ? recvData.InfoActuator.VersionAbsUnit.Value.ToString(ResourceNotLanguage.Hexa8) : string.Empty,
                        recvData.InfoActuator.TypeActuator.HasValue ? recvData.InfoActuator.TypeActuator.Value.ToString() : string.Empty,
                        recvData.InfoActuator.TypeReturnActuator.HasValue ? recvData.InfoActuator.TypeReturnActuator.Value.ToString() : string.Empty,
                        recvData.InfoPeripheralDevice.VersionFirmwareFieldbusModule.HasValue ? recvData.InfoPeripheralDevice.VersionFirmwareFieldbusModule.Value.ToString(ResourceNotLanguage.Hexa8) : string.Empty,
                        recvData.InfoPeripheralDevice.VersionFirmwareInterfaceModule.HasValue ? recvData.InfoPeripheralDevice.VersionFirmwareInterfaceModule.Value.ToString(ResourceNotLanguage.Hexa8) : string.Empty,
                        recvData.InfoPeripheralDevice.IsConnectionViaConverterWlanBluetooth ? ResourceApplicationControl.OptionTrue : ResourceApplicationControl.OptionFalse,
                        recvData.InfoConnectionUnitConfiguration.ConnectionUnitConfigurationInformations == null ? (recvData.InfoConnectionUnitConfiguration.CountOptionUnit.HasValue ? (int)recvData.InfoConnectionUnitConfiguration.CountOptionUnit.Value : 0) : recvData.InfoConnectionUnitConfiguration.ConnectionUnitConfigurationInformations.Count,
                        recvData.InfoConnectionUnitConfiguration.ConnectionUnitConfigurationInformations == null ? string.Empty : string.Join(ResourceNotLanguage.Comma, recvData.InfoConnectionUnitConfiguration.ConnectionUnitConfigurationInformations));

                    var nameDeviceUser = _slaveMachineInfoManagement.GetUserNameInformationSlaveMachine(infoSlaveMachine);
                    var ipAddress = _connectionManager.GetIpAddressController(e.IdTarget);
                    // AddressSlave holds a hexadecimal string, so "1A" becomes 26. A non-hex value
                    // or one above FF throws here.
                    byte addressSlave = Convert.ToByte(infoSlaveMachine.AddressSlave, 16);
                    _connectionManager.SetNameDeviceUser(ipAddress, addressSlave, nameDeviceUser);
                    if (_supportInfoMonitorManagement.GetInfoSupport(e.IdTarget, ObjectSupport.ServoPress))
                    {
                        _receivedLoadcellMonitorIdTargets.TryAdd(e.IdTarget, false);
                    }
                        
                    // Every machine type, gateways included, takes part in the alarm and mode
                    // action stages.
                    if (!_receivedAlarmMonitorIdTargets.ContainsKey(e.IdTarget)) _receivedAlarmMonitorIdTargets.TryAdd(e.IdTarget, false);
                    if (!_receivedModeActionMonitorIdTargets.ContainsKey(e.IdTarget)) _receivedModeActionMonitorIdTargets.TryAdd(e.IdTarget, false);

                    if (infoSlaveMachine.TypeMachine == TypeSlaveMachine.Gateway)
                    {
                        if (!_idTargetGwList.Contains(e.IdTarget)) _idTargetGwList.Add(e.IdTarget);
                    }
                    else if (infoSlaveMachine.TypeMachine == TypeSlaveMachine.Controller
                            || infoSlaveMachine.TypeMachine == TypeSlaveMachine.Driver
                            || infoSlaveMachine.TypeMachine == TypeSlaveMachine.ConveyorControlMotor
                            || infoSlaveMachine.TypeMachine == TypeSlaveMachine.RoboPump)
                    {
                        // Only controller-like types are given realtime, actuator status and
                        // maintenance targets, and they are the ones listed for the controller
                        // monitor task.
                        if (!_receivedRealtimeMonitorIdTargets.ContainsKey(e.IdTarget)) _receivedRealtimeMonitorIdTargets.TryAdd(e.IdTarget, false);
                        if (!_receivedActuatorStatusMonitorIdTargets.ContainsKey(e.IdTarget)) _receivedActuatorStatusMonitorIdTargets.TryAdd(e.IdTarget, false);
                        if (!_receivedMaintenanceMonitorIdTargets.ContainsKey(e.IdTarget)) _receivedMaintenanceMonitorIdTargets.TryAdd(e.IdTarget, false);
                        if (!_idTargetControllerList.Contains(e.IdTarget)) _idTargetControllerList.Add(e.IdTarget);
                    }
                    // Set only when data was present. A reply with null data leaves the target
                    // pending, so monitor requests wait until the timeout.
                    _gotSlaveMachineInformationIdTargets[e.IdTarget] = true;
                }
                
                if (0 < _gotSlaveMachineInformationIdTargets.Count)
                {
                    // Monitors are requested once, when the last pending target turns true.
                    if (_gotSlaveMachineInformationIdTargets.All(isGot => isGot.Value))
                    {
                        if(0 < _idTargetGwList.Count)
                        {
                            Console.WriteLine($"{e.IdTarget}:{ResourceNotLanguage.TaskIdBackgroundMonitorGw}");
                            // Gateways and controllers are requested under separate task ids so
                            // that each group can be released as soon as its own stages finish.
                            _monitorManagerService.RequestMonitorsAsync(ResourceNotLanguage.TaskIdBackgroundMonitorGw, RequestSource.Background, _clientId, _idTargetGwList.ToHashSet());
                        }

                        if (0 < _idTargetControllerList.Count)
                        {
                            Console.WriteLine($"{e.IdTarget}:{ResourceNotLanguage.TaskIdBackgroundMonitorController}");
                            _monitorManagerService.RequestMonitorsAsync(ResourceNotLanguage.TaskIdBackgroundMonitorController, RequestSource.Background, _clientId, _idTargetControllerList.ToHashSet());
                        }

                        if(0 < _receivedLoadcellMonitorIdTargets.Count)
                        {
                            Console.WriteLine($"{e.IdTarget}:{ResourceNotLanguage.TaskIdBackgroundMonitorControllerServoPress}");
                            _monitorManagerService.RequestMonitorsAsync(ResourceNotLanguage.TaskIdBackgroundMonitorControllerServoPress, RequestSource.Background, _clientId, _receivedLoadcellMonitorIdTargets.Keys.ToHashSet());
                        }

                        // Handlers are attached only after the requests go out. Replies that
                        // arrive in between are therefore missed and are left to the timeout.
                        AddMonitorEventHandler();
                    }
                }
            }

            // Progress is raised on every reply, even when the target is unknown.
            OnUpdatedProgress?.Invoke(this, new UpdateProgressEventArgs(CalculateProgressRate()));
        }

        private void _modeActionManagement_ReceivedMonitor(object? sender, MonitorEventArgs e)
        {
            ReceivedModeActionMonitor(e.IdTarget);
        }

        private void _modeActionManagement_ReceivedErrorMessageMonitor(object? sender, ReceivedErrorMessageMonitorEventArgs e)
        {
            ReceivedModeActionMonitor(e.IdTarget);
        }

        /// <summary>
        /// Marks one target's mode action reply as received. An error reply also counts as
        /// received, so a failing target does not hold up completion.
        /// </summary>
        private void ReceivedModeActionMonitor(ushort idTarget)
        {
            if (Interlocked.CompareExchange(ref _isMonitoring, 1, 1) == 0) return;

            // Ids that are not in the set, such as targets removed after a disconnect, are
            // ignored.
            if (_receivedModeActionMonitorIdTargets.ContainsKey(idTarget))
                if (!_receivedModeActionMonitorIdTargets[idTarget])
                    _receivedModeActionMonitorIdTargets[idTarget] = true;

            if (0 < _receivedModeActionMonitorIdTargets.Count)
            {
                if (_receivedModeActionMonitorIdTargets.All(a => a.Value))
                {
                    Console.WriteLine("MANU動作モードモニター完了");
                    // Once every target has replied, this stage stops listening. Later replies
                    // cannot change the flags.
                    _modeActionManagement.ReceivedMonitor -= _modeActionManagement_ReceivedMonitor;
                    _modeActionManagement.ReceivedErrorMessageMonitor -= _modeActionManagement_ReceivedErrorMessageMonitor;
                }
            }
            // Checks whether every stage is now done and releases or completes accordingly.
            StopMonitoring();

            OnUpdatedProgress?.Invoke(this, new UpdateProgressEventArgs(CalculateProgressRate()));
        }

        private void _alarmInfoManagement_ReceivedMonitor(object? sender, MonitorEventArgs e)
        {
            ReceivedAlarmMonitor(e.IdTarget);
        }

        private void _alarmInfoManagement_ReceivedErrorMessageMonitor(object? sender, ReceivedErrorMessageMonitorEventArgs e)
        {
            ReceivedAlarmMonitor(e.IdTarget);
        }

        /// <summary>
        /// Same pattern as the mode action stage, applied to alarm monitor replies.
        /// </summary>
        private void ReceivedAlarmMonitor(ushort idTarget)
        {
            if (Interlocked.CompareExchange(ref _isMonitoring, 1, 1) == 0) return;

            if (_receivedAlarmMonitorIdTargets.ContainsKey(idTarget))
                if (!_receivedAlarmMonitorIdTargets[idTarget])
                    _receivedAlarmMonitorIdTargets[idTarget] = true;

            if (0 < _receivedAlarmMonitorIdTargets.Count)
            {
                if (_receivedAlarmMonitorIdTargets.All(a => a.Value))
                {
                    Console.WriteLine("アラームモニター完了");
                    _alarmInfoManagement.ReceivedMonitor -= _alarmInfoManagement_ReceivedMonitor;
                    _alarmInfoManagement.ReceivedErrorMessageMonitor -= _alarmInfoManagement_ReceivedErrorMessageMonitor;
                }
            }
            StopMonitoring();

            OnUpdatedProgress?.Invoke(this, new UpdateProgressEventArgs(CalculateProgressRate()));
        }

        private void _actuatorMonitorManagement_ReceivedMonitor(object? sender, MonitorEventArgs e)
        {
            ReceivedRealtimeMonitor(e.IdTarget);
        }

        private void _actuatorMonitorManagement_ReceivedErrorMessageMonitor(object? sender, ReceivedErrorMessageMonitorEventArgs e)
        {
            ReceivedRealtimeMonitor(e.IdTarget);
        }

        /// <summary>
        /// Same pattern, applied to realtime monitor replies from controller-type targets.
        /// </summary>
        private void ReceivedRealtimeMonitor(ushort idTarget)
        {
            if (Interlocked.CompareExchange(ref _isMonitoring, 1, 1) == 0) return;

            if (_receivedRealtimeMonitorIdTargets.ContainsKey(idTarget))
                if (!_receivedRealtimeMonitorIdTargets[idTarget])
                    _receivedRealtimeMonitorIdTargets[idTarget] = true;

            if (0 < _receivedRealtimeMonitorIdTargets.Count)
            {
                if (_receivedRealtimeMonitorIdTargets.All(a => a.Value))
                {
                    Console.WriteLine("リアルタイムモニター完了");
                    _actuatorMonitorManagement.ReceivedMonitor -= _actuatorMonitorManagement_ReceivedMonitor;
                    _actuatorMonitorManagement.ReceivedErrorMessageMonitor -= _actuatorMonitorManagement_ReceivedErrorMessageMonitor;
                }
            }
            StopMonitoring();

            OnUpdatedProgress?.Invoke(this, new UpdateProgressEventArgs(CalculateProgressRate()));
        }

        private void _actuatorManagement_ReceivedMonitor(object? sender, MonitorEventArgs e)
        {
            ReceivedActuatorStatusMonitor(e.IdTarget);
        }

        private void _actuatorManagement_ReceivedErrorMessageMonitor(object? sender, ReceivedErrorMessageMonitorEventArgs e)
        {
            ReceivedActuatorStatusMonitor(e.IdTarget);
        }

        /// <summary>
        /// Same pattern, applied to actuator status replies.
        /// </summary>
        private void ReceivedActuatorStatusMonitor(ushort idTarget)
        {
            if (Interlocked.CompareExchange(ref _isMonitoring, 1, 1) == 0) return;

            if (_receivedActuatorStatusMonitorIdTargets.ContainsKey(idTarget))
                if (!_receivedActuatorStatusMonitorIdTargets[idTarget])
                    _receivedActuatorStatusMonitorIdTargets[idTarget] = true;

            if (0 < _receivedActuatorStatusMonitorIdTargets.Count)
            {
                if (_receivedActuatorStatusMonitorIdTargets.All(a => a.Value))
                {
                    Console.WriteLine("アクチュエーターステータスモニター完了");
                    _actuatorManagement.ReceivedMonitor -= _actuatorManagement_ReceivedMonitor;
                    _actuatorManagement.ReceivedErrorMessageMonitor -= _actuatorManagement_ReceivedErrorMessageMonitor;
                }
            }
            StopMonitoring();

            OnUpdatedProgress?.Invoke(this, new UpdateProgressEventArgs(CalculateProgressRate()));
        }

        private void _maintenanceMonitorManagement_ReceivedMonitor(object? sender, MonitorEventArgs e)
        {
            ReceivedMaintenanceMonitor(e.IdTarget);
        }

        private void _maintenanceMonitorManagement_ReceivedErrorMessageMonitor(object? sender, ReceivedErrorMessageMonitorEventArgs e)
        {
            ReceivedMaintenanceMonitor(e.IdTarget);
        }

        /// <summary>
        /// Same pattern, applied to maintenance monitor replies.
        /// </summary>
        private void ReceivedMaintenanceMonitor(ushort idTarget)
        {
            if (Interlocked.CompareExchange(ref _isMonitoring, 1, 1) == 0) return;

            if (_receivedMaintenanceMonitorIdTargets.ContainsKey(idTarget))
                if (!_receivedMaintenanceMonitorIdTargets[idTarget])
                    _receivedMaintenanceMonitorIdTargets[idTarget] = true;

            if (0 < _receivedMaintenanceMonitorIdTargets.Count)
            {
                if (_receivedMaintenanceMonitorIdTargets.All(a => a.Value))
                {
                    Console.WriteLine("メンテナンス情報モニター完了");
                    _maintenanceMonitorManagement.ReceivedMonitor -= _maintenanceMonitorManagement_ReceivedMonitor;
                    _maintenanceMonitorManagement.ReceivedErrorMessageMonitor -= _maintenanceMonitorManagement_ReceivedErrorMessageMonitor;
                }
            }
            StopMonitoring();

            OnUpdatedProgress?.Invoke(this, new UpdateProgressEventArgs(CalculateProgressRate()));
        }

        private void _loadcellControlManagement_ReceivedMonitor(object? sender, MonitorEventArgs e)
        {
            ReceivedLoadcellMonitor(e.IdTarget);
        }

        private void _loadcellControlManagement_ReceivedErrorMessageMonitor(object? sender, ReceivedErrorMessageMonitorEventArgs e)
        {
            ReceivedLoadcellMonitor(e.IdTarget);
        }

        /// <summary>
        /// Same pattern, applied to load cell replies from servo press targets.
        /// </summary>
        private void ReceivedLoadcellMonitor(ushort idTarget)
        {
            if (Interlocked.CompareExchange(ref _isMonitoring, 1, 1) == 0) return;

            if (_receivedLoadcellMonitorIdTargets.ContainsKey(idTarget))
                if (!_receivedLoadcellMonitorIdTargets[idTarget])
                    _receivedLoadcellMonitorIdTargets[idTarget] = true;

            if (0 < _receivedLoadcellMonitorIdTargets.Count)
            {
                if (_receivedLoadcellMonitorIdTargets.All(a => a.Value))
                {
                    Console.WriteLine("ロードセルモニター完了");
                    _loadcellControlManagement.ReceivedMonitor -= _loadcellControlManagement_ReceivedMonitor;
                    _loadcellControlManagement.ReceivedErrorMessageMonitor -= _loadcellControlManagement_ReceivedErrorMessageMonitor;
                }
            }
            StopMonitoring();

            OnUpdatedProgress?.Invoke(this, new UpdateProgressEventArgs(CalculateProgressRate()));
        }

        /// <summary>
        /// A dropped machine removes only its own targets. The run is aborted only if that leaves
        /// every set empty.
        /// </summary>
        private void _applicationControlService_DisconnectedCommunicationMachine(object sender, DisconnectedCommunicationMachineEventArgs e)
        {
            lock (_lock)
            {
                if (Interlocked.CompareExchange(ref _isMonitoring, 1, 1) == 1)
                {
                    foreach (var addressSlave in e.ListAddressSlave)
                    {
                        // The route occupies the high byte and the slave address the low byte. For
                        // example, route 0x0300 with address 0x05 gives target 0x0305.
                        var idTarget = (ushort)(e.IdTargetRoute | addressSlave);
                        RemoveMonitorTarget(idTarget);
                    }
                    AbortMonitor(true);
                }
            }
        }

        private void _applicationControlService_DisconnectedCommunicationRoute(object sender, DisconnectedCommunicationRouteEventArgs e)
        {
            lock (_lock)
            {
                if (Interlocked.CompareExchange(ref _isMonitoring, 1, 1) == 1)
                {
                    foreach (var idTarget in GetMonitorTargets())
                    {
                        // Masking off the low byte gives the route. For example, 0x0305 & 0xFF00
                        // gives 0x0300.
                        var idTargetRoute = (ushort)(idTarget & 0xFF00);
                        if (idTargetRoute == e.IdTargetRoute)
                        {
                            RemoveMonitorTarget(idTarget);
                        }
                    }
                    AbortMonitor(true);
                }
            }
        }

        /// <summary>
        /// Returns the union of all monitor target ids. Distinct is needed because most ids appear
        /// in several sets.
        /// </summary>
        private List<ushort> GetMonitorTargets()
        {
            var list = new List<ushort>();
            list.AddRange(_receivedModeActionMonitorIdTargets.Keys);
            list.AddRange(_receivedAlarmMonitorIdTargets.Keys);
            list.AddRange(_receivedRealtimeMonitorIdTargets.Keys);
            list.AddRange(_receivedActuatorStatusMonitorIdTargets.Keys);
            list.AddRange(_receivedMaintenanceMonitorIdTargets.Keys);
            list.AddRange(_receivedLoadcellMonitorIdTargets.Keys);
            return list.Distinct().ToList();
        }

        private void RemoveMonitorTarget(ushort idTarget)
        {
            _receivedModeActionMonitorIdTargets.TryRemove(idTarget, out _);
            _receivedAlarmMonitorIdTargets.TryRemove(idTarget, out _);
            _receivedRealtimeMonitorIdTargets.TryRemove(idTarget, out _);
            _receivedActuatorStatusMonitorIdTargets.TryRemove(idTarget, out _);
            _receivedMaintenanceMonitorIdTargets.TryRemove(idTarget, out _);
            _receivedLoadcellMonitorIdTargets.TryRemove(idTarget, out _);
        }

        /// <summary>
        /// Cleans up only when no monitor target is left, so a partial disconnect lets the rest of
        /// the run continue. Stop passes false so that no OnAborted is raised.
        /// </summary>
        private void AbortMonitor(bool isIssuedEvent)
        {
            if (_receivedModeActionMonitorIdTargets.IsEmpty && _receivedAlarmMonitorIdTargets.IsEmpty
                && _receivedRealtimeMonitorIdTargets.IsEmpty && _receivedActuatorStatusMonitorIdTargets.IsEmpty && _receivedMaintenanceMonitorIdTargets.IsEmpty
                && _receivedLoadcellMonitorIdTargets.IsEmpty)
            {
                StopTimeoutTimer();
                RemoveEventHandler();
                RemoveMonitorEventHandler();
                _monitorManagerService.ReleaseMonitorsAsync(ResourceNotLanguage.TaskIdBackgroundMonitorGw, RequestSource.Background, _clientId);
                _monitorManagerService.ReleaseMonitorsAsync(ResourceNotLanguage.TaskIdBackgroundMonitorController, RequestSource.Background, _clientId);
                _monitorManagerService.ReleaseMonitorsAsync(ResourceNotLanguage.TaskIdBackgroundMonitorControllerServoPress, RequestSource.Background, _clientId);
                // Clearing this flag lets a later Start pass its guard.
                Interlocked.Exchange(ref _isGettingAlarmList, 0);
                Interlocked.Exchange(ref _isMonitoring, 0);
                if (isIssuedEvent) OnAborted?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Evaluates the stages in order. Stage 1 is alarm and mode action, stage 2 is realtime,
        /// actuator status and maintenance, and stage 3 is load cell. Each stage's task is released
        /// as soon as that stage is done.
        /// </summary>
        private void StopMonitoring()
        {
            if (Interlocked.CompareExchange(ref _isMonitoring, 1, 1) == 0) return;
            // 最初のモニターはアラームモニターとMANU動機モードモニター
            if (0 < _receivedModeActionMonitorIdTargets.Count && 0 < _receivedAlarmMonitorIdTargets.Count)
            {
                if(_receivedModeActionMonitorIdTargets.All(a => a.Value))
                {
                    if(_receivedAlarmMonitorIdTargets.All(a => a.Value))
                    {
                        // Gateways take part only in stage 1, so their task can be released here.
                        _monitorManagerService.ReleaseMonitorsAsync(ResourceNotLanguage.TaskIdBackgroundMonitorGw, RequestSource.Background, _clientId);

                        // 2つ目のモニターはリアルタイムモニター、アクチュエーターステータスモニター、メンテナンス情報モニター
                        if ((0 < _receivedRealtimeMonitorIdTargets.Count && 0 < _receivedActuatorStatusMonitorIdTargets.Count && 0 < _receivedMaintenanceMonitorIdTargets.Count)
                            || (_receivedRealtimeMonitorIdTargets.IsEmpty && _receivedActuatorStatusMonitorIdTargets.IsEmpty && _receivedMaintenanceMonitorIdTargets.IsEmpty))
                        {
                            if (_receivedRealtimeMonitorIdTargets.All(a => a.Value))
                            {
                                if (_receivedActuatorStatusMonitorIdTargets.All(a => a.Value))
                                {
                                    if (_receivedMaintenanceMonitorIdTargets.All(a => a.Value))
                                    {
                                        _monitorManagerService.ReleaseMonitorsAsync(ResourceNotLanguage.TaskIdBackgroundMonitorController, RequestSource.Background, _clientId);

                                        // 3つ目のモニターはロードセルモニター
                                        if(0 < _receivedLoadcellMonitorIdTargets.Count)
                                        {
                                            if (0 < _receivedLoadcellMonitorIdTargets.Count)
                                            {
                                                if (_receivedLoadcellMonitorIdTargets.All(a => a.Value))
                                                {
                                                    _monitorManagerService.ReleaseMonitorsAsync(ResourceNotLanguage.TaskIdBackgroundMonitorControllerServoPress, RequestSource.Background, _clientId);
                                                    CompletedMonitor();
                                                }
                                            }
                                        }
                                        else CompletedMonitor();
                                    }
                                }
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// The 1 to 0 exchange lets completion run only once, even if several replies finish at the
        /// same moment. It also makes later handlers ignore their events.
        /// </summary>
        private void CompletedMonitor()
        {
            if (Interlocked.CompareExchange(ref _isMonitoring, 0, 1) == 1)
            {
                StopTimeoutTimer();

                // Alarm lists are fetched one target at a time, and each fetch can block for up to
                // 10 seconds. The last monitor reply may come on the thread that receives the
                // controller's replies (an alarm's occurrence does), so they are fetched on another
                // one: on that thread the fetch's own reply could not come before it timed out.
                Task.Run(() =>
                {
                    foreach (var idTarget in _receivedAlarmMonitorIdTargets.Keys) GetAlarmInformation(idTarget);
                    foreach (var idTarget in _receivedRealtimeMonitorIdTargets.Keys) GetRatedCurrent(idTarget);

                    Console.WriteLine("モニター完了");
                    OnCompleted?.Invoke(this, EventArgs.Empty);
                });
            }
        }

        /// <summary>
        /// Copies the first motor rated current from the realtime status into that controller's
        /// monitor data. It does nothing when there is no data or the list is empty. Errors are
        /// logged and not rethrown.
        /// </summary>
        private void GetRatedCurrent(ushort idTarget)
        {
            try
            {
                var infoSlaveMachine = _connectionManager.GetInfoController(idTarget);
                if (infoSlaveMachine != null)
                {
                    var ipAddress = _connectionManager.GetIpAddressController(idTarget);
                    var addressSlave = infoSlaveMachine.AddressSlave;
                    var controllerData = _controllerMonitorDataManager.GetControllerMonitorData(ipAddress, addressSlave);
                    if (controllerData != null)
                    {
                        var statusData = _actuatorMonitorManagement.GetStatusRealTime(idTarget);
                        if (statusData.ListMotorRatedCurrent != null && statusData.ListMotorRatedCurrent.Count > 0)
                        {
                            controllerData.StatusMonitorData.RatedCurrent = statusData.ListMotorRatedCurrent.First();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine($"定格電流値取得エラー (ID:{idTarget}): {ex.Message}");
            }
        }

        /// <summary>
        /// アラームリストを取得する
        /// </summary>
        private void GetAlarmInformation(ushort idTarget)
        {
            try
            {
                // Only one fetch may run at a time. A call made while another fetch is active
                // returns without fetching.
                var oldIsGettingAlarmList = Interlocked.CompareExchange(ref _isGettingAlarmList, 1, 0);
                if (!(oldIsGettingAlarmList == 0)) return;

                // Drains a leftover release from an earlier late reply, so the wait below blocks
                // until this request's own reply arrives.
                if (_alarmListSemaphore.CurrentCount > 0)
                {
                    _alarmListSemaphore.Wait();
                }

                // The handler is attached only for the duration of this request and is detached in
                // the finally block.
                _alarmInfoManagement.ReceivedResultGetAlarmDataMachineList += _alarmInfoManagement_ReceivedResultGetAlarmDataMachineList;

                try
                {
                    var isExecute = _alarmInfoManagement.GetAlarmDataMachineList(idTarget);
                    if (isExecute)
                    {
                        // Blocks for up to 10 seconds until the result handler releases the
                        // semaphore.
                        var received = _alarmListSemaphore.Wait(TimeSpan.FromSeconds(10));
                        if (!received)
                        {
                            Console.WriteLine($"アラーム情報取得タイムアウト (ID:{idTarget})");
                        }
                    }
                }
                finally
                {
                    _alarmInfoManagement.ReceivedResultGetAlarmDataMachineList -= _alarmInfoManagement_ReceivedResultGetAlarmDataMachineList;
                    Interlocked.Exchange(ref _isGettingAlarmList, 0);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine($"アラーム情報取得エラー (ID:{idTarget}): {ex.Message}");
                Interlocked.Exchange(ref _isGettingAlarmList, 0);
            }
        }

        /// <summary>
        /// Stores the alarm list on success. It always releases the waiting fetch, including when
        /// the result failed or processing threw.
        /// </summary>
        private void _alarmInfoManagement_ReceivedResultGetAlarmDataMachineList(object? sender, ReceivedDataGetAlarmDataMachineListEventArgs e)
        {
            try
            {
                if (e.IsResult)
                {
                    var data = _controllerAlarmDataManager.GetControllerAlarmData(e.IdTarget);
                    if (data != null) data.AlarmInformations = e.ReceivedData.AlarmInformations;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine($"アラームリスト取得結果処理エラー: {ex.Message}");
            }
            finally
            {
                // 安全に開放判定
                if (_alarmListSemaphore.CurrentCount == 0)
                {
                    _alarmListSemaphore.Release();
                }
            }
        }

        /// <summary>
        /// Fires once after 10 seconds per target, or 10 seconds when the count is 0. An infinite
        /// period means the timer never repeats.
        /// </summary>
        private void StartTimeoutTimer()
        {
            lock (_timeoutLock)
            {
                StopTimeoutTimerInternal();
            
                var totalTimeoutSeconds = _targetMachineCount * TimeoutSecondsTarget;
                if (totalTimeoutSeconds <= 0) totalTimeoutSeconds = TimeoutSecondsTarget; 
            
                Console.WriteLine($"タイムアウト監視開始: 対象機器数={_targetMachineCount}, タイムアウト時間={totalTimeoutSeconds}秒");
                _timeoutTimer = new System.Threading.Timer(OnTimeoutCallback, null, TimeSpan.FromSeconds(totalTimeoutSeconds), Timeout.InfiniteTimeSpan);
            }
        }

        private void StopTimeoutTimer()
        {
            lock (_timeoutLock)
            {
                StopTimeoutTimerInternal();
            }
        }

        private void StopTimeoutTimerInternal()
        {
            if (_timeoutTimer != null)
            {
                // Disarming before Dispose stops a pending due time. A callback that is already
                // running can still finish, and the flag check in OnTimeoutCallback covers that
                // case.
                _timeoutTimer.Change(-1, -1);
                _timeoutTimer.Dispose();
                _timeoutTimer = null;
            }
        }

        /// <summary>
        /// Empties every target set so that AbortMonitor always passes its check, releases all
        /// tasks and raises OnAborted.
        /// </summary>
        private void OnTimeoutCallback(object? state)
        {
            if (Interlocked.CompareExchange(ref _isMonitoring, 1, 1) == 0) return;
            
            Console.WriteLine($"モニタータイムアウト発生: 対象機器数={_targetMachineCount}, タイムアウト時間={_targetMachineCount*TimeoutSecondsTarget}秒");
            foreach (var targetId in GetMonitorTargets())
            {
                RemoveMonitorTarget(targetId);
            }
            AbortMonitor(true);
        }

        /// <summary>
        /// Slave information progress is worth up to 10 and the monitors up to 90. For example, 2
        /// of 3 information replies give round(6.67) = 7, and 9 of 12 monitor replies give 67.5,
        /// which rounds to 68 (ties to even), for 75 in total.
        /// </summary>
        private int CalculateProgressRate()
        {
            var slaveMachineTargetProgress = CalculateIndividualProgressRate(_gotSlaveMachineInformationIdTargets, TimeoutSecondsTarget);
            var monitorProgress = CalculateMonitorsProgressRate();
            var totalProgress = slaveMachineTargetProgress + monitorProgress;
            return Math.Clamp(totalProgress, 0, 100);
        }

        private int CalculateMonitorsProgressRate()
        {
            var monitorDictionaries = new[]
            {
                _receivedRealtimeMonitorIdTargets,
                _receivedActuatorStatusMonitorIdTargets,
                _receivedAlarmMonitorIdTargets,
                _receivedMaintenanceMonitorIdTargets,
                _receivedModeActionMonitorIdTargets,
                _receivedLoadcellMonitorIdTargets
            };
            
            var totalItemsCount = 0;
            foreach (var dict in monitorDictionaries)
            {
                totalItemsCount += dict.Count;
            }
            
            if (totalItemsCount == 0) return 0;
            
            var completedCount = 0;
            foreach (var dict in monitorDictionaries)
            {
                completedCount += CountCompletedItems(dict);
            }
            
            // The denominator counts every target entry across all six sets, so a target in five
            // sets weighs five times as much as one in a single set. The result is 0 before any
            // set is filled.
            var monitorProgress = (double)completedCount / totalItemsCount * 90;
            return (int)Math.Round(monitorProgress);
        }

        private int CalculateIndividualProgressRate(ConcurrentDictionary<ushort, bool> targetDictionary, int maxProgressRate)
        {
            var totalItems = targetDictionary.Count;
            if (totalItems == 0) return 0;
            var completedItems = CountCompletedItems(targetDictionary);
            var progressRate = (double)completedItems / totalItems * maxProgressRate;
            return (int)Math.Round(progressRate);
        }

        private int CountCompletedItems(ConcurrentDictionary<ushort, bool> targetDictionary) 
        {
            var completedCount = 0;
            foreach (var item in targetDictionary)
            {
                if (item.Value) completedCount++;
            }
            return completedCount;
        }     
    }
}
