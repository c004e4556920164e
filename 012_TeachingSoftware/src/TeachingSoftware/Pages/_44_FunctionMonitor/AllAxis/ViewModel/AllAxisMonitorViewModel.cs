using BranoFen.Windows.ElephantGui;
using CodeMaintenanceData = TeachingSoftware.Pages._46_FunctionMaintenance.CodeMaintenanceData;
using SelControllerLibrary.Ctrl;
using SelControllerLibrary.Data;
using SelControllerLibrary.Enum;
using TeachingSoftware.Data._01_FunctionAuthentication.Authentication;
using TeachingSoftware.Data._40_FunctionCommunication.EventArgs;
using TeachingSoftware.Data._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Data._44_FunctionMonitor;
using TeachingSoftware.Data._95_MaintenanceMonitor;
using TeachingSoftware.CALLANO_Expand.ActuatorMonitorControl;
using TeachingSoftware.CALLANO_Expand.Common;
using TeachingSoftware.Properties;
using TeachingSoftware.Services;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services._01_FunctionAuthentication.Authentication;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Services._40_FunctionCommunication.TypeSel;
using InfoConnectionService = TeachingSoftware.Services._40_FunctionCommunication.TypeCon.InfoConnectionService;
using TeachingSoftware.Services._44_FunctionMonitor.Background;
using TeachingSoftware.Services._44_FunctionMonitor.TypeSel;
using TeachingSoftware.Services._76_FunctionCommon;

namespace TeachingSoftware.Pages._44_FunctionMonitor.AllAxis.ViewModel
{
    /// <summary>
    /// Class ViewModel for All Axis Monitor Screen
    /// </summary>
    public class AllAxisMonitorViewModel
    {
        /// <summary>
        /// Object to manage the monitor data
        /// </summary>
        private readonly ControllerMonitorDataManager _controllerMonitorDataManager;

        /// <summary>
        /// Object to manage the connection information for controller
        /// </summary>
        private readonly InfoConnectionService _conInfoConnectionService;

        /// <summary>
        /// Object to manage the connection information for controller
        /// </summary>
        private readonly ConnectionManager _conConnectionManager = ConnectionManager.Instance;

        /// <summary>
        /// Object to manage the connection information for SEL Controller
        /// </summary>
        private readonly ConnectionManagerSel _selConnectionManager = ConnectionManagerSel.Instance;

        /// <summary>
        /// List of MonitorService
        /// </summary>
        private List<MonitorService> _selMonitorServices = new List<MonitorService>();

        /// <summary>
        /// Object background service
        /// </summary>
        private readonly IBackgroundMonitorService _backgroundMonitorService;

        /// <summary>
        /// Object Automatic Connection Service
        /// </summary>
        private readonly AutomaticConnectionService _automaticConnectionService;

        /// <summary>
        /// Object actuator Monitor Management
        /// </summary>
        private readonly ActuatorMonitorManagement _actuatorMonitorManagement;

        /// <summary>
        /// Object connection waiting response service
        /// </summary>
        private readonly ConnectionWithConverterService _connectionWithConverterService;

        /// <summary>
        /// Service managing authenticated sessions
        /// </summary>
        private readonly AuthenticationStateManager _authenticationStateManager;

        /// <summary>
        /// End event of change data
        /// </summary>
        public event EventHandler<EventArgs> ChangedData;

        /// <summary>
        /// The event occurs after a connect to Converter
        /// </summary>
        public event EventHandler<ConnectionResultWithConverterEventArgs> OnConnectedWithConverter;

        /// <summary>
        /// List data for axis monitor screen
        /// </summary>
        public List<DataAxisMonitor> DataAxisMonitors { get; private set; } = new List<DataAxisMonitor>();

        /// <summary>
        /// List of item for filter
        /// </summary>
        public List<ItemFilterDataAxisMonitor> FilterItems { get; private set; } = new List<ItemFilterDataAxisMonitor>();

        /// <summary>
        /// The array data selecting for filter
        /// </summary>
        public string[] SelectingFilterItems { get; set; } = Array.Empty<string>();

        /// <summary>
        /// Check is all have been selected 
        /// </summary>
        public bool IsAllSelected => SelectingFilterItems?.Length == (FilterItems?.Count ?? 0);

        /// <summary>
        /// Constructor of object view model
        /// </summary>
        /// <param name="controllerMonitorDataManager">Controller monitor data manager object</param>
        /// <param name="conInfoConnectionService">Connection information for controller</param>
        /// <param name="backgroundMonitorService">Background monitor object</param>
        /// <param name="automaticConnectionService">Automatic Connection Service object</param>
        /// <param name="callanoSupervisionManager">FW common</param>
        /// <param name="connectionWithConverterService">Connection with Converter Service object</param>
        /// <param name="authenticationStateManager">Authentication State Manager object</param>
        public AllAxisMonitorViewModel(ControllerMonitorDataManager controllerMonitorDataManager,
                                        InfoConnectionService conInfoConnectionService,
                                        IBackgroundMonitorService backgroundMonitorService,
                                        AutomaticConnectionService automaticConnectionService,
                                        CallanoSupervisionManager callanoSupervisionManager,
                                        ConnectionWithConverterService connectionWithConverterService,
                                        AuthenticationStateManager authenticationStateManager)
        {
            _controllerMonitorDataManager = controllerMonitorDataManager;
            _conInfoConnectionService = conInfoConnectionService;
            _backgroundMonitorService = backgroundMonitorService;
            _automaticConnectionService = automaticConnectionService;
            _actuatorMonitorManagement = callanoSupervisionManager.ActuatorMonitorManagement;
            _connectionWithConverterService = connectionWithConverterService;
            _authenticationStateManager = authenticationStateManager;
        }

        /// <summary>
        /// End processing
        /// </summary>
        /// <param name="sessionId">ID session Machine</param>
        public void Finish(string sessionId)
        {
            //Cancel data notification
            _controllerMonitorDataManager.PropertyChangedCon -= ReceivedPropertyChangedCon;
            _controllerMonitorDataManager.PropertyChangedSel -= ReceivedPropertyChangedSel;
            _conInfoConnectionService.Disonnected -= UpdateConControllerDisconnection;

            _connectionWithConverterService.ConnectionConnected -= _connectionWithConverterService_ConnectionConnected;

            // モニタ画面を閉じたとき、Converter接続がONのまま残らないように、
            // 他のセッションで使用中でない軸のConverter接続をOFFにする。
            List<ushort> idTargets = _conConnectionManager.GetListIdTargetFunc();

            // この画面にいる間に切断してはならないConverter接続の除外処理を挿入する。（これにより、Converter接続が残る）
            // 除外条件は、セッション情報の中から使用中の軸を探索し、そのIPアドレスに当たるConverterが見つかったものである。

            List<AuthenticatedSession> allSessions = _authenticationStateManager.GetAllActiveSessions();

            // Converter links for targets still selected in any active session are left open. All
            // others are closed. The disconnect runs without being awaited, so Finish returns
            // before it completes, and any failure is not seen here.
            foreach (ushort idTarget in _conConnectionManager.GetListIdTargetFunc())
            {
                var TargetIsUsing = allSessions.Any(s => s.UserOperateInformation.SelectingMachineInformation != null &&
                                                         s.UserOperateInformation.SelectingMachineInformation.IdTarget == idTarget);

                if (!TargetIsUsing)
                {
                    string ipAddress = _conConnectionManager.GetIpAddressController(idTarget);

                    // Only targets reached through a converter are disconnected. Controllers
                    // connected directly stay connected.
                    if (_conConnectionManager.ConnectionOptionsConverters.ContainsKey(ipAddress))
                    {
                        _ = _connectionWithConverterService.DisconnectMachineTargetWithConverterAsync(idTarget);
                    }
                }
            }

            // This session is removed first. Polling is stopped only when no other session is
            // still watching all axes, because the polling services are shared between sessions.
            SelCtrlManager.Instance.DeleteListSessionIdMonitoringAllAxes(sessionId);

            if (SelCtrlManager.Instance.GetQntListSessionIdMonitoringAllAxes() <= 0)
            {
                StopMonitor();
            }
        }

