using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using TeachingSoftware.Data._97_ActuatorMonitor;

namespace TeachingSoftware.Data._44_FunctionMonitor.TypeCon;

/// <summary>
/// アクチュエータ状態・リアルタイムモニターの値
/// </summary>
public class StatusMonitorData : MonitorDataItem
{
    private bool _isDrivingSource;
    private bool _isServoCommand;
    private bool _isServoOn;
    private bool _isReturnOriginComplete;
    private bool _isEmergencyStop;
    private bool _isMotorVoltageDrop;
    private bool _isPositioningComplete;
    private bool _isMoving;
    private bool _isAutomaticServoOff;
    private StopFunctionStatus _stopFunctionStatus = new StopFunctionStatus(null, null);
    private CurrentPositionInformation _currentPositionInformation = new CurrentPositionInformation(null, null);
    private SpeedInformation _currentSpeedInformation = new SpeedInformation(null, null);
    private CommandCurrentInformation _commandCurrentInformation = new CommandCurrentInformation(null, null);
    private FeedbackCurrentInformation _feedbackCurrentInformation = new FeedbackCurrentInformation(null, null);
    private RippleUnguaranteedCurrentInformation _rippleUnguaranteedCurrentInformation = new RippleUnguaranteedCurrentInformation(null, null);
    private double _deviation;
    private double _cycletime;
    private uint? _overloadLevel;
    private double? _currentPressure;
    private NumberInternalStatus? _numberInternalStatus;
    private uint? _ratedCurrent;

    /// <summary>駆動源ステータス</summary>
    public bool IsDrivingSource { get => _isDrivingSource; set => SetProperty(ref _isDrivingSource, value); }
    /// <summary>サーボ指令</summary>
    public bool IsServoCommand { get => _isServoCommand; set => SetProperty(ref _isServoCommand, value); }
    /// <summary>サーボステータス</summary>
    public bool IsServoOn { get => _isServoOn; set => SetProperty(ref _isServoOn, value); }
    /// <summary>原点復帰完了</summary>
    public bool IsReturnOriginComplete { get => _isReturnOriginComplete; set => SetProperty(ref _isReturnOriginComplete, value); }
    /// <summary>非常停止</summary>
    public bool IsEmergencyStop { get => _isEmergencyStop; set => SetProperty(ref _isEmergencyStop, value); }
    /// <summary>モータ電圧低下</summary>
    public bool IsMotorVoltageDrop { get => _isMotorVoltageDrop; set => SetProperty(ref _isMotorVoltageDrop, value); }
    /// <summary>位置決め完了</summary>
    public bool IsPositioningComplete { get => _isPositioningComplete; set => SetProperty(ref _isPositioningComplete, value); }
    /// <summary>移動中</summary>
    public bool IsMoving { get => _isMoving; set => SetProperty(ref _isMoving, value); }
    /// <summary>自動サーボOFF</summary>
    public bool IsAutomaticServoOff { get => _isAutomaticServoOff; set => SetProperty(ref _isAutomaticServoOff, value); }
    /// <summary>停止機能状態</summary>
    public StopFunctionStatus StopFunctionStatus { get => _stopFunctionStatus; set => SetProperty(ref _stopFunctionStatus, value); }
    /// <summary>現在位置</summary>
    public CurrentPositionInformation CurrentPositionInformation { get => _currentPositionInformation; set => SetProperty(ref _currentPositionInformation, value); }
    /// <summary>現在速度</summary>
    public SpeedInformation CurrentSpeedInformation { get => _currentSpeedInformation; set => SetProperty(ref _currentSpeedInformation, value); }
    /// <summary>指令電流</summary>
    public CommandCurrentInformation CommandCurrentInformation { get => _commandCurrentInformation; set => SetProperty(ref _commandCurrentInformation, value); }
    /// <summary>実効電流</summary>
    public FeedbackCurrentInformation FeedbackCurrentInformation { get => _feedbackCurrentInformation; set => SetProperty(ref _feedbackCurrentInformation, value); }
    /// <summary>リプル非保証電流</summary>
    public RippleUnguaranteedCurrentInformation RippleUnguaranteedCurrentInformation { get => _rippleUnguaranteedCurrentInformation; set => SetProperty(ref _rippleUnguaranteedCurrentInformation, value); }
    /// <summary>偏差</summary>
    public double Deviation { get => _deviation; set => SetProperty(ref _deviation, value); }
    /// <summary>サイクルタイム</summary>
    public double Cycletime { get => _cycletime; set => SetProperty(ref _cycletime, value); }
    /// <summary>過負荷レベル</summary>
    public uint? OverloadLevel { get => _overloadLevel; set => SetProperty(ref _overloadLevel, value); }
    /// <summary>現在押付圧</summary>
    public double? CurrentPressure { get => _currentPressure; set => SetProperty(ref _currentPressure, value); }
    /// <summary>内部ステータス番号</summary>
    public NumberInternalStatus? NumberInternalStatus { get => _numberInternalStatus; set => SetProperty(ref _numberInternalStatus, value); }
    /// <summary>モータ定格電流</summary>
    public uint? RatedCurrent { get => _ratedCurrent; set => SetProperty(ref _ratedCurrent, value); }
}
