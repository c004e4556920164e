using TeachingSoftware.CALLANO_Expand.ActuatorControl;
using TeachingSoftware.CALLANO_Expand.ActuatorMonitorControl;
using TeachingSoftware.CALLANO_Expand.AlarmInfoControl;
using TeachingSoftware.CALLANO_Expand.FunctionBackup;
using TeachingSoftware.CALLANO_Expand.FunctionCommunication;
using TeachingSoftware.CALLANO_Expand.FunctionSlaveMachine;
using TeachingSoftware.CALLANO_Expand.FunctionSoftwareReset;
using TeachingSoftware.CALLANO_Expand.FunctionSupport;
using TeachingSoftware.CALLANO_Expand.ParameterManagement;
using TeachingSoftware.CALLANO_Expand.PositionDataControl;
using TeachingSoftware.Services._00_FunctionBasicApplication;

// IAOS拡張
using TeachingSoftware.CALLANO_Expand._82_FunctionModeAction;                       // Mode&Actiom
using TeachingSoftware.Reference.CALLANO_Expand._95_MaintenanceMonitor;             // Maintenance
using TeachingSoftware.Reference.CALLANO_Expand._96_FunctionTopControllerMonitor;   // Monitor
using TeachingSoftware.Reference.CALLANO_Expand._98_FunctionLoadcellControl;        // Loadcell
using TeachingSoftware.Reference.CALLANO_Expand._C0_FunctionTuning;                 // Tuning


namespace TeachingSoftware.Services._76_FunctionCommon
{
    /// <summary>
    /// IAOS監視管理
    /// </summary>
    public class CallanoSupervisionManager
    {
        /// <summary>
        /// <inheritdoc cref="_communicationEtherManagement"/>
        /// </summary>
        public CommunicationEtherManagement CommunicationEtherManagement
        {
            // Every module getter returns a readonly field set only in the constructor, so after
            // construction none of these properties changes and the instance handed out is always
            // the same one.
            get { return _communicationEtherManagement; }
        }

        /// <summary>
        /// 通信情報管理
        /// </summary>
        private readonly CommunicationEtherManagement _communicationEtherManagement = null;

        /// <summary>
        /// <inheritdoc cref="_slaveMachineInfoManagement"/>
        /// </summary>
        public SlaveMachineInfoManagement SlaveMachineInfoManagement
        {
            get { return _slaveMachineInfoManagement; }
        }

        /// <summary>
        /// 子機俯情報管理
        /// </summary>
        private readonly SlaveMachineInfoManagement _slaveMachineInfoManagement = null;

        /// <summary>
        /// <inheritdoc cref="_actuatorMonitorManagement"/>
        /// </summary>
        public ActuatorMonitorManagement ActuatorMonitorManagement
        {
            get { return _actuatorMonitorManagement; }
        }

        /// <summary>
        /// 関節系モニタ管理
        /// </summary>
        private readonly ActuatorMonitorManagement _actuatorMonitorManagement = null;

        /// <summary>
        /// <inheritdoc cref="_actuatorManagement"/>
        /// </summary>
        public ActuatorManagement ActuatorManagement
        {
            get { return _actuatorManagement; }
        }

        /// <summary>
        /// 関節系管理
        /// </summary>
        private readonly ActuatorManagement _actuatorManagement = null;

        /// <summary>
        /// <inheritdoc cref="_alarmInfoManagement"/>
        /// </summary>
        public AlarmInfoManagement AlarmInfoManagement
        {
            get { return _alarmInfoManagement; }
        }

        /// <summary>
        /// アラーム情報管理
        /// </summary>
        private readonly AlarmInfoManagement _alarmInfoManagement = null;

        /// <summary>
        /// <inheritdoc cref="_maintenanceMonitorManagement"/>
        /// </summary>
        public MaintenanceMonitorManagement MaintenanceMonitorManagement
        {
            get { return _maintenanceMonitorManagement; }
        }

        /// <summary>
        /// インターナルモニタ管理
        /// </summary>
        private readonly MaintenanceMonitorManagement _maintenanceMonitorManagement = null;

        /// <summary>
        /// <inheritdoc cref="_topControllerMonitorManagement"/>
        /// </summary>
        public TopControllerMonitorManagement TopControllerMonitorManagement
        {
            get { return _topControllerMonitorManagement; }
        }

        /// <summary>
        /// 上位コントローラモニタ管理
        /// </summary>
        private readonly TopControllerMonitorManagement _topControllerMonitorManagement = null;

        /// <summary>
        /// <inheritdoc cref="_modeActionManagement"/>
        /// </summary>
        public ModeActionManagement ModeActionManagement
        {
            get { return _modeActionManagement; }
        }

        /// <summary>
        /// モード/アクション設定管理
        /// </summary>
        private readonly ModeActionManagement _modeActionManagement = null;

        /// <summary>
        /// <inheritdoc cref="_loadcellControlManagement"/>
        /// </summary>
        public LoadcellControlManagement LoadcellControlManagement
        {
            get { return _loadcellControlManagement; }
        }

        /// <summary>
        /// ロードセル制御管理
        /// </summary>
        private readonly LoadcellControlManagement _loadcellControlManagement = null;