        /// <summary>
        /// Initialization processing
        /// </summary>
        public void Initialize()
        {
            // The rows are rebuilt from scratch. CON rows are registered before their initial data
            // is filled, because the data update skips any row that does not exist yet.
            DataAxisMonitors.Clear();

            UpdateConControllerInformation();
            SetInitialDataControllerCon();
            UpdateSelControllerInformation();

            // Subscribing only after the first fill keeps change events from reaching rows that
            // are only partly built. Finish must remove these same handlers, or the view model
            // stays reachable from the shared managers.
            _controllerMonitorDataManager.PropertyChangedCon += ReceivedPropertyChangedCon;
            _controllerMonitorDataManager.PropertyChangedSel += ReceivedPropertyChangedSel;
            _conInfoConnectionService.Disonnected += UpdateConControllerDisconnection;

            _connectionWithConverterService.ConnectionConnected += _connectionWithConverterService_ConnectionConnected;
        }

        /// <summary>
        /// Processing connection machine with Converter Async
        /// </summary>
        /// <param name="ipAddress">IP address controller</param>
        /// <param name="addressSlave">Address Slave</param>
        /// <param name="informationConnectionTarget">Information connection target</param>
        /// <returns>Result processing</returns>
        public async Task<bool> ConnectMachineWithConverterAsync(string ipAddress, byte addressSlave, InformationConnectionTarget informationConnectionTarget)
        {
            var isSuccess = false;

            var result = await _connectionWithConverterService.ConnectMachineWithConverter(ipAddress, informationConnectionTarget);

            if (result)
            {
                isSuccess = true;
            }

            return isSuccess;

        }

        /// <summary>
        /// Processing Connected With Converter result
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event argument Connected With Converter result</param>
        private void _connectionWithConverterService_ConnectionConnected(object sender, ReceivedResultConnectedEventArgs e)
        {
            if (_conConnectionManager.ConnectionOptionsConverters.ContainsKey(e.IpAddress))
            {
                if (e.IdTargetRoute != null)
                {
                    // The route target ID is needed to find the slave address. Events without one,
                    // or without matching controller info, are ignored, and no connection result
                    // is raised.
                    var informationSlaveMachine = _conConnectionManager.GetListInfoController((ushort)e.IdTargetRoute);

                    if (0 < informationSlaveMachine.Count)
                    {
                        ReceivedOnConnectedWithConverter(
                        e.IpAddress,
                        Convert.ToByte(informationSlaveMachine.First().AddressSlave, 16),
                        e.IsConnectedSuccess);
                    }
                }
            }
        }

        /// <summary>
        /// Update data connects the controller if it connects Converter
        /// </summary>
        /// <param name="ipAddress">IP address controller</param>
        /// <param name="addressSlave">address Slave</param>
        /// <param name="isConnected">isConnected</param>
        private void ReceivedOnConnectedWithConverter(string ipAddress, byte addressSlave, bool isConnected)
        {
            ushort? idTarget = null;

            // The converter row is filled only after a successful connection. On failure the
            // target ID passed on is null.
            if (isConnected)
            {
                // Register Converter groups with the model for treeview monitoring all axes
                RegisterConverterConnection(ipAddress, addressSlave);
                idTarget = _conConnectionManager.GetIdTargetFunc(ipAddress, addressSlave);
            }

            OnConnectedWithConverter?.Invoke(this, new ConnectionResultWithConverterEventArgs(isConnected, idTarget));

        }

        /// <summary>
        /// Processing disconnecting machine with Converter Async
        /// </summary>
        /// <param name="ipAddress">IP address controller</param>
        /// <returns>Result processing</returns>
        public async Task DisconnectMachineTargetWithConverterAsync(string ipAddress)
        {
            foreach (ushort idTarget in _conConnectionManager.GetListIdTargetFunc())
            {
                // Every target behind this IP address is disconnected one after another, each
                // awaited in turn.
                if (_conConnectionManager.GetIpAddressController(idTarget) == ipAddress)
                {
                    await _connectionWithConverterService.DisconnectMachineTargetWithConverterAsync(idTarget);
                }
            }
        }

        /// <summary>
        /// Start monitor
        /// </summary>
        /// <param name="sessionId">ID session Machine</param>
        public void StartMonitor(string sessionId)
        {
            SelCtrlManager.Instance.SetTimeMonitorStart();

            //Send a command request to the status of Sel
            if (SelCtrlManager.Instance.GetQntListSessionIdMonitoringAllAxes() <= 0)
            {
                SetMonitorServiceSel();

                if (_selMonitorServices.Count > 0)
                {
                    //Periodic reception processing of Sel is performed sequentially, not in parallel
                    _selMonitorServices[0].CompletedMonitor -= Received_CompleteMonitorAllAxes;
                    _selMonitorServices[0].CompletedMonitor += Received_CompleteMonitorAllAxes;
                    _selMonitorServices[0].StartAllAxesMonitor();
                }
            }

            // An empty session ID starts polling without registering a session. In that case the
            // count stays at zero, and the first completion then stops the polling ring.
            if (sessionId != string.Empty)
            {
                SelCtrlManager.Instance.AddListSessionIdMonitoringAllAxes(sessionId);
            }
        }

        /// <summary>
        /// Set MonitorService of Sel
        /// </summary>
        private void SetMonitorServiceSel()
        {
            // Running services are stopped before the list is cleared. Otherwise services dropped
            // from the list could keep polling with no way to stop them.
            StopMonitor();
            _selMonitorServices.Clear();

            foreach (InfoConnectionSel infoConnection in _selConnectionManager.GetInfoConnectedControllerAll())
            {
                MonitorService monitorService = new MonitorService(_controllerMonitorDataManager, infoConnection.IpAddressController);
                _selMonitorServices.Add(monitorService);
            }
        }

        /// <summary>
        /// End monitor
        /// </summary>
        public void StopMonitor()
        {
            foreach (MonitorService monitorService in _selMonitorServices)
            {
                monitorService.StopAllAxesMonitor();
            }
        }

        /// <summary>
        /// Select all
        /// </summary>
        public void SelectAllFilter()
        {
            // Everything is selected by default. IsAllSelected compares counts only, so it is true
            // whenever the two lengths match.
            SelectingFilterItems = FilterItems.Select(item => item.Id).ToArray();
        }

        /// <summary>
        /// Show Panel
        /// </summary>
        /// <param name="ipAddress">IP address of Converter</param>
        /// <returns>Display availability</returns>
        public bool IsShowPanel(string ipAddress)
        {
            bool isShow = false;

            var selectedItemFilter = FilterItems.FirstOrDefault(i => i.IpAddress == ipAddress);

            // An IP address with no filter item is hidden. A null selection is treated as nothing
            // selected.
            if (selectedItemFilter != null && SelectingFilterItems != null)
            {
                isShow = SelectingFilterItems.Contains(selectedItemFilter.Id);
            }

            return isShow;
        }

