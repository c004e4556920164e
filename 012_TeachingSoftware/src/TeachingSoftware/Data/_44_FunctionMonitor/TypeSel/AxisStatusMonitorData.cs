using System.ComponentModel;
using System.Numerics;
using System.Text.Json;


using SelControllerLibrary;
using SelControllerLibrary.Enum;

using static System.Runtime.InteropServices.JavaScript.JSType;
using SelControllerLibrary.Data;
using Microsoft.JSInterop.Implementation;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Mvc.Routing;
namespace TeachingSoftware.Data._44_FunctionMonitor.TypeSel
{
    /// <summary>
    /// Holds the latest status of one axis for the monitor screen. Every setter compares before
    /// assigning and raises PropertyChanged only when the value differs, so writing an unchanged
    /// reading on each poll sends nothing to listeners. A null in any nullable member means no
    /// value has been set yet.
    /// </summary>
    public class AxisStatusMonitorData : INotifyPropertyChanged
    {
        /// <summary>
        /// 現在位置
        /// </summary>
        private decimal? _currentPosition;
        public decimal? CurrentPosition
        {
            get => _currentPosition;
            // decimal equality ignores scale, so changing 10.0 to 10.00 counts as no change and
            // raises no notification.
            set
            {
                // A lifted comparison on nullables treats null as a distinct value. Going from
                // null to 0, or from 0 back to null, counts as a change and notifies.
                if (_currentPosition != value)
                {
                    // The field is assigned before the event is raised, so handlers that read the
                    // property back get the new value.
                    _currentPosition = value;
                    OnPropertyChanged(nameof(CurrentPosition));
                }
            }
        }

        private ushort? _errCodeAxis;
        public ushort? ErrCodeAxis
        {
            get => _errCodeAxis;
            set
            {
                // The code is stored as it is given, with no range check. 0 is an ordinary value
                // and differs from null.
                if(_errCodeAxis != value)
                {
                    _errCodeAxis = value;
                    OnPropertyChanged(nameof(ErrCodeAxis));
                }
            }
        }

        private ushort? _errCodeDriverUnit;

        /// <summary>
        /// 使用するchのサーボON/OFF状態
        /// </summary>
        private bool? _isUsingServoAxis;
        public bool? IsUsingServoAxis
        {
            get => _isUsingServoAxis;
            set
            {
                // Only the stored value is compared. The event fires even if the controller
                // reports the same state through a different member.
                if (_isUsingServoAxis != value)
                {
                    _isUsingServoAxis = value;
                    OnPropertyChanged(nameof(IsUsingServoAxis));
                }
            }
        }

        /// <summary>
        /// 原点復帰機能の状態
        /// </summary>
        private StatusHomeReturn? _statusHomeReturn;
        public StatusHomeReturn? StatusHomeReturn
        {
            get => _statusHomeReturn;
            set
            {
                // The comparison uses the lifted equality of the nullable StatusHomeReturn. An
                // undefined numeric value of the enum is stored and notified like any other.
                if (_statusHomeReturn != value)
                {
                    _statusHomeReturn = value;
                    OnPropertyChanged(nameof(_statusHomeReturn));
                }
            }
        }

        /// <summary>
        /// 軸のサーボON/OFF
        /// </summary>
        private bool? _isServoOn;
        public bool? IsServoOn
        {
            get => _isServoOn;
            set
            {
                if (_isServoOn != value)
                {
                    _isServoOn = value;
                    OnPropertyChanged(nameof(IsServoOn));
                }
            }
        }

        /// <summary>
        /// 移動命令の完了状態
        /// </summary>
        private bool? _isCompletedMoveCommand;
        public bool? IsCompletedMoveCommand
        {
            get => _isCompletedMoveCommand;
            set
            {
                if (_isCompletedMoveCommand != value)
                {
                    _isCompletedMoveCommand = value;
                    OnPropertyChanged(nameof(_isCompletedMoveCommand));
                }
            }
        }

        /// <summary>
        /// step移送未完了
        /// </summary>
        private bool? _isMissedPushing;
        public bool? IsMissedPushing
        {
            get => _isMissedPushing;
            set
            {
                // A tri-state flag: true, false and null (not yet set) are three distinct states,
                // and each transition between them notifies.
                if (_isMissedPushing != value)
                {
                    _isMissedPushing = value;
                    OnPropertyChanged(nameof(_isMissedPushing));
                }
            }
        }

