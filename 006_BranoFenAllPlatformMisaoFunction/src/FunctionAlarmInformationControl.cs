using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using ResourceLibraryFunctionLayer = FunctionsLayerLibrary.Properties.Resource_fll;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// アラーム情報制御機能
    /// </summary>
    public class FunctionAlarmInformationControl : FunctionProfileSlaveMachine
    {
        #region ## プロパティ

        /// <summary>
        /// 機能識別子
        /// </summary>
        public override string IdFunction
        {
            get { return idFunction; }
        }

        #endregion

        #region ## フィールド
        /// <summary>
        /// アラーム監視周期
        /// </summary>
        private ushort periodSynchronization;

        /// <summary>
        /// 機能識別子
        /// </summary>
        private string idFunction = string.Empty;

        /// <summary>
        /// トリガー処理 情報制御メッセージ通信
        /// </summary>
        private List<InformationMessageTriggerProcessing> informationMessageTriggerProcessingList;
        /// <summary>
        /// テンポラリフォルダパス
        /// </summary>
        private string pathTemporaryDirectory = string.Empty;

        /// <summary>
        /// テンポラリフォルダパス(既定)
        /// </summary>
        private string pathTemporaryDirectoryDefault = string.Empty;

        /// <summary>
        /// ドライブレコーダー取得メッセージリクエストオプション
        /// </summary>
        private List<string> listMessageOptionSetDriveRecorderDataFile = new List<string>();

        /// <summary>
        /// 取得ファイルのマップ
        /// </summary>
        private Dictionary<uint, string> filesDriveRecorder = new Dictionary<uint, string>();

        /// <summary>
        /// アラームリストファイルパス(設定)
        /// </summary>
        private string pathAlarmListFileSetAlarmData = string.Empty;

        /// <summary>
        /// アラームリストファイルパス(取得)
        /// </summary>
        private string pathAlarmListFileGetAlarmDataFile = string.Empty;

        /// <summary>
        /// アラーム監視用タイマー
        /// </summary>
        private Timer timerAlarmMonitor;
        /// <summary>
        /// メッセージレスポンスのアラームリスト情報
        /// 現在発生のカテゴリーID
        /// </summary>
        private IdCategoryModbus idCategoryCurrentlyOccuringAlarm;
        /// <summary>
        /// アラームリストのカテゴリーID
        /// </summary>
        private IdCategoryModbus idCategoryAlarmList;
        /// <summary>
        /// 現在アラーム
        /// </summary>
        private int alarmCurrentlyOccurring;

        /// <summary>
        /// 最新アラーム
        /// </summary>
        private int alarmLastTimeOccurred;
        
        /// <summary>
        /// メッセージ送信フラグ
        /// </summary>
        private bool isSendMessage;

        /// <summary>
        /// ファイル読込モード 情報情報 
        /// </summary>
        private Dictionary<UInt16, UInt16> informationFileDataFileMode;

        /// <summary>
        /// アラーム発生時刻表示フォーマット
        /// </summary>
        private OccurrenceTimingDisplayFormat occurrenceTimingDisplayFormat;

        /// <summary>
        /// ファイル読込モード 仮想スレーブ装置
        /// </summary>
        private VirtualSlaveMachine virtualSlaveMachineFileMode;

        /// <summary>
        /// 運用モード 仮想スレーブ装置
        /// </summary>
        private VirtualSlaveMachine virtualSlaveMachineOperation;

        /// <summary>
        /// サポートID 属性中アラーム発生 データ
        /// </summary>
        private readonly List<AttributeDataAlarmOccurred> listAttributeDataAlarmOccurred = new List<AttributeDataAlarmOccurred>(){new AttributeDataAlarmOccurred( SupportIdDataAttributeOccurredAlarm.Pdnw.ToString().ToUpper(),3, true),
                                                                                                                               new AttributeDataAlarmOccurred( SupportIdDataAttributeOccurredAlarm.Pnow.ToString().ToUpper(),3,true),
                                                                                                                               new AttributeDataAlarmOccurred( SupportIdDataAttributeOccurredAlarm.Vopl.ToString().ToUpper(),2,true),
                                                                                                                               new AttributeDataAlarmOccurred( SupportIdDataAttributeOccurredAlarm.Vnow.ToString().ToUpper(),2,true),
                                                                                                                               new AttributeDataAlarmOccurred( SupportIdDataAttributeOccurredAlarm.Cnwf.ToString().ToUpper(),1,true),
                                                                                                                               new AttributeDataAlarmOccurred( SupportIdDataAttributeOccurredAlarm.Fbfc.ToString().ToUpper(),2,true),
                                                                                                                               new AttributeDataAlarmOccurred( SupportIdDataAttributeOccurredAlarm.Ollv.ToString().ToUpper(),0,false),
                                                                                                                               new AttributeDataAlarmOccurred( SupportIdDataAttributeOccurredAlarm.Vmot.ToString().ToUpper(),1,false),
                                                                                                                               new AttributeDataAlarmOccurred( SupportIdDataAttributeOccurredAlarm.Tdrd.ToString().ToUpper(),0,false),
                                                                                                                               new AttributeDataAlarmOccurred( SupportIdDataAttributeOccurredAlarm.Temp.ToString().ToUpper(),0,true),};

        #endregion

        #region ## 定数

        /// <summary>
        /// アラーム監視制御状態
        /// </summary>
        private enum StatusProcessingSource
        {
            /// <summary>
            /// 監視無し
            /// </summary>
            None = 0,
            /// <summary>
            /// アラーム発生監視
            /// </summary>
            AlarmOccurrenceMonitoring = 1,
            /// <summary>
            /// アラーム情報取得
            /// </summary>
            AlarmInformationAcquisition = 2,
            /// <summary>
            /// アラームリスト消去
            /// </summary>
            AlarmListClear = 3,
            /// <summary>
            /// 現在アラーム消去
            /// </summary>
            CurrentlyAlarmClear = 4,
            /// <summary>
            /// アラームリスト保存
            /// </summary>
            AlarmListSaving = 5,
        }

        /// <summary>
        /// アラーム発生 監視デフォルト周期
        /// </summary>
        private const UInt16 DefaultPeriodSynchronization = 100;

        /// <summary>
        /// 16進数表示文字列サイズ(アラームコード・アラーム詳細)
        /// </summary>
        private const int CountDigitHexadecimal4 = 4;

        /// <summary>
        /// アラーム情報取得中PROGRAMUNITの アラームコード
        /// </summary>
        private const int CodeAlarmGettingInfomrationAlarmPressProgram = 0x94;

        /// <summary>
        /// アラーム情報取得対象区分のカテゴリ情報を取得する為の状態
        /// </summary>
        private enum StatusTargetInquiring
        {
            /// <summary>
            /// アラームリスト(TYPEALARMLIST・ALARMLIST)
            /// </summary>
            AlarmList = 0,
            /// <summary>
            /// 発生データ(MONITORALARMPRODUCT)
            /// </summary>
            DataAlarmOccurred,
            /// <summary>
            /// ドライブレコーダー管理情報(ACTUATORALARMLIST)
            /// </summary>
            DriveRecorderManagement,
        }

        /// <summary>
        /// 不成功データ
        /// </summary>
        private enum DisplayDisableCodeAlarm
        {
            /// <summary>
            /// 無し以外
            /// </summary>
            None = 0,
            /// <summary>
            /// 電源投入時 
            /// </summary>
            PowerOn = 0xFFF,
        }

        /// <summary>
        /// 発生時刻変換情報
        /// </summary>
        private enum IndexConversionTime
        {
            /// <summary>
            /// 発生時刻対応
            /// </summary>
            ConversionTime = 0,
            /// <summary>
            /// 時刻単位 秒
            /// </summary>
            UnitSeconds = 1,
        }

        /// <summary>
        /// 出力アラーム情報
        /// </summary>
        private enum IndexInformationAlarm
        {
            /// <summary>
            /// 発生時刻
            /// </summary>
            TimeOccurred = 0,
            /// <summary>
            /// アラームコード
            /// </summary>
            CodeAlarm = 1,
            /// <summary>
            /// アラーム詳細
            /// </summary>
            CodeDetail = 2,
            /// <summary>
            /// 発生アドレス
            /// </summary>
            AddressOccurred = 3,

        }

        /// <summary>
        /// サポートデータ属性中発生データID
        /// </summary>
        private enum SupportIdDataAttributeOccurredAlarm
        {
            /// <summary>
            /// 感度後
            /// </summary>
            Pdnw=0,
            /// <summary>
            /// 感度前
            /// </summary>
            Pnow = 1,
            /// <summary>
            /// センサ明るさ
            /// </summary>
            Vopl = 2,
            /// <summary>
            /// 現在の明るさ
            /// </summary>
            Vnow= 3,
            /// <summary>
            /// 照射光の状態
            /// </summary>
            Cnwf = 4,
            /// <summary>
            /// 光軸結束
            /// </summary>
            Fbfc = 5,
            /// <summary>
            /// リニアのオーバーフローの回数
            /// </summary>
            Ollv = 6,
            /// <summary>
            /// モータに流れる電流の瞬時値
            /// </summary>
            Vmot = 7,
            /// <summary>
            /// ドライブの温度
            /// </summary>
            Tdrd = 8,
            /// <summary>
            /// 上記温度
            /// </summary>
            Temp = 9,
        }

        /// <summary>
        /// ファイル 書出しフォーマット
        /// </summary>
        private enum FormatSaveAlarmList
        {
            /// <summary>
            /// Csvフォーマット
            /// </summary>
            CannotRead = 0,
            /// <summary>
            /// Almlフォーマット
            /// </summary>
            CanRead = 1,
        }

        /// <summary>
        /// アラームリストファイル、ヘッダー部に表記される識別子
        /// </summary>
        private enum IdentifierHeaderFileFormatAlarmList
        {
            /// <summary>
            /// アラーム発生時刻表示フォーマット
            /// </summary>
            OccurrenceTimingFormat = 0,
        }

        /// <summary>
        /// アラーム発生時刻表示フォーマット
        /// </summary>
        private enum OccurrenceTimingDisplayFormat
        {
            /// <summary>
            /// msec単位
            /// </summary>
            Millisecond =0,
            /// <summary>
            /// sec表示
            /// </summary>
            Second = 1,
            /// <summary>
            /// 年月日時分秒表示
            /// </summary>
            Datetime = 2,
        }

        /// <summary>
        /// 情報シーケンスクラス
        /// </summary>
        class InformationSequenceAlarmInformationControl : InformationSequence
        {
            /// <summary>
            /// アラーム監視制御状態
            /// </summary>
            private StatusProcessingSource statusProcessingSource;
            /// <summary>
            /// アラーム監視制御状態
            /// </summary>
            public StatusProcessingSource StatusProcessingSource
            {
                get { return statusProcessingSource; }
                set 
                {
                    statusProcessingSource = value;
                    // The two clear states mark the function as moving, None marks it active, and
                    // every other state marks it as inquiring.
                    if (StatusProcessingSource.AlarmListClear == statusProcessingSource || StatusProcessingSource.CurrentlyAlarmClear == statusProcessingSource)
                    {
                        StatusFunctionMovingControl = StatusFunctionCheck.Move;
                    }
                    else if (StatusProcessingSource.None == statusProcessingSource)
                    {
                        StatusFunctionMovingControl = StatusFunctionCheck.Active;
                    }
                    else
                    {
                        StatusFunctionMovingControl = StatusFunctionCheck.Inquiry;
                    }
                }
            }

            /// <summary>
            /// アラーム監視デバイス アドレス
            /// </summary>
            private System.Byte? addressSlaveGatewayDriverStatus;
            /// <summary>
            /// アラーム監視デバイス アドレス
            /// </summary>
            public System.Byte? AddressSlaveGatewayDriverStatus
            {
                get { return addressSlaveGatewayDriverStatus; }
                set { addressSlaveGatewayDriverStatus = value; }
            }

            /// <summary>
            /// 最終送信時間
            /// </summary>
            private DateTime timeSendAlarmLast = DateTime.MinValue;
            /// <summary>
            /// 最終送信時間
            /// </summary>
            public DateTime TimeSendAlarmLast
            {
                get { return timeSendAlarmLast; }
                set { timeSendAlarmLast = value; }
            }

            /// <summary>
            /// アラーム情報取得対象区分のカテゴリ情報を取得する為の状態
            /// </summary>
            private StatusTargetInquiring statusTargetInquiring;
            /// <summary>
            /// アラーム情報取得対象区分のカテゴリ情報を取得する為の状態
            /// </summary>
            public StatusTargetInquiring StatusTargetInquiring
            {
                get { return statusTargetInquiring; }
                set { statusTargetInquiring = value; }
            }

            /// <summary>
            /// ファイル 書出しフォーマット
            /// </summary>
            private FormatSaveAlarmList formatSaveAlarmList;
            
            /// <summary>
            /// ファイル 書出しフォーマット
            /// </summary>
            public FormatSaveAlarmList FormatSaveAlarmList
            {
                get { return formatSaveAlarmList; }
                set { formatSaveAlarmList = value; }
            }

            /// <summary>
            /// アラームリストファイルの拡張子
            /// </summary>
            private AlarmListFileExtension alarmListFileExtension;

            /// <summary>
            /// アラームリストファイルの拡張子
            /// </summary>
            public AlarmListFileExtension AlarmListFileExtension
            {
                get { return alarmListFileExtension; }
                set { alarmListFileExtension = value; }
            }

            /// <summary>
            /// ドライブレコーダー 保存開始時の 最新アラームの発生時刻
            /// </summary>
            private string timeAlarmOccurredStartSequence = string.Empty;

            /// <summary>
            /// ドライブレコーダー 保存開始時の 最新アラームの発生時刻
            /// </summary>
            public string TimeAlarmOccurredStartSequence
            {
                get { return timeAlarmOccurredStartSequence; }
                // Write-once: only the first non-empty value is kept for the rest of the save.
                set { if (timeAlarmOccurredStartSequence == string.Empty) timeAlarmOccurredStartSequence = value; }
            }

            /// <summary>
            /// ドライブレコーダー 総処理数
            /// </summary>
            private Int32 countProcessTotalSavingAlarmListFile;
            /// <summary>
            /// ドライブレコーダー 総処理数
            /// </summary>
            public Int32 CountProcessTotalSavingAlarmListFile
            {
                get { return countProcessTotalSavingAlarmListFile; }
                // Write-once while zero: the first nonzero total fixes the denominator for
                // progress.
                set { if (countProcessTotalSavingAlarmListFile == 0)countProcessTotalSavingAlarmListFile = value; }
            }

            /// <summary>
            /// ドライブレコーダー 処理完了数
            /// </summary>
            private Int32 countProcessCompletionSavingAlarmListFile;
            /// <summary>
            /// ドライブレコーダー 処理完了数
            /// </summary>
            public Int32 CountProcessCompletionSavingAlarmListFile
            {
                get { return countProcessCompletionSavingAlarmListFile; }
                set { countProcessCompletionSavingAlarmListFile = value; }
            }

            /// <summary>
            /// ドライブレコーダー 情報取得率
            /// </summary>
            public Int32 RateProgressSavingAlarmListFile
            {
                get
                {
                    Int32 ret = 0;
                    // A zero total gives zero progress instead of a division by zero.
                    if (countProcessTotalSavingAlarmListFile == 0)
                    {
                        ret = 0;
                    }
                    else
                    {
                        // Progress in percent, truncated. For example, 2 of 3 done gives 66.
                        ret = (int)((countProcessCompletionSavingAlarmListFile * 100.0) / countProcessTotalSavingAlarmListFile);
                    }
                    return ret;
                }
            }

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="idSequence">シーケンス識別子</param>
            /// <param name="idTargetSource">送信元 識別子</param>
            /// <param name="idFunctionSource">送信元 識別子</param>
            /// <param name="informationMessageTriggerProcessingList">トリガー処理 情報制御メッセージ通信</param>
            public InformationSequenceAlarmInformationControl(string idSequence, UInt16? idTargetSource, string idFunctionSource, List<InformationMessageTriggerProcessing> informationMessageTriggerProcessingList)
                : base( idSequence, idTargetSource, idFunctionSource, informationMessageTriggerProcessingList)
            {
            }
        }

        #endregion

        #region ## メソッド

        #region ### コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="idTarget">当ターゲットの識別子</param>
        /// <param name="VirtualSlaveMachine">仮想スレーブ装置</param>
        /// <param name="virtualFile">仮想ファイル</param>
        /// <param name="virtualDb">仮想データベース</param>
        /// <param name="parametersStartup">スタートアップパラメーター</param>
        /// <param name="parametersNormal">特殊パラメーター</param>
        /// <param name="pathDirectoryApplicationAssembly">実行バイナリが存在する、又は存在する予定の、アプリケーションのディレクトリへのパス</param>
        /// <param name="pathDirectoryApplicationArea">使用するファイルのデフォルトのパスの基点となる、アプリケーションのディレクトリへのパス</param>
        public FunctionAlarmInformationControl(UInt16? idTarget,
                                               VirtualSlaveMachine VirtualSlaveMachine,
                                               VirtualFile virtualFile,
                                               VirtualDb virtualDb,
                                               Dictionary<string, string> parametersStartup,
                                               Dictionary<string, string> parametersNormal,
                                               string pathDirectoryApplicationAssembly,
                                               string pathDirectoryApplicationArea)
            : base(idTarget, VirtualSlaveMachine, virtualFile, virtualDb, parametersStartup, parametersNormal, pathDirectoryApplicationAssembly, pathDirectoryApplicationArea)
        {
            if (virtualFile == null || virtualDb == null)
            {
                throw new System.ArgumentNullException();
            }
            // A missing or unparsable period falls back to 100.
            if (parametersStartup.ContainsKey(ResourceLibraryFunctionLayer.MessageRequestAlarm) &&
                UInt16.TryParse(parametersStartup[ResourceLibraryFunctionLayer.MessageRequestAlarm], out this.periodSynchronization))
            {
            }
            else
            {
                this.periodSynchronization = DefaultPeriodSynchronization;
            }

            pathTemporaryDirectory = pathDirectoryApplicationArea + VirtualFile.SeparatorPath + ResourceLibraryFunctionLayer.NameFolderTemporary;
            pathTemporaryDirectoryDefault = pathTemporaryDirectory;
            idFunction = IdFunctionFunctionLayer.AlarmInformationControl.ToString();
            //トリガー処理 情報制御メッセージ通信
            informationMessageTriggerProcessingList = new List<InformationMessageTriggerProcessing>();
            informationMessageTriggerProcessingList.Clear();
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, ResourceLibraryFunctionLayer.MessageRequestStart, ResourceLibraryFunctionLayer.MessageRequestAlarm, ResourceLibraryFunctionLayer.MessageRequestData, sapceFunctionCheck: ProcessCheckAlarmStatus, sapceMainProcess: ExecuteStartAlarmData);//開始
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, ResourceLibraryFunctionLayer.MessageRequestStop, ResourceLibraryFunctionLayer.MessageRequestAlarm, ResourceLibraryFunctionLayer.MessageRequestData, sapceFunctionCheck: ProcessCheckAlarmStatus, sapceMainProcess: ExecuteStopAlarmData);//停止
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, ResourceLibraryFunctionLayer.MessageRequestGet, ResourceLibraryFunctionLayer.MessageRequestFunction, ResourceLibraryFunctionLayer.MessageRequestStatus, sapceMainProcess: GetFunctionStatus);//取得 機能 状態
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, ResourceLibraryFunctionLayer.MessageRequestGet, ResourceLibraryFunctionLayer.MessageRequestAlarm, ResourceLibraryFunctionLayer.MessageRequestParameter, sapceFunctionCheck: ProcessCheckAlarmStatus, sapceMainProcess: ExecuteGetAlarmParameter);//取得 アラーム パラメーター
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, ResourceLibraryFunctionLayer.MessageRequestGet, ResourceLibraryFunctionLayer.MessageRequestAlarm, ResourceLibraryFunctionLayer.MessageRequestStatus, sapceFunctionCheck: ProcessCheckAlarmStatus, sapceMainProcess: ExecuteGetAlarmStatus);//取得 アラーム 状態
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, ResourceLibraryFunctionLayer.MessageRequestGet, ResourceLibraryFunctionLayer.MessageRequestAlarm, ResourceLibraryFunctionLayer.MessageRequestAttribute, sapceFunctionCheck: ProcessCheckAlarmStatus, sapceMainProcess: ExecuteGetAlarmAttribute);//取得 アラーム 属性
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, ResourceLibraryFunctionLayer.MessageRequestGet, ResourceLibraryFunctionLayer.MessageRequestAlarm, ResourceLibraryFunctionLayer.MessageRequestExtension, sapceFunctionCheck: ProcessCheckAlarmStatus, sapceMainProcess: ExecuteGetAlarmExtension);//取得 アラーム 拡張子
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, ResourceLibraryFunctionLayer.MessageRequestGet, ResourceLibraryFunctionLayer.MessageRequestAlarm, ResourceLibraryFunctionLayer.MessageRequestData, sapceFunctionCheck: ProcessCheckAlarmStatus, sapceMainProcess: ExecuteGetAlarmData);//取得 アラーム 情報
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, ResourceLibraryFunctionLayer.MessageRequestCheck, ResourceLibraryFunctionLayer.MessageRequestAlarm, ResourceLibraryFunctionLayer.MessageRequestStatus, sapceMainProcess: ExecuteCheckAlarmStatus);//確認 アラーム 状態
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, ResourceLibraryFunctionLayer.MessageRequestSet, ResourceLibraryFunctionLayer.MessageRequestAlarm, ResourceLibraryFunctionLayer.MessageRequestData, sapceFunctionCheck: ProcessCheckAlarmStatus, sapceMainProcess: ExecuteSetAlarmData);//設定 アラーム 情報
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, ResourceLibraryFunctionLayer.MessageRequestClear, ResourceLibraryFunctionLayer.MessageRequestAlarm, ResourceLibraryFunctionLayer.MessageRequestData, sapceFunctionCheck: ProcessCheckAlarmStatus, sapceMainProcess: ExecuteClearAlarmData);//取消 アラーム 情報
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, ResourceLibraryFunctionLayer.MessageRequestRelay, ResourceLibraryFunctionLayer.MessageRequestAlarm, ResourceLibraryFunctionLayer.MessageRequestData, sapceFunctionCheck: ProcessCheckAlarmStatus, sapceMainProcess: ExecuteRelayAlarmData);//中継 アラーム 情報
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, ResourceLibraryFunctionLayer.MessageRequestAbort, ResourceLibraryFunctionLayer.MessageRequestAlarm, ResourceLibraryFunctionLayer.MessageRequestData, sapceFunctionCheck: ProcessCheckAlarmStatus, sapceMainProcess: ExecuteAbortAlarmData);//中断 アラーム 状態

            // Without a live machine the instance works only in file mode. Event handlers and
            // machine codes are set here only when a machine is present.
            if (VirtualSlaveMachine != null)
            {
                //イベントハンドラ設定
                this.VirtualSlaveMachine.ReadingRegistersProgress += new System.EventHandler<ReadingRegistersProgressEventArgs>(this.ReadingRegistersProgressEventHandler);
                this.VirtualSlaveMachine.CommandResultNotice += new System.EventHandler<ControlCommandReceivedEventArgs>(this.CommandResultNoticeEventHandler);
                this.VirtualSlaveMachine.Command2ResultNotice += new System.EventHandler<ControlCommand2ReceivedEventArgs>(this.Command2ResultNoticeEventHandler);

                this.virtualSlaveMachineOperation = GetVirtualSlaveMachineOperation();
                this.codeSystem = this.virtualSlaveMachineOperation.CodeSystem.ToString(ResourceLibraryFunctionLayer.HexadecimalFormatString001);
                this.codeUnit = this.virtualSlaveMachineOperation.CodeUnit.ToString(ResourceLibraryFunctionLayer.HexadecimalFormatString001);
                this.version = this.virtualSlaveMachineOperation.Version.ToString(ResourceLibraryFunctionLayer.HexadecimalFormatString003);
                // The axis number is the slave address minus one. For example, address 2 gives
                // axis 1.
                this.numberAxis = (this.virtualSlaveMachineOperation.AddressSlave - 1).ToString(ResourceLibraryFunctionLayer.HexadecimalFormatString001);

                SetIdCategoryAlarmList();
            }
        }

        /// <summary>
        /// デストラクタ
        /// </summary>
        ~FunctionAlarmInformationControl()
        {
            //処理終了要求
            this.Abort();

            try
            {
                //イベントハンドラ解除
                this.VirtualSlaveMachine.ReadingRegistersProgress -= new System.EventHandler<ReadingRegistersProgressEventArgs>(this.ReadingRegistersProgressEventHandler);
                this.VirtualSlaveMachine.CommandResultNotice -= new System.EventHandler<ControlCommandReceivedEventArgs>(this.CommandResultNoticeEventHandler);
                this.VirtualSlaveMachine.Command2ResultNotice -= new System.EventHandler<ControlCommand2ReceivedEventArgs>(this.Command2ResultNoticeEventHandler);

                timerAlarmMonitor = null;
            }
            catch
            {
            }
        }

        /// <summary>
        /// 処理終了要求
        /// 定周期でメッセージ送信（監視）要求を送信しているので、メッセージ送信周期を止める
        /// </summary>
        public override void Abort()
        {
            //要求中、又は実行中、又はノーティスの通信が行われている場合、停止要求
            try
            {
                StopCommandMain();
            }
            catch
            {
            }

            try
            {
                // Each monitoring or request sequence is aborted before the cached categories are
                // reset to be resolved again.
                foreach (string idSequence in this.GetInformationSequence<InformationSequenceAlarmInformationControl>().Keys)
                {
                    this.Abort(idSequence);
                }

                // Resetting to Undefine makes the next start or list read resolve the categories
                // again.
                idCategoryCurrentlyOccuringAlarm = IdCategoryModbus.Undefine;
                idCategoryAlarmList = IdCategoryModbus.Undefine;
                alarmCurrentlyOccurring = 0;
                alarmLastTimeOccurred = 0;
            }
            catch
            {
            }
        }

        /// <summary>
        /// メッセージ実行
        /// </summary>
        /// <param name="idTargetSource">送信元 識別子</param>
        /// <param name="idFunctionSource">送信元 機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">メッセージ関数設定値</param>
        /// <returns>レスポンス メッセージ</returns>
        public override string[] Execute(UInt16? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            this.AddInformationSequence(idSequence, new InformationSequenceAlarmInformationControl(idSequence, idTargetSource, idFunctionSource, this.informationMessageTriggerProcessingList));//シーケンス情報追加
            //メッセージ実行
            return this.ExecuteMessageCommunicationProcess(idTargetSource, idFunctionSource, idSequence, messageRequest);
        }
        #endregion

        #region ### メッセージ通信制御


        private string[] ExecuteAbortAlarmData(UInt16? idTargetSource,
                                               string idFunctionSource,
                                               string idSequence,
                                               string[] messageRequest)
        {
            Dictionary<string, InformationSequenceAlarmInformationControl> dicInformationSequence = this.GetInformationSequence<InformationSequenceAlarmInformationControl>();
            if (dicInformationSequence.ContainsKey(idSequence))
            {
                FunctionProfile.ResultCheckCommand resultCheckCommnad = ProcessCheckAlarmStatusAbort(idSequence);
                CheckResultCheckCommand(resultCheckCommnad, ResourceLibraryFunctionLayer.MessageResponseDriveRecorder, true);

                foreach (string key in dicInformationSequence.Keys)
                {
                    // Abort cancels every pending acquisition or save sequence, not only the one
                    // named in the request.
                    if ((StatusProcessingSource.AlarmInformationAcquisition == dicInformationSequence[key].StatusProcessingSource)
                    || (StatusProcessingSource.AlarmListSaving == dicInformationSequence[key].StatusProcessingSource))
                    {
                        RemoveInformationSequence(key);
                    }
                }
            }
            else
            {
                //1200 ERROR_INNER_VALUE
                throw new FunctionProfile.MessageTriggerProcessingException(0xCD00, ResourceLibraryFunctionLayer.MessageResponseAlarm, new[] { idSequence });
            }

            return new[] { ResourceLibraryFunctionLayer.MessageResponseAborted, ResourceLibraryFunctionLayer.MessageResponseAlarm, ResourceLibraryFunctionLayer.MessageResponseData };
        }


        /// <summary>
        /// コマンド 中断 状態確認
        /// </summary>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <returns>コマンド 状態確認 結果</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckAlarmStatusAbort(string idSequence)
        {
            StatusResultCheck statusResultCheck = StatusResultCheck.True;
            ErrorApplication errorApplication = ErrorApplication.Non;
            List<string> listMessageResponse = new List<string>(); listMessageResponse.Clear();
            List<string> listDetails = new List<string>(); listDetails.Clear();

            if (this.VirtualSlaveMachine == null)
            {
                //結果 不正常 フラグ "オフライン時の実行禁止プロセスです"
                statusResultCheck = StatusResultCheck.False;
                errorApplication = ErrorApplication.ExecutionForbiddenProcessOffline;
                //詳細 追加情報 "" 時刻 "" 対象処理 指定したメッセージ
                listDetails.Add(string.Empty);
                listDetails.Add(string.Empty);
                listDetails.Add(GetTypeProcessing(ResourceLibraryFunctionLayer.MessageRequestAlarm, ResourceLibraryFunctionLayer.MessageRequestAbort, string.Empty));
            }

            //コマンド 状態確認 結果 返却
            return new FunctionProfile.ResultCheckCommand(statusResultCheck, errorApplication, ResourceLibraryFunctionLayer.MessageRequestAlarm, listDetails.ToArray(), listMessageResponse.ToArray());
        }

        //メッセージ処理:開始
        private string[] ExecuteStartAlarmData(UInt16? idTargetSource,
                                              string idFunctionSource,
                                              string idSequence,
                                              string[] messageRequest)
        {
            //トリガー コマンドオプション [追加情報]
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
            }
            //コマンド 処理開始 状態確認
            FunctionProfile.ResultCheckCommand resultCheckCommnad = ProcessCheckAlarmStatusStart(idSequence, messageRequest[2]);
            CheckResultCheckCommand(resultCheckCommnad, messageRequest[(int)IndexMessageCommon.IdTargetProcess], true);
            try
            {
                //トリガー コマンドオプション [監視シーケンス識別子]
                string idSequenceMonitor = messageRequest[(int)(Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0))];
                
                //監視用タイマーの作成
                TimerCallback timerCallback = new TimerCallback(this.MonitorAlarmHandler);
                // Created disarmed with due time Infinite. It is started only after the monitoring
                // sequence is registered, so the first tick always finds its sequence.
                this.timerAlarmMonitor = new Timer(timerCallback, idSequenceMonitor, Timeout.Infinite, Timeout.Infinite);

                this.SetIdCategoryCurrentlyOccuringAlarm();

                //アラーム監視デバイス アドレス
                System.Byte? addressSlaveGatewayDriverStatus = null;
                try
                {
                    if (TypeSlaveMachine.MonitorController == this.VirtualSlaveMachine.TypeSlaveMachine)
                    {
                        //アラーム監視対象デバイスの取得
                        addressSlaveGatewayDriverStatus = this.StartDriverStatus(idSequence);
                    }

                    // The periodic register sync is started only when no gateway driver-status
                    // device was found. With a device, the timer handler reads driver status
                    // directly instead.
                    if (null == addressSlaveGatewayDriverStatus)
                    {
                        //アラーム発生monitorシーケンス開始
                        this.VirtualSlaveMachine.SetPeriodSynchronization(
                                                    this.identifierCommunication,
                                                    (UInt32)this.idCategoryCurrentlyOccuringAlarm,
                                                    this.periodSynchronization);
                    }

                    //InterfaceUnitの場合
                    if (IdCategoryModbus.MonitorUnitGateway == this.idCategoryCurrentlyOccuringAlarm)
                    {
                        // アラーム発生monitorシーケンス開始
                        this.VirtualSlaveMachine.SetPeriodSynchronization(
                                                      this.identifierCommunication,
                                                      (UInt32)IdCategoryModbus.ActuatorAlarmList,
                                                      this.periodSynchronization);
                    }
                }
                catch (Exception ex)
                {
                    throw new FunctionProfile.MessageTriggerProcessingException(ex, (ushort)0xCB00, messageRequest[(int)IndexMessageCommon.IdTargetProcess], new[] { string.Join(ResourceLibraryFunctionLayer.StringInputRangeJoin, this.IdFunction, messageRequest[(int)IndexMessageCommon.IdTargetProcess]) });
                }
                
                try
                {
                    //情報シーケンスの作成
                    InformationSequenceAlarmInformationControl informationSequence = new InformationSequenceAlarmInformationControl(idSequenceMonitor, idTargetSource, idFunctionSource, null);
                    SetInformationSequenceMonitor(idSequenceMonitor, informationSequence, messageRequest[(int)IndexMessageCommon.IdTargetProcess]);
                    informationSequence.StatusProcessingSource = StatusProcessingSource.AlarmOccurrenceMonitoring;
                    informationSequence.TimeSendAlarmLast = DateTime.Now;
                    informationSequence.AddressSlaveGatewayDriverStatus = addressSlaveGatewayDriverStatus;

                    // One-shot arming. MonitorAlarmHandler re-arms it after each tick.
                    this.timerAlarmMonitor.Change(this.periodSynchronization, Timeout.Infinite);
                }
                catch (System.Exception ex)
                {

                    //情報シーケンスの削除
                    RemoveInformationSequence(idSequenceMonitor);
                    //アラーム監視シーケンス終了
                    if (this.timerAlarmMonitor != null)
                    {
                        this.timerAlarmMonitor.Change(Timeout.Infinite, Timeout.Infinite);
                    }
                    // Clearing the field lets a later start pass the "already running" check in
                    // ProcessCheckAlarmStatusStart.
                    this.timerAlarmMonitor = null;

                    throw new FunctionProfile.MessageTriggerProcessingException(ex, (ushort)0xCB00, messageRequest[(int)IndexMessageCommon.IdTargetProcess], new[] { string.Join(ResourceLibraryFunctionLayer.StringInputRangeJoin, this.IdFunction, messageRequest[(int)IndexMessageCommon.IdTargetProcess]) });
                }
            }
            catch (FunctionProfile.MessageTriggerProcessingException ex)
            {
                //アラーム監視シーケンス終了
                if (this.timerAlarmMonitor != null)
                {
                    this.timerAlarmMonitor.Change(Timeout.Infinite, Timeout.Infinite);
                }
                this.timerAlarmMonitor = null;

                throw ex;
            }

            //監視開始の応答メッセージのみシーケンス処理前に行われることを保証
            RemoveInformationSequence(idSequence);

            //処理成功
            return new[] { ResourceLibraryFunctionLayer.MessageResponseStarted, ResourceLibraryFunctionLayer.MessageResponseAlarm, ResourceLibraryFunctionLayer.MessageResponseData };
               
        }
        //メッセージ処理:停止
        private string[] ExecuteStopAlarmData(UInt16? idTargetSource,
                                                    string idFunctionSource,
                                                    string idSequence,
                                                    string[] messageRequest)
        {
            this.StopCommandMain();
            
            //情報シーケンスの削除
            RemoveInformationSequence(idSequence);
            //処理結果 応答メッセージ返信
            return new[] { ResourceLibraryFunctionLayer.MessageResponseStopped, ResourceLibraryFunctionLayer.MessageResponseAlarm, ResourceLibraryFunctionLayer.MessageResponseData };

        }

        //メッセージ処理:取得 アラーム パラメーター
        private string[] ExecuteGetAlarmParameter(UInt16? idTargetSource,
                                                     string idFunctionSource,
                                                     string idSequence,
                                                     string[] messageRequest)
        {
            //メッセージレスポンス情報
            List<string> listMessageResponse = new List<string>();
            listMessageResponse.Clear();

            listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageResponseGot);
            listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageResponseAlarm);
            listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageResponseParameter);

            listMessageResponse.Add( periodSynchronization.ToString());
            //情報シーケンスの削除
            RemoveInformationSequence(idSequence);

            //処理結果 応答メッセージ返信
            return listMessageResponse.ToArray();


        }
        //メッセージ処理:取得 アラーム 状態
        private string[] ExecuteGetAlarmStatus(UInt16? idTargetSource,
                                                      string idFunctionSource,
                                                      string idSequence,
                                                      string[] messageRequest)
        {
            //メッセージレスポンス情報
            List<string> listMessageResponse = new List<string>();
            listMessageResponse.Clear();
            Dictionary<string, InformationSequenceAlarmInformationControl> informationSequence = this.GetInformationSequence<InformationSequenceAlarmInformationControl>();
            if (informationSequence == null)
            {
                //1200 ERROR_INNER_VALUE
                throw new FunctionProfile.MessageTriggerProcessingException(0xCD00, messageRequest[(int)IndexMessageCommon.IdTargetProcess],new []{idSequence});
            }

            if(CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1,false))
            {
                //トリガー コマンドオプション 時刻 フォーマットチェック

                if((CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, ResourceLibraryFunctionLayer.MessageRequestData)
                      && CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true)))
                {
                    // A "true" result means the given time differs from the newest alarm time, so
                    // a newer alarm exists.
                    string timeOccurrenceSpecified = messageRequest[(int)(Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0))+1];
                    string timeAlarmOccurredLastFormat = GetTimeAlarmOccurredLastFormat(informationSequence[idSequence], idSequence);

                    listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageResponseGot);
                    listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageResponseAlarm);
                    listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageResponseStatus);
                    listMessageResponse.Add(((timeOccurrenceSpecified != timeAlarmOccurredLastFormat)).ToString().ToLower());
                }                
            }
            else
            {
                bool isNow = false;
                foreach (string key in informationSequence.Keys)
                {
                    if (StatusProcessingSource.AlarmOccurrenceMonitoring == informationSequence[key].StatusProcessingSource)
                    {
                        isNow = true;
                        break;
                    }
                }

                listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageResponseGot);
                listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageResponseAlarm);
                listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageResponseStatus);
                listMessageResponse.Add(isNow.ToString());
            }
            
            //情報シーケンスの削除
            RemoveInformationSequence(idSequence);

            //処理結果 応答メッセージ返信
            return listMessageResponse.ToArray();
        }

        //メッセージ処理:取得 アラーム 属性
        private string[] ExecuteGetAlarmAttribute(UInt16? idTargetSource,
                                                   string idFunctionSource,
                                                   string idSequence,
                                                   string[] messageRequest)
        {
            //メッセージレスポンス情報
            List<string> listMessageResponse = new List<string>();
            listMessageResponse.Clear();


            InformationSequenceAlarmInformationControl informationSequence = this.GetInformationSequence<InformationSequenceAlarmInformationControl>(idSequence);
            bool isConversionTime = false;
            List<string> valueAttributes = new List<string>();
            if (informationSequence != null)
            {
                isConversionTime = IsConversionTime(idSequence);
                valueAttributes = GetAttributeDataAlarmOccurred();
            }
            else
            {
                //1200 ERROR_INNER_VALUE
                throw new FunctionProfile.MessageTriggerProcessingException(0xCD00, messageRequest[(int)IndexMessageCommon.IdTargetProcess],new []{idSequence});
            }

            listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageResponseGot);
            listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageResponseAlarm);
            listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageResponseAttribute);

            listMessageResponse.Add( isConversionTime.ToString().ToLower());
            listMessageResponse.Add(string.Join(ResourceLibraryFunctionLayer.StringComma,valueAttributes));
            //情報シーケンスの削除
            RemoveInformationSequence(idSequence);

            //処理結果 応答メッセージ返信
            return listMessageResponse.ToArray();

           

        }
        //メッセージ処理:取得 アラーム 拡張子
        private string[] ExecuteGetAlarmExtension(UInt16? idTargetSource,
                                                         string idFunctionSource,
                                                         string idSequence,
                                                         string[] messageRequest)
        {
            //メッセージレスポンス情報
            List<string> listMessageResponse = new List<string>();
            listMessageResponse.Clear();

            listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageResponseGot);
            listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageResponseAlarm);
            listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageResponseExtension);

            listMessageResponse.Add(ResourceLibraryFunctionLayer.FileExtensionAlarmListFile);
            //スレーブかシミュレータの場合
            if (this.VirtualSlaveMachine == null || this.VirtualSlaveMachine.IndexTable != null)
            {
                listMessageResponse.Add(LowercaseFirstLetter(AlarmListFileExtension.Almlf.ToString()));
            }

            //情報シーケンスの削除
            RemoveInformationSequence(idSequence);

            //処理結果 応答メッセージ返信
            return listMessageResponse.ToArray();
        }
        //メッセージ処理:取得 アラーム 情報
        private string[] ExecuteGetAlarmData(UInt16? idTargetSource,
                                            string idFunctionSource,
                                            string idSequence,
                                            string[] messageRequest)
        {
            //メッセージレスポンス情報
            List<string> listMessageResponse = new List<string>();
            listMessageResponse.Clear();
            //トリガー コマンド存在確認 [追加情報・時刻]
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true))
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
            }
            //マシンから取得の場合
            else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, ResourceLibraryFunctionLayer.MessageRequestMachine))
            {
                //情報の場合
                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, ResourceLibraryFunctionLayer.MessageRequestList))
                {
                    listMessageResponse.AddRange(this.ProcessGetAlarmDataMachineList(idSequence));
                }
                //時刻の場合
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, ResourceLibraryFunctionLayer.MessageRequestNow))
                {
                    //情報シーケンスの削除
                    RemoveInformationSequence(idSequence);

                    listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageResponseGot);
                    listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageResponseAlarm);
                    listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageResponseData);
                    listMessageResponse.AddRange(GetInformationAlarm());
                }
                else
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
                }

            }//ファイルから取得の場合
            else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, ResourceLibraryFunctionLayer.MessageRequestFile))
            {
                //コマンド存在確認
                FunctionProfile.ResultCheckCommand resultCheckCommnad = ProcessCheckAlarmStatus(idSequence);
                CheckResultCheckCommand(resultCheckCommnad, messageRequest[(int)IndexMessageCommon.IdTargetProcess], true);

                filesDriveRecorder = new Dictionary<UInt32, string>();
                pathAlarmListFileGetAlarmDataFile = messageRequest[(int)(Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)) + 1];
                if (VirtualFile.ExistFile(pathAlarmListFileGetAlarmDataFile))
                {
                    // Only an almlf archive is accepted when reading from a file.
                    if (Regex.Replace(pathAlarmListFileGetAlarmDataFile, ResourceLibraryFunctionLayer.RegexPatternString007, ResourceLibraryFunctionLayer.RegexChaptureGroupNumberString02) == LowercaseFirstLetter(AlarmListFileExtension.Almlf.ToString()))
                    {
                        MessageExchangeEventArgs ageMessageExchange = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.ActuatorMonitor.ToString(), idSequence, new[] { ResourceLibraryFunctionLayer.MessageRequestGet, ResourceLibraryFunctionLayer.MessageRequestDriveRecorder, ResourceLibraryFunctionLayer.MessageRequestExtension });
                        ExchangeMessageHasResponseCheck(this, ageMessageExchange, ResourceLibraryFunctionLayer.MessageResponseGot);
                        // The drive-recorder file extension reported by the actuator monitor
                        // decides which archive entries are drive-recorder data.
                        string option = ageMessageExchange.MessageResponse[(int)(Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0))];

                        //拡張子alml情報
                        string[] dataAlmlFile = null;

                        try
                        {
                            foreach (string nameFileInZip in VirtualFile.GetFileNamesInZip(pathAlarmListFileGetAlarmDataFile))
                            {
                                string extension = Regex.Replace(nameFileInZip, ResourceLibraryFunctionLayer.RegexPatternString007, ResourceLibraryFunctionLayer.RegexChaptureGroupNumberString02);
                                if (extension == LowercaseFirstLetter(AlarmListFileExtension.Alml.ToString()))
                                {
                                    dataAlmlFile = VirtualFile.ReadTextZip(pathAlarmListFileGetAlarmDataFile, nameFileInZip);
                                }
                                else if (extension == option)
                                {
                                    // The entry name's prefix before the first underscore is the
                                    // record number. For example, "3_..." maps to record 3. A
                                    // repeated number throws on Add.
                                    UInt32 retention = UInt32.Parse(nameFileInZip.Split(ResourceLibraryFunctionLayer.StringUnderscore[0])[0]);
                                    filesDriveRecorder.Add(retention, nameFileInZip);
                                }
                                else
                                {
                                    // Any archive entry that is neither the alarm list nor a
                                    // drive-recorder file rejects the whole archive.
                                    throw new FunctionProfile.MessageTriggerProcessingException((ushort)0xC84D, ResourceLibraryFunctionLayer.MessageRequestAlarm, new[] { nameFileInZip, GetCodeMachine(this.virtualSlaveMachineOperation) });
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            throw new FunctionProfile.MessageTriggerProcessingException(ex, (ushort)0xC84B, messageRequest[(int)IndexMessageCommon.IdTargetProcess], new[] {messageRequest[(int)Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) +1] });
                        }

                        //属性中 アラーム 発生データ 形式リスト
                        List<string> valueAttributes = new List<string>(); valueAttributes.Clear();
                        //fungoカテゴリーのid情報
                        string fungoDataIdMaster = string.Empty;

                        //発生時刻対応フラグ
                        bool checkAlml = false;
                        List<string> fungoDataRetention = new List<string>(); fungoDataRetention.Clear();
                        // An archive without an alml entry has no alarm list and is rejected.
                        if (dataAlmlFile == null)
                        {
                            throw new FunctionProfile.MessageTriggerProcessingException((ushort)0xC84B, messageRequest[(int)IndexMessageCommon.IdTargetProcess], new[] {messageRequest[(int)Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1] });
                        }
                        else
                        {
                            //ID情報(key)を値(value)情報(レジスタ読込データ)変換用
                            Dictionary<UInt16, UInt16> dataRegisterRecords = new Dictionary<UInt16, UInt16>(); dataRegisterRecords.Clear();
                            try
                            {
                                this.GetInformationAlarmDataFile(pathAlarmListFileGetAlarmDataFile, dataAlmlFile, dataRegisterRecords);

                                // A copy is kept so the offline machine and the saved map do not
                                // share one dictionary.
                                informationFileDataFileMode = new Dictionary<UInt16, UInt16>(dataRegisterRecords);
                                // The offline machine is built from the file's registers, using
                                // the system code, unit code and version recorded in this
                                // instance.
                                this.virtualSlaveMachineFileMode = this.GenerateVirtualSlaveMachineOffline(
                                                                                       this.GetAddressSlave(),
                                                                                       dataRegisterRecords,
                                                                                       Byte.Parse(codeSystem, NumberStyles.HexNumber),
                                                                                       Byte.Parse(codeUnit, NumberStyles.HexNumber),
                                                                                       UInt16.Parse(version, NumberStyles.HexNumber)
                                                                                    );
                                // Re-resolved after the file-mode machine is built, so offline
                                // reads use the loaded file.
                                this.virtualSlaveMachineOperation = GetVirtualSlaveMachineOperation();

                                fungoDataIdMaster = GetCodeSerial(virtualSlaveMachineOperation);

                                //属性中 アラーム 発生データ 形式リスト
                                valueAttributes = GetAttributeDataAlarmOccurred();

                                //時刻表示形式
                                checkAlml = occurrenceTimingDisplayFormat == OccurrenceTimingDisplayFormat.Datetime;

                                //SUBSMに設定しるデータを取得して、FUNGOに送信する。
                                {

                                    bool isConversionTime = occurrenceTimingDisplayFormat == OccurrenceTimingDisplayFormat.Datetime;
                                    bool isUnitSeconds = occurrenceTimingDisplayFormat == OccurrenceTimingDisplayFormat.Second;

                                    SetIdCategoryAlarmList();
                                    Dictionary<string, string[]> alarmList = null;
                                    try
                                    {
                                        alarmList = GetAlarmList(isConversionTime, isUnitSeconds);
                                    }
                                    catch (FunctionProfile.MessageTriggerProcessingException ex)
                                    {
                                        throw ex;
                                    }

                                    //データ送信
                                    {
                                        //送信データリスト
                                        List<string> messageOption = new List<string>(); messageOption.Clear();

                                        messageOption.Add(ResourceLibraryFunctionLayer.MessageRequestSet);
                                        messageOption.Add(ResourceLibraryFunctionLayer.MessageRequestSupport);
                                        messageOption.Add(ResourceLibraryFunctionLayer.MessageRequestData);
                                        messageOption.Add(ResourceLibraryFunctionLayer.MessageRequestLocal);
                                        // The first option is system code, unit code, version and
                                        // slave address, each as hex text, joined by commas.
                                        messageOption.Add(string.Join(ResourceLibraryFunctionLayer.StringComma, this.codeSystem, this.codeUnit, this.version, this.GetAddressSlave().ToString(ResourceLibraryFunctionLayer.HexadecimalFormatString001)));

                                        //属性全ての項目を追加
                                        foreach (UInt16 address in this.informationFileDataFileMode.Keys)
                                        {
                                            messageOption.Add(address.ToString(ResourceLibraryFunctionLayer.HexadecimalFormatString003) + ResourceLibraryFunctionLayer.StringComma +
                                                              informationFileDataFileMode[address].ToString(ResourceLibraryFunctionLayer.HexadecimalFormatString003));
                                        }

                                        //FUNGOへメッセージ送信
                                        ExchangeMessageHasResponseCheck(this, new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.SupportMonitor.ToString(), idSequence, messageOption.ToArray()), ResourceLibraryFunctionLayer.MessageResponseSeted);
                                    }

                                    List<string> sendKeysAlarmInformation = new List<string>(); 
                                    sendKeysAlarmInformation.AddRange(GetMessageRequestAlarmInformation(idSequence, alarmList));
                                    for (int i = 0; i < sendKeysAlarmInformation.Count; i++)
                                    {
                                        string value = string.Empty;
                                        // Record i is paired with its drive-recorder entry name,
                                        // or left empty when the archive holds none for it.
                                        if (filesDriveRecorder.ContainsKey((UInt32)i))
                                        {
                                            value = filesDriveRecorder[(UInt32)i];
                                        }

                                        fungoDataRetention.Add(string.Join(ResourceLibraryFunctionLayer.StringComma, sendKeysAlarmInformation[i], value));
                                    }

                                }
                            }
                            catch (Exception ex)
                            {
                                // Any failure drops the file-mode machine and header state, so
                                // later requests do not see a half-loaded file.
                                virtualSlaveMachineFileMode = null;
                                this.virtualSlaveMachineOperation = null;
                                ClearInformatiomFileCommon();
                                if (ex is FunctionProfile.MessageTriggerProcessingException)
                                {
                                    throw (FunctionProfile.MessageTriggerProcessingException)ex;
                                }
                                throw new FunctionProfile.MessageTriggerProcessingException(ex, (ushort)0xC84B, messageRequest[(int)IndexMessageCommon.IdTargetProcess], new[] {messageRequest[(int)Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1] });
                            }

                            listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageResponseGot);
                            listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageResponseAlarm);
                            listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageResponseData);

                            listMessageResponse.Add(string.Join(ResourceLibraryFunctionLayer.StringComma, this.codeSystem, this.codeUnit, this.version, this.virtualSlaveMachineOperation.Name, this.GetAddressSlave().ToString(ResourceLibraryFunctionLayer.HexadecimalFormatString001), fungoDataIdMaster));
                            listMessageResponse.Add(checkAlml.ToString().ToLower());
                            listMessageResponse.Add(string.Join(ResourceLibraryFunctionLayer.StringComma, valueAttributes));

                            listMessageResponse.AddRange(fungoDataRetention);
                        }
                    }
                    else
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
                    }
                }
                else
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
                }
            }
            else
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
            }
            return listMessageResponse.ToArray();
        }
        /// <summary>
        /// アラームリストファイル拡張子情報を取得
        /// </summary>
        /// <param name="pathFile">取込み対象アラームリストファイルパス</param>
        /// <param name="fileRecords">アラームリストファイルレコード情報</param>
        /// <param name="dataRegisterRecords">レジスタ読込データマップ</param>
        private void GetInformationAlarmDataFile( string pathFile, string[] fileRecords, Dictionary<UInt16, UInt16> dataRegisterRecords) 
        {
            // Header state from a previous load is cleared before parsing.
            ClearInformatiomFileCommon();
            foreach (string recode in fileRecords)
            {
                if (CheckStringFormatFileHeaderIdentifier(recode))
                {
                    //識別子情報を取得
                    GetInformationHeaderFile(recode);
                }
                else
                {
                    UInt16[][] recodeInformationAdressValue = GetInformationDataFile(recode).ToArray();
                    foreach (UInt16[] data in recodeInformationAdressValue)
                    {
                        // A repeated address in the file keeps the last value read.
                        if (dataRegisterRecords.ContainsKey(data[(int)IndexInformationFormulaSpecFile.AddressMemoryAddress]))
                        {
                            dataRegisterRecords[data[(int)IndexInformationFormulaSpecFile.AddressMemoryAddress]] = data[(int)IndexInformationFormulaSpecFile.ValueDataSet];
                        }
                        else
                        {
                            dataRegisterRecords.Add(data[(int)IndexInformationFormulaSpecFile.AddressMemoryAddress], data[(int)IndexInformationFormulaSpecFile.ValueDataSet]);
                        }
                    }
                }
            }


            //アラーム発生時刻表示フォーマット かを取得
            GetInformationTypeFileHeader(pathFile, fileRecords);

            //共通ヘッダ中スレーブマシン情報を取得
            GetInformationSlaveMachineHeaderFile(TypeFormatFile.CommonHeader);
        }


        /// <summary>
        /// アラーム発生時刻表示フォーマットを抽出
        /// </summary>
        /// <param name="pathFile">取込み対象アラームリストファイルパス</param>
        /// <param name="fileRecords">アラームリストファイルレコード情報</param>
        private void GetInformationTypeFileHeader(string pathFile, string[] fileRecords)
        {
            //アラーム発生時刻表示フォーマットが含まれていること
            if (this.dictionaryFileInformationHeader.ContainsKey(IdentifierHeaderFileFormatAlarmList.OccurrenceTimingFormat.ToString()))
            {
                string value = this.dictionaryFileInformationHeader[IdentifierHeaderFileFormatAlarmList.OccurrenceTimingFormat.ToString()];
                int date = 0;

                if (Int32.TryParse(value, out date))
                {
                    if (Enum.IsDefined(typeof(OccurrenceTimingDisplayFormat), date))
                    {
                        occurrenceTimingDisplayFormat = (OccurrenceTimingDisplayFormat)date;
                    }
                    else
                    {
                        //1235 ERROR_FORM 異常なファイル フォーマット
                        throw new FunctionProfile.MessageTriggerProcessingException(0xCC0B, ResourceLibraryFunctionLayer.MessageRequestAlarm, new[] { pathFile, value });
                    }
                }
                else
                {
                    //1235 ERROR_FORM 異常なファイル フォーマット
                    throw new FunctionProfile.MessageTriggerProcessingException(0xCC0B, ResourceLibraryFunctionLayer.MessageRequestAlarm, new[] { pathFile, value });
                }
            }
            else
            {
                //1235 ERROR_FORM 異常なファイル フォーマット
                throw new FunctionProfile.MessageTriggerProcessingException(0xCC0B, ResourceLibraryFunctionLayer.MessageRequestAlarm, new[] { pathFile, string.Join(ResourceLibraryFunctionLayer.StringNewLine,fileRecords) });
            }

        }
        
        //メッセージ処理:確認 アラーム 状態
        private string[] ExecuteCheckAlarmStatus(UInt16? idTargetSource,
                                                    string idFunctionSource,
                                                    string idSequence,
                                                    string[] messageRequest)
        {
            //コマンド確認
            if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option5, false))
            {
                //トリガー コマンドオプション過剰
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
            }
            string targetProcessingIdMessageRequest = string.Empty;
            //コマンド存在確認
            FunctionProfile.ResultCheckCommand resultCheckCommand = null;
            //コマンド オプション 無し
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
            {
                //コマンド 状態確認
                resultCheckCommand = ProcessCheckAlarmStatus(idSequence);
            }
            else
            {
                //  要求対象メッセージ情報を保持
                targetProcessingIdMessageRequest = messageRequest[(int)(Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0))];
                //コマンド オプションが "開始"の場合
                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, ResourceLibraryFunctionLayer.MessageRequestStart))
                {
                    //コマンド 処理開始 状態確認
                    resultCheckCommand = ProcessCheckAlarmStatusStart(idSequence, string.Empty);
                }
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, ResourceLibraryFunctionLayer.MessageRequestRelay))
                {
                    //コマンド 中継 状態確認
                    resultCheckCommand = ProcessCheckAlarmStatusRelay(idSequence);
                }
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, ResourceLibraryFunctionLayer.MessageRequestAbort))
                {
                    //コマンド 中断 状態確認
                    resultCheckCommand = ProcessCheckAlarmStatusAbort(idSequence);
                }
                //コマンド オプションが "取得"の場合
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, ResourceLibraryFunctionLayer.MessageRequestGet))
                {
                    //コマンド 取得 状態確認[リスト]
                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, ResourceLibraryFunctionLayer.MessageRequestList) || CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, ResourceLibraryFunctionLayer.MessageRequestNow))
                    {
                        // A get-list or get-now check must have exactly two options beyond the
                        // common fields.
                        if (messageRequest.GetLength(0) != ((Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)) + 2) && !(CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true)))
                        {
                            IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
                        }

                        //機器から取得
                        if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, ResourceLibraryFunctionLayer.MessageRequestList))
                        {
                            resultCheckCommand = ProcessCheckAlarmStatusGetList(idSequence);
                        }
                        else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, ResourceLibraryFunctionLayer.MessageRequestNow))
                        {
                            resultCheckCommand = ProcessCheckAlarmStatusGetNow(idSequence);
                        }
                    }
                    //コマンド 取得 状態確認[状況]
                    else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, ResourceLibraryFunctionLayer.MessageRequestSituation))
                    {

                        //記録番号指定の有無
                        if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, false))
                        {
                            if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option3, ResourceLibraryFunctionLayer.MessageRequestRecord))
                            {
                                if (!(CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option4, true)))
                                {
                                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
                                }

                                UInt32 numberHistoryAlarm = 0;
                                // The record number must parse as an unsigned integer. Otherwise
                                // the request is rejected as malformed.
                                if (UInt32.TryParse(messageRequest[(int)(Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0))+3], out numberHistoryAlarm))
                                {
                                    resultCheckCommand = ProcessCheckAlarmStatusGetSituationRecord(idSequence, numberHistoryAlarm);
                                }
                                else
                                {
                                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
                                }
                            }
                            else
                            {
                                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
                            }
                        }
                        else
                        {
                            resultCheckCommand = ProcessCheckAlarmStatusGetSituation(idSequence);
                        }
                    }
                    else
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
                    }
                }
                //コマンド オプションが "消去"の場合
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, ResourceLibraryFunctionLayer.MessageRequestClear))
                {
                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, ResourceLibraryFunctionLayer.MessageRequestList))
                    {
                        //コマンド 消去 状態確認[リスト]
                        resultCheckCommand = ProcessCheckAlarmStatusClearList(idSequence);
                    }
                    else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, ResourceLibraryFunctionLayer.MessageRequestNow))
                    {
                        //コマンド 消去 状態確認[現在]
                        resultCheckCommand = ProcessCheckAlarmStatusClearNow(idSequence);
                    }
                    else
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
                    }
                }
                else
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
                }
            }

            //情報シーケンスの削除
            RemoveInformationSequence(idSequence);

            return CreateMessageResponseCommandCheckStatus(resultCheckCommand, messageRequest[(int)IndexMessageCommon.IdTargetProcess], targetProcessingIdMessageRequest, idTargetSource, idFunctionSource, messageRequest);

        }
        //メッセージ処理:設定 アラーム 情報
        private string[] ExecuteSetAlarmData(UInt16? idTargetSource,
                                                       string idFunctionSource,
                                                       string idSequence,
                                                       string[] messageRequest)
        {
            //メッセージレスポンス情報
            List<string> listMessageResponse = new List<string>();
            listMessageResponse.Clear();
            //  ドライブレコーダー取得メッセージリクエストオプションをクリア
            listMessageOptionSetDriveRecorderDataFile.Clear();

            //情報シーケンス
            InformationSequenceAlarmInformationControl informationSequence = this.GetInformationSequence<InformationSequenceAlarmInformationControl>(idSequence);
            if (informationSequence == null)
            {
                //1200 ERROR_INNER_VALUE
                throw new FunctionProfile.MessageTriggerProcessingException(0xCD00, messageRequest[(int)IndexMessageCommon.IdTargetProcess], new[]{idSequence});
            }

            try
            {
                //トリガー コマンドオプションが過剰
                if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, false))
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
                }

                //コマンド オプションが ファイルの場合
                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, ResourceLibraryFunctionLayer.MessageRequestFile))
                {
                    pathAlarmListFileSetAlarmData = messageRequest[(int)(Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)) + 1];
                    //一時フォルダパスを既定に戻す
                    pathTemporaryDirectory = pathTemporaryDirectoryDefault;
                    string extension = Regex.Replace(pathAlarmListFileSetAlarmData, ResourceLibraryFunctionLayer.RegexPatternString007, ResourceLibraryFunctionLayer.RegexChaptureGroupNumberString02);
                    if (string.IsNullOrEmpty(extension))
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
                    }
                    //csv|zip
                    else if (extension == LowercaseFirstLetter(AlarmListFileExtension.Csv.ToString()) || extension == LowercaseFirstLetter(AlarmListFileExtension.Zip.ToString()))
                    {
                        //zip かつ取得済み
                        if ((extension == LowercaseFirstLetter(AlarmListFileExtension.Zip.ToString()))&& (messageRequest[(int)(Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)) + 2] == ResourceLibraryFunctionLayer.MessageRequestTrue))
                        {
                            //送信データ数が不正
                            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option9, true))
                            {
                                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
                            }
                            listMessageOptionSetDriveRecorderDataFile.Add(messageRequest[(int)(Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)) + 4]);
                            listMessageOptionSetDriveRecorderDataFile.Add(messageRequest[(int)(Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)) + 5]);//Retention1
                            listMessageOptionSetDriveRecorderDataFile.Add(messageRequest[(int)(Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)) + 6]);//Retention1
                            listMessageOptionSetDriveRecorderDataFile.Add(messageRequest[(int)(Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)) + 7]);//Retention1

                            informationSequence.AlarmListFileExtension = AlarmListFileExtension.Zip;
                            informationSequence.FormatSaveAlarmList = FormatSaveAlarmList.CannotRead;
                            //Alarmリストファイル保存用フォルダを作成
                            CreateFolderTemporaryForZip();

                            //Alarmリストファイル保存
                            SaveFileAlarmListCannotRead(pathTemporaryDirectory + VirtualFile.SeparatorPath + ResourceLibraryFunctionLayer.NameAlarmListFileCannotRead, messageRequest[(int)IndexMessageCommon.IdTargetProcess], messageRequest[(int)Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)+3]);
                            //仮想スレーブ起動無しの場合
                            if (this.VirtualSlaveMachine == null)
                            {
                                //起動無しの場合の処理
                                int retetion = 0;

                                // The count of history records comes from the alarm list
                                // category's list length. It stays zero if the category is absent.
                                foreach (AttributeCategory category in this.virtualSlaveMachineOperation.AttributesCategory)
                                {
                                    if (category.IdCategory == (UInt32)this.idCategoryAlarmList)
                                    {
                                        retetion= category.CountList;
                                        break;
                                    }
                                }
                                List<string> drivers = new List<string>();
                                for(UInt32 i=0;i< retetion;i++)
                                {
                                    if(filesDriveRecorder.ContainsKey(i))
                                    {
                                        drivers.Add(ResourceLibraryFunctionLayer.MessageRequestTrue);
                                        MessageExchangeEventArgs aMessageExchange = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.ActuatorMonitor.ToString(), idSequence, new[] { ResourceLibraryFunctionLayer.MessageRequestGet, ResourceLibraryFunctionLayer.MessageRequestDriveRecorder, ResourceLibraryFunctionLayer.MessageRequestData, ResourceLibraryFunctionLayer.MessageRequestFile,pathAlarmListFileGetAlarmDataFile , filesDriveRecorder[i]});
                                        ExchangeMessageHasResponseCheck(this, aMessageExchange, ResourceLibraryFunctionLayer.MessageResponseGot);
                                    }
                                    else
                                    {
                                        drivers.Add(ResourceLibraryFunctionLayer.MessageRequestFalse);
                                    }
                                }                                


                                SaveFileDriveRecorderData(idSequence, drivers.ToArray(), ResourceLibraryFunctionLayer.NameFormatFileDriveRecorderMonitorCannotRead);
                                //Zipファイルを作成し、対象ファイルを上書き
                                try
                                {
                                    SaveZipAlarmList();
                                }
                                catch (Exception ex)
                                {
                                    throw new FunctionProfile.MessageTriggerProcessingException(ex, (ushort)0xCC09, ResourceLibraryFunctionLayer.MessageRequestAlarm, new[] { pathAlarmListFileSetAlarmData, string.Empty });

                                }

                                listMessageResponse.Clear();
                                listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageResponseSeted);
                                listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageResponseAlarm);
                                listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageResponseData);


                            }
                            else
                            {
                                // Live machine: saving becomes asynchronous. It continues in
                                // ExecuteGotDriveRecorderStatus, and the reply is "processing".
                                GetDriveRecorderStatus(informationSequence, idSequence, messageRequest[(int)(Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)) + 8]);
                                listMessageResponse.Clear();
                                listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageResponseProcessing);
                                listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageResponseAlarm);
                                listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageResponseData);
                            }
                        }
                        //csv かつ 取得しない
                        else if (extension == LowercaseFirstLetter(AlarmListFileExtension.Csv.ToString()) && messageRequest[(int)(Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2)] == ResourceLibraryFunctionLayer.MessageRequestFalse)
                        {
                            SaveFileAlarmListCannotRead(pathAlarmListFileSetAlarmData, messageRequest[(int)IndexMessageCommon.IdTargetProcess], messageRequest[(int)Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)+3]);
                            listMessageResponse.Clear();
                            listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageResponseSeted);
                            listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageResponseAlarm);
                            listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageResponseData);
                        }
                        else
                        {
                            IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
                        }
                    }
                    //almlf|alml
                    else if (extension == LowercaseFirstLetter(AlarmListFileExtension.Almlf.ToString()) || extension == LowercaseFirstLetter(AlarmListFileExtension.Alml.ToString()))
                    {
                        //取得するかどうか
                        if (extension == LowercaseFirstLetter(AlarmListFileExtension.Almlf.ToString()))
                        {
                            //zip
                            informationSequence.AlarmListFileExtension = AlarmListFileExtension.Almlf;
                        }
                        else
                        {
                            //alml
                            informationSequence.AlarmListFileExtension = AlarmListFileExtension.Alml;
                            //一時フォルダパスを更新、アラームリストファイルのフォルダとする
                            pathTemporaryDirectory = GetFolderPathFromFileName(pathAlarmListFileSetAlarmData);
                        }


                        // With the retrieve flag true, drive-recorder data is gathered first and
                        // the file is written when the last status reply arrives.
                        if (messageRequest[(int)(Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)) + 2] == ResourceLibraryFunctionLayer.MessageRequestTrue)
                        {
                            informationSequence.FormatSaveAlarmList = FormatSaveAlarmList.CanRead;
                            GetDriveRecorderStatus(informationSequence, idSequence, string.Empty);
                            //応答メッセージを返す
                            listMessageResponse.Clear();
                            listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageResponseProcessing);
                            listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageResponseAlarm);
                            listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageResponseData);
                        }
                        else
                        {
                            try
                            {
                                if (informationSequence.AlarmListFileExtension == AlarmListFileExtension.Almlf)
                                {
                                    CreateFolderTemporaryForZip();
                                    //Alarmリストファイル保存
                                    SaveFileAlarmListCanRead(idSequence, pathTemporaryDirectory + VirtualFile.SeparatorPath + ResourceLibraryFunctionLayer.NameAlarmListFileCanRead);
                                    //Zipファイルを作成し、対象ファイルを上書き
                                    SaveZipAlarmList();
                                }
                                else
                                {
                                    //Alarmリストファイル保存
                                    SaveFileAlarmListCanRead(idSequence, pathAlarmListFileSetAlarmData);
                                }
                            }
                            catch (Exception ex)
                            {
                                throw new FunctionProfile.MessageTriggerProcessingException(ex, (ushort)0xCC09, messageRequest[(int)IndexMessageCommon.IdTargetProcess], new[] { pathAlarmListFileSetAlarmData, messageRequest[(int)(Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)) + 2] });
                            }

                            listMessageResponse.Clear();
                            listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageResponseSeted);
                            listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageResponseAlarm);
                            listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageResponseData);
                        }

                    }
                    else
                    {
                        //・拡張子が誤っている場合
                        //・取得するか「true」「false」以外が入っていた場合
                        //431 BAD_REQUEST リクエストの構文が正しくありません。  ERROR_FORM トリガー コマンド形式異常
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
                    }
                }
                else
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
                }
            }
            finally
            {
                // The sequence is removed only when no asynchronous step took it over. Saving sets
                // AlarmListSaving, which keeps it.
                if (informationSequence.StatusProcessingSource == StatusProcessingSource.None)
                {
                    //情報シーケンスの削除
                    RemoveInformationSequence(idSequence);
                }
            }


            return listMessageResponse.ToArray();

        }
        //メッセージ処理:消去 アラーム 情報
        private string[] ExecuteClearAlarmData(UInt16? idTargetSource,
                                                         string idFunctionSource,
                                                         string idSequence,
                                                         string[] messageRequest)
        {
            //メッセージレスポンス情報
            List<string> listMessageResponse = new List<string>();
            listMessageResponse.Clear();

            //　処理中
            listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageResponseProcessing);
            listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageResponseAlarm);
            listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageResponseData);

            //トリガー コマンドオプション [分類, 追加情報]
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true))
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
            }

            //[MACHINE] 機器消去の場合
            if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, ResourceLibraryFunctionLayer.MessageRequestMachine))
            {
                //情報シーケンス
                InformationSequenceAlarmInformationControl informationSequence = this.GetInformationSequence<InformationSequenceAlarmInformationControl>(idSequence);
                if (informationSequence != null)
                {
                    //[LIST] リスト消去
                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, ResourceLibraryFunctionLayer.MessageRequestList))
                    {
                        //コマンド 消去 リスト
                        FunctionProfile.ResultCheckCommand resultCheckCommnad = ProcessCheckAlarmStatusClearList(idSequence);
                        CheckResultCheckCommand(resultCheckCommnad, messageRequest[(int)IndexMessageCommon.IdTargetProcess], true);

                        informationSequence.StatusProcessingSource = StatusProcessingSource.AlarmListClear;

                        //マシンコマンド送信
                        try
                        {
                            this.VirtualSlaveMachine.CommandClearAlarmList(this.GenerateInformationRouteCommunication(informationSequence), (byte)TargetDriverSpxcelA21.Non, false);
                        }
                        catch (Exception ex)
                        {
                            throw new FunctionProfile.MessageTriggerProcessingException(ex, (ushort)0xCC0A, messageRequest[(int)IndexMessageCommon.IdTargetProcess], new[] { this.VirtualSlaveMachine.AddressSlave.ToString(ResourceLibraryFunctionLayer.HexadecimalFormatString001) });
                        }
                    }
                    //[NOW] 現在リセット
                    else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, ResourceLibraryFunctionLayer.MessageRequestNow))
                    {
                        //コマンド 消去 現在
                        FunctionProfile.ResultCheckCommand resultCheckCommnad = ProcessCheckAlarmStatusClearNow(idSequence);
                        CheckResultCheckCommand(resultCheckCommnad, messageRequest[(int)IndexMessageCommon.IdTargetProcess], true);

                        informationSequence.StatusProcessingSource = StatusProcessingSource.CurrentlyAlarmClear;
                        //マシンコマンド送信
                        try
                        {
                            this.VirtualSlaveMachine.CommandExecuteReset(this.GenerateInformationRouteCommunication(informationSequence), (byte)TargetDriverSpxcelA21.Non, TypeReset.DriverReset, false, PatternPause.None);
                        }
                        catch (Exception ex)
                        {
                            throw new FunctionProfile.MessageTriggerProcessingException(ex, (ushort)0xCC0A, messageRequest[(int)IndexMessageCommon.IdTargetProcess], new[] { this.VirtualSlaveMachine.AddressSlave.ToString(ResourceLibraryFunctionLayer.HexadecimalFormatString001) });
                        }
                    }
                    else
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
                    }
                }
                else
                {
                    //1200 ERROR_INNER_VALUE
                    throw new FunctionProfile.MessageTriggerProcessingException(0xCD00, messageRequest[(int)IndexMessageCommon.IdTargetProcess], new[] { idSequence });
                }
            }
            else
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
            }

            //処理結果 応答メッセージ返信
            return listMessageResponse.ToArray();
        }
        //メッセージ処理:中継 アラーム 情報
        private string[] ExecuteRelayAlarmData(UInt16? idTargetSource,
                                                      string idFunctionSource,
                                                      string idSequence,
                                                      string[] messageRequest)
        {
            //メッセージレスポンス情報
            List<string> listMessageResponse = new List<string>();
            listMessageResponse.Clear();
            listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageResponseRelayed);
            listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageResponseAlarm);
            listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageResponseData);

            //トリガー コマンドオプションが存在しませんでした [追加情報, 时刻, SAFETY(2), SAFETY(1), SAFETY(DSS), SAFETY(SS2), PROTECTIVF（SS2）, PROTECTIVE（SCA）]
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, false))
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
            }

            //コマンド オプション 内容
            List<string> listMessageRequestAlarMIssuance = new List<string>();
            listMessageRequestAlarMIssuance.Clear();
            listMessageRequestAlarMIssuance.Add(ResourceLibraryFunctionLayer.MessageRequestOccur);
            listMessageRequestAlarMIssuance.Add(ResourceLibraryFunctionLayer.MessageRequestAlarm);
            listMessageRequestAlarMIssuance.Add(ResourceLibraryFunctionLayer.MessageRequestData);
            listMessageRequestAlarMIssuance.Add(messageRequest[(int)(Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0))]);//追加情報
            listMessageRequestAlarMIssuance.Add(messageRequest[(int)(Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)) + 1]);//時刻
            for (int i = (int)(Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)) + 2; i < messageRequest.GetLength(0); i++)
            {
                listMessageRequestAlarMIssuance.Add(messageRequest[i]);//SAFETY(2),SAFETY(1),SAFETY(DSS),SAFETY(SS2),PROTECTIVF（SS2）,PROTECTIVE（SCA）
            }
            try
            {
                // A sender with no GUI function throws here. The relay still replies normally.
                this.ExchangeMessage(this, new MessageExchangeEventArgs(null, ResourceLibraryFunctionLayer.IdFunctionGui, idSequence, listMessageRequestAlarMIssuance.ToArray()));
            }
            catch
            {
                //この装置内にGUI機能がないIDの場合、例外が発生、呼出しもとへ返信
            }

            //情報シーケンスの削除
            RemoveInformationSequence(idSequence);

            //処理結果 応答メッセージ返信
            return listMessageResponse.ToArray();

        }
        #endregion

        #region ### アラーム情報制御メッセージ要求対応
        /// <summary>
        /// 要求対応 取得 アラーム 情報 対機器
        /// </summary>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <returns>処理結果 応答メッセージ</returns>
        private string[] ProcessGetAlarmDataMachineList(string idSequence)
        {
            //送信元の情報シーケンスを取得
            InformationSequenceAlarmInformationControl informationSequence = this.GetInformationSequence<InformationSequenceAlarmInformationControl>(idSequence);
            if (informationSequence != null)
            {
                //コマンド 取得 リスト
                FunctionProfile.ResultCheckCommand resultCheckCommnad = ProcessCheckAlarmStatusGetList(idSequence);
                CheckResultCheckCommand(resultCheckCommnad, ResourceLibraryFunctionLayer.MessageRequestAlarm, true);

                informationSequence.StatusProcessingSource = StatusProcessingSource.AlarmInformationAcquisition;

                //マシンレジスタ読込要求
                try
                {
                    this.VirtualSlaveMachine.ReadRegisters(this.GenerateInformationRouteCommunication(informationSequence), (uint)idCategoryAlarmList, false);
                }
                catch (Exception ex)
                {
                    throw new FunctionProfile.MessageTriggerProcessingException(ex, (ushort)0xCC08, ResourceLibraryFunctionLayer.MessageRequestAlarm, new[] { this.VirtualSlaveMachine.AddressSlave.ToString(ResourceLibraryFunctionLayer.HexadecimalFormatString001) });
                }
            }
            else
            {
                //1200 ERROR_INNER_VALUE
                throw new FunctionProfile.MessageTriggerProcessingException(0xCD00, ResourceLibraryFunctionLayer.MessageRequestAlarm, new[] { idSequence });
            }

            //処理中 応答メッセージ返信
            return new[] { ResourceLibraryFunctionLayer.MessageResponseProcessing, ResourceLibraryFunctionLayer.MessageResponseAlarm, ResourceLibraryFunctionLayer.MessageResponseData };
        }
        #endregion

        #region ### トリガー コマンド 処理状態確認
        /// <summary>
        /// コマンド 状態確認
        /// </summary>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <returns>コマンド 状態確認 結果</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckAlarmStatus(string idSequence)
        {
            // The base check always succeeds. The specific checks below add their own refusals on
            // top of it.
            return new FunctionProfile.ResultCheckCommand(StatusResultCheck.True, ErrorApplication.Non, string.Empty, null, null);
        }

        /// <summary>
        /// コマンド 処理開始 状態確認
        /// </summary>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="typeData">処理対象の種類名（種類名複数の場合はカンマ(,)区切り、例:\"テストデータ,ハキトリ\"）</param>
        /// <returns>コマンド 状態確認 結果</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckAlarmStatusStart(string idSequence, string typeData)
        {
            // Every specific check starts from the base check and passes its failure details
            // through unchanged.
            FunctionProfile.ResultCheckCommand rcc = this.ProcessCheckAlarmStatus(idSequence);
            StatusResultCheck statusResultCheck = rcc.Status;
            ErrorApplication errorApplication = ErrorApplication.Non;
            string historyTargetProcess = ResourceLibraryFunctionLayer.MessageRequestAlarm;
            List<string> listMessageResponse = new List<string>(); listMessageResponse.Clear();
            List<string> listDetails = new List<string>(); listDetails.Clear();

            //コマンド 処理開始 状態確認
            if (StatusResultCheck.True != rcc.Status)
            {
                errorApplication = rcc.CodeErrorApplication;
                historyTargetProcess = rcc.HistoryTargetProcess;
                listDetails.AddRange(rcc.Details);
            }
            else if (this.VirtualSlaveMachine == null)
            {
                //結果 不正常 フラグ "オフライン時の実行禁止プロセスです"
                statusResultCheck = StatusResultCheck.False;
                errorApplication = ErrorApplication.ExecutionForbiddenProcessOffline;
                //詳細 追加情報 "" 時刻 "" 対象処理 指定したメッセージ
                listDetails.Add(string.Empty);
                listDetails.Add(string.Empty);
                listDetails.Add(GetTypeProcessing(ResourceLibraryFunctionLayer.MessageRequestAlarm, ResourceLibraryFunctionLayer.MessageRequestGet, typeData));
            }
            else if (this.timerAlarmMonitor != null)
            {
                //結果 不正常 フラグ "実行中のシーケンス形成時の並行実行禁止プロセスです"
                statusResultCheck = StatusResultCheck.False;
                errorApplication = ErrorApplication.ExecutionForbiddenProcessParallelRunning;
                //詳細 追加情報 "" 時刻 "" 対象処理 開始した処理 実行中の処理
                listDetails.Add(string.Empty);
                listDetails.Add(string.Empty);
                listDetails.Add(GetTypeProcessing(ResourceLibraryFunctionLayer.MessageRequestAlarm, ResourceLibraryFunctionLayer.MessageRequestStart, ResourceLibraryFunctionLayer.MessageRequestData));
                listDetails.Add(GetTypeProcessing(ResourceLibraryFunctionLayer.MessageRequestAlarm, ResourceLibraryFunctionLayer.MessageRequestStart, typeData));
            }

            //コマンド 状態確認 結果 返却
            return new FunctionProfile.ResultCheckCommand(statusResultCheck, errorApplication, historyTargetProcess, listDetails.ToArray(), listMessageResponse.ToArray());
        }

        /// <summary>
        /// コマンド 取得 状態確認[リスト]
        /// </summary>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <returns>コマンド 状態確認 結果</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckAlarmStatusGetList(string idSequence)
        {
            FunctionProfile.ResultCheckCommand rcc = this.ProcessCheckAlarmStatus(idSequence);
            StatusResultCheck statusResultCheck = rcc.Status;
            ErrorApplication errorApplication = ErrorApplication.Non;
            string historyTargetProcess = ResourceLibraryFunctionLayer.MessageRequestAlarm;
            List<string> listMessageResponse = new List<string>(); listMessageResponse.Clear();
            List<string> listDetails = new List<string>(); listDetails.Clear();

            //コマンド 状態確認 [リスト]
            if (StatusResultCheck.True == rcc.Status)
            {
                if (this.VirtualSlaveMachine == null)
                {
                    //結果 不正常 フラグ "オフライン時の実行禁止プロセスです"
                    statusResultCheck = StatusResultCheck.False;
                    errorApplication = ErrorApplication.ExecutionForbiddenProcessOffline;
                    //詳細 追加情報 "" 時刻 "" 対象処理 指定したメッセージ
                    listDetails.Add(string.Empty);
                    listDetails.Add(string.Empty);
                    listDetails.Add(GetTypeProcessing(ResourceLibraryFunctionLayer.MessageRequestAlarm, ResourceLibraryFunctionLayer.MessageRequestGet, string.Empty));
                }
            }
            else
            {
                errorApplication = rcc.CodeErrorApplication;
                historyTargetProcess = rcc.HistoryTargetProcess;
                listDetails.AddRange(rcc.Details);
            }

            //コマンド 状態確認 結果 返却
            return new FunctionProfile.ResultCheckCommand(statusResultCheck, errorApplication, historyTargetProcess, listDetails.ToArray(), listMessageResponse.ToArray());
        }

        /// <summary>
        /// コマンド 取得 状態確認[現在]
        /// </summary>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <returns>コマンド 状態確認 結果</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckAlarmStatusGetNow(string idSequence)
        {
            FunctionProfile.ResultCheckCommand rcc = this.ProcessCheckAlarmStatus(idSequence);
            StatusResultCheck statusResultCheck = rcc.Status;
            ErrorApplication errorApplication = ErrorApplication.Non;
            string historyTargetProcess = ResourceLibraryFunctionLayer.MessageRequestAlarm;
            List<string> listMessageResponse = new List<string>(); listMessageResponse.Clear();
            List<string> listDetails = new List<string>(); listDetails.Clear();

            //コマンド 状態確認 [現在]
            if (StatusResultCheck.True == rcc.Status)
            {
                if (this.VirtualSlaveMachine == null)
                {
                    //結果 不正常 フラグ "オフライン時の実行禁止プロセスです"
                    statusResultCheck = StatusResultCheck.False;
                    errorApplication = ErrorApplication.ExecutionForbiddenProcessOffline;
                    //詳細 追加情報 "" 時刻 "" 対象処理 指定したメッセージ
                    listDetails.Add(string.Empty);
                    listDetails.Add(string.Empty);
                    listDetails.Add(GetTypeProcessing(ResourceLibraryFunctionLayer.MessageRequestAlarm, ResourceLibraryFunctionLayer.MessageRequestGet, string.Empty));
                }
            }
            else
            {
                errorApplication = rcc.CodeErrorApplication;
                historyTargetProcess = rcc.HistoryTargetProcess;
                listDetails.AddRange(rcc.Details);
            }

            //コマンド 状態確認 結果 返却
            return new FunctionProfile.ResultCheckCommand(statusResultCheck, errorApplication, historyTargetProcess, listDetails.ToArray(), listMessageResponse.ToArray());
        }

        /// <summary>
        /// コマンド 取得 状態確認[状況]
        /// </summary>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <returns>コマンド 状態確認 結果</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckAlarmStatusGetSituation(string idSequence)
        {
            FunctionProfile.ResultCheckCommand rcc = this.ProcessCheckAlarmStatus(idSequence);
            StatusResultCheck statusResultCheck = rcc.Status;
            ErrorApplication errorApplication = ErrorApplication.Non;
            string historyTargetProcess = ResourceLibraryFunctionLayer.MessageRequestAlarm;
            List<string> listMessageResponse = new List<string>(); listMessageResponse.Clear();
            List<string> listDetails = new List<string>(); listDetails.Clear();

            //コマンド 状態確認 [状況]
            if (StatusResultCheck.True == rcc.Status)
            {
                if (!this.GetSupportFunctionStatus(
                                            idSequence,
                                            ObjectSupport.DataDisplayAlarmOccurrenceDriveRecorder))
                {
                    //結果 不正常 フラグ "サポートしていない処理の実行禁止プロセスです"
                    statusResultCheck = StatusResultCheck.False;
                    errorApplication = ErrorApplication.ExecutionNotSupportProcess;
                    //詳細 追加情報 "" 時刻 "" 対象処理 指定したメッセージ
                    listDetails.Add(string.Empty);
                    listDetails.Add(string.Empty);
                    listDetails.Add(GetTypeProcessing(ResourceLibraryFunctionLayer.MessageRequestAlarm, string.Empty, string.Empty));
                }
            }
            else
            {
                errorApplication = rcc.CodeErrorApplication;
                historyTargetProcess = rcc.HistoryTargetProcess;
                listDetails.AddRange(rcc.Details);
            }

            //コマンド 状態確認 結果 返却
            return new FunctionProfile.ResultCheckCommand(statusResultCheck, errorApplication, historyTargetProcess, listDetails.ToArray(), listMessageResponse.ToArray());
        }

        /// <summary>
        /// コマンド 取得 状態確認[状況記録有り]
        /// </summary>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="numberHistoryAlarm">記録番号（整数、過去からの記録番号 0～65535）</param>
        /// <returns>コマンド 状態確認 結果</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckAlarmStatusGetSituationRecord(string idSequence, uint numberHistoryAlarm)
        {
            //コマンド 取得 状態確認[状況]
            FunctionProfile.ResultCheckCommand rcc = this.ProcessCheckAlarmStatusGetSituation(idSequence);
            StatusResultCheck statusResultCheck = rcc.Status;
            ErrorApplication errorApplication = ErrorApplication.Non;
            List<string> listMessageResponse = new List<string>(); listMessageResponse.Clear();
            List<string> listDetails = new List<string>(); listDetails.Clear();

            if (StatusResultCheck.True == rcc.Status)
            {
                // The record number indexes the history directly. A number at or past the list
                // length throws instead of returning a result.
                uint displayDisableCodeAlarm = this.virtualSlaveMachineOperation.GetRegisters((uint)IdCategoryModbus.ListAlarm,
                                                            new[] { ResourceLibraryFunctionLayer.SymbolAlc })[ResourceLibraryFunctionLayer.SymbolAlc][numberHistoryAlarm].Value.Value;
                // Codes listed in DisplayDisableCodeAlarm are None (0) and PowerOn (0xFFF). A
                // record holding either is reported as having no alarm code.
                if (Enum.IsDefined(typeof(DisplayDisableCodeAlarm), (Int32) displayDisableCodeAlarm))
                {
                    //結果 不正常 フラグ ドライバー状態確認異常ファイルフォーマット"の結果が異常です"
                    statusResultCheck = StatusResultCheck.False;
                    errorApplication = ErrorApplication.FailureNonAlarmCode;
                    //詳細 追加情報 "" 時刻 "" 不成功データ
                   listDetails.Add(string.Empty);
                   listDetails.Add(string.Empty);
                   listDetails.Add(displayDisableCodeAlarm.ToString(ResourceLibraryFunctionLayer.HexadecimalFormatString003));
                }
            }
            else
            {
                errorApplication = rcc.CodeErrorApplication;
                listDetails.AddRange(rcc.Details);
            }
            //コマンド 状態確認 結果 返却
            return new FunctionProfile.ResultCheckCommand(statusResultCheck, errorApplication, ResourceLibraryFunctionLayer.MessageRequestAlarm, listDetails.ToArray(), listMessageResponse.ToArray());
        }

        /// <summary>
        /// コマンド 消去 状態確認[リスト]
        /// </summary>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <returns>コマンド 状態確認 結果</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckAlarmStatusClearList(string idSequence)
        {
            FunctionProfile.ResultCheckCommand rcc = this.ProcessCheckAlarmStatus(idSequence);
            StatusResultCheck statusResultCheck = rcc.Status;
            ErrorApplication errorApplication = ErrorApplication.Non;
            string historyTargetProcess = ResourceLibraryFunctionLayer.MessageRequestAlarm;
            List<string> listMessageResponse = new List<string>(); listMessageResponse.Clear();
            List<string> listDetails = new List<string>(); listDetails.Clear();

            //コマンド 状態確認 [リスト]
            if (StatusResultCheck.True == rcc.Status)
            {
                if (this.VirtualSlaveMachine == null)
                {
                    //結果 不正常 フラグ "オフライン時の実行禁止プロセスです"
                    statusResultCheck = StatusResultCheck.False;
                    errorApplication = ErrorApplication.ExecutionForbiddenProcessOffline;
                    //詳細 追加情報 "" 時刻 "" 対象処理 指定したメッセージ
                    listDetails.Add(string.Empty);
                    listDetails.Add(string.Empty);
                    listDetails.Add(GetTypeProcessing(ResourceLibraryFunctionLayer.MessageRequestAlarm, ResourceLibraryFunctionLayer.MessageRequestGet, string.Empty));
                }
            }
            else
            {
                errorApplication = rcc.CodeErrorApplication;
                historyTargetProcess = rcc.HistoryTargetProcess;
                listDetails.AddRange(rcc.Details);
            }

            //コマンド 状態確認 結果 返却
            return new FunctionProfile.ResultCheckCommand(statusResultCheck, errorApplication, historyTargetProcess, listDetails.ToArray(), listMessageResponse.ToArray());
        }

        /// <summary>
        /// コマンド 消去 状態確認[現在]
        /// </summary>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <returns>コマンド 状態確認 結果</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckAlarmStatusClearNow(string idSequence)
        {
            FunctionProfile.ResultCheckCommand rcc = this.ProcessCheckAlarmStatus(idSequence);
            StatusResultCheck statusResultCheck = rcc.Status;
            ErrorApplication errorApplication = ErrorApplication.Non;
            string historyTargetProcess = rcc.HistoryTargetProcess;
            List<string> listMessageResponse = new List<string>(); listMessageResponse.Clear();
            List<string> listDetails = new List<string>(); listDetails.Clear();

            //コマンド 状態確認 [現在]
            if (StatusResultCheck.True != rcc.Status)
            {
                // Here historyTargetProcess stays the base check's value, whereas the other checks
                // default to the alarm request name.
                errorApplication = rcc.CodeErrorApplication;
                listDetails.AddRange(rcc.Details);
            }
            else if (TypeSlaveMachine.InterfaceUnit == this.virtualSlaveMachineOperation.TypeSlaveMachine)
            {
                //結果 不正常 フラグ "対象外のスレーブマシンの型式です"
                statusResultCheck = StatusResultCheck.False;
                errorApplication = ErrorApplication.TypeSlaveMachineImpropriety;
                //詳細 追加情報 "" 時刻 "" スレーブアドレス | スレーブ名 | 型式
                listDetails.Add(string.Empty);
                listDetails.Add(string.Empty);
                listDetails.Add(this.virtualSlaveMachineOperation.AddressSlave.ToString(ResourceLibraryFunctionLayer.HexadecimalFormatString001));
                listDetails.Add(GetCodeMachine(this.virtualSlaveMachineOperation));
                listDetails.Add(this.virtualSlaveMachineOperation.TypeSlaveMachine.ToString());
            }
            else if (this.VirtualSlaveMachine == null)
            {
                //結果 不正常 フラグ "オフライン時の実行禁止プロセスです"
                statusResultCheck = StatusResultCheck.False;
                errorApplication = ErrorApplication.ExecutionForbiddenProcessOffline;
                //詳細 追加情報 "" 時刻 "" 対象処理 指定したメッセージ
                listDetails.Add(string.Empty);
                listDetails.Add(string.Empty);
                listDetails.Add(GetTypeProcessing(ResourceLibraryFunctionLayer.MessageRequestAlarm, ResourceLibraryFunctionLayer.MessageRequestGet, string.Empty));
            }
            else
            {
                statusResultCheck = StatusResultCheck.True;
            }
            //コマンド 状態確認 結果 返却
            return new FunctionProfile.ResultCheckCommand(statusResultCheck, errorApplication, historyTargetProcess, listDetails.ToArray(), listMessageResponse.ToArray());
        }

        /// <summary>
        /// コマンド 中継 状態確認
        /// </summary>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <returns>コマンド 状態確認 結果</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckAlarmStatusRelay(string idSequence)
        {
            return this.ProcessCheckAlarmStatus(idSequence);
        }

        #endregion

        #region ### 共通処理
        /// <summary>
        /// コマンドの停止
        /// </summary>
        private void StopCommandMain()
        {
            Dictionary<string, InformationSequenceAlarmInformationControl> dicInformationSequence = this.GetInformationSequence<InformationSequenceAlarmInformationControl>();
            //監視シーケンスを停止する。
            foreach (string key in dicInformationSequence.Keys)
            {
                // Only one monitoring sequence is expected, so the loop stops after the first one.
                if (StatusProcessingSource.AlarmOccurrenceMonitoring == dicInformationSequence[key].StatusProcessingSource)
                {
                    //アラーム監視シーケンス終了
                    if (this.timerAlarmMonitor != null)
                    {
                        this.timerAlarmMonitor.Change(Timeout.Infinite, Timeout.Infinite);
                    }
                    this.timerAlarmMonitor = null;
                    this.Abort(key);
                    break;
                }
            }

            try
            {
                //現在発生アラームカテゴリーの処理を停止
                this.VirtualSlaveMachine.SetPeriodSynchronization(this.identifierCommunication, (uint)idCategoryCurrentlyOccuringAlarm, 0);
            }
            catch
            {
                //例外が発生した場合、通電されていない為、シーケンスは行われていない
            }
            //InterfaceUnitの場合
            if (IdCategoryModbus.MonitorUnitGateway == idCategoryCurrentlyOccuringAlarm)
            {
                try
                {
                    //ActuatorAlarmListカテゴリーの処理を停止
                    this.VirtualSlaveMachine.SetPeriodSynchronization(this.identifierCommunication, (UInt32)IdCategoryModbus.ActuatorAlarmList, 0);
                }
                catch
                {
                    //例外が発生した場合、通電されていない為、シーケンスは行われていない
                }
            }
        }


        /// <summary>
        /// 仮想スレーブ装置 運用中を取得
        /// </summary>
        /// <returns>仮想スレーブ装置</returns>
        private VirtualSlaveMachine GetVirtualSlaveMachineOperation()
        {
            if (this.VirtualSlaveMachine != null)
            {
                return this.VirtualSlaveMachine;
            }

            return this.virtualSlaveMachineFileMode;
        }

        /// <summary>
        /// アラームリスト情報を取得する。
        /// </summary>
        /// <param name="isConversionTime">発生時刻対応フラグ</param>
        /// <param name="isUnitSeconds">時刻単位 秒</param>
        private Dictionary<string, string[]> GetAlarmList(bool isConversionTime, bool isUnitSeconds)
        {
            List<string> ret = new List<string>(); ret.Clear();

            //異常個所 0x0000は軸情報、または、異常は無し
            string[] failure = new string[Enum.GetNames(typeof(IndexInformationAlarm)).GetLength(0)];

            //アラームリスト取得
            Dictionary<string, ValueRegister[]> dicAlarmList = new Dictionary<string, ValueRegister[]>();
            dicAlarmList.Clear();

            dicAlarmList = this.virtualSlaveMachineOperation.GetRegisters(
                                        (uint)this.idCategoryAlarmList,
                                        new[] { ResourceLibraryFunctionLayer.SymbolAla, ResourceLibraryFunctionLayer.SymbolAlc, ResourceLibraryFunctionLayer.SymbolAlt });

            List<string> listAla = new List<string>(); listAla.Clear();
            List<string> listAlc = new List<string>(); listAlc.Clear();
            List<string> listAlt = new List<string>(); listAlt.Clear();
            if ((dicAlarmList != null)
                && (dicAlarmList.ContainsKey(ResourceLibraryFunctionLayer.SymbolAla)
                    && (0 < dicAlarmList[ResourceLibraryFunctionLayer.SymbolAla].GetLength(0))
                    && (dicAlarmList.ContainsKey(ResourceLibraryFunctionLayer.SymbolAlc)
                    && (0 < dicAlarmList[ResourceLibraryFunctionLayer.SymbolAlc].GetLength(0))
                    && (dicAlarmList.ContainsKey(ResourceLibraryFunctionLayer.SymbolAlt)
                    && (0 < dicAlarmList[ResourceLibraryFunctionLayer.SymbolAlt].GetLength(0))))))
            {
                // Bounded by the shortest of the three register arrays.
                for (int index = 0;
                    (index < dicAlarmList[ResourceLibraryFunctionLayer.SymbolAla].GetLength(0))
                        && (index < dicAlarmList[ResourceLibraryFunctionLayer.SymbolAlc].GetLength(0))
                        && (index < dicAlarmList[ResourceLibraryFunctionLayer.SymbolAlt].GetLength(0));
                    index++)
                {
                    // Stops at the first entry missing any of the three registers, so the three
                    // output arrays always have the same length.
                    if (dicAlarmList[ResourceLibraryFunctionLayer.SymbolAla][index] == null)
                    {
                        break;
                    }
                    if (!(dicAlarmList[ResourceLibraryFunctionLayer.SymbolAla][index].Value.HasValue))
                        break;
                    if (dicAlarmList[ResourceLibraryFunctionLayer.SymbolAlc][index] == null) break;
                    if (!(dicAlarmList[ResourceLibraryFunctionLayer.SymbolAlc][index].Value.HasValue))
                        break;
                    if (dicAlarmList[ResourceLibraryFunctionLayer.SymbolAlt][index] == null) break;
                    if (!(dicAlarmList[ResourceLibraryFunctionLayer.SymbolAlt][index].Value.HasValue))
                        break;
                    // An alarm code of zero marks the end of the stored history. The entry there
                    // and all entries after it are skipped.
                    if (dicAlarmList[ResourceLibraryFunctionLayer.SymbolAlc][index].Value.Value == 0) break;

                    listAlc.Add(dicAlarmList[ResourceLibraryFunctionLayer.SymbolAlc][index].Value.Value.ToString(ResourceLibraryFunctionLayer.HexadecimalFormatString003));
                    // The detail is formatted to eight hex digits. Callers split it into two
                    // four-character halves, as at 3229.
                    listAla.Add(dicAlarmList[ResourceLibraryFunctionLayer.SymbolAla][index].Value.Value.ToString(ResourceLibraryFunctionLayer.HexadecimalFormatString004));
                    listAlt.Add(ConvertDayTimeValueRegister(isConversionTime, isUnitSeconds, dicAlarmList[ResourceLibraryFunctionLayer.SymbolAlt][index].Value.Value));
                }
            }
            Dictionary<string, string[]> retInformationAlarm = new Dictionary<string, string[]>();
            retInformationAlarm.Clear();

            // All three keys are always present, each holding an empty array when nothing was
            // read. Callers can index the keys without checking for them.
            retInformationAlarm.Add(ResourceLibraryFunctionLayer.SymbolAla, listAla.ToArray());
            retInformationAlarm.Add(ResourceLibraryFunctionLayer.SymbolAlc, listAlc.ToArray());
            retInformationAlarm.Add(ResourceLibraryFunctionLayer.SymbolAlt, listAlt.ToArray());

            return retInformationAlarm;

        }

        /// <summary>
        /// アラームリストファイル保存（SetAlarmData中 ファイル形式がalml形式）
        /// </summary>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="filePath">アラームリストファイルの保存先ファイルパス(*.Alml)</param>
        private void SaveFileAlarmListCanRead(string idSequence, string filePath)
        {
            InformationSequenceAlarmInformationControl informationSequence = this.GetInformationSequence<InformationSequenceAlarmInformationControl>(idSequence);
            if (informationSequence == null)
            {
                //1200 ERROR_INNER_VALUE
                throw new FunctionProfile.MessageTriggerProcessingException(0xCD00, ResourceLibraryFunctionLayer.MessageRequestAlarm, new[] { idSequence });
            }

            //書出しファイルフォーマットを取得する。
            string extension = Regex.Replace(filePath, ResourceLibraryFunctionLayer.RegexPatternString007, ResourceLibraryFunctionLayer.RegexChaptureGroupNumberString02);
            // The extension is compared in lower case, so only the lower-case form is accepted.
            if (AlarmListFileExtension.Alml.ToString().ToLower() != extension)
            {
                throw new FunctionProfile.MessageTriggerProcessingException((ushort)0xC84D, ResourceLibraryFunctionLayer.MessageRequestAlarm, new[] { filePath, GetCodeMachine(this.virtualSlaveMachineOperation) });
            }

            //ヘッダー部の部品
            List<string> headerFileInformation = GetInformationHeaderFileCommon(idSequence, TypeFormatFile.CommonHeader, this.virtualSlaveMachineOperation);

            //データ部の部品
            List<string> dataFileInformation = new List<string>(); dataFileInformation.Clear();
            // Offline, the data section is the register map loaded from the file. This keeps a
            // reloaded file round-trip identical.
            if (this.VirtualSlaveMachine == null)
            {
                //アラーム情報
                foreach (UInt16 key in this.informationFileDataFileMode.Keys)
                {
                    dataFileInformation.Add(key.ToString(ResourceLibraryFunctionLayer.HexadecimalFormatString003) + ResourceLibraryFunctionLayer.StringComma + this.informationFileDataFileMode[key].ToString(ResourceLibraryFunctionLayer.HexadecimalFormatString003));
                }
            }
            else
            {
                // Online, the time format is chosen in priority order: datetime when time
                // conversion is supported, seconds when an RTC is mounted, otherwise milliseconds.
                // This choice is also saved in the header.
                if (IsConversionTime(idSequence))
                {
                    occurrenceTimingDisplayFormat = OccurrenceTimingDisplayFormat.Datetime;
                }
                else if (this.GetStatusSupport(informationSequence, this.IdTarget, idSequence, ObjectSupport.RtcMount))
                {
                    occurrenceTimingDisplayFormat = OccurrenceTimingDisplayFormat.Second;
                }
                else
                {
                    occurrenceTimingDisplayFormat = OccurrenceTimingDisplayFormat.Millisecond;
                }
                dataFileInformation.AddRange(CreateDataFieldFileAlarmList(filePath));
            }
            //アラーム発生時刻表示フォーマット識別子
            string retentionData = ResourceLibraryFunctionLayer.StringSemicolon + IdentifierHeaderFileFormatAlarmList.OccurrenceTimingFormat.ToString() + ResourceLibraryFunctionLayer.StringEqual + ((int)occurrenceTimingDisplayFormat).ToString();
            //ヘッダー部の部品とデータ部の部品を結合
            List<string> contentsFileAlarmList = new List<string>(); contentsFileAlarmList.Clear();

            // Order matters: common header, then the format identifier, then the data lines. The
            // loader reads header lines by identifier.
            contentsFileAlarmList.AddRange(headerFileInformation);
            contentsFileAlarmList.Add(retentionData);
            contentsFileAlarmList.AddRange(dataFileInformation);

            //Alarmリストファイル保存
            try
            {
                this.VirtualFile.WriteText(filePath, contentsFileAlarmList.ToArray(), false);
            }
            catch (Exception ex)
            {
                throw new FunctionProfile.MessageTriggerProcessingException(ex, (ushort)0xCC09, ResourceLibraryFunctionLayer.MessageRequestAlarm, new[] { filePath, string.Join(ResourceLibraryFunctionLayer.StringNewLine, contentsFileAlarmList) });
            }

        }

        /// <summary>
        /// Alarmリストファイル情報作成
        /// </summary>
        /// <param name="filePath">Alarmリストファイルパス</param>
        private List<string> CreateDataFieldFileAlarmList(string filePath)
        {
            //レジスタ情報初期化
            Dictionary<UInt16, UInt16> allRegisters = new Dictionary<ushort, ushort>();
            allRegisters.Clear();

            //マシンのレジスタ情報を取得
            Dictionary<UInt16, UInt16> retRegisters = new Dictionary<UInt16, UInt16>();
            retRegisters.Clear();

            //リターン用
            List<string> ret = new List<string>(); 
            // Without an index table, an empty data section is returned.
            if (this.virtualSlaveMachineOperation.IndexTable != null)
            {
                //ID保持部のアドレス情報を取得、リターン用にretRegistersへ追加
                ValueRegister[] addresses = this.virtualSlaveMachineOperation.IndexTable;
                // The index table's own values are stored at addresses 0 through length minus 1.
                for (int i = 0; i < addresses.GetLength(0); i++)
                {
                    allRegisters.Add
                    ((UInt16)i, (UInt16)(this.virtualSlaveMachineOperation.IndexTable[i].Value.Value));
                }

                //全部のID保持部、メンバー保持部を追加
                for (int iAtrCg = 0; iAtrCg < this.virtualSlaveMachineOperation.AttributesCategory.GetLength(0); ++iAtrCg)
                {
                    // Categories with a member start address of zero contribute no member records.
                    if (0 != this.virtualSlaveMachineOperation.AttributesCategory[iAtrCg].AddressStartIdMember)
                    {
                        // Each member ID takes two addresses: the ID at start plus 2 times i, and
                        // zero at the address after it. For example, start 0x100 with two members
                        // fills 0x100, 0x101, 0x102 and 0x103.
                        for (UInt16 iMb = 0; iMb < this.virtualSlaveMachineOperation.AttributesCategory[iAtrCg].IdMembers.GetLength(0); ++iMb)
                        {
                            //ファイル書込み 情報
                            if (allRegisters.ContainsKey((UInt16)(this.virtualSlaveMachineOperation.AttributesCategory[iAtrCg].AddressStartIdMember + iMb * 2)))
                            {
                                allRegisters[(UInt16)(this.virtualSlaveMachineOperation.AttributesCategory[iAtrCg].AddressStartIdMember + iMb * 2)] = (UInt16)(this.virtualSlaveMachineOperation.AttributesCategory[iAtrCg].IdMembers[iMb]);
                            }
                            else
                            {
                                allRegisters.Add((UInt16)(this.virtualSlaveMachineOperation.AttributesCategory[iAtrCg].AddressStartIdMember + iMb * 2), (UInt16)(this.virtualSlaveMachineOperation.AttributesCategory[iAtrCg].IdMembers[iMb]));
                            }

                            if (allRegisters.ContainsKey((UInt16)(this.virtualSlaveMachineOperation.AttributesCategory[iAtrCg].AddressStartIdMember + iMb * 2 + 1)))
                            {
                                allRegisters[(UInt16)(this.virtualSlaveMachineOperation.AttributesCategory[iAtrCg].AddressStartIdMember + iMb * 2 + 1)] = 0;
                            }
                            else
                            {
                                allRegisters.Add((UInt16)(this.virtualSlaveMachineOperation.AttributesCategory[iAtrCg].AddressStartIdMember + iMb * 2 + 1), 0);
                            }
                        }
                    }
                }


                foreach (UInt16 key in allRegisters.Keys)
                {
                    retRegisters.Add(key, allRegisters[key]);
                }

                List<IdCategoryModbus> idCategory = new List<IdCategoryModbus>(); idCategory.Add(idCategoryAlarmList);
                // Interface units save the function-support and gateway product categories. Other
                // machines save support, controller product, drive-recorder management and alarm
                // occurrence data.
                if (TypeSlaveMachine.InterfaceUnit == this.virtualSlaveMachineOperation.TypeSlaveMachine)
                {
                    idCategory.Add(IdCategoryModbus.FunctionSupport);
                    idCategory.Add(IdCategoryModbus.ProductGateway);
                }
                else
                {
                    idCategory.Add(IdCategoryModbus.Support);
                    idCategory.Add(IdCategoryModbus.ProductController);
                    idCategory.Add(IdCategoryModbus.DriveRecorderManagement);
                    idCategory.Add(IdCategoryModbus.DataAlarmOccurrence);
                }

                //各カテゴリーからレジスタ情報を取得
                foreach (IdCategoryModbus category in idCategory)
                {
                    // Categories the machine does not have are skipped rather than failing the
                    // save.
                    if (CheckExistenceIdCategory(this.virtualSlaveMachineOperation, category))
                    {
                        Dictionary<string, ValueRegister[]> dicInformationsRegister = GetInformationsRegister(this.virtualSlaveMachineOperation, (IdCategoryModbus)category,null, ResourceLibraryFunctionLayer.MessageRequestAlarm);

                        foreach (string key in dicInformationsRegister.Keys)
                        {
                            foreach (ValueRegister sendRegister in dicInformationsRegister[key])
                            {
                                uint sendRegisterCopy = 0;
                                // A register without a value aborts the save, so a file is never
                                // written with a partial register map.
                                if (sendRegister.Value.HasValue)
                                {
                                    sendRegisterCopy =(UInt32)sendRegister.Value;
                                }
                                else
                                {
                                    throw new FunctionProfile.MessageTriggerProcessingException((ushort)0xCC09, ResourceLibraryFunctionLayer.MessageRequestAlarm, new[] { filePath, dicInformationsRegister[key].ToString() });
                                }
                                Dictionary<ushort, ushort> temp = ConvertSaveData(sendRegister, sendRegisterCopy);

                                foreach (ushort tempKeys in temp.Keys)
                                {
                                    retRegisters.Add(tempKeys, temp[tempKeys]);
                                }
                            }
                        }
                    }
                }


                // Records are written in ascending address order, whatever order the categories
                // were read in.
                foreach (KeyValuePair<UInt16, UInt16> registerRecord in retRegisters.OrderBy(c => c.Key))
                {
                    ret.Add(registerRecord.Key.ToString(ResourceLibraryFunctionLayer.HexadecimalFormatString003) + ResourceLibraryFunctionLayer.StringComma + registerRecord.Value.ToString(ResourceLibraryFunctionLayer.HexadecimalFormatString003));
                }
            }
            return ret;
        }
        /// <summary>
        /// ドライブレコーダー保存対応
        /// </summary>
        /// <param name="informationSequence">情報シーケンス</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="timeAlarmOccurred">時刻［写像対象～写像対象』で表した文字列（空文字は未反映）</param>
        private void GetDriveRecorderStatus(InformationSequenceAlarmInformationControl informationSequence, string idSequence, string timeAlarmOccurred)
        {
            // Keeps the sequence alive past ExecuteSetAlarmData's finally block while the
            // drive-recorder replies arrive.
            informationSequence.StatusProcessingSource = StatusProcessingSource.AlarmListSaving;

            //時刻は空代入されていれば、現在の時刻を取得して、情報シーケンス、空でなければ、応答メッセージの時刻を
            if (string.IsNullOrEmpty(timeAlarmOccurred))
            {
                informationSequence.TimeAlarmOccurredStartSequence = GetTimeAlarmOccurredLastFormat(informationSequence, idSequence);
            }
            else
            {
                informationSequence.TimeAlarmOccurredStartSequence = timeAlarmOccurred;
            }

            //ドライブレコーダー保存対応の情報制御メッセージ通信を登録
            InformationMessageCommunication informationMessageCommunication = new InformationMessageCommunication(this.IdTarget, IdFunctionFunctionLayer.ActuatorMonitor.ToString(), new List<InformationMessageTriggerProcessing>());
            // The reply handler is registered before the request is sent, so a fast reply finds
            // it.
            AddTriggerProcessingInformationMessageCommunication(informationMessageCommunication, ResourceLibraryFunctionLayer.MessageRequestGot, ResourceLibraryFunctionLayer.MessageRequestDriveRecorder, ResourceLibraryFunctionLayer.MessageRequestStatus, sapceMainProcess: ExecuteGotDriveRecorderStatus);
            informationSequence.AddInformationMessageCommunication(informationMessageCommunication);

            //送信 取得 ドライブレコーダー 状態]
            MessageExchangeEventArgs MessageRequestGetDriveRecorderStatus = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.ActuatorMonitor.ToString(), idSequence, new[] { ResourceLibraryFunctionLayer.MessageRequestGet, ResourceLibraryFunctionLayer.MessageRequestDriveRecorder, ResourceLibraryFunctionLayer.MessageRequestStatus, ResourceLibraryFunctionLayer.MessageRequestData,informationSequence.TimeAlarmOccurredStartSequence, ResourceLibraryFunctionLayer.MessageRequestTrue });//追加情報はtrue可能な限り処理する
            ExchangeMessageHasResponseCheck(this, MessageRequestGetDriveRecorderStatus, ResourceLibraryFunctionLayer.MessageResponseProcessing);
        }

        /// <summary>
        /// Alarmリストファイル保存（SetAlarmData中 ファイル形式がzip形式）
        /// </summary>
        /// <param name="filePath">アラームリストファイルパス(*.Alml)</param>
        /// <param name="targetProcessing">対象処理</param>
        /// <param name="writeData">書込みデータ</param>
        private void SaveFileAlarmListCannotRead(string filePath, string targetProcessing, string writeData)
        {
            try
            {
                this.VirtualFile.WriteText(filePath, new[] { writeData }, false, TypeEncoding.Utf8);
            }
            catch (Exception ex)
            {
                throw new FunctionProfile.MessageTriggerProcessingException(ex, (ushort)0xCC09, targetProcessing, new[] { filePath, writeData });

            }

        }

        /// <summary>
        /// Driveファイル保存（SetAlarmData）,CsvSetList
        /// </summary>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="listRetentions">ドライブレコーダー取得状態</param>
        /// <param name="fileFormat">保存データ</param>
        private void SaveFileDriveRecorderData(string idSequence,string[] listRetentions, string fileFormat)
        {
            // Record i's alarm code, as hex text, is used in that record's drive-recorder file
            // name.
            Dictionary<string, ValueRegister[]> sendRegisters = this.virtualSlaveMachineOperation.GetRegisters((uint)IdCategoryModbus.ListAlarm, new[] { ResourceLibraryFunctionLayer.SymbolAlc });
            //　取得要求
            for (int i = 0; i < listRetentions.Length; i++)
            {
                if (listRetentions[i] == ResourceLibraryFunctionLayer.MessageRequestTrue)
                {
                    string dateFormat = sendRegisters[ResourceLibraryFunctionLayer.SymbolAlc][i].Value.Value.ToString(ResourceLibraryFunctionLayer.HexadecimalFormatString003);
                    

                    string path = pathTemporaryDirectory + VirtualFile.SeparatorPath + string.Format(fileFormat, i, dateFormat);

                    List<string> messageOption = new List<string>(); 
                    messageOption.Add(ResourceLibraryFunctionLayer.MessageRequestSet);
                    messageOption.Add(ResourceLibraryFunctionLayer.MessageRequestDriveRecorder);
                    messageOption.Add(ResourceLibraryFunctionLayer.MessageRequestData);
                    messageOption.Add(ResourceLibraryFunctionLayer.MessageRequestFile);
                    messageOption.Add(path);
                    messageOption.Add(i.ToString());
                    messageOption.AddRange(listMessageOptionSetDriveRecorderDataFile);

                    MessageExchangeEventArgs messageSetDriveRecorder01 = new MessageExchangeEventArgs(this.IdTarget, IdFunctionFunctionLayer.ActuatorMonitor.ToString(), idSequence, messageOption.ToArray());
                    this.ExchangeMessageHasResponseCheck(this, messageSetDriveRecorder01, ResourceLibraryFunctionLayer.MessageResponseSeted);
                }
            }

        }

        /// <summary>
        /// 監視用タイマーのハンドラ
        /// </summary>
        /// <param name="idSequence">タイマー作成時に渡したオブジェクト。</param>
        private void MonitorAlarmHandler(object idSequence)
        {
            //タイマー継続フラグ
            bool isContinue = true;

           //送信元の情報シーケンスを取得（
            InformationSequenceAlarmInformationControl informationSequence = this.GetInformationSequenceStartProcessingTimerHandler<InformationSequenceAlarmInformationControl>(this.timerAlarmMonitor, (string)idSequence);
            // A null sequence means monitoring has ended. Nothing is sent, and the timer is
            // re-armed only if the reference is still set.
            if (informationSequence != null)
            {
                try
                {
                    List<string> allSlave = GetListAddressSlaveConnected((string)idSequence);

                    //レジスタ情報初期化
                    string[] symbolAllAlarmList = new string[] { ResourceLibraryFunctionLayer.SymbolAlmc };
                    // A MirrorMonitorGateway category reports the code split across two symbols.
                    // Every other category uses a single symbol.
                    if (IdCategoryModbus.MirrorMonitorGateway == this.idCategoryCurrentlyOccuringAlarm)
                    {
                        symbolAllAlarmList = new string[] { ResourceLibraryFunctionLayer.SymbolAlch, ResourceLibraryFunctionLayer.SymbolAlcl };
                    }
                    else
                    {
                        symbolAllAlarmList = new string[] { ResourceLibraryFunctionLayer.SymbolAlmc };
                    }


                    //ドライバーのバージョンチェック状態以外、アラーム確認方法は変わらない
                    if ((TypeSlaveMachine.MonitorController == this.VirtualSlaveMachine.TypeSlaveMachine) ||
                        (TypeSlaveMachine.PayloadController == this.VirtualSlaveMachine.TypeSlaveMachine) ||
                        (TypeSlaveMachine.PipCalibrationSerialCommunication == this.VirtualSlaveMachine.TypeSlaveMachine) ||
                        (TypeSlaveMachine.AxisController == this.VirtualSlaveMachine.TypeSlaveMachine))
                    {
                        Nullable<Boolean>[] voltageFlag = null;
                        Nullable<Boolean>[] alarmGenerationFlagEmergencyStopCircuit = null;

                        //デバイスがある場合
                        if (informationSequence.AddressSlaveGatewayDriverStatus.HasValue)
                        {
                            string[] driverStatus = GetDataDriverStatus(informationSequence,
                                                                        (string)idSequence,
                                                                        informationSequence.AddressSlaveGatewayDriverStatus.Value,
                                                                        allSlave);
                            voltageFlag =
                                new Nullable<Boolean>[]
                                             {
                                                 ExtractBitValue(
                                                                 IdCategoryModbus.MonitorController,
                                                                 ResourceLibraryFunctionLayer.SymbolStat,
                                                                 ResourceLibraryFunctionLayer.BitSymbolBatl,
                                                                 UInt32.Parse(driverStatus[(int)IndexInformationDriverStatus.RegisterBusPowerSupplyVoltage],NumberStyles.HexNumber),ResourceLibraryFunctionLayer.MessageRequestAlarm).Value
                                             };
                            alarmGenerationFlagEmergencyStopCircuit =
                                new Nullable<Boolean>[]
                                             {
                                                 ExtractBitValue(
                                                                 IdCategoryModbus.MonitorIo,
                                                                 ResourceLibraryFunctionLayer.SymbolDss1,
                                                                 ResourceLibraryFunctionLayer.BitSymbolAlml,
                                                                 UInt32.Parse(driverStatus[(int)IndexInformationDriverStatus.RegisterAlarmGenerationFlagEmergencyStopCircuit],NumberStyles.HexNumber),
                                                                 ResourceLibraryFunctionLayer.MessageRequestAlarm).Value
                                             };
                        }
                        else //デバイスが無い場合
                        {
                            //電圧低下チェックフラグ電圧チェック
                            voltageFlag = this.VirtualSlaveMachine.GetBits((uint)GetIdCategoryMirrorMonitor(),
                                                                               ResourceLibraryFunctionLayer.BitSymbolBatl);
                            //alarmGenerationFlagEmergencyStopCircuitが発生
                            alarmGenerationFlagEmergencyStopCircuit = this.VirtualSlaveMachine.GetBits((uint)GetIdCategoryMirrorMonitor(),
                                                                              ResourceLibraryFunctionLayer.BitSymbolAlml);

                        }
                        // Both arrays must be non-null, non-empty, and have a true first element.
                        // A missing value counts as "not raised" and resets the latch.
                        if (voltageFlag != null && (0 < voltageFlag.GetLength(0)) &&
                            voltageFlag[0].HasValue && (voltageFlag[0].Value) &&
                                      alarmGenerationFlagEmergencyStopCircuit != null && (0 < alarmGenerationFlagEmergencyStopCircuit.GetLength(0)) &&
                            alarmGenerationFlagEmergencyStopCircuit[0].HasValue && (alarmGenerationFlagEmergencyStopCircuit[0].Value))
                        {
                            //送信フラグ
                            if (!isSendMessage)
                            {
                                isSendMessage = true;
                                //急停止回路電圧低下＋次いで 非常停止回路アラーム発生
                                this.ExchangeMessage(this, new MessageExchangeEventArgs(null, ResourceLibraryFunctionLayer.IdFunctionGui, (string)idSequence, new[] { ResourceLibraryFunctionLayer.MessageRequestOccur, ResourceLibraryFunctionLayer.MessageRequestAlarm, ResourceLibraryFunctionLayer.MessageRequestData, ErrorApplication.LoweringVoltageBatteryAbs.ToString(ResourceLibraryFunctionLayer.HexadecimalFormatString003), ResourceLibraryFunctionLayer.MessageRequestAlarm, string.Empty, string.Empty }));
                            }
                        }
                        else
                        {
                            //送信フラグ
                            isSendMessage = false;
                        }
                    }

                    // The current alarm code comes from the gateway driver status when a device
                    // address was found at start. Otherwise it comes from the periodic register
                    // category chosen in SetIdCategoryCurrentlyOccuringAlarm.
                    if (informationSequence.AddressSlaveGatewayDriverStatus.HasValue)
                    {
                        string[] driverStatus = GetDataDriverStatus(informationSequence,
                                                                    (string)idSequence,
                                                                    informationSequence.AddressSlaveGatewayDriverStatus.Value,
                                                                    allSlave);
                        //符号あり整数に変換
                        this.alarmCurrentlyOccurring = Int32.Parse(driverStatus[(int)IndexInformationDriverStatus.RegisterAlarmGenerationMachineTypeCode], NumberStyles.HexNumber);

                    }
                    else
                    {
                        // 定周期で情報取得
                        Dictionary<string, ValueRegister[]> dicInformationsRegister = this.VirtualSlaveMachine.GetRegisters((uint)this.idCategoryCurrentlyOccuringAlarm, symbolAllAlarmList);
                        //アラームリストは空ではない場合
                        if ((dicInformationsRegister != null) && (0 < dicInformationsRegister.Count))
                        {
                            if (IdCategoryModbus.MirrorMonitorGateway == this.idCategoryCurrentlyOccuringAlarm)
                            {
                                // Both halves must have a value before they are combined. If
                                // either is missing, alarmCurrentlyOccurring keeps its previous
                                // value for this tick.
                                if (dicInformationsRegister[ResourceLibraryFunctionLayer.SymbolAlch][0].Value.HasValue && dicInformationsRegister[ResourceLibraryFunctionLayer.SymbolAlcl][0].Value.HasValue)
                                {
                                    // Combines two 16-bit registers into one code, with the high
                                    // word shifted up 16 bits. For example, high 0x0001 and low
                                    // 0x0094 give 0x00010094. The cast to int keeps the bit
                                    // pattern, so a high word of 0x8000 or more gives a negative
                                    // code.
                                    this.alarmCurrentlyOccurring = (int)((dicInformationsRegister[ResourceLibraryFunctionLayer.SymbolAlch][0].Value.Value << 16)
                                                                           + dicInformationsRegister[ResourceLibraryFunctionLayer.SymbolAlcl][0].Value.Value);
                                }
                            }
                            else
                            {
                                this.alarmCurrentlyOccurring = (int)dicInformationsRegister[ResourceLibraryFunctionLayer.SymbolAlmc][0].Value.Value;
                            }
                        }
                    }



                    //変化しているかどうかチェック
                    if (this.alarmCurrentlyOccurring != this.alarmLastTimeOccurred)
                    {
                        //0以外』の場合、まだ、アラームコードが残っているので
                        //アラームが変化した場合、アラームリスト情報取得要求
                        if (this.alarmCurrentlyOccurring != 0)
                        {
                            this.VirtualSlaveMachine.ReadRegisters(this.GenerateInformationRouteCommunication(informationSequence), (uint)this.idCategoryAlarmList, false);
                            // Stops the timer from re-arming at the end of this tick. Monitoring
                            // resumes only when the alarm list read completes and
                            // ReadingRegistersProgressEventHandler calls Change again. This keeps
                            // a second list read from starting while one is still running.
                            isContinue = false;
                        }
                        //今回現在アラームを最新アラームコードを更新
                        this.alarmLastTimeOccurred = this.alarmCurrentlyOccurring;
                    }
                    //対象処理
                    List<string> listMessageResponse = new List<string>();
                    listMessageResponse.Clear();
                    listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageRequestNotice);
                    listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageRequestAlarm);
                    listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageRequestData);

                    // Elapsed milliseconds since the previous notice, truncated to uint. For
                    // example, 250.7 ms is reported as 250.
                    listMessageResponse.Add(((uint)(System.DateTime.Now - informationSequence.TimeSendAlarmLast).TotalMilliseconds).ToString());

                    listMessageResponse.AddRange(this.GetInformationAlarm());
                    this.ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, (string)idSequence, listMessageResponse.ToArray()));

                    // Stamped after the notice is sent, so the next interval is measured from this
                    // send.
                    informationSequence.TimeSendAlarmLast = System.DateTime.Now;
                }
                catch (FunctionProfile.MessageTriggerProcessingException ex)
                {
                    ExchangeMessage(this, CreateErrorMessage(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, (string)idSequence, ex));
                    //アラーム監視タイマーの取消
                    this.timerAlarmMonitor = null;
                    
                }
                catch (System.Exception ex)
                {
                    ExchangeMessage(this, CreateErrorMessage(ex, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, (string)idSequence, ((UInt16)0xCb03).ToString(ResourceLibraryFunctionLayer.HexadecimalFormatString003), string.Empty, new[] { string.Join(ResourceLibraryFunctionLayer.StringInputRangeJoin, this.IdFunction, ResourceLibraryFunctionLayer.MessageRequestAlarm) }));
                    //アラーム監視タイマーの取消
                    this.timerAlarmMonitor = null;
                }
            }

            //タイマーを次回設定
            if (isContinue && this.timerAlarmMonitor != null)
            {
                // The timer is one-shot: each arm has period Infinite. It is re-armed here only
                // when this tick did not hand off to a register read and no error cleared the
                // timer, so ticks never overlap.
                this.timerAlarmMonitor.Change(this.periodSynchronization, Timeout.Infinite);
            }

        }

        /// <summary>
        /// フォルダ配下をクリア後、フォルダを作成
        /// </summary>
        private void CreateFolderTemporaryForZip()
        {
            //フォルダを削除
            DeleteFolderTemporaryForZip();
            // Alarmリストファイル保存用フォルダを作成
            VirtualFile.CreateDirectory(pathTemporaryDirectory);
        }

        /// <summary>
        /// Zipファイルを作成
        /// </summary>
        private void SaveZipAlarmList()
        {
            //Alarmリストファイル保存
            VirtualFile.CreateZip(pathTemporaryDirectory, pathAlarmListFileSetAlarmData);
            //Alarmリストファイル保存用フォルダを削除
            DeleteFolderTemporaryForZip();
        }

        /// <summary>
        /// フォルダを削除
        /// </summary>
        private void DeleteFolderTemporaryForZip()
        {
            //ルート配下のファイル/フォルダが存在するかチェック
            if (VirtualFile.ExistDirectory(pathTemporaryDirectory))
            {
                VirtualFile.DeleteDirectory(pathTemporaryDirectory);
            }
        }

        /// <summary>
        /// alarmListを読む、現在時刻の最新時刻取得
        /// </summary>
        private string GetTimeAlarmOccurredLastFormat(FunctionProfile.InformationSequence informationSequence, string idSequence)
        {
            string ret = string.Empty;
            try
            {
                //時間最新なもの
                uint timeAlarmOccurredLastFormat = this.VirtualSlaveMachine.GetRegisters((uint)idCategoryAlarmList, new[] { ResourceLibraryFunctionLayer.SymbolAlt })[ResourceLibraryFunctionLayer.SymbolAlt][0].Value.Value;

                bool isConversionTime = IsConversionTime(idSequence);
                bool isUnitSeconds = IsUnitSeconds(informationSequence, idSequence, isConversionTime);

                ret = ConvertDayTimeValueRegister(isConversionTime, isUnitSeconds, timeAlarmOccurredLastFormat);

            }
            catch { }

            return ret;

        }

        /// <summary>
        /// idCategoryCurrentlyOccuringAlarmを更新
        /// アラーム発生状態が変化する際、一番最初発生したのはアラームリストの一番最初に格納する
        /// 二番目からにアラームを格納
        /// 使用時確認の目的、monitorをチェックすればよい
        /// ただし、PJが複数軸が存在するので、複写上のmonitorにチェックする
        /// interfaceの場合、mirrorとinterface共に等しい、
        /// </summary>
        private void SetIdCategoryCurrentlyOccuringAlarm()
        {
            // Resolved once and cached. Abort resets it to Undefine, which this check treats as
            // unset, assuming Undefine equals zero.
            if (this.idCategoryCurrentlyOccuringAlarm == 0)
            {
                if (TypeSlaveMachine.InterfaceUnit == this.VirtualSlaveMachine.TypeSlaveMachine)
                {
                    // On an interface unit, the mirror monitor is preferred, then the unit
                    // monitor. The old gateway category is the fallback.
                    if (CheckExistenceIdCategory(IdCategoryModbus.MirrorMonitorGateway))//ミラーモニター
                    {
                        idCategoryCurrentlyOccuringAlarm = IdCategoryModbus.MirrorMonitorGateway;
                    }
                    else if (CheckExistenceIdCategory(IdCategoryModbus.MonitorUnitGateway))//機器モニター
                    {
                        idCategoryCurrentlyOccuringAlarm = IdCategoryModbus.MonitorUnitGateway;
                    }
                    else
                    {
                        //自列旧列
                        idCategoryCurrentlyOccuringAlarm = IdCategoryModbus.MonitorUnitGatewayOld;
                    }
                }
                else if (TypeSlaveMachine.AxisController == this.VirtualSlaveMachine.TypeSlaveMachine ||
                     TypeSlaveMachine.PayloadController == this.VirtualSlaveMachine.TypeSlaveMachine ||
                     TypeSlaveMachine.PipCalibrationSerialCommunication == this.VirtualSlaveMachine.TypeSlaveMachine ||
                     TypeSlaveMachine.MonitorController == this.VirtualSlaveMachine.TypeSlaveMachine)
                {
                    idCategoryCurrentlyOccuringAlarm = this.GetIdCategoryMirrorMonitor();//ミラーモニター
                }
                else if (TypeSlaveMachine.ServoPress == this.VirtualSlaveMachine.TypeSlaveMachine)
                {
                    idCategoryCurrentlyOccuringAlarm = IdCategoryModbus.MirrorMonitor4;//モニター
                }

            }

        }
        /// <summary>
        /// idCategoryAlarmListを更新
        /// </summary>
        private void SetIdCategoryAlarmList()
        {
            // Set once. Later calls keep the cached category until Abort resets it.
            if (this.idCategoryAlarmList == 0)
            {
                // Uses virtualSlaveMachineOperation rather than VirtualSlaveMachine, so file mode
                // picks the category from the loaded file's machine.
                if (TypeSlaveMachine.InterfaceUnit == this.virtualSlaveMachineOperation.TypeSlaveMachine)
                {
                    if (CheckExistenceIdCategory(this.virtualSlaveMachineOperation,IdCategoryModbus.ListAlarmGateway))
                    {
                        this.idCategoryAlarmList = IdCategoryModbus.ListAlarmGateway;
                    }
                    else
                    {
                        this.idCategoryAlarmList = IdCategoryModbus.ListAlarmOld;
                    }
                }
                else
                {
                    this.idCategoryAlarmList = IdCategoryModbus.ListAlarm;
                }
            }

        }

        /// <summary>
        /// messageReponeに送信するアラーム情報を取得
        /// </summary>
        /// <returns>メッセージレスポンス</returns>
        private string[] GetInformationAlarm()
        {
            List<string> ret = new List<string>(); ret.Clear();
            ret.Add(this.alarmCurrentlyOccurring.ToString(ResourceLibraryFunctionLayer.HexadecimalFormatString003));
            string timeOccurred = string.Empty;
            string nextValue = string.Empty;
            // Extra position data is read only for alarm code 0x94. For any other code both extra
            // fields stay empty.
            if (this.alarmCurrentlyOccurring == CodeAlarmGettingInfomrationAlarmPressProgram)
            {
                try
                {

                    //時刻情報
                    GetValueRegisterResult response = GetValueRegister(
                                                             GetInformationsRegister(
                                                                         this.GetIdCategoryMirrorMonitor(),
                                                                         new[] { ResourceLibraryFunctionLayer.SymbolAlmp },
                                                                         ResourceLibraryFunctionLayer.MessageRequestAlarm),
                                                                         this.VirtualSlaveMachine.AddressSlave,
                                                                         (uint)GetIdCategoryMirrorMonitor(),
                                                                         ResourceLibraryFunctionLayer.SymbolAlmp,
                                                                         0,
                                                                         ResourceLibraryFunctionLayer.MessageRequestAlarm);
                    //時刻情報を分割、STEP ID(2byte),POS COUNT(2byte)



                    if (response.Result)
                    {
                        uint value = response.Value;
                        // The upper 16 bits become a hex step field and the lower 16 bits a
                        // decimal count. For example, 0x00030010 gives 3 in hex and 16.
                        timeOccurred = ((value >> 16) & 0xFFFF).ToString(ResourceLibraryFunctionLayer.HexadecimalFormatString003);
                        nextValue = (value & 0xFFFF).ToString();
                    }
                }
                catch
                {
                }
            }
            ret.Add(timeOccurred);
            ret.Add(nextValue);

            return ret.ToArray();
        }

        /// <summary>
        /// メッセージレスポンスに返す属性中アラーム発生データを取得
        /// </summary>
        /// <returns>属性中アラーム発生データ</returns>
        private List<string> GetAttributeDataAlarmOccurred()
        {
            List<string> ret = new List<string>(); ret.Clear();

            try
            {
                Dictionary<string, ValueRegister[]> dataAlarmOccurred = this.virtualSlaveMachineOperation.GetRegisters((uint)IdCategoryModbus.DataAlarmOccurrence, null);

                // Symbols are listed in address order. Symbols with no conversion entry are
                // reported as the reserved name.
                foreach (KeyValuePair<string, ValueRegister[]> value in dataAlarmOccurred.OrderBy(c => c.Value[0].Address))
                {
                    string symbol = value.Value[0].Symbol.ToLower();
                    if (Enum.IsDefined(typeof(SupportIdDataAttributeOccurredAlarm), CapitalizeFirstLetter(symbol))) //変換ロジックがある場合
                    {
                        ret.Add(symbol);
                    }
                    else //変換ロジックがない場合
                    {
                        ret.Add(ResourceLibraryFunctionLayer.SymbolRsv.ToLower());
                    }
                }
            }
            catch
            {
            }
            return ret;
        }

        /// <summary>
        /// 値を取得した後、フィルタを行い
        /// 属性中アラーム発生データ値をMessageResponseに返す内容に処理
        /// ただしサポートモニターにサポートID タグ属性中アラーム発生データのフィールドインデックスが定義されていない
        /// 何キーワードを返すページもあるからです、
        /// </summary>
        /// <returns>属性中アラーム発生データ値</returns>
        private List<string> GetValueDataAlarmOccurredMessageResponse()
        {
            List<string> ret = new List<string>(); ret.Clear();
            try
            {
                Dictionary<string, ValueRegister[]> dataAlarmOccurred = this.virtualSlaveMachineOperation.GetRegisters((uint)IdCategoryModbus.DataAlarmOccurrence, null);

                Dictionary<int, List<string>> valueAll = new Dictionary<int, List<string>>(); valueAll.Clear();
                foreach (string key in dataAlarmOccurred.Keys)
                {
                    for (int i = 0; i < dataAlarmOccurred[key].GetLength(0); i++)
                    {
                        //発生データ
                        string value = string.Empty;
                        // Signed attributes are cast to int before scaling, so high-bit values
                        // become negative.
                        for (int numberAttribute = 0; numberAttribute < listAttributeDataAlarmOccurred.Count; numberAttribute++)
                        {
                            if (listAttributeDataAlarmOccurred[numberAttribute].Symbol == key)
                            {
                                //符号あり場合、最初bit情報を抽出、次の値呼出
                                if (listAttributeDataAlarmOccurred[numberAttribute].IsSignExist)
                                {
                                    value = GetStringValueCalculatedDigitsDecimalPlaces((Int32)(dataAlarmOccurred[key][i].Value.Value),
                                                                                               listAttributeDataAlarmOccurred[numberAttribute].DigitsDecimalPlaces);
                                }
                                else
                                {
                                    value = GetStringValueCalculatedDigitsDecimalPlaces(dataAlarmOccurred[key][i].Value.Value,
                                                                                               listAttributeDataAlarmOccurred[numberAttribute].DigitsDecimalPlaces);
                                }
                                break;
                            }
                        }
                        //あれば　文字列へ、なければ　変換する。
                        if (value == string.Empty)
                        {
                            value = dataAlarmOccurred[key][i].Value.ToString();
                        }
                        if (!valueAll.ContainsKey(i))
                        {
                            valueAll.Add(i, new List<string>());
                        }
                        valueAll[i].Add(value);
                    }

                }

                // Each output row joins the i-th value of every symbol with semicolons. Row order
                // follows the dictionary's insertion order.
                foreach (List<string> responseElement in valueAll.Values)
                {
                    ret.Add(string.Join(ResourceLibraryFunctionLayer.StringSemicolon, responseElement));
                }

            }
            catch
            {
            }

            return ret;
        }

        /// <summary>
        /// ドライブレコーダー処理開始
        /// </summary>
        /// <param name="informationSequence">情報シーケンス</param>
        private void ExecuteStartAcquiringAllDriveRecorderManagementCategories(InformationSequenceAlarmInformationControl informationSequence)
        {
            //ドライブレコーダー取得フラグ属性本体へ要求
            informationSequence.StatusTargetInquiring = StatusTargetInquiring.DriveRecorderManagement;
            try
            {
                //マシン読込要求
                this.VirtualSlaveMachine.ReadRegisters(this.GenerateInformationRouteCommunication(informationSequence), (uint)IdCategoryModbus.DriveRecorderManagement, false);
            }
            catch (Exception ex)
            {
                throw new FunctionProfile.MessageTriggerProcessingException(ex, (ushort)0xCC08, ResourceLibraryFunctionLayer.MessageRequestAlarm, new[] { this.VirtualSlaveMachine.AddressSlave.ToString(ResourceLibraryFunctionLayer.HexadecimalFormatString001) });
            }
        }
        /// <summary>
        /// ドライブレコーダー保存再開
        /// </summary>
        /// <param name="idTargetSource">送信元 識別子</param>
        /// <param name="idFunctionSource">送信元 識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">メッセージ関数設定値</param>
        /// <returns>処理結果 応答メッセージ</returns>
        private string[] ExecuteGotDriveRecorderData(UInt16? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            InformationSequenceAlarmInformationControl informationSequence = this.GetInformationSequence<InformationSequenceAlarmInformationControl>(idSequence);
            try
            {
                if (informationSequence == null)
                {
                    //1200 ERROR_INNER_VALUE
                    throw new FunctionProfile.MessageTriggerProcessingException(0xCD00, ResourceLibraryFunctionLayer.MessageRequestAlarm, new[] { idSequence });
                }
                this.GetStatusDriveRecorderData(informationSequence, idSequence);

            }
            catch (FunctionProfile.MessageTriggerProcessingException ex)
            {
                ExchangeMessage(this, CreateErrorMessage(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ex));
            }
            catch (System.Exception ex)
            {
                ExchangeMessage(this, CreateErrorMessage(ex, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ((UInt16)0xCb03).ToString(ResourceLibraryFunctionLayer.HexadecimalFormatString003), string.Empty, new[] { string.Join(ResourceLibraryFunctionLayer.StringInputRangeJoin, this.IdFunction, ResourceLibraryFunctionLayer.MessageRequestAlarm) }));
            }

            return new string[] { };
        }
        /// <summary>
        /// 送信 取得 ドライブレコーダー 状態
        /// </summary>
        /// <param name="informationSequence">情報シーケンス</param>
        /// <param name="idSequence">シーケンス識別子</param>
        private void GetStatusDriveRecorderData(InformationSequenceAlarmInformationControl informationSequence, string idSequence)
        {
            //ドライブレコーダー保存対応の情報制御メッセージ通信を登録
            InformationMessageCommunication informationMessageCommunication = new InformationMessageCommunication(this.IdTarget, IdFunctionFunctionLayer.ActuatorMonitor.ToString(), new List<InformationMessageTriggerProcessing>());
            AddTriggerProcessingInformationMessageCommunication(informationMessageCommunication, ResourceLibraryFunctionLayer.MessageRequestGot, ResourceLibraryFunctionLayer.MessageRequestDriveRecorder, ResourceLibraryFunctionLayer.MessageRequestStatus, sapceMainProcess: ExecuteGotDriveRecorderStatus);
            informationSequence.AddInformationMessageCommunication(informationMessageCommunication);

            //送信 取得 ドライブレコーダー 状態
            MessageExchangeEventArgs MessageRequestGetDriveRecorderData = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.ActuatorMonitor.ToString(), idSequence, new[] { ResourceLibraryFunctionLayer.MessageRequestGet, ResourceLibraryFunctionLayer.MessageRequestDriveRecorder, ResourceLibraryFunctionLayer.MessageRequestStatus, ResourceLibraryFunctionLayer.MessageRequestData, informationSequence.TimeAlarmOccurredStartSequence, ResourceLibraryFunctionLayer.MessageRequestTrue });//追加情報はtrueで可能な限り処理する
            ExchangeMessageHasResponseCheck(this, MessageRequestGetDriveRecorderData, ResourceLibraryFunctionLayer.MessageResponseProcessing);
            // Counts one completed step each time the status is requested again after a data
            // reply.
            informationSequence.CountProcessCompletionSavingAlarmListFile++;
            //送信 ドライブレコーダー保存進捗率
            this.ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, new[] { ResourceLibraryFunctionLayer.MessageRequestSetting, ResourceLibraryFunctionLayer.MessageRequestAlarm, ResourceLibraryFunctionLayer.MessageRequestData, RoundMaximumRateProgress(informationSequence.RateProgressSavingAlarmListFile) }));

        }
        /// <summary>
        /// 受領 取得 ドライブレコーダー 状態
        /// </summary>
        /// <param name="idTargetSource">送信元 識別子</param>
        /// <param name="idFunctionSource">送信元 識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">メッセージ関数設定値</param>
        /// <returns>処理結果 応答メッセージ</returns>
        private string[] ExecuteGotDriveRecorderStatus(UInt16? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            //送信元の情報シーケンスを取得する
            InformationSequenceAlarmInformationControl informationSequence = this.GetInformationSequence<InformationSequenceAlarmInformationControl>(idSequence);
            try
            {
                if (informationSequence == null)
                {
                    //1200 ERROR_INNER_VALUE
                    throw new FunctionProfile.MessageTriggerProcessingException(0xCD00, ResourceLibraryFunctionLayer.MessageRequestAlarm, new[] { idSequence });
                }
                if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, true))
                {
                    //MessageResponseパス情報
                    string[] valueAlmlFilePathRetention = messageRequest[(int)(Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)) + 1].Split(ResourceLibraryFunctionLayer.StringComma[0]);
                    //枯れているドライブレコーダー情報
                    string[] valueAlmlDrivaerRetention = messageRequest[(int)(Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)) + 2].Split(ResourceLibraryFunctionLayer.StringComma[0]);
                    //総ドライブレコーダー数を取得
                    if (informationSequence.CountProcessTotalSavingAlarmListFile == 0)
                    {
                        int count = 0;
                        for (int i = 0; i < valueAlmlFilePathRetention.Length; i++)
                        {
                            if (valueAlmlFilePathRetention[i] == ResourceLibraryFunctionLayer.MessageRequestTrue)
                            {
                                count++;
                            }
                        }

                        for (int i = 0; i < valueAlmlDrivaerRetention.Length; i++)
                        {
                            if (valueAlmlDrivaerRetention[i] == ResourceLibraryFunctionLayer.MessageRequestTrue)
                            {
                                count++;
                            }
                        }

                        informationSequence.CountProcessTotalSavingAlarmListFile = count;
                    }

                    //アラーム処理中フラグが起き上がる場合
                    if (messageRequest[(int)(Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0))] == ResourceLibraryFunctionLayer.MessageRequestTrue)
                    {
                        //更新されない、リーチ0まで待ち続ける
                        throw new FunctionProfile.MessageTriggerProcessingException((ushort)0xCC08, ResourceLibraryFunctionLayer.MessageRequestAlarm, new string[] { this.VirtualSlaveMachine.AddressSlave.ToString(ResourceLibraryFunctionLayer.HexadecimalFormatString001) });
                    }
                    else
                    {
                        //ドライブレコーダー保存対応の情報制御メッセージ通信を登録
                        bool isSend = false;
                        // Only the first pending drive-recorder record is requested per reply.
                        // Each data reply re-enters through GetStatusDriveRecorderData until none
                        // remain.
                        for (int i = 0; i < valueAlmlDrivaerRetention.Length; i++)
                        {
                            if (valueAlmlDrivaerRetention[i] == ResourceLibraryFunctionLayer.MessageRequestTrue)
                            {
                                isSend = true;

                                InformationMessageCommunication informationMessageCommunication = new InformationMessageCommunication(this.IdTarget, IdFunctionFunctionLayer.ActuatorMonitor.ToString(), new List<InformationMessageTriggerProcessing>());
                                AddTriggerProcessingInformationMessageCommunication(informationMessageCommunication, ResourceLibraryFunctionLayer.MessageRequestGot, ResourceLibraryFunctionLayer.MessageRequestDriveRecorder, ResourceLibraryFunctionLayer.MessageRequestData, sapceMainProcess: ExecuteGotDriveRecorderData);
                                informationSequence.AddInformationMessageCommunication(informationMessageCommunication);
                                //送信 取得 ドライブレコーダー データ
                                MessageExchangeEventArgs MessageRequestGetDriveRecorder = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.ActuatorMonitor.ToString(), idSequence, new[] { ResourceLibraryFunctionLayer.MessageRequestGet, ResourceLibraryFunctionLayer.MessageRequestDriveRecorder, ResourceLibraryFunctionLayer.MessageRequestData, ResourceLibraryFunctionLayer.MessageRequestMachine, i.ToString(), ResourceLibraryFunctionLayer.MessageRequestTrue });//追加情報はtrueで可能な限り処理する
                                ExchangeMessageHasResponseCheck(this, MessageRequestGetDriveRecorder, ResourceLibraryFunctionLayer.MessageResponseProcessing);
                                informationSequence.CountProcessCompletionSavingAlarmListFile++;
                                //送信 ドライブレコーダー保存進捗率
                                this.ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, new[] { ResourceLibraryFunctionLayer.MessageRequestSetting, ResourceLibraryFunctionLayer.MessageRequestAlarm, ResourceLibraryFunctionLayer.MessageRequestData, RoundMaximumRateProgress(informationSequence.RateProgressSavingAlarmListFile) }));
                                break;
                            }
                        }

                        // Nothing left to fetch: write the alarm list if requested, then the
                        // drive-recorder files, then zip if the target is an archive.
                        if (!isSend)
                        {
                            //保存ドライブレコーダーファイル書出しフォーマット
                            string fileFormat = ResourceLibraryFunctionLayer.NameFormatFileDriveRecorderMonitorCannotRead;
                            if (informationSequence.FormatSaveAlarmList == FormatSaveAlarmList.CanRead)
                            {
                                //Alarmリストファイル保存
                                try
                                {
                                    // Only almlf needs a fresh temporary folder. For alml, the
                                    // folder is already the target file's folder.
                                    if (informationSequence.AlarmListFileExtension == AlarmListFileExtension.Almlf)
                                    {
                                        CreateFolderTemporaryForZip();
                                    }
                                    SaveFileAlarmListCanRead(idSequence, pathTemporaryDirectory + VirtualFile.SeparatorPath + ResourceLibraryFunctionLayer.NameAlarmListFileCanRead);
                                }
                                catch (Exception ex)
                                {
                                    throw new FunctionProfile.MessageTriggerProcessingException(ex, (ushort)0xCC09, messageRequest[(int)IndexMessageCommon.IdTargetProcess], new[] { pathAlarmListFileSetAlarmData, messageRequest[(int)(Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)) + 2] });

                                }
                                fileFormat = ResourceLibraryFunctionLayer.NameFormatFileDriveRecorderMonitorCanRead;
                            }

                            //ドライブレコーダーファイルの作成
                            string[] valueRetention = messageRequest[(int)(Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)) + 1].Split(ResourceLibraryFunctionLayer.StringComma[0]);
                            SaveFileDriveRecorderData(idSequence,valueRetention,fileFormat);
                            try
                            {
                                if ((informationSequence.AlarmListFileExtension == AlarmListFileExtension.Almlf) || (informationSequence.AlarmListFileExtension == AlarmListFileExtension.Zip))
                                {
                                    SaveZipAlarmList();
                                }
                            }
                            catch (Exception ex)
                            {
                                throw new FunctionProfile.MessageTriggerProcessingException(ex, (ushort)0xCC09, messageRequest[(int)IndexMessageCommon.IdTargetProcess], new[] { pathAlarmListFileSetAlarmData, messageRequest[(int)(Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)) + 2] });

                            }

                            this.ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, new[] { ResourceLibraryFunctionLayer.MessageRequestSeted, ResourceLibraryFunctionLayer.MessageRequestAlarm, ResourceLibraryFunctionLayer.MessageRequestData }));
                        }

                    }


                }
                else
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
                }
            }
            catch (FunctionProfile.MessageTriggerProcessingException ex)
            {
                ExchangeMessage(this, CreateErrorMessage(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ex));
            }
            catch (System.Exception ex)
            {
                ExchangeMessage(this, CreateErrorMessage(ex, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ((UInt16)0xCb03).ToString(ResourceLibraryFunctionLayer.HexadecimalFormatString003), string.Empty, new[] { string.Join(ResourceLibraryFunctionLayer.StringInputRangeJoin, this.IdFunction, ResourceLibraryFunctionLayer.MessageRequestAlarm) }));
            }

            return new string[] { };
        }
        /// <summary>
        /// アラーム情報取得対象区分のカテゴリ情報を取得
        /// </summary>
        /// <param name="informationSequence">情報シーケンス</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="informationAlarmList">アラームリスト情報</param>
        private void ExchangeMessageGotAlarmData(InformationSequenceAlarmInformationControl informationSequence, string idSequence, Dictionary<string, string[]> informationAlarmList)
        {
            List<string> listMessageResponse = new List<string>(); listMessageResponse.Clear();
            listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageRequestGot);
            listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageRequestAlarm);
            listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageRequestData);

            listMessageResponse.AddRange(GetMessageRequestAlarmInformation(idSequence, informationAlarmList));

            //送信 取得 アラーム 情報
            ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, listMessageResponse.ToArray()));

        }
        /// <summary>
        /// アラーム情報取得対象区分のカテゴリ情報を取得
        /// </summary>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="informationAlarmList">アラームリスト情報</param>
        private List<string> GetMessageRequestAlarmInformation(string idSequence, Dictionary<string, string[]> informationAlarmList)
        {
            List<string> messageResponseSupport = new List<string>(); messageResponseSupport.Clear();
            // Occurrence data is collected only when the target supports drive-recorder alarm data
            // display.
            if (GetSupportFunctionStatus(idSequence, ObjectSupport.DataDisplayAlarmOccurrenceDriveRecorder))
            {
                //属性中アラーム発生データ取得
                messageResponseSupport.AddRange(GetValueDataAlarmOccurredMessageResponse());
            }

            List<string> informationAlarm = new List<string>();
            // Loops only as far as the shortest of the three lists.
            for (int i = 0; (i < informationAlarmList[ResourceLibraryFunctionLayer.SymbolAla].GetLength(0))
                                && (i < informationAlarmList[ResourceLibraryFunctionLayer.SymbolAlt].GetLength(0))
                                && (i < informationAlarmList[ResourceLibraryFunctionLayer.SymbolAlc].GetLength(0)); i++)
            {
                List<string> alarm = new List<string>();

                alarm.Add(informationAlarmList[ResourceLibraryFunctionLayer.SymbolAlt][i]);//ALARMLIST_000

                alarm.Add(informationAlarmList[ResourceLibraryFunctionLayer.SymbolAlc][i]);//ALARMLOG_000

                // Requires each detail string to be at least 8 characters, the width produced in
                // GetAlarmList.
                alarm.Add(informationAlarmList[ResourceLibraryFunctionLayer.SymbolAla][i].Substring(0,4));//ALARMLIST_000
                alarm.Add(informationAlarmList[ResourceLibraryFunctionLayer.SymbolAla][i].Substring(4,4));//ALARMLIST_000

                //ドライブレコーダーの取得可否
                if (ProcessCheckAlarmStatusGetSituationRecord(idSequence, (UInt32)i).Status == StatusResultCheck.True)
                {
                    // Records beyond the occurrence data rows get an empty field instead of
                    // failing.
                    alarm.Add(i < messageResponseSupport.Count ? messageResponseSupport[i] : string.Empty);//属性中サポートID
                }
                else
                {
                    alarm.Add(string.Empty);
                }
                informationAlarm.Add(string.Join(ResourceLibraryFunctionLayer.StringComma, alarm));
            }

            return informationAlarm;
        }
        #endregion

        #region ### 外部装置受信
        /// <summary>
        /// マシンからのRegister受信
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void ReadingRegistersProgressEventHandler(object sender, ReadingRegistersProgressEventArgs e)
        {
            string idSequence = GetIdSequenceRoute(e.Route, this.identifierCommunication, e);
            // Retries the route lookup once when the first lookup returns no id.
            if (string.IsNullOrEmpty(idSequence))
            {
                idSequence = GetIdSequenceRoute(e.Route, this.identifierCommunication, e);
                
            }

            //送信元の情報シーケンスを取得
            InformationSequenceAlarmInformationControl informationSequence = this.GetInformationSequence<InformationSequenceAlarmInformationControl>(idSequence);
            if (informationSequence != null)
            {
                //モニターシーケンス要求対応
                bool isConversionTime = false;
                bool isUnitSeconds = false;
                // The inquiry state chains the reads: alarm list, then occurrence data, then
                // drive-recorder management, then the reply.
                if (informationSequence.StatusTargetInquiring == StatusTargetInquiring.AlarmList)
                {
                    
                    try
                    {
                        //発生時刻対応フラグ
                        isConversionTime = IsConversionTime(idSequence);
                        //時刻単位 秒
                        isUnitSeconds = IsUnitSeconds(informationSequence, idSequence, isConversionTime);
                    }
                    catch(FunctionProfile.MessageTriggerProcessingException ex)
                    {
                        ExchangeMessage(this, CreateErrorMessage(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ex));
                        return;
                    }

                    Dictionary<string, string[]> alarmList = null;
                    try
                    {
                        //マシンから取得の場合
                        alarmList = this.GetAlarmList(isConversionTime, isUnitSeconds);
                    }
                    catch (FunctionProfile.MessageTriggerProcessingException ex)
                    {
                        ExchangeMessage(this, CreateErrorMessage(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ex ));
                    }

                    //コマンド 取得 状態確認[リスト]
                    if (informationSequence.StatusProcessingSource == StatusProcessingSource.AlarmInformationAcquisition)
                    {
                        //コマンド 取得 状態確認[状況]
                        if (this.ProcessCheckAlarmStatusGetSituation(idSequence).Status == StatusResultCheck.True)
                        {
                            // Set before the read request, because the completion event routes on
                            // this state.
                            informationSequence.StatusTargetInquiring = StatusTargetInquiring.DataAlarmOccurred;

                            //マシン読込要求
                            try
                            {
                                this.VirtualSlaveMachine.ReadRegisters(this.GenerateInformationRouteCommunication(informationSequence), (uint)IdCategoryModbus.DataAlarmOccurrence, false);
                            }
                            catch (Exception ex)
                            {
                                this.ExchangeMessage(this, CreateErrorMessage(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, new FunctionProfile.MessageTriggerProcessingException(ex, (ushort)0xCC08, ResourceLibraryFunctionLayer.MessageRequestAlarm, new[] { this.VirtualSlaveMachine.AddressSlave.ToString(ResourceLibraryFunctionLayer.HexadecimalFormatString001) })));
                            }
                        }
                        else
                        {
                            //確認 ドライブレコーダー 状態
                            MessageExchangeEventArgs MessageRequestCheckEx = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.ActuatorMonitor.ToString(), idSequence, new[] { ResourceLibraryFunctionLayer.MessageRequestCheck, ResourceLibraryFunctionLayer.MessageRequestDriveRecorder, ResourceLibraryFunctionLayer.MessageRequestStatus });
                            ExchangeMessageHasResponseCheck(this, MessageRequestCheckEx, ResourceLibraryFunctionLayer.MessageResponseChecked);

                            //ドライブレコーダー取得フラグ属性本体へ要求
                            if (MessageRequestCheckEx.MessageResponse[(int)(Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0))] == ResourceLibraryFunctionLayer.MessageResponseTrue)
                            {
                                ExecuteStartAcquiringAllDriveRecorderManagementCategories(informationSequence);
                            }
                            else
                            {
                                //応答必須のレスポンスメッセージを返す
                                ExchangeMessageGotAlarmData(informationSequence, idSequence, alarmList);
                            }
                        }
                    }
                    else if (informationSequence.StatusProcessingSource == StatusProcessingSource.AlarmOccurrenceMonitoring)
                    {//アラームならば　、発生したメッセージー返信
                        //送信 監視 状態 通知
                        List<string> listMessageResponse = new List<string>(); listMessageResponse.Clear();
                        listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageRequestOccur);
                        listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageRequestAlarm);
                        listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageRequestData);
                        listMessageResponse.Add(this.alarmCurrentlyOccurring.ToString(ResourceLibraryFunctionLayer.HexadecimalFormatString003));
                        listMessageResponse.Add(ResourceLibraryFunctionLayer.MessageRequestAlarm);
                        //アラームリストから現在アラームコードと同じアラームコードを検索、
                        for (int i = 0; i < alarmList[ResourceLibraryFunctionLayer.SymbolAlc].GetLength(0); i++)
                        {
                            if (this.alarmCurrentlyOccurring.ToString(ResourceLibraryFunctionLayer.HexadecimalFormatString003) == alarmList[ResourceLibraryFunctionLayer.SymbolAlc][i])
                            {
                                listMessageResponse.Add(alarmList[ResourceLibraryFunctionLayer.SymbolAla][i].Substring(0,4));
                                listMessageResponse.Add(alarmList[ResourceLibraryFunctionLayer.SymbolAla][i].Substring(4, 4));
                                break;
                            }
                        }
                        this.ExchangeMessage(this, new MessageExchangeEventArgs(null, ResourceLibraryFunctionLayer.IdFunctionGui, idSequence, listMessageResponse.ToArray()));

                        //アラーム監視シーケンス再開
                        if (this.timerAlarmMonitor != null)
                        {
                            this.timerAlarmMonitor.Change(this.periodSynchronization, Timeout.Infinite);
                        }
                    }
                }
                else if (informationSequence.StatusTargetInquiring == StatusTargetInquiring.DataAlarmOccurred)
                {
                    //ドライブレコーダー取得フラグ初期化は操作関数もあるので、最新に保つためには、
                    ExecuteStartAcquiringAllDriveRecorderManagementCategories(informationSequence);
                }
                else if (informationSequence.StatusTargetInquiring == StatusTargetInquiring.DriveRecorderManagement)
                {
                    //ドライブレコーダー処理対応
                    //レジスタ情報リストを取得
                    uint nextInformationSaveDriveRecorder = this.GetValueRegister(
                                                              this.GetInformationsRegister(IdCategoryModbus.ListAlarm,
                                                                                           new[] { ResourceLibraryFunctionLayer.SymbolAlt },
                                                                                           ResourceLibraryFunctionLayer.MessageRequestAlarm),
                                                                                           this.VirtualSlaveMachine.AddressSlave,
                                                                                           (uint)IdCategoryModbus.ListAlarm,
                                                                                           ResourceLibraryFunctionLayer.SymbolAlt, 0,
                                                                                           ResourceLibraryFunctionLayer.MessageRequestAlarm).Value;
                    uint countDataDriveRecorder = this.GetValueRegister(
                                                           this.GetInformationsRegister(IdCategoryModbus.DriveRecorderManagement,
                                                                                           new[] { ResourceLibraryFunctionLayer.SymbolAltl },
                                                                                           ResourceLibraryFunctionLayer.MessageRequestAlarm),
                                                                                           this.VirtualSlaveMachine.AddressSlave,
                                                                                           (uint)IdCategoryModbus.DriveRecorderManagement,
                                                                                           ResourceLibraryFunctionLayer.SymbolAltl,
                                                                                           0,
                                                                                           ResourceLibraryFunctionLayer.MessageRequestAlarm).Value;
                    //データ個数と現在アラームの一致確認
                    if (nextInformationSaveDriveRecorder == countDataDriveRecorder)
                    {
                        //マシンから取得の場合
                        Dictionary<string, string[]> alarmList = null;
                        try
                        {
                            isConversionTime = IsConversionTime(idSequence);
                            isUnitSeconds = IsUnitSeconds(informationSequence, idSequence, isConversionTime);

                            alarmList = this.GetAlarmList(isConversionTime, isUnitSeconds);
                        }
                        catch (FunctionProfile.MessageTriggerProcessingException ex)
                        {
                            ExchangeMessage(this, CreateErrorMessage(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ex));
                        }

                        //応答必須のレスポンスメッセージを返す
                        ExchangeMessageGotAlarmData(informationSequence, idSequence, alarmList);
                    }
                    else
                    {
                        //取得完了後の状態なので、此処にこない設計、マシン情報取得されないエラーとして報告
                        this.ExchangeMessage(this, CreateErrorMessage(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, new FunctionProfile.MessageTriggerProcessingException((ushort)0xCC08, ResourceLibraryFunctionLayer.MessageRequestAlarm, new[] { this.VirtualSlaveMachine.AddressSlave.ToString(ResourceLibraryFunctionLayer.HexadecimalFormatString001) })));
                    }
                }



            }
        }

        /// <summary>
        /// マシンからのコマンド結果通知の受信
        /// restart
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void CommandResultNoticeEventHandler(object sender, ControlCommandReceivedEventArgs e)
        {
            string idSequence = GetIdSequenceRoute(e.Route, this.identifierCommunication, e);
            CommandResultNotice(idSequence);
        }
        /// <summary>
        /// マシンからのコマンド結果通知の受信
        /// restart
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void Command2ResultNoticeEventHandler(object sender, ControlCommand2ReceivedEventArgs e)
        {
            string idSequence = GetIdSequenceRoute(e.Route, this.identifierCommunication, e);
            CommandResultNotice(idSequence);
        }

        /// <summary>
        /// コマンド結果通知
        /// </summary>
        /// <param name="idSequence">シーケンス識別子</param>
        private void CommandResultNotice(string idSequence)
        {
            //送信元の情報シーケンスを取得
            InformationSequenceAlarmInformationControl informationSequence = this.GetInformationSequence<InformationSequenceAlarmInformationControl>(idSequence);
            if (informationSequence != null)
            {
                //　 アラーム消去
                if ((informationSequence.StatusProcessingSource == StatusProcessingSource.CurrentlyAlarmClear))
                {
                    //確認 ドライブレコーダー 状態
                    MessageExchangeEventArgs MessageRequestCheckEx = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.ActuatorMonitor.ToString(), idSequence, new[] { ResourceLibraryFunctionLayer.MessageRequestCheck, ResourceLibraryFunctionLayer.MessageRequestDriveRecorder, ResourceLibraryFunctionLayer.MessageRequestStatus });
                    ExchangeMessageHasResponseCheck(this, MessageRequestCheckEx, ResourceLibraryFunctionLayer.MessageResponseChecked);

                    //ドライブレコーダー取得フラグ属性本体へ要求
                    if (MessageRequestCheckEx.MessageResponse[(int)(Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0))] == ResourceLibraryFunctionLayer.MessageResponseTrue)
                    {
                        //ドライブレコーダー取得フラグ属性本体へ要求
                        try
                        {
                            MessageExchangeEventArgs MessageRequestClear = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.ActuatorMonitor.ToString(), idSequence, new[] { ResourceLibraryFunctionLayer.MessageRequestClear, ResourceLibraryFunctionLayer.MessageRequestDriveRecorder, ResourceLibraryFunctionLayer.MessageRequestData, ResourceLibraryFunctionLayer.MessageRequestLocal });
                            ExchangeMessageHasResponseCheck(this, MessageRequestClear, ResourceLibraryFunctionLayer.MessageResponseCleared);


                        }
                        catch
                        { }
                    }
                }

                //処理終了に設定
                RemoveInformationSequence(idSequence);

                //完了 アラームコード アラーム詳細
                ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, new[] { ResourceLibraryFunctionLayer.MessageRequestCleared, ResourceLibraryFunctionLayer.MessageRequestAlarm, ResourceLibraryFunctionLayer.MessageRequestData }));

            }
        }
        #endregion
        #endregion



    }
}