        /// <summary>
        /// <inheritdoc cref="_supportInfoMonitorManagement"/>
        /// </summary>
        public SupportInfoMonitorManagement SupportInfoMonitorManagement
        {
            get { return _supportInfoMonitorManagement; }
        }

        /// <summary>
        /// 遠隔監視管理
        /// </summary>
        private readonly SupportInfoMonitorManagement _supportInfoMonitorManagement = null;

        /// <summary>
        /// <inheritdoc cref="_parameterManagement"/>
        /// </summary>
        public ParameterManagement ParameterManagement
        {
            get { return _parameterManagement; }
        }

        /// <summary>
        /// パラメータ管理
        /// </summary>
        private readonly ParameterManagement _parameterManagement = null;

        /// <summary>
        /// <inheritdoc cref="_positionDataManagement"/>
        /// </summary>
        public PositionDataManagement PositionDataManagement
        {
            get { return _positionDataManagement; }
        }

        /// <summary>
        /// 位置データ管理
        /// </summary>
        private readonly PositionDataManagement _positionDataManagement = null;

        /// <summary>
        /// <inheritdoc cref="_backupManagement"/>
        /// </summary>
        public BackupManagement BackupManagement
        {
            get { return _backupManagement; }
        }

        /// <summary>
        /// バックアップ管理
        /// </summary>
        private readonly BackupManagement _backupManagement;

        /// <summary>
        /// <inheritdoc cref="_tuningManagement"/>
        /// </summary>
        public TuningManagement TuningManagement
        {
            get { return _tuningManagement; }
        }

        /// <summary>
        /// チューニング管理
        /// </summary>
        private readonly TuningManagement _tuningManagement = null;

        /// <summary>
        /// <inheritdoc cref="_softwareResetManagement"/>
        /// </summary>
        public SoftwareResetManagement SoftwareResetManagement
        {
            // SoftwareResetManagement and BackupManagement have no "= null" initializer, unlike
            // the others, but both are still assigned in the constructor, so no getter here
            // returns null once construction finishes.
            get { return _softwareResetManagement; }
        }

        /// <summary>
        /// ソフトウェアリセット管理
        /// </summary>
        private readonly SoftwareResetManagement _softwareResetManagement;
        /// <summary>
        /// <inheritdoc cref="ApplicationControlService"/>
        /// </summary>
        public ApplicationControlService ApplicationControlService
        {
            // The control service is created at field initialization, which runs before the
            // constructor body, so it already exists when it is passed to each module below.
            get { return _applicationControlService; }
        }
        /// <summary>
        /// ティーチングソフト制御
        /// </summary>
        private readonly ApplicationControlService _applicationControlService = new();

        /// <summary>
        /// Builds every supervision module once, each with this manager's single
        /// ApplicationControlService and the same ControllerMonitorDataManager, so all modules
        /// share one control object and one monitor data source for the lifetime of this manager.
        /// </summary>
        public CallanoSupervisionManager(
            TeachingSoftware.Data._44_FunctionMonitor.ControllerMonitorDataManager controllerMonitorDataManager
        )
        {
            /***********************************************
             * component more flex start
            ***********************************************/

            /// 通信情報管理
            _communicationEtherManagement = new CommunicationEtherManagement(_applicationControlService, controllerMonitorDataManager);

            /// 子機俯情報管理
            _slaveMachineInfoManagement = new SlaveMachineInfoManagement(_applicationControlService, controllerMonitorDataManager);

            /// 関節系モニタ管理
            _actuatorMonitorManagement = new ActuatorMonitorManagement(_applicationControlService, controllerMonitorDataManager);

            /// 関節系管理
            _actuatorManagement = new ActuatorManagement(_applicationControlService, controllerMonitorDataManager);

            /// アラーム情報管理
            _alarmInfoManagement = new AlarmInfoManagement(_applicationControlService, controllerMonitorDataManager);

            /// インターナルモニタ管理
            _maintenanceMonitorManagement = new MaintenanceMonitorManagement(_applicationControlService, controllerMonitorDataManager);

            /// 上位コントローラモニタ管理
            _topControllerMonitorManagement = new TopControllerMonitorManagement(_applicationControlService, controllerMonitorDataManager);

            /// <summary>
            /// モード/アクション設定管理
            /// </summary>
            _modeActionManagement = new ModeActionManagement(_applicationControlService, controllerMonitorDataManager);

            /// ロードセル制御管理
            _loadcellControlManagement = new LoadcellControlManagement(_applicationControlService, controllerMonitorDataManager);

            /// 遠隔監視管理
            _supportInfoMonitorManagement = new SupportInfoMonitorManagement(_applicationControlService, controllerMonitorDataManager);

            /// パラメータ管理
            _parameterManagement = new ParameterManagement(_applicationControlService, controllerMonitorDataManager);

            /// 位置データ管理
            _positionDataManagement = new PositionDataManagement(_applicationControlService, controllerMonitorDataManager);

            /// バックアップ管理
            _backupManagement = new BackupManagement(_applicationControlService, controllerMonitorDataManager);

            /// チューニング管理
            _tuningManagement = new TuningManagement(_applicationControlService, controllerMonitorDataManager);

            /// ソフトウェアリセット管理
            _softwareResetManagement = new SoftwareResetManagement(_applicationControlService, controllerMonitorDataManager);

            /***********************************************
             * component more flex end
            ***********************************************/
        }
    }
}