        /// <summary>
        /// Update Connection Information For Controller
        /// </summary>
        private void UpdateConControllerInformation()
        {
            foreach (ushort idTarget in _conConnectionManager.GetListIdTargetFunc())
            {
                var ipAddress = _conConnectionManager.GetIpAddressController(idTarget);
                var infoController = _conConnectionManager.GetInfoController(idTarget);

                if (infoController != null)
                {
                    UpdateConnectionControllerCon(ipAddress, infoController.AddressSlave);
                }
            }

            foreach (var connectionOptionsConverter in _conConnectionManager.ConnectionOptionsConverters)
            {
                // Register Converter groups with the model for treeview monitoring all axes
                RegisterConverter(
                    connectionOptionsConverter.Key,
                    connectionOptionsConverter.Value.InformationConnectionTargets);
            }

            //Treeview "Select All" Default
            SelectAllFilter();
        }

        /// <summary>
        /// Register data of Converter 
        /// </summary>
        /// <param name="ipAddress">IP address of Converter</param>
        /// <param name="informationConnectionTargets">Information connection targets</param>
        private void RegisterConverter(string ipAddress, List<InformationConnectionTarget> informationConnectionTargets)
        {
            // There is one converter row per IP address. A duplicate IP is skipped, and so is its
            // filter item.
            DataAxisMonitor dataAxisMonitor = DataAxisMonitors.FirstOrDefault(d => d.DataAxisMonitorControllerInformation.IpAddress == ipAddress);

            if (dataAxisMonitor == null)
            {
                dataAxisMonitor = new DataAxisMonitor();

                dataAxisMonitor.DataAxisMonitorControllerInformation.IpAddress = ipAddress;
                dataAxisMonitor.DataAxisMonitorControllerInformation.NameControllerSystem =
                    string.Join(ResourceNotLanguage.HalfSpace, new string[] { ResourceJapanese.Converter, ResourceNotLanguage.WlanBluetooth });

                dataAxisMonitor.InformationConnectionTargets = informationConnectionTargets;
                dataAxisMonitor.IsConnecting = false;

                DataAxisMonitors.Add(dataAxisMonitor);

                //Add item data of the filter
                SetItemFilter(ipAddress, string.Empty);
            }
        }