        /// <summary>
        /// 衝突検知機能の状態
        /// </summary>
        private bool? _isValidModeDetectingImpact;
        public bool? IsValidModeDetectingImpact
        {
            get => _isValidModeDetectingImpact;
            set
            {
                if (_isValidModeDetectingImpact != value)
                {
                    _isValidModeDetectingImpact = value;
                    OnPropertyChanged(nameof(_isValidModeDetectingImpact));
                }
            }
        }

        /// <summary>
        /// 過負荷警告の状態
        /// </summary>
        private bool? _isWariningOverload;
        public bool? IsWariningOverload
        {
            get => _isWariningOverload;
            set
            {
                if (_isWariningOverload != value)
                {
                    _isWariningOverload = value;
                    OnPropertyChanged(nameof(_isWariningOverload));
                }
            }
        }

        /// <summary>
        /// 自動運転の状態
        /// </summary>
        private bool? _isAutoMode;
        public bool? IsAutoMode
        {
            get => _isAutoMode;
            set
            {
                if (_isAutoMode != value)
                {
                    _isAutoMode = value;
                    OnPropertyChanged(nameof(_isAutoMode));
                }
            }
        }

        /// <summary>
        /// バッテリ低下警告の状態
        /// </summary>
        private bool? _isWariningLowBattery;
        public bool? IsWariningLowBattery
        {
            get => _isWariningLowBattery;
            set
            {
                if (_isWariningLowBattery != value)
                {
                    _isWariningLowBattery = value;
                    OnPropertyChanged(nameof(_isWariningLowBattery));
                }
            }
        }

        /// <summary>
        /// ブレーキ解除状態
        /// </summary>
        private bool? _isReleaseBrake;
        public bool? IsReleaseBrake
        {
            get => _isReleaseBrake;
            set
            {
                if (_isReleaseBrake != value)
                {
                    _isReleaseBrake = value;
                    OnPropertyChanged(nameof(_isReleaseBrake));
                }
            }
        }

        /// <summary>
        /// 速度超過状態
        /// </summary>
        private bool? _isOverSpeed;
        public bool? IsOverSpeed
        {
            get => _isOverSpeed;
            set
            {
                if (_isOverSpeed != value)
                {
                    _isOverSpeed = value;
                    OnPropertyChanged(nameof(_isOverSpeed));
                }
            }
        }

        /// <summary>
        /// 絶対位置確立
        /// </summary>
        private bool? _isAbsStatus;
        public bool? IsAbsStatus
        {
            get => _isAbsStatus;
            set
            {
                if (_isAbsStatus != value)
                {
                    _isAbsStatus = value;
                    OnPropertyChanged(nameof(_isAbsStatus));
                }
            }
        }

        /// <summary>
        /// カウントオーバーエラー
        /// </summary>
        private bool? _isCountError;
        public bool? IsCountError
        {
            get => _isCountError;
            set
            {
                if (_isCountError != value)
                {
                    _isCountError = value;
                    OnPropertyChanged(nameof(_isCountError));
                }
            }
        }

        /// <summary>
        /// 移動量オーバーエラー
        /// </summary>
        private bool? _isCountOverflow;
        public bool? IsCountOverflow
        {
            get => _isCountOverflow;
            set
            {
                if (_isCountOverflow != value)
                {
                    _isCountOverflow = value;
                    OnPropertyChanged(nameof(_isCountOverflow));
                }
            }
        }

        /// <summary>
        /// パルス数エラー
        /// </summary>
        private bool? _isErrorManyRoll;
        public bool? IsErrorManyRoll
        {
            get => _isErrorManyRoll;
            set
            {
                if (_isErrorManyRoll != value)
                {
                    _isErrorManyRoll = value;
                    OnPropertyChanged(nameof(_isErrorManyRoll));
                }
            }
        }

