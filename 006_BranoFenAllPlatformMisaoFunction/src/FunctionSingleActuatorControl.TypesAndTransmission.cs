using OffBrdTuneDll;
using FunctionsLayerLibrary;
using FunctionsLayerLibrary.Properties;
using BranoFen.AllPlatform.Misao;
using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary {
    /// <summary>
    /// シングルアクチュエータ制御機能クラス
    /// </summary>
    public partial class FunctionSingleActuatorControl : FunctionProfileSlaveMachine {
        /// <summary>
        /// クラス定数列挙型(IndexPositionDataCheckResult)
        /// 受信したデータの確認結果通知内容1バイト目の位置のデータが格納されているメンバを、列挙子名で指し示すクラス定数です。
        /// </summary>
        private enum IndexPositionDataCheckResult { CodeCheckResult, DataDetail }

        /// <summary>
        /// クラス定数列挙型(IndexAttributePosition)
        /// 操作(Move)での送信データが格納されているインスタンスPositionStatus.AttributePositionが格納されているベースのインスタンスを列挙子名で指し示すクラス定数です。
        /// </summary>
        private enum IndexAttributePosition { IdItemDataPosition, IdTypeData, ValueCanInput }

        /// <summary>
        /// クラス定数列挙型(IndexAttributePressProgram)
        /// 指示データ(PressProgram)で送信するデータが格納されているインスタンスPositionStatus.AttributePressProgramが格納されているベースのインスタンスを列挙子名で指し示すクラス定数です。
        /// </summary>
        private enum IndexAttributePressProgram { IdItemDataPressProgram, IdTypeData, ValueCanInput }

        /// <summary>
        /// クラス定数列挙型(ValueLimitRateSpeedOverride)
        /// 速度オーバーライド率の下限値および上限値を定義しています。
        /// </summary>
        private enum ValueLimitRateSpeedOverride { LowerLimit, UpperLimit = 100 }
        /// <summary>
        /// クラス定数列挙型(IntervalOperateTimer)
        /// 操作完了監視用のタイマの通知時間を定義しています。
        /// </summary>
        private enum IntervalOperateTimer { IntervalTimerMonitorJog = 100, IntervalTimerMonitorInching = 100, IntervalTimerMonitorEasyProgram = 100, IntervalTimerWaitHomeFinish = 100, IntervalTimerWaitStopFinish = 100, IntervalTimerWaitMoveFinish = 100, IntervalTimerWaitPressHomeFinish = 100, IntervalTimerWaitPressProgramFinish = 100, IntervalTimerWaitRotateFinish = 100 }

        /// <summary>
        /// クラス定数列挙型(INDEX_LIST_TIME_STOP)
        /// </summary>
        private enum IndexListTimeStop { T1, T2, T3, T4, T5 }

        /// <summary>
        /// クラス定数列挙型(IndexValueCanInputAttributePosition)
        /// </summary>
        private enum IndexValueCanInputAttributePosition { LowerLimit, UpperLimit }

        /// <summary>
        /// クラス定数列挙型(IndexValueCanInputAttributePressProgram)
        /// </summary>
        private enum IndexValueCanInputAttributePressProgram { LowerLimit, UpperLimit }

        /// <summary>
        /// クラス定数列挙型(IndexActuatorOperateMove)
        /// </summary>
        private enum IndexActuatorOperateMove { Position, Speed, Acceleration, Deceleration, ModeAccelerationDeceleration, NumberGainSet, TypeCoordinate, WidthPositioning, ZonePlus, ZoneMinus, Pushing, Threshold, LimitTorqueDrive, SpeedPushing, ModeStop, NumberVibrationControlSet, NumberCollisionDetectionParameterSet }

        /// <summary>
        /// クラス定数列挙型(MASK_DATA_EXTRACT)
        /// </summary>
        private enum MaskDataExtract { Mask0x03 = 0x01 | 0x02 }

        /// <summary>
        /// 処理状態列挙型(StatusProcessingSource)
        /// </summary>
        private enum StatusProcessingSource { None, AcquireActuatorOperationStatus, InquiryMonitorMirror, InquiryGettingControlIo, InquiryOperatingControlIo, OperateServo1Axis, OperateServo2Axis, GettingServoStatus, ReadingRegisterMirrorMonitor, ReadingRegisterMirrorMonitor9, OperateHome, OperateHomePress, OperateJog, OperateInching, OperateMove, OperatePosition, OperateProgram, OperatePressProgram, OperateStop, OperateJogSwitch, OperateRotate, OperateStopRotate, OperateBrakeForceRelease, RefreshCommandPositionJog, RefreshCommandPositionInching, RefreshCommandPositionMove,
        // Members the functions layer names (added).
        Invalid = 1,
        Idle = 2,
}

        /// <summary>
        /// 操作種別列挙型(TypeOperationActuator)
        /// </summary>
        private enum TypeOperationActuator { Idle, Servo, HomeStandard, HomePress, Jog, Inching, Position, ProgramEasy, ProgramPress, Move, Stop, JogSwitch, Rotate, BrakeForceRelease,
        // Members the functions layer names (added).
        Invalid = 1,
 }

        /// <summary>
        /// 操作エアロ装置種別列挙型(OperateSuctionRelease)
        /// </summary>
        internal enum OperateSuctionRelease { Release, Suction }

        /// <summary>
        /// 下位機器情報管理情報クラス(InformationSequenceSingleActuatorControl)
        /// </summary>
        private class InformationSequenceSingleActuatorControl : InformationSequence {
            /// <summary>
            /// 操作状態を取得するインスタンス変数
            /// </summary>
            private StatusProcessingSource statusProcessingSource;
            /// <summary>
            /// インスタンス変数
            /// </summary>
            public StatusProcessingSource StatusProcessingSource {
                get {
                    return statusProcessingSource;
                }
                set {
                    this.statusProcessingSource = value;
                    // Any Operate* state except the jog-switch and rotate kinds marks the sequence
                    // as moving; every other non-None state, including the RefreshCommandPosition*
                    // and register-mirror reads, counts as an inquiry; only None returns it to
                    // Active. A new operate state has to be added here or it will be treated as an
                    // inquiry.
                    if (StatusProcessingSource.OperateServo1Axis == statusProcessingSource || StatusProcessingSource.OperateServo2Axis == statusProcessingSource || StatusProcessingSource.OperateHome == statusProcessingSource || StatusProcessingSource.OperateHomePress == statusProcessingSource || StatusProcessingSource.OperateJog == statusProcessingSource || StatusProcessingSource.OperateInching == statusProcessingSource || StatusProcessingSource.OperateMove == statusProcessingSource || StatusProcessingSource.OperatePosition == statusProcessingSource || StatusProcessingSource.OperateProgram == statusProcessingSource || StatusProcessingSource.OperatePressProgram == statusProcessingSource || StatusProcessingSource.OperateBrakeForceRelease == statusProcessingSource || StatusProcessingSource.OperateStop == statusProcessingSource) {
                        this.StatusFunctionMovingControl = StatusFunctionCheck.Move;
                    } else if (StatusProcessingSource.None != statusProcessingSource) {
                        this.StatusFunctionMovingControl = StatusFunctionCheck.Inquiry;
                    } else {
                        this.StatusFunctionMovingControl = StatusFunctionCheck.Active;
                    }
                }
            }
            /// <summary>
            /// 直近のアクチュエータの状態通知を発行した時刻を格納するインスタンス変数
            /// </summary>
            private DateTime timeStampActuatorStatusLastNotice = DateTime.MinValue;
            /// <summary>
            /// インスタンス変数
            /// </summary>
            public DateTime TimeStampActuatorStatusLastNotice {
                get {
                    return timeStampActuatorStatusLastNotice;
                }
                set {
                    this.timeStampActuatorStatusLastNotice = value;
                }
            }
            /// <summary>
            /// アクチュエータの状態通知を発行するタイマの通知の間隔を管理するインスタンス変数
            /// </summary>
            private int intervalTimerActuatorStatusNotice;
            /// <summary>
            /// インスタンス変数
            /// </summary>
            public int IntervalTimerActuatorStatusNotice {
                get {
                    return intervalTimerActuatorStatusNotice;
                }
                set {
                    this.intervalTimerActuatorStatusNotice = value;
                }
            }
            /// <summary>
            /// アクチュエータのサーボONのオペレートが発行されていることを示すインスタンス変数
            /// </summary>
            private bool isOperateServoOn;
            /// <summary>
            /// インスタンス変数
            /// </summary>
            public bool IsOperateServoOn {
                get {
                    return isOperateServoOn;
                }
                set {
                    this.isOperateServoOn = value;
                }
            }
            /// <summary>
            /// 停止時間が待機中であることを示すインスタンス変数
            /// </summary>
            private bool isWaitingTimeStop;
            /// <summary>
            /// インスタンス変数
            /// </summary>
            public bool IsWaitingTimeStop {
                get {
                    return isWaitingTimeStop;
                }
                set {
                    this.isWaitingTimeStop = value;
                }
            }
            /// <summary>
            /// インチングの移動方向を格納するインスタンス変数
            /// </summary>
            private string directionInching = string.Empty;
            /// <summary>
            /// インスタンス変数
            /// </summary>
            public string DirectionInching {
                get {
                    return directionInching;
                }
                set {
                    this.directionInching = value;
                }
            }
            /// <summary>
            /// 送信中であることを示すインスタンス変数
            /// </summary>
            private bool isSendingPacket;
            /// <summary>
            /// インスタンス変数
            /// </summary>
            public bool IsSendingPacket {
                get {
                    return isSendingPacket;
                }
                set {
                    this.isSendingPacket = value;
                }
            }
            /// <summary>
            /// 簡易プログラムの次に実行するステップ番号を管理するインスタンス変数
            /// </summary>
            private uint numberNextStep;
            /// <summary>
            /// インスタンス変数
            /// </summary>
            public uint NumberNextStep {
                get {
                    return numberNextStep;
                }
                set {
                    this.numberNextStep = value;
                }
            }
            /// <summary>
            /// 簡易プログラムのステップ情報リストを格納するインスタンス変数
            /// </summary>
            private List<string> listStepEasyProgram = new List<string>();
            /// <summary>
            /// インスタンス変数
            /// </summary>
            public List<string> ListStepEasyProgram { get { return this.listStepEasyProgram; } }
            /// <summary>
            /// 簡易プログラムの停止時間を格納するインスタンス変数
            /// </summary>
            private int timeStopEasyProgram;
            /// <summary>
            /// インスタンス変数
            /// </summary>
            public int TimeStopEasyProgram {
                get {
                    return timeStopEasyProgram;
                }
                set {
                    this.timeStopEasyProgram = value;
                }
            }
            /// <summary>
            /// 簡易プログラムの停止時間のリストを格納するインスタンス変数
            /// </summary>
            private List<int> listTimeStopEasyProgram = new List<int>();
            /// <summary>
            /// インスタンス変数
            /// </summary>
            public List<int> ListTimeStopEasyProgram { get { return this.listTimeStopEasyProgram; } }
            /// <summary>
            /// 簡易プログラムのループ残り回数を格納するインスタンス変数
            /// </summary>       
            private uint? countLoopRemainingEasyProgram;
            /// <summary>
            /// インスタンス変数
            /// </summary>
            public uint? CountLoopRemainingEasyProgram {
                get {
                    return countLoopRemainingEasyProgram;
                }
                set {
                    this.countLoopRemainingEasyProgram = value;
                }
            }

            /// <summary>
            /// 停止時間の計測開始時間を格納するインスタンス変数
            /// </summary>
            private DateTime stopTimeMeasurementStartTime;
            /// <summary>
            /// インスタンス変数
            /// </summary>
            public DateTime StopTimeMeasurementStartTime {
                get {
                    return stopTimeMeasurementStartTime;
                }
                set {
                    this.stopTimeMeasurementStartTime = value;
                }
            }
            /// <summary>
            /// サーボON/OFF、原点復帰、JOG、インチング、位置決め、プログラム/圧入プログラム移動を要求し、コマンド通信が完了した時刻を格納する。
            /// </summary>
            private DateTime timeCompleteCommunication = DateTime.MaxValue;
            /// <summary>
            /// インスタンス変数
            /// </summary>
            public DateTime TimeCompleteCommunication {
                get {
                    return timeCompleteCommunication;
                }
                set {
                    this.timeCompleteCommunication = value;
                }
            }
            /// <summary>
            /// 現在位置情報を格納するインスタンス変数
            /// </summary>
            private UnitPositionNow unitPositionNow;
            /// <summary>
            /// インスタンス変数
            /// </summary>
            public UnitPositionNow UnitPositionNow {
                get {
                    return unitPositionNow;
                }
                set {
                    this.unitPositionNow = value;
                }
            }
            /// <summary>
            /// 停止完了を待つタイマを格納するインスタンス変数
            /// </summary>
            private System.Threading.Timer timerWaitStopFinish;
            /// <summary>
            /// 移動データをPCRF起動/停止信号でレジスタミラー・先行リードミラーへ取込む前の処理状態を格納するインスタンス変数
            /// </summary>
            private StatusProcessingSource statusProcessingSourceBeforeReadingRegisterMirrorMonitor;
            /// <summary>
            /// インスタンス変数
            /// </summary>
            public StatusProcessingSource StatusProcessingSourceBeforeReadingRegisterMirrorMonitor {
                get {
                    return statusProcessingSourceBeforeReadingRegisterMirrorMonitor;
                }
                set {
                    this.statusProcessingSourceBeforeReadingRegisterMirrorMonitor = value;
                }
            }
            /// <summary>
            /// 移動データをPCRF起動/停止信号でレジスタミラー・先行リードミラーへ取込んだことを示すインスタンス変数
            /// </summary>
            private bool isCompletionReadingRegisterMirrorMonitor;
            /// <summary>
            /// インスタンス変数
            /// </summary>
            public bool IsCompletionReadingRegisterMirrorMonitor {
                get {
                    return isCompletionReadingRegisterMirrorMonitor;
                }
                set {
                    this.isCompletionReadingRegisterMirrorMonitor = value;
                }
            }
            /// <summary>
            /// アクチュエータのオペレート種類を管理するインスタンス変数
            /// </summary>
            private TypeOperationActuator typeDataOperationActuator;
            /// <summary>
            /// インスタンス変数
            /// </summary>
            public TypeOperationActuator TypeDataOperationActuator {
                get {
                    return typeDataOperationActuator;
                }
                set {
                    this.typeDataOperationActuator = value;
                }
            }
            /// <summary>
            /// 位置決め・プログラム・圧入プログラムの運転することを指示する(実動作を開始する)オペレートを発行することを終えたことを示すフラグを格納するインスタンス変数
            /// </summary>
            private bool isCompletionOperationProgram;
            /// <summary>
            /// インスタンス変数
            /// </summary>
            public bool IsCompletionOperationProgram {
                get {
                    // There is no setter. The flag can only go from false to true, through
                    // CompleteOperationProgram, and is never cleared on the same instance.
                    return isCompletionOperationProgram;
                }
            }
            /// <summary>
            /// サーボを開始した時の最長待ち時間を格納するインスタンス変数
            /// </summary>
            private uint timeWaitChangeServoStatus;
            /// <summary>
            /// インスタンス変数
            /// </summary>
            public uint TimeWaitChangeServoStatus {
                get {
                    return timeWaitChangeServoStatus;
                }
                set {
                    this.timeWaitChangeServoStatus = value;
                }
            }
            /// <summary>
            /// サーボを開始した時刻を格納するインスタンス変数
            /// </summary>
            private DateTime timeStartChangeServoStatus;
            /// <summary>
            /// インスタンス変数
            /// </summary>
            public DateTime TimeStartChangeServoStatus {
                get {
                    return timeStartChangeServoStatus;
                }
                set {
                    this.timeStartChangeServoStatus = value;
                }
            }
            /// <summary>
            /// 圧入プログラムの起動指定に用いるプログラム番号を格納するインスタンス変数
            /// </summary>
            private byte numberStartPressProgram;
            /// <summary>
            /// インスタンス変数
            /// </summary>
            public byte NumberStartPressProgram {
                get {
                    return numberStartPressProgram;
                }
                set {
                    this.numberStartPressProgram = value;
                }
            }

            /// <summary>
            /// ブレーキ開放指令で処理中のデバイスがサクション/リリースのどちらかを格納するプロパティ
            /// </summary>
            /// <returns>文字列</returns>
            public string OperationBrakeForceRelease { get; set; }
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public InformationSequenceSingleActuatorControl(string idSequence, ushort? idTargetSource, string idFunctionSource, List<InformationMessageTriggerProcessing> informationMessageTriggerProcessing) : base(idSequence, idTargetSource, idFunctionSource, informationMessageTriggerProcessing) {
                // The field initializers have already built empty lists. These lines rebuild them,
                // so every sequence starts with no easy-program steps and no stop times.
                this.listStepEasyProgram = new List<string>();
                this.listStepEasyProgram.Clear();
                this.listTimeStopEasyProgram = new List<int>();
                this.listTimeStopEasyProgram.Clear();
            }

            /// <summary>
            /// 待ち動作用のタイマのインスタンスを生成する
            /// </summary>
            public void CreateInstanceTimerStop(string idSequence, System.Threading.TimerCallback function) {
                System.Threading.TimerCallback timerStatementsCallback = new System.Threading.TimerCallback(function.Invoke);
                // The timer is created disarmed, with both due time and period Infinite, and
                // carries idSequence as its state so that the callback can find its sequence
                // again. It fires only after StartTimerStop is called.
                this.timerWaitStopFinish = new System.Threading.Timer(timerStatementsCallback, idSequence, System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
            }
            /// <summary>
            /// 待ち動作を開始する
            /// </summary>
            /// <param name="period">処理の間隔</param>
            public void StartTimerStop(int period) {
                // Nothing happens until CreateInstanceTimerStop has run. Calling this first is
                // silently ignored and no timer is started.
                if (null != this.timerWaitStopFinish) {
                    // This is a one-shot timer: the period stays Infinite, so each wait step has
                    // to re-arm it.
                    this.timerWaitStopFinish.Change(period, System.Threading.Timeout.Infinite);
                }
            }
            /// <summary>
            /// 待ち動作を停止する
            /// </summary>
            public void StopTimerStop() {
                if (null != this.timerWaitStopFinish) {
                    this.timerWaitStopFinish.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
                }
            }
            /// <summary>
            /// 待ち動作のタイマのインスタンスを破棄する
            /// </summary>
            public void DisposeInstanceTimerStop() {
                if (null != this.timerWaitStopFinish) {
                    // The timer is disarmed before the reference is cleared so that a pending
                    // callback will not fire after the sequence is released. The timer object
                    // itself is not disposed here.
                    this.StopTimerStop();
                    this.timerWaitStopFinish = null;
                }
            }

            /// <summary>
            /// 位置決め・プログラム・圧入プログラムの運転することを指示する(実動作を開始する)オペレートを発行することを終えたことを通知するためのメソッド
            /// </summary>
            public void CompleteOperationProgram() {
                this.isCompletionOperationProgram = true;
            }
        }
        /// <summary>
        /// 運転待ち管理情報クラス(InformationWaitOperateFinish)
        /// </summary>
        private class InformationWaitOperateFinish {
            /// <summary>
            /// インスタンス変数(管理文字列)
            /// </summary>
            private string idSequence;
            /// <summary>
            /// インスタンス変数(読出し用)
            /// </summary>
            public string IdSequence { get { return this.idSequence; } }
            /// <summary>
            /// 制御用のタイマのインスタンスを格納するインスタンス変数
            /// </summary>
            private System.Threading.Timer targetTimer;
            /// <summary>
            /// インスタンス変数
            /// </summary>
            public System.Threading.Timer TargetTimer {
                get {
                    return this.targetTimer;
                }
                set {
                    this.targetTimer = value;
                }
            }
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public InformationWaitOperateFinish(string idSequence) {
                this.idSequence = idSequence;
            }
        }

        /// <summary>
        /// 送信する物理/内包機能データの更新通知をするイベントハンドラ
        /// イベント発行元：中間ターゲット仮想化層
        /// イベント:レジスタの値を更新した
        /// </summary>
        private void TransmissionRegistersProgressEventHandler(object sender, TransmissionRegistersProgressEventArgs e) {
            //固有経路に対応する情報管理情報の識別子を取得する
            string idSequence = GetIdSequenceRoute((List<object>)e.Route, identifierCommunication, e);
            //下位機器情報管理情報のリストからイベントの操作識別子に紐づく情報管理情報を取得する
            InformationSequenceSingleActuatorControl? informationSequenceSingleActuatorControl = GetInformationSequence<InformationSequenceSingleActuatorControl>(idSequence);
            // A progress event whose route maps to no live sequence is ignored, for example one
            // that arrives after the sequence was removed.
            if (informationSequenceSingleActuatorControl != null) {
                if (StatusProcessingSource.OperateStop == informationSequenceSingleActuatorControl.StatusProcessingSource) {
                    // A stop cancels any rotate still running on this sequence before waiting for
                    // the stop to finish.
                    AbortDuplicationOperateRotate(idSequence);
                    // The stop-wait timer is created here and armed only on the branch below. With
                    // a driver-status gateway, arming it is left to the status update that
                    // follows.
                    informationSequenceSingleActuatorControl.CreateInstanceTimerStop(idSequence, WaitStopFinishHandler);
                    if (null != this.addressSlaveGatewayDriverStatus) {
                        //ドライバステータスの取得する汎用処理を使用する
                        GetDataDriverStatusWithUpdate(idSequence, (byte)this.addressSlaveGatewayDriverStatus);
                    } else {
                        // The completion time is recorded before the 100 ms stop-wait timer is
                        // armed, so the wait is measured from the end of communication.
                        informationSequenceSingleActuatorControl.TimeCompleteCommunication = DateTime.Now;
                        informationSequenceSingleActuatorControl.StartTimerStop((int)IntervalOperateTimer.IntervalTimerWaitStopFinish);
                    }
                } else if (StatusProcessingSource.OperateJog == informationSequenceSingleActuatorControl.StatusProcessingSource || StatusProcessingSource.OperateInching == informationSequenceSingleActuatorControl.StatusProcessingSource || StatusProcessingSource.OperateMove == informationSequenceSingleActuatorControl.StatusProcessingSource) {
                    // Jog, inching and positioning each take two register-write rounds. The first
                    // round changes the state to its RefreshCommandPosition* counterpart, and the
                    // PCRF bit sent below produces the second progress event, which the next
                    // branch handles.
                    if (StatusProcessingSource.OperateJog == informationSequenceSingleActuatorControl.StatusProcessingSource) {
                        //JOGで送信を追加したシーケンス
                        //処理状態を更新する
                        informationSequenceSingleActuatorControl.StatusProcessingSource = StatusProcessingSource.RefreshCommandPositionJog;
                    } else if (StatusProcessingSource.OperateInching == informationSequenceSingleActuatorControl.StatusProcessingSource) {
                        //インチング運転で送信を追加したシーケンス
                        //処理状態を更新する
                        informationSequenceSingleActuatorControl.StatusProcessingSource = StatusProcessingSource.RefreshCommandPositionInching;
                    } else {
                        //位置決め運転で送信を追加したシーケンス
                        //処理状態を更新する
                        informationSequenceSingleActuatorControl.StatusProcessingSource = StatusProcessingSource.RefreshCommandPositionMove;
                    }
                    //現在指令位置更新要求のトリガーになっているPCRF起動/停止信号(0x120Dbit)を作成して送信する。
                    try {
                        // This writes bit 13 of the PCRF start/stop signal to request a refresh of
                        // the current commanded position. The state has already been changed
                        // above, so the echo of this write is not handled as a second operate.
                        VirtualSlaveMachine.TransferBit(GenerateInformationRouteCommunication(informationSequenceSingleActuatorControl), Resource_fll.BitSymbolPcrf, 13u, (ushort)0, true, true);
                    } catch (Exception ex) {
                        //スレーブゲートウェイへのデータ送信異常発生
                        throw new MessageTriggerProcessingException(ex, (ushort)CodeMessage.TheCommunicationWithActuatorFailed, Resource_fll.MessageRequestActuator, VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001));
                    }
                } else if (StatusProcessingSource.RefreshCommandPositionJog == informationSequenceSingleActuatorControl.StatusProcessingSource || StatusProcessingSource.RefreshCommandPositionInching == informationSequenceSingleActuatorControl.StatusProcessingSource || StatusProcessingSource.RefreshCommandPositionMove == informationSequenceSingleActuatorControl.StatusProcessingSource) {
                    // This is the second round for jog, inching and positioning. The commanded
                    // position has been refreshed, so completion monitoring starts now.
                    if (null != this.addressSlaveGatewayDriverStatus) {
                        //ドライバステータスの取得する汎用処理を使用する
                        GetDataDriverStatusWithUpdate(idSequence, (byte)this.addressSlaveGatewayDriverStatus);
                    } else {
                        informationSequenceSingleActuatorControl.TimeCompleteCommunication = DateTime.Now;
                        //運転完了監視用のタイマ
                        if (null != this.timerWaitCommonOperateFinish) {
                            // The shared completion timer is armed as a one-shot, with an interval
                            // chosen by the refresh state. If the timer does not exist, no
                            // completion is monitored on this path.
                            this.timerWaitCommonOperateFinish.Change(GetIntervalTimerWait(informationSequenceSingleActuatorControl.StatusProcessingSource), System.Threading.Timeout.Infinite);
                        }
                    }
                } else if (StatusProcessingSource.OperateJogSwitch == informationSequenceSingleActuatorControl.StatusProcessingSource) {
                    // A jog switch needs only the write. The sequence is removed before the
                    // Operated reply is sent, so a later event for this id finds nothing.
                    RemoveInformationSequence(idSequence);
                    ExchangeMessage(this, new MessageExchangeEventArgs(informationSequenceSingleActuatorControl.InformationMessageCommunicationStart.IdTarget, informationSequenceSingleActuatorControl.InformationMessageCommunicationStart.IdFunction, idSequence, Resource_fll.MessageRequestOperated, Resource_fll.MessageRequestActuator, Resource_fll.MessageRequestJogSwitch));
                } else if (StatusProcessingSource.OperatePressProgram == informationSequenceSingleActuatorControl.StatusProcessingSource) {
                    //圧入プログラム運転で送信を追加したシーケンス
                    try {
                        // The press-program execute command is sent only after the earlier
                        // register writes for this sequence are confirmed. Any failure is reported
                        // as an actuator communication error that names the slave address in
                        // hexadecimal.
                        VirtualSlaveMachine.CommandExecutePressProgram((List<object>)e.Route, (byte)0, (byte)informationSequenceSingleActuatorControl.NumberStartPressProgram, true);
                    } catch (Exception ex) {
                        //圧入プログラム運転を指示するコマンド送信の異常は、通信異常による処理中止エラーとする。
                        throw new MessageTriggerProcessingException(ex, (ushort)CodeMessage.TheCommunicationWithActuatorFailed, Resource_fll.MessageRequestActuator, VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001));
                    }
                } else if (StatusProcessingSource.OperateBrakeForceRelease == informationSequenceSingleActuatorControl.StatusProcessingSource) {
                    // Brake release, like jog switch, finishes when its write is acknowledged. The
                    // sequence is removed first, then Operated is reported.
                    RemoveInformationSequence(idSequence);
                    ExchangeMessage(this, new MessageExchangeEventArgs(informationSequenceSingleActuatorControl.InformationMessageCommunicationStart.IdTarget, informationSequenceSingleActuatorControl.InformationMessageCommunicationStart.IdFunction, idSequence, Resource_fll.MessageRequestOperated, Resource_fll.MessageRequestActuator, Resource_fll.MessageRequestBrakeForceRelease));
                }
            }
        }

        /// <summary>
        /// 操作完了状態を取得した後に、取得したデータを送信要求する関数
        /// </summary>
        private void ExchangeMessageGotActuatorData(InformationSequenceSingleActuatorControl informationSequence, string idSequence) {
            // The reply is Got, Actuator, Data, followed by the gathered actuator values in the
            // order GetActuatorData returns them.
            try {
                //アクチュエータ状態取得要求の行う送信データを取得する
                List<string> informationMessages = new List<string>();
                informationMessages.Clear();
                informationMessages.Add(Resource_fll.MessageRequestGot);
                informationMessages.Add(Resource_fll.MessageRequestActuator);
                informationMessages.Add(Resource_fll.MessageRequestData);
                // GetActuatorData runs before the sequence is removed because it reads from that
                // sequence. If it throws, the removal and the success message are both skipped.
                informationMessages.AddRange(GetActuatorData(informationSequence, idSequence));
                // The sequence is removed only after all of the data has been gathered. On a
                // MessageTriggerProcessingException the sequence is left registered, and only an
                // error message is sent.
                RemoveInformationSequence(idSequence);
                ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, informationMessages.ToArray()));
            } catch (MessageTriggerProcessingException outError) {
                //データの取得に失敗したときは、エラーメッセージを発行する。
                ExchangeMessage(this, CreateErrorMessage(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, outError));
            }
        }
    }
}