        /// <summary>
        /// Register data when connection with Converter 
        /// </summary>
        /// <param name="ipAddress">IP address of Converter</param>
        /// <param name="addressSlave">Address Slave of Controller</param>
        private void RegisterConverterConnection(string ipAddress, byte addressSlave)
        {
            DataAxisMonitor dataAxisMonitor = DataAxisMonitors.FirstOrDefault(d =>
                    d.DataAxisMonitorControllerInformation.IpAddress == ipAddress);

            if (dataAxisMonitor != null)
            {
                var idTarget = _conConnectionManager.GetIdTargetFunc(ipAddress, addressSlave);
                var typeMachine = TypeSlaveMachine.Undefined;
                var nameDevice = string.Empty;

                var infoController = _conConnectionManager.GetInfoController(idTarget);

                if (infoController != null)
                {
                    typeMachine = infoController.TypeMachine;
                    nameDevice = infoController.NameDevice;

                    // Only controllers and drivers get a row. Other machine types leave the
                    // converter placeholder unchanged.
                    if (typeMachine == TypeSlaveMachine.Controller ||
                            typeMachine == TypeSlaveMachine.Driver)
                    {
                        dataAxisMonitor.DataAxisMonitorControllerInformation.IpAddress = ipAddress;
                        // The slave address is stored as hex text, so that lookups by address
                        // string match CON rows registered elsewhere.
                        dataAxisMonitor.DataAxisMonitorControllerInformation.AddressSlave = addressSlave.ToString(ResourceNotLanguage.Hexa2);
                        dataAxisMonitor.DataAxisMonitorControllerInformation.TypeSlaveMachine = typeMachine;
                        dataAxisMonitor.DataAxisMonitorControllerInformation.NameControllerSystem = nameDevice;
                        dataAxisMonitor.DataAxisMonitorControllerInformation.NameControllerUser = infoController.NameDeviceUser;
                        dataAxisMonitor.DataAxisMonitorControllerInformation.NoAxisLogicSel = string.Empty;

                        dataAxisMonitor.IsConnecting = true;

                        //Setting Information Connection Targets
                        if (_conConnectionManager.ConnectionOptionsConverters.ContainsKey(ipAddress))
                        {
                            dataAxisMonitor.InformationConnectionTargets =
                                _conConnectionManager.ConnectionOptionsConverters[ipAddress].InformationConnectionTargets;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Register data when disconnection with Converter 
        /// </summary>
        /// <param name="ipAddress">IP address of Converter</param>
        /// <param name="informationConnectionTargets">Information connection targets</param>
        private void RegisterConverterDisconnect(string ipAddress, List<InformationConnectionTarget> informationConnectionTargets)
        {
            DataAxisMonitor dataAxisMonitor = DataAxisMonitors.FirstOrDefault(d => d.DataAxisMonitorControllerInformation.IpAddress == ipAddress);

            // A converter row that is marked as connected is not reset here. Only idle rows go
            // back to the placeholder converter name and the target list.
            if (dataAxisMonitor != null && !dataAxisMonitor.IsConnecting)
            {
                dataAxisMonitor.Reflesh();

                dataAxisMonitor.DataAxisMonitorControllerInformation.IpAddress = ipAddress;
                dataAxisMonitor.DataAxisMonitorControllerInformation.NameControllerSystem =
                    string.Join(ResourceNotLanguage.HalfSpace, new string[] { ResourceJapanese.Converter, ResourceNotLanguage.WlanBluetooth });

                dataAxisMonitor.InformationConnectionTargets = informationConnectionTargets;
            }
        }

        private void UpdateConControllerDisconnection(object sender, EventArgs e)
        {
            foreach (var controllerMonitor in _controllerMonitorDataManager.GetListConControllerMonitorData())
            {
                UpdateConnectionControllerCon(controllerMonitor.IpAddress, controllerMonitor.AddressSlave);
            }

            // Register Converter groups with the model for treeview monitoring all axes
            foreach (var connectionOptionsConverter in _conConnectionManager.ConnectionOptionsConverters)
            {
                RegisterConverterDisconnect(
                    connectionOptionsConverter.Key,
                    connectionOptionsConverter.Value.InformationConnectionTargets);
            }
        }

        /// <summary>
        /// Update Connection Controller For Sel
        /// </summary>
        private void UpdateSelControllerInformation()
        {
            foreach (InfoConnectionSel infoConnection in _selConnectionManager.GetInfoConnectedControllerAll())
            {
                UpdateConnectionControllerSel(infoConnection.IpAddressController, infoConnection.PortNumber);
            }

            //Treeview "Select All" Default
            SelectAllFilter();
        }

        /// <summary>
        /// Received changing data controller
        /// </summary>
        /// <param name="sender">Receiving object</param>
        /// <param name="e">Event argument Changing data</param>
        private void ReceivedPropertyChangedCon(object sender, TeachingSoftware.Data._44_FunctionMonitor.TypeCon.MonitorDataPropertyChangedEventArgs e)
        {
            // Only these properties change table fields. Any other property change is ignored, so
            // no redraw is triggered.
            if (e.PropertyName == "CodeAlarm" ||
                e.PropertyName == "CurrentPositionInformation" ||
                e.PropertyName == "CurrentSpeedInformation" ||
                e.PropertyName == "CommandCurrentInformation" ||
                e.PropertyName == "FeedbackCurrentInformation" ||
                e.PropertyName == "RippleUnguaranteedCurrentInformation" ||
                e.PropertyName == "OverloadLevel" ||
                e.PropertyName == "MaintenanceInformations")

            {
                UpdateDataControllerCon(e.IpAddress, e.AddressSlave);
            }
        }

        /// <summary>
        /// Received changing data SEL
        /// </summary>
        /// <param name="sender">Receiving object</param>
        /// <param name="e">Event argument Changing data</param>
        private void ReceivedPropertyChangedSel(object sender, TeachingSoftware.Data._44_FunctionMonitor.TypeSel.MonitorDataPropertyChangedEventArgs e)
        {
            UpdateDataControllerSel(e.IpAddress, e.PortNumber);
        }

        /// <summary>
        /// Update Controller monitor data for Connection Controller
        /// </summary>
        /// <param name="ipAddress">IP address of controller con</param>
        /// <param name="addressSlaveString">Address Slave</param>
        private void UpdateConnectionControllerCon(string ipAddress, string addressSlaveString)
        {
            // The address text is parsed as hex. Text that is not valid hex throws a format
            // exception here.
            if (_conConnectionManager.CheckIsUsedControllerByMyself(ipAddress, Convert.ToByte(addressSlaveString, 16)))
            {
                RegisterConnectionController(ipAddress, addressSlaveString);
            }
            else
            {
                RegisterDisconnectionController(ipAddress, addressSlaveString);
            }

            ChangedData?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Update Controller monitor data for Connection Controller SEL
        /// </summary>
        /// <param name="ipAddress">IP address of controller sel</param>
        /// <param name="portNumber">Data port number</param>
        private void UpdateConnectionControllerSel(string ipAddress, ushort portNumber)
        {
            if (_selConnectionManager.CheckIsUsedControllerByMyself(ipAddress))
            {
                RegisterConnectionControllerSel(ipAddress, portNumber);
            }
            else
            {
                RegisterDisconnectionControllerSel(ipAddress);
            }

            ChangedData?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Set items for select Filter
        /// </summary>
        /// <param name="informationSlaveMachine">Information Slave Machine object</param>
        private void SetItemFilter(InformationSlaveMachine informationSlaveMachine)
        {
            string ipAddress = _conConnectionManager.GetIpAddressController(informationSlaveMachine.IdTarget.Value);
            SetItemFilter(ipAddress, informationSlaveMachine.AddressSlave);
        }

        /// <summary>
        /// Set items for select Filter
        /// </summary>
        /// <param name="ipAddress">IP address controller</param>
        /// <param name="addressSlave">Address Slave</param>
        private void SetItemFilter(string ipAddress, string addressSlave)
        {
            var id = ipAddress;

            // Filter items are keyed by IP address only, so every axis of one controller or
            // converter shares a single filter entry.
            if (!FilterItems.Any(f => f.Id == id))
            {
                string number = string.Empty;
                DataAxisMonitor dataAxisMonitor = GetDataAxisMonitor(ipAddress, addressSlave);

                if (dataAxisMonitor != null)
                {
                    number = dataAxisMonitor.DataAxisMonitorControllerInformation.NumberControllerDisplay;
                }

                FilterItems.Add(new ItemFilterDataAxisMonitor
                {
                    Id = id,
                    IpAddress = ipAddress,
                });
            }
        }

        /// <summary>
        /// Set items for select Filter
        /// </summary>
        /// <param name="ipAddress">IP address controller</param>
        private void SetItemFilterSel(string ipAddress)
        {
            var id = ipAddress;

            if (!FilterItems.Any(f => f.Id == id))
            {
                FilterItems.Add(new ItemFilterDataAxisMonitor
                {
                    Id = id,
                    IpAddress = ipAddress,
                });
            }
        }

        /// <summary>
        /// Set Initial Data Controller Monitor
        /// </summary>
        private void SetInitialDataControllerCon()
        {
            foreach (ushort idTarget in _conConnectionManager.GetListIdTargetFunc())
            {
                string ipAddress = _conConnectionManager.GetIpAddressController(idTarget);
                var infoController = _conConnectionManager.GetInfoController(idTarget);

                if (infoController != null)
                {
                    UpdateDataControllerCon(ipAddress, infoController.AddressSlave);
                }
            }
        }

        /// <summary>
        /// Update Data Controller For Connection Controller
        /// </summary>
        /// <param name="ipAddress">IP address of controller sel</param>
        /// <param name="addressSlaveString">Address Slave</param>
        private void UpdateDataControllerCon(string ipAddress, string addressSlaveString)
        {
            DataAxisMonitor dataAxisMonitor = GetDataAxisMonitor(ipAddress, addressSlaveString);

            if (dataAxisMonitor != null)
            {
                // Unit information is fetched only once per row. It decides whether position and
                // speed are shown in pulses or in millimetres. If it stays null, both fields are
                // left empty.
                if (dataAxisMonitor.UnitInformation == null)
                {
                    dataAxisMonitor.UnitInformation = _actuatorMonitorManagement.GetStatusRealTime(
                        _conConnectionManager.GetIdTargetFunc(ipAddress, Convert.ToByte(
                    addressSlaveString, 16)))?.UnitInformation;
                }

                TeachingSoftware.Data._44_FunctionMonitor.TypeCon.ControllerMonitorData controllerMonitor = _controllerMonitorDataManager.GetControllerMonitorData(ipAddress, addressSlaveString);

                if (controllerMonitor != null)
                {
                    // The alarm code is shown as four hex digits, padded with zeros.
                    dataAxisMonitor.TableItemValueAxisMonitor.CodeAlarm =
                        !controllerMonitor.AlarmMonitorData.CodeAlarm.HasValue ? string.Empty :
                        controllerMonitor.AlarmMonitorData.CodeAlarm.Value.ToString(ResourceNotLanguage.Hexa4);
                    dataAxisMonitor.TableItemValueAxisMonitor.CodeErrorAxis = string.Empty;
                    dataAxisMonitor.TableItemValueAxisMonitor.CodeErrorDriverUnit = string.Empty;

                    // Current position
                    double? currentPosition = null;
                    if (dataAxisMonitor.UnitInformation != null)
                    {
                        if (dataAxisMonitor.UnitInformation.IsUnitPulse)
                        {
                            currentPosition = controllerMonitor.StatusMonitorData.CurrentPositionInformation.CurrentPositionPulse;
                        }
                        else
                        {
                            currentPosition = controllerMonitor.StatusMonitorData.CurrentPositionInformation.CurrentPositionMm;
                        }
                    }

                    dataAxisMonitor.TableItemValueAxisMonitor.CurrentPosition =
                        !currentPosition.HasValue ? string.Empty :
                        ConvertNumericData.ConvertEditToDisplayValue(((double)currentPosition).ToString(), true);

                    // Current speed
                    double? currentSpeed = null;
                    if (dataAxisMonitor.UnitInformation != null)
                    {
                        if (dataAxisMonitor.UnitInformation.IsUnitPulse)
                        {
                            currentSpeed = controllerMonitor.StatusMonitorData.CurrentSpeedInformation.SpeedPulse;
                        }
                        else
                        {
                            currentSpeed = controllerMonitor.StatusMonitorData.CurrentSpeedInformation.SpeedMm;
                        }
                    }

                    dataAxisMonitor.TableItemValueAxisMonitor.CurrentSpeed =
                        !currentSpeed.HasValue ? string.Empty :
                        ConvertNumericData.ConvertEditToDisplayValue(((double)currentSpeed).ToString(), true);

                    // Current
                    dataAxisMonitor.TableItemValueAxisMonitor.RatedCurrentCommand =
                        !controllerMonitor.StatusMonitorData.CommandCurrentInformation.CommandCurrentRatio.HasValue ? string.Empty :
                        ((double)controllerMonitor.StatusMonitorData.CommandCurrentInformation.CommandCurrentRatio.Value).ToString();

                    dataAxisMonitor.TableItemValueAxisMonitor.RatedCurrentFeedback =
                        !controllerMonitor.StatusMonitorData.FeedbackCurrentInformation.FeedbackCurrentRatio.HasValue ? string.Empty :
                        ((double)controllerMonitor.StatusMonitorData.FeedbackCurrentInformation.FeedbackCurrentRatio.Value).ToString();
                    dataAxisMonitor.TableItemValueAxisMonitor.RatedCurrentRipple =
                        !controllerMonitor.StatusMonitorData.RippleUnguaranteedCurrentInformation.RippleUnguaranteedCurrentRatio.HasValue ? string.Empty :
                        ((double)controllerMonitor.StatusMonitorData.RippleUnguaranteedCurrentInformation.RippleUnguaranteedCurrentRatio.Value).ToString();

                    dataAxisMonitor.TableItemValueAxisMonitor.OverloadLevel =
                     !controllerMonitor.StatusMonitorData.OverloadLevel.HasValue ? string.Empty :
                     controllerMonitor.StatusMonitorData.OverloadLevel.Value.ToString();

                    // Lifetime counters are looked up by maintenance code. A missing entry, or one
                    // with empty data, leaves the field blank.
                    MaintenanceInformation maintenanceItemTLMC = controllerMonitor.MaintenanceMonitorData.MaintenanceInformations.FirstOrDefault(
                        m => m.CodeMaintenanceData == CodeMaintenanceData.TLMC);

                    dataAxisMonitor.TableItemValueAxisMonitor.TotalNumberMovements =
                        maintenanceItemTLMC == null || string.IsNullOrEmpty(maintenanceItemTLMC.Data) ? string.Empty : ConvertNumericData.ConvertEditToDisplayValue(maintenanceItemTLMC.Data, true);

                    MaintenanceInformation maintenanceItemODOM = controllerMonitor.MaintenanceMonitorData.MaintenanceInformations.FirstOrDefault(
                        m => m.CodeMaintenanceData == CodeMaintenanceData.ODOM);

                    dataAxisMonitor.TableItemValueAxisMonitor.TotalDistanceTraveled =
                        maintenanceItemODOM == null || string.IsNullOrEmpty(maintenanceItemODOM.Data) ? string.Empty : ConvertNumericData.ConvertEditToDisplayValue(maintenanceItemODOM.Data, true);

                    ChangedData?.Invoke(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Processing Data Controller For Sel
        /// </summary>
        /// <param name="ipAddress">IP address of controller sel</param>
        /// <param name="portNumber">Data port number</param>
        private void UpdateDataControllerSel(string ipAddress, ushort portNumber)
        {
            TeachingSoftware.Data._44_FunctionMonitor.TypeSel.ControllerMonitorData conControllerMonitor = _controllerMonitorDataManager.GetControllerMonitorData(ipAddress, portNumber);

            if (conControllerMonitor != null)
            {
                byte unitNo;

                //Process each axis
                for (unitNo = 1; unitNo <= 2; unitNo++)
                {
                    //Get the setting information of the group axes
                    InfoAxisGrp infoAxisGrp = SelCtrlManager.Instance.GetInfoAxisGrp(ipAddress, unitNo);

                    if (infoAxisGrp != null)
                    {
                        byte axisNo;

                        for (axisNo = 1; axisNo <= 8; axisNo++)
                        {
                            //Process the axis controlled by the group axis
                            if ((infoAxisGrp.PtnValidLogicAxis & (1 << (axisNo - 1))) != 0)
                            {
                                string addressSlave = String.Format(ResourceNotLanguage.StringNoAxisLogicGroupAxis, unitNo, axisNo);
                                DataAxisMonitor dataAxisMonitor = GetDataAxisMonitor(ipAddress, addressSlave);

                                if (dataAxisMonitor != null)
                                {
                                    // A row is refreshed only once the total move count has been
                                    // read. This is taken as the sign that the polling cycle for
                                    // this axis has completed, so partly read data is not shown.
                                    if (conControllerMonitor.MaintenanceMonitorData[unitNo - 1, axisNo - 1].TotalMoves != null)
                                    {
                                        dataAxisMonitor.TableItemValueAxisMonitor.CodeAlarm = string.Empty;

                                        dataAxisMonitor.TableItemValueAxisMonitor.CodeErrorAxis =
                                            conControllerMonitor.AxisStatusMonitorData[unitNo - 1, axisNo - 1].NumberUserErrorAxis?.ToString(ResourceNotLanguage.Hexa3);
                                        if (conControllerMonitor.AxisStatusMonitorData[unitNo - 1, axisNo - 1].CodeErrorSlaveAxis != null)
                                        {
                                            dataAxisMonitor.TableItemValueAxisMonitor.CodeErrorDriverUnit =
                                            conControllerMonitor.AxisStatusMonitorData[unitNo - 1, axisNo - 1].CodeErrorSlaveAxis?.ToString(ResourceNotLanguage.Hexa3);
                                        }
                                        else
                                        {
                                            dataAxisMonitor.TableItemValueAxisMonitor.CodeErrorDriverUnit = string.Empty;
                                        }

                                        // A null position or speed gives a null string here, not
                                        // an empty one.
                                        dataAxisMonitor.TableItemValueAxisMonitor.CurrentPosition = conControllerMonitor.AxisStatusMonitorData[unitNo - 1, axisNo - 1].CurrentPosition?.ToString("N3");
                                        dataAxisMonitor.TableItemValueAxisMonitor.CurrentSpeed = conControllerMonitor.ServoAddMonitorData[unitNo - 1, axisNo - 1].CurrentVelocity?.ToString("#,0");

                                        if (conControllerMonitor.ServoAddMonitorData[unitNo - 1, axisNo - 1].MotorCommandCurrent != null)
                                        {
                                            dataAxisMonitor.TableItemValueAxisMonitor.RatedCurrentCommand =
                                                ((int)conControllerMonitor.ServoAddMonitorData[unitNo - 1, axisNo - 1].MotorCommandCurrent.Value / 10d).ToString("N1");

                                        }
                                        else
                                        {
                                            dataAxisMonitor.TableItemValueAxisMonitor.RatedCurrentCommand = string.Empty;
                                        }
                                        if (conControllerMonitor.ServoAddMonitorData[unitNo - 1, axisNo - 1].MotorFeedbackCurrent != null)
                                        {
                                            dataAxisMonitor.TableItemValueAxisMonitor.RatedCurrentFeedback =
                                                ((int)conControllerMonitor.ServoAddMonitorData[unitNo - 1, axisNo - 1].MotorFeedbackCurrent.Value / 10d).ToString("N1");

                                        }
                                        else
                                        {
                                            dataAxisMonitor.TableItemValueAxisMonitor.RatedCurrentFeedback = string.Empty;
                                        }

                                        dataAxisMonitor.TableItemValueAxisMonitor.RatedCurrentRipple = string.Empty;

                                        dataAxisMonitor.TableItemValueAxisMonitor.OverloadLevel =
                                                conControllerMonitor.ServoAddMonitorData[unitNo - 1, axisNo - 1].MotorLoad == null ? string.Empty :
                                                ((int)conControllerMonitor.ServoAddMonitorData[unitNo - 1, axisNo - 1].MotorLoad.Value / 10d).ToString("N1");

                                        dataAxisMonitor.TableItemValueAxisMonitor.TotalNumberMovements =
                                            conControllerMonitor.MaintenanceMonitorData[unitNo - 1, axisNo - 1].TotalMoves?.ToString("#,0");

                                        dataAxisMonitor.TableItemValueAxisMonitor.TotalDistanceTraveled =
                                            conControllerMonitor.MaintenanceMonitorData[unitNo - 1, axisNo - 1].TotalMileage?.ToString("#,0");
                                    }
                                }
                            }
                        }
                    }
                }

                //EC axis process
                //Information about EC axis
                InfoEc infoEc = SelCtrlManager.Instance.GetInfoEc(ipAddress);

                if (infoEc != null)
                {
                    ControlSelManager controlSel = SelCtrlManager.Instance.GetControlSel(ipAddress);
                    InfoCtrl infoCtrl = controlSel?.GetInfoCtrl();

                    byte axisModbus;

                    for (axisModbus = 1; axisModbus <= 16; axisModbus++)
                    {
                        // Bit n-1 of the EC axis pattern marks Modbus axis n as present. Example:
                        // a pattern of 0x0005 selects axes 1 and 3. Only axes 1 to 16 are scanned.
                        if ((infoEc.PtnAxisEcAll & (1 << (axisModbus - 1))) != 0)
                        {
                            //Axis
                            string addressSlave = ResourceNotLanguage.AddressSlaveStringEcSel + axisModbus.ToString("X2");

                            //We address three points:
                            //・Movement distance (register No. 8)
                            //・Distribution information (register No. 7)
                            //・Servo additional information (register No. 6)
                            bool isAll = false;

                            // Only one register type is checked, in a fixed order: axis status,
                            // then maintenance, then load. The axis is refreshed only when the
                            // field for the first register found has been read. If no register is
                            // found, or the controller info is missing, isAll stays false and the
                            // row keeps its old values.
                            if (infoCtrl != null)
                            {
                                if (infoCtrl.InfoControllerCom?.GetAddressModbusRegister(axisModbus, TypeModbusRegister.AxisStatus) != null)
                                {
                                    //Distance traveled
                                    isAll = conControllerMonitor.EcAxisStatusMonitorData[axisModbus - 1].TotalMileage != null;
                                }
                                else if (infoCtrl.InfoControllerCom?.GetAddressModbusRegister(axisModbus, TypeModbusRegister.Maintenance) != null)
                                {
                                    //Publication information
                                    isAll = conControllerMonitor.EcAxisStatusMonitorData[axisModbus - 1].TotalMoves != null;
                                }
                                else if (infoCtrl.InfoControllerCom?.GetAddressModbusRegister(axisModbus, TypeModbusRegister.Load) != null)
                                {
                                    //servo additional information
                                    isAll = conControllerMonitor.EcAxisStatusMonitorData[axisModbus - 1].OverloadLevel != null;
                                }
                            }

                            DataAxisMonitor dataAxisMonitor = GetDataAxisMonitor(ipAddress, addressSlave);

                            if (dataAxisMonitor != null && isAll)
                            {
                                //アラーム
                                dataAxisMonitor.TableItemValueAxisMonitor.CodeAlarm =
                                    conControllerMonitor.EcAxisStatusMonitorData[axisModbus - 1].AlarmCode == null ? string.Empty :
                                    conControllerMonitor.EcAxisStatusMonitorData[axisModbus - 1].AlarmCode.Value.ToString(ResourceNotLanguage.Hexa4);

                                dataAxisMonitor.TableItemValueAxisMonitor.CodeErrorAxis = string.Empty;
                                dataAxisMonitor.TableItemValueAxisMonitor.CodeErrorDriverUnit = string.Empty;

                                //現在位置
                                dataAxisMonitor.TableItemValueAxisMonitor.CurrentPosition =
                                    conControllerMonitor.EcAxisStatusMonitorData[axisModbus - 1].CurrentPosition == null ? string.Empty :
                                    ((int)conControllerMonitor.EcAxisStatusMonitorData[axisModbus - 1].CurrentPosition.Value / 100d).ToString("N2");

                                //現在速度
                                dataAxisMonitor.TableItemValueAxisMonitor.CurrentSpeed =
                                    conControllerMonitor.EcAxisStatusMonitorData[axisModbus - 1].CurrentVelocity == null ? string.Empty :
                                    Math.Abs((int)conControllerMonitor.EcAxisStatusMonitorData[axisModbus - 1].CurrentVelocity.Value / 100).ToString("#,0");

                                //指令電流定格比率
                                //比率計算
                                if (conControllerMonitor.EcAxisStatusMonitorData[axisModbus - 1].Current != null &&
                                    conControllerMonitor.EcAxisStatusMonitorData[axisModbus - 1].CurrentMotorRated != null)
                                {
                                    // A rated current of zero would make the division undefined,
                                    // so "0.0" is shown instead. When either value is missing, the
                                    // field is left empty.
                                    if (conControllerMonitor.EcAxisStatusMonitorData[axisModbus - 1].CurrentMotorRated != 0)
                                    {
                                        // Command current as a percentage of the rated motor
                                        // current. Example: 150 against a rating of 300 shows
                                        // "50.0".
                                        dataAxisMonitor.TableItemValueAxisMonitor.RatedCurrentCommand =
                                            ((double)conControllerMonitor.EcAxisStatusMonitorData[axisModbus - 1].Current.Value /
                                            conControllerMonitor.EcAxisStatusMonitorData[axisModbus - 1].CurrentMotorRated.Value * 100d).ToString("N1");
                                    }
                                    else
                                    {
                                        dataAxisMonitor.TableItemValueAxisMonitor.RatedCurrentCommand = "0.0";
                                    }
                                }
                                else
                                {
                                    dataAxisMonitor.TableItemValueAxisMonitor.RatedCurrentCommand = string.Empty;
                                }

                                dataAxisMonitor.TableItemValueAxisMonitor.RatedCurrentFeedback = string.Empty;

                                //リップル電流定格比率
                                if (conControllerMonitor.EcAxisStatusMonitorData[axisModbus - 1].CurrentRipple != null &&
                                    conControllerMonitor.EcAxisStatusMonitorData[axisModbus - 1].Current != null &&
                                    conControllerMonitor.EcAxisStatusMonitorData[axisModbus - 1].CurrentMotorRated != null)
                                {
                                    if (conControllerMonitor.EcAxisStatusMonitorData[axisModbus - 1].CurrentMotorRated != 0)
                                    {
                                        long commandCurrentData = conControllerMonitor.EcAxisStatusMonitorData[axisModbus - 1].Current.Value;
                                        long ripple = conControllerMonitor.EcAxisStatusMonitorData[axisModbus - 1].CurrentRipple.Value;
                                        double ripplePeak;

                                        // The ripple peak has two cases. When the command current
                                        // is at least twice the ripple, the peak is command minus
                                        // ripple. Example: current 100, ripple 30 gives a peak of
                                        // 70. Otherwise it is command squared over four times
                                        // ripple. Example: current 40, ripple 30 gives 1600 / 120,
                                        // about 13.3.
                                        if (commandCurrentData >= ripple * 2)
                                        {
                                            ripplePeak = commandCurrentData - ripple;
                                        }
                                        else
                                        {
                                            // Here ripple is greater than half the command
                                            // current, so ripple is positive and the divisor 4 *
                                            // ripple cannot be zero. The square is computed in
                                            // long before the cast to double.
                                            ripplePeak = (double)(commandCurrentData * commandCurrentData) / (4 * ripple);
                                        }

                                        // The ratio is taken against the rated motor current as a
                                        // percentage. Example: a peak of 70 against a rating of
                                        // 200 shows "35.0".
                                        dataAxisMonitor.TableItemValueAxisMonitor.RatedCurrentRipple =
                                            (ripplePeak / conControllerMonitor.EcAxisStatusMonitorData[axisModbus - 1].CurrentMotorRated.Value * 100d).ToString("N1");
                                    }
                                    else
                                    {
                                        dataAxisMonitor.TableItemValueAxisMonitor.RatedCurrentRipple = "0.0";
                                    }
                                }
                                else
                                {
                                    dataAxisMonitor.TableItemValueAxisMonitor.RatedCurrentRipple = string.Empty;
                                }

                                //オーバーロードレベル
                                dataAxisMonitor.TableItemValueAxisMonitor.OverloadLevel =
                                    conControllerMonitor.EcAxisStatusMonitorData[axisModbus - 1].OverloadLevel == null ? string.Empty :
                                    conControllerMonitor.EcAxisStatusMonitorData[axisModbus - 1].OverloadLevel.Value.ToString();

                                //累積稼動回数
                                dataAxisMonitor.TableItemValueAxisMonitor.TotalNumberMovements =
                                    conControllerMonitor.EcAxisStatusMonitorData[axisModbus - 1].TotalMoves == null ? string.Empty :
                                    conControllerMonitor.EcAxisStatusMonitorData[axisModbus - 1].TotalMoves.Value.ToString("#,0");

                                //累積移動距離
                                dataAxisMonitor.TableItemValueAxisMonitor.TotalDistanceTraveled =
                                    conControllerMonitor.EcAxisStatusMonitorData[axisModbus - 1].TotalMileage == null ? string.Empty :
                                    conControllerMonitor.EcAxisStatusMonitorData[axisModbus - 1].TotalMileage.Value.ToString("#,0");
                            }
                        }
                    }
                }
                ChangedData?.Invoke(this, new EventArgs());
            }
        }

        /// <summary>
        /// Registration processing for connecting controller
        /// </summary>
        /// <param name="ipAddress">IP address of controller con</param>
        /// <param name="addressSlaveString">Address Slave</param>
        private void RegisterConnectionController(string ipAddress, string addressSlaveString)
        {
            var addressSlave = Convert.ToByte(addressSlaveString, 16);
            ushort idTarget = _conConnectionManager.GetIdTargetFunc(ipAddress, addressSlave);
            TypeSlaveMachine typeMachine = TypeSlaveMachine.Undefined;
            string nameDevice = string.Empty;

            var infoController = _conConnectionManager.GetInfoController(idTarget);

            if (infoController != null)
            {
                typeMachine = infoController.TypeMachine;
                nameDevice = infoController.NameDevice;

                if (typeMachine == TypeSlaveMachine.Controller ||
                            typeMachine == TypeSlaveMachine.Driver)
                {
                    DataAxisMonitor dataAxisMonitor = GetDataAxisMonitor(ipAddress, addressSlaveString);

                    // If the row already exists, it is only marked as connected again, so its
                    // values and filter entry are kept.
                    if (dataAxisMonitor == null)
                    {
                        dataAxisMonitor = new DataAxisMonitor();

                        dataAxisMonitor.DataAxisMonitorControllerInformation.IpAddress = ipAddress;
                        dataAxisMonitor.DataAxisMonitorControllerInformation.AddressSlave = addressSlaveString;
                        dataAxisMonitor.DataAxisMonitorControllerInformation.TypeSlaveMachine = typeMachine;
                        dataAxisMonitor.DataAxisMonitorControllerInformation.NameControllerSystem = nameDevice;
                        dataAxisMonitor.DataAxisMonitorControllerInformation.NameControllerUser = infoController.NameDeviceUser;
                        dataAxisMonitor.DataAxisMonitorControllerInformation.NoAxisLogicSel = string.Empty;

                        dataAxisMonitor.IsConnecting = true;

                        //Setting Information Connection Targets
                        if (_conConnectionManager.ConnectionOptionsConverters.ContainsKey(ipAddress))
                        {
                            dataAxisMonitor.InformationConnectionTargets =
                                _conConnectionManager.ConnectionOptionsConverters[ipAddress].InformationConnectionTargets;
                        }

                        DataAxisMonitors.Add(dataAxisMonitor);
                    }
                    else
                    {
                        dataAxisMonitor.IsConnecting = true;
                    }

                    //Add item data of the filter
                    SetItemFilter(infoController);
                }
            }
        }

        /// <summary>
        /// Registration processing for disconnecting controller
        /// </summary>
        /// <param name="ipAddress">IP address of controller con</param>
        /// <param name="addressSlaveString">Address Slave</param>
        private void RegisterDisconnectionController(string ipAddress, string addressSlaveString)
        {
            DataAxisMonitor dataAxisMonitor = GetDataAxisMonitor(ipAddress, addressSlaveString);

            if (dataAxisMonitor != null)
            {
                dataAxisMonitor.IsConnecting = false;
            }
        }

        /// <summary>
        /// Registration processing for connecting controller SEL
        /// </summary>
        /// <param name="ipAddress">IP address controller SEL</param>
        /// <param name="portNumber">Port number</param>
        private void RegisterConnectionControllerSel(string ipAddress, ushort portNumber)
        {
            InfoEc infoEc;
            byte unitNo;
            for (unitNo = 1; unitNo <= 2; unitNo++)
            {
                //Get the setting information of the group axes
                InfoAxisGrp infoAxisGrp = SelCtrlManager.Instance.GetInfoAxisGrp(ipAddress, unitNo);

                if (infoAxisGrp != null)
                {
                    byte axisNo;

                    for (axisNo = 1; axisNo <= 8; axisNo++)
                    {
                        //Process the axis controlled by the group axis
                        if ((infoAxisGrp.PtnValidLogicAxis & (1 << (axisNo - 1))) != 0)
                        {
                            string addressSlave = string.Format(ResourceNotLanguage.StringNoAxisLogicGroupAxis, unitNo, axisNo);
                            DataAxisMonitor dataAxisMonitor = GetDataAxisMonitor(ipAddress, addressSlave);

                            if (dataAxisMonitor == null)
                            {
                                // This asks whether a second axis group exists. Without one, the
                                // axis label is written without a unit number. With one, the label
                                // includes the unit.
                                InfoAxisGrp infoAxisGrpSecond = SelCtrlManager.Instance.GetInfoAxisGrp(ipAddress, (byte)2);

                                dataAxisMonitor = new DataAxisMonitor();

                                dataAxisMonitor.DataAxisMonitorControllerInformation.IpAddress = ipAddress;
                                dataAxisMonitor.DataAxisMonitorControllerInformation.AddressSlave = addressSlave;
                                dataAxisMonitor.DataAxisMonitorControllerInformation.TypeSlaveMachine = TypeSlaveMachine.Undefined;
                                dataAxisMonitor.DataAxisMonitorControllerInformation.NameControllerSystem =
                                    SelCtrlManager.Instance.GetTypeControllerSelString(ipAddress);

                                if (infoAxisGrpSecond == null)
                                {
                                    dataAxisMonitor.DataAxisMonitorControllerInformation.NoAxisLogicSel =
                                        string.Format(ResourceJapanese.FormatAxisMonitorNameControllerSelDisableGroupAxis, axisNo);
                                }
                                else
                                {
                                    dataAxisMonitor.DataAxisMonitorControllerInformation.NoAxisLogicSel =
                                        string.Format(ResourceJapanese.FormatAxisMonitorNameControllerSelEnableGroupAxis, unitNo, axisNo);
                                }

                                dataAxisMonitor.IsConnecting = true;

                                DataAxisMonitors.Add(dataAxisMonitor);
                            }
                            else
                            {
                                dataAxisMonitor.IsConnecting = true;
                            }

                            //Add item data of the filter
                            SetItemFilterSel(ipAddress);
                        }
                    }
                }
            }

            //EC axis processing
            //Get information about EC axis
            infoEc = SelCtrlManager.Instance.GetInfoEc(ipAddress);

            if (infoEc != null)
            {
                byte axisModbus;

                for (axisModbus = 1; axisModbus <= 16; axisModbus++)
                {
                    if ((infoEc.PtnAxisEcAll & (1 << (axisModbus - 1))) != 0)
                    {
                        //Axis
                        string addressSlave = ResourceNotLanguage.AddressSlaveStringEcSel + axisModbus.ToString("X2");
                        DataAxisMonitor dataAxisMonitor = GetDataAxisMonitor(ipAddress, addressSlave);

                        if (dataAxisMonitor == null)
                        {
                            dataAxisMonitor = new DataAxisMonitor();

                            dataAxisMonitor.DataAxisMonitorControllerInformation.IpAddress = ipAddress;
                            dataAxisMonitor.DataAxisMonitorControllerInformation.AddressSlave = addressSlave;
                            dataAxisMonitor.DataAxisMonitorControllerInformation.TypeSlaveMachine = TypeSlaveMachine.Undefined;
                            dataAxisMonitor.DataAxisMonitorControllerInformation.NameControllerSystem = SelCtrlManager.Instance.GetTypeControllerSelString(ipAddress);
                            dataAxisMonitor.DataAxisMonitorControllerInformation.NoAxisLogicSel =
                                string.Format(ResourceJapanese.FormatAxisMonitorNameControllerSelEc, axisModbus);
                            dataAxisMonitor.IsConnecting = true;

                            DataAxisMonitors.Add(dataAxisMonitor);
                        }
                        else
                        {
                            dataAxisMonitor.IsConnecting = true;
                        }

                        //Add item data of the filter
                        SetItemFilterSel(ipAddress);
                    }
                }
            }

            //monitoring cycle
            TeachingSoftware.Data._44_FunctionMonitor.TypeSel.ControllerMonitorData controllerMonitor = _controllerMonitorDataManager.GetControllerMonitorData(ipAddress, portNumber);

            if (controllerMonitor != null)
            {
                // The monitor data is reset after registration, so values from an earlier
                // connection are not shown on reconnect.
                controllerMonitor.InitMonitorData();
            }
        }

        /// <summary>
        /// Registration processing for disconnecting controller SEL
        /// </summary>
        /// <param name="ipAddress">IP address of controller SEL</param>
        private void RegisterDisconnectionControllerSel(string ipAddress)
        {
            byte unitNo;
            for (unitNo = 1; unitNo <= 2; unitNo++)
            {
                //Get the setting information of the group axes
                InfoAxisGrp infoAxisGrp = SelCtrlManager.Instance.GetInfoAxisGrp(ipAddress, unitNo);

                if (infoAxisGrp != null)
                {
                    byte axisNo;

                    for (axisNo = 1; axisNo <= 8; axisNo++)
                    {
                        //Process the axis controlled by the group axis
                        if ((infoAxisGrp.PtnValidLogicAxis & (1 << (axisNo - 1))) != 0)
                        {
                            // The key built here is the Modbus axis number in two hex digits.
                            // Registration uses the logical group-axis format for the same axes,
                            // so a row is found here only if those two keys happen to match.
                            byte axisModbus = infoAxisGrp.infoAxes[axisNo - 1].NoAxisModbus;

                            string addressSlave = axisModbus.ToString("X2");

                            DataAxisMonitor dataAxisMonitor = GetDataAxisMonitor(ipAddress, addressSlave);

                            if (dataAxisMonitor != null)
                            {
                                dataAxisMonitor.IsConnecting = false;
                            }
                        }
                    }
                }
            }

            //EC axis processing
            //Get information about EC axis
            InfoEc infoEc = SelCtrlManager.Instance.GetInfoEc(ipAddress);

            if (infoEc != null)
            {
                byte axisModbus;

                for (axisModbus = 1; axisModbus <= 16; axisModbus++)
                {
                    if ((infoEc.PtnAxisEcAll & (1 << (axisModbus - 1))) != 0)
                    {
                        //Axis
                        string addressSlave = ResourceNotLanguage.AddressSlaveStringEcSel + axisModbus.ToString("X2");
                        DataAxisMonitor dataAxisMonitor = GetDataAxisMonitor(ipAddress, addressSlave);

                        if (dataAxisMonitor != null)
                        {
                            dataAxisMonitor.IsConnecting = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Received NotifyCompleteMonitorAllAxes
        /// </summary>
        /// <param name="sender">Receiving object</param>
        /// <param name="e">Event argument NotifyCompleteMonitorAllAxes EventArgs</param>
        private void Received_CompleteMonitorAllAxes(object sender, CompletedMonitorEventArgsSel e)
        {
            //Determine whether it is necessary to update periodic communication

            if (SelCtrlManager.Instance.GetQntListSessionIdMonitoringAllAxes() <= 0)
            {
                // When no session is watching all axes any more, returning here ends the polling
                // ring: nothing starts the next service, so polling stops after the current cycle.
                return;
            }

            // The SEL monitor services poll one at a time in a ring: when one finishes, its
            // handler is removed and the next in the list is started, wrapping to index 0 after
            // the last. Example with three services: sender at index 2 gives index 0, sender at
            // index 0 gives index 1. With a single service the same one restarts each cycle.
            int indexMonitorService = 0;

            //Cancel the event handler of the subject to notify
            for (int index = 0; index < _selMonitorServices.Count; index++)
            {
                // The sender is compared by reference to find which service just completed. If it
                // is not in the list, for example because the list was rebuilt in the meantime,
                // the index stays 0 and the first service is started.
                if (_selMonitorServices[index] == sender)
                {
                    _selMonitorServices[index].CompletedMonitor -= Received_CompleteMonitorAllAxes;

                    if (index != _selMonitorServices.Count - 1)
                    {
                        indexMonitorService = index + 1;
                    }
                }
            }

            //Cancel the event handler of the next object to notify
            _selMonitorServices[indexMonitorService].CompletedMonitor -= Received_CompleteMonitorAllAxes;

            //Add and send an event handler to the receiving MonitorService object
            _selMonitorServices[indexMonitorService].CompletedMonitor += Received_CompleteMonitorAllAxes;
            // Removing the handler before adding it keeps a service from holding two
            // subscriptions, which would start it twice per completion and break the one-at-a-time
            // rule.
            _selMonitorServices[indexMonitorService].StartAllAxesMonitor();
        }

        /// <summary>
        /// Get DataAxisMonitor
        /// </summary>
        /// <param name="ipAddress">IP address controller</param>
        /// <param name="addressSlave">Address Slave</param>
        /// <returns>DataAxisMonitor</returns>
        private DataAxisMonitor GetDataAxisMonitor(string ipAddress, string addressSlave)
        {
            // Rows are matched on both IP address and slave address string. The address strings
            // must be in exactly the same format as when the row was registered.
            return DataAxisMonitors.FirstOrDefault(a => a.DataAxisMonitorControllerInformation.IpAddress == ipAddress &&
            a.DataAxisMonitorControllerInformation.AddressSlave == addressSlave);
        }
    }
}