        /// <summary>
        /// バッテリ異常状態
        /// </summary>
        private bool? _isErrorBattery;
        public bool? IsErrorBattery
        {
            get => _isErrorBattery;
            set
            {
                if (_isErrorBattery != value)
                {
                    _isErrorBattery = value;
                    OnPropertyChanged(nameof(_isErrorBattery));
                }
            }
        }

        /// <summary>
        /// バッテリアラームの状態
        /// </summary>
        private bool? _isAlarmBattery;
        public bool? IsAlarmBattery
        {
            get => _isAlarmBattery;
            set
            {
                if (_isAlarmBattery != value)
                {
                    _isAlarmBattery = value;
                    OnPropertyChanged(nameof(_isAlarmBattery));
                }
            }
        }

        /// <summary>
        /// クリープセンサON
        /// </summary>
        private bool? _isSensorCreep;
        public bool? IsSensorCreep
        {
            get => _isSensorCreep;
            set
            {
                if (_isSensorCreep != value)
                {
                    _isSensorCreep = value;
                    OnPropertyChanged(nameof(_isSensorCreep));
                }
            }
        }

        /// <summary>
        /// オーバーランセンサON
        /// </summary>
        private bool? _isSensorOverRun;
        public bool? IsSensorOverRun
        {
            get => _isSensorOverRun;
            set
            {
                if (_isSensorOverRun != value)
                {
                    _isSensorOverRun = value;
                    OnPropertyChanged(nameof(_isSensorOverRun));
                }
            }
        }

        /// <summary>
        /// 原点センサON
        /// </summary>
        private bool? _isSensorHome;
        public bool? IsSensorHome
        {
            get => _isSensorHome;
            set
            {
                if (_isSensorHome != value)
                {
                    _isSensorHome = value;
                    OnPropertyChanged(nameof(_isSensorHome));
                }
            }
        }

        /// <summary>
        /// ブレーキベルト切れセンサON
        /// </summary>
        private bool? _isSensorDetectingBreakBelt;
        public bool? IsSensorDetectingBreakBelt
        {
            get => _isSensorDetectingBreakBelt;
            set
            {
                if (_isSensorDetectingBreakBelt != value)
                {
                    _isSensorDetectingBreakBelt = value;
                    OnPropertyChanged(nameof(_isSensorDetectingBreakBelt));
                }
            }
        }

        /// <summary>
        /// サーボエラーコード
        /// </summary>
        private ushort? _codeErrorSlaveAxis;
        public ushort? CodeErrorSlaveAxis
        {
            get => _codeErrorSlaveAxis;
            set
            {
                // This code is kept apart from ErrCodeAxis and NumberUserErrorAxis. Each of the
                // three notifies on its own, so clearing one code leaves the others as they were.
                if (_codeErrorSlaveAxis != value)
                {
                    _codeErrorSlaveAxis = value;
                    OnPropertyChanged(nameof(_codeErrorSlaveAxis));
                }
            }
        }

        /// <summary>
        /// ユーザーエラー番号
        /// </summary>
        private ushort? _numberUserErrorAxis;
        public ushort? NumberUserErrorAxis
        {
            get => _numberUserErrorAxis;
            set
            {
                if (_numberUserErrorAxis != value)
                {
                    _numberUserErrorAxis = value;
                    OnPropertyChanged(nameof(_numberUserErrorAxis));
                }
            }
        }

        /// <summary>
        /// エラー情報
        /// </summary>
        private InfoError _infoError;
        /// <summary>
        /// Unlike the other members, this one is not nullable in its declared type. It starts as
        /// the default for InfoError until it is first assigned.
        /// </summary>
        public InfoError InfoError
        {
            get => _infoError;
            set
            {
                // Change detection follows whatever != means for InfoError. If that is reference
                // comparison, a new object with equal contents still notifies, while changes made
                // inside the same instance do not.
                if (_infoError != value)
                {
                    _infoError = value;
                    OnPropertyChanged(nameof(InfoError));
                }
            }
        }

        /// <summary>
        /// 変更通知インターフェースの一部
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every setter calls this only after its field has been updated.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            // The null-conditional call does nothing when no handler is attached, so setters can
            // run before any view subscribes. Handlers run synchronously on the thread that called
            // the setter, so a handler that throws makes that setter throw after the field has
            // already changed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
