using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

using FamDll;

using FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
	/// <summary>
	/// コントローラー監視(統括)クラス
	/// </summary>
	public partial class FunctionTopControllerMonitor : FunctionProfileSlaveMachine
	{
		/// <summary>
		/// インターフェース線の状態を読み出し要求のハンドラ
		/// </summary>
		/// <param name="idSequence">順序のID</param>
		private void GetIoDataPeriodicHandler( object idSequence )
		{
			// Runs on each tick of a one-shot timer; the sequence lookup returns null when no
			// matching sequence is active, in which case nothing is sent but the timer is still
			// re-armed below.
			var informationSequence = GetInformationSequenceStartProcessingTimerHandler<InformationSequenceTopControllerMonitor>(timerAcquisitionDataPeriodic, (string)idSequence);
			if( informationSequence != null ) {
				try {
					// A gateway and a controller body need different request forms for the line
					// states, so the slave machine type picks the sender.
					if( VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.Gateway ) {
						SendIoDataPeriodicGateway((string)idSequence, informationSequence);
					}
					else {
						// コントローラー
						SendIoDataPeriodicController((string)idSequence, informationSequence);
					}
				}
				catch( MessageTriggerProcessingException e ) {
					// A processing failure is reported to the caller and the timer reference is
					// dropped, so polling stops for good instead of repeating the same error every
					// period.
					ExchangeMessage(this, CreateErrorMessage(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, (string)idSequence, e));
					timerAcquisitionDataPeriodic = null;
				}
				catch( Exception e ) {
					// Any other failure is wrapped with a fixed error code and the function and
					// request names, and also stops polling.
					ExchangeMessage(this, CreateErrorMessage(e, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, (string)idSequence, ((ushort)0xCB03).ToString(Resource_fll.HexadecimalFormatString003), string.Empty, string.Join(Resource_fll.StringInputRangeJoin, IdFunction, Resource_fll.MessageRequestIo)));
					timerAcquisitionDataPeriodic = null;
				}
			}

			// The timer is one-shot (period -1) and is re-armed only after the work is done, so
			// ticks never overlap even when a request takes longer than the period.
			if( timerAcquisitionDataPeriodic != null ) {
				timerAcquisitionDataPeriodic.Change(periodSynchronizationDataInputOutput, -1);
			}
		}

		/// <summary>
		/// 制御装置の制御コマンドを要求したことの通知のイベントハンドラ
		/// </summary>
		/// <param name="sender">イベント送出元のオブジェクト</param>
		/// <param name="e">イベント可変引数</param>
		private void CommandResultNoticeEventHandler( object sender, ControlCommandReceivedEventArgs e )
		{
			// The route is expected to belong to this function's sequences; the null-forgiving
			// operator assumes a sequence ID is always found.
			var idSequence = GetIdSequenceRoute(e.Route, identifierCommunication, e)!;
			CommandResultNotice(idSequence);
		}
		private void Command2ResultNoticeEventHandler( object sender, ControlCommand2ReceivedEventArgs e )
		{
			var idSequence = GetIdSequenceRoute(e.Route, identifierCommunication, e)!;
			CommandResultNotice(idSequence);
		}
		/// <summary>
		/// Completion of a control command: the sequence is removed before the message is sent, so
		/// a repeated notice for the same ID finds nothing and sends nothing.
		/// </summary>
		private void CommandResultNotice( string idSequence )
		{
			var informationSequence = GetInformationSequence<InformationSequenceTopControllerMonitor>(idSequence);
			if( informationSequence != null ) {
				RemoveInformationSequence(idSequence);

				ExchangeMessage(this, new MessageExchangeEventArgs(
					informationSequence.InformationMessageCommunicationStart.IdTarget,
					informationSequence.InformationMessageCommunicationStart.IdFunction,
					idSequence,
					Resource_fll.MessageRequestSeted,
					Resource_fll.MessageRequestIo,
					Resource_fll.MessageRequestData));
			}
		}

		/// <summary>
		/// モジュールバスを使った通信の読み出し進捗通知のイベントハンドラ
		/// </summary>
		/// <param name="sender">イベント送出元のオブジェクト</param>
		/// <param name="e">イベント可変引数</param>
		private void ReadingRegistersProgressEventHandler( object sender, ReadingRegistersProgressEventArgs e )
		{
			var idSequence = GetIdSequenceRoute(e.Route, identifierCommunication, e)!;
			var informationSequence = GetInformationSequence<InformationSequenceTopControllerMonitor>(idSequence);
			if( informationSequence != null ) {
				// Allocation acquisition waits for two completions; whichever arrives first only
				// sets the flag, and the second one starts periodic acquisition.
				if( StatusProcessingSource.AcquisitionAllocationInformation == informationSequence.StatusProcessingSource ) {
					// 他の工程が完了した
					if( informationSequence.IsOtherProcessCompleted ) {
						// Periodic acquisition only begins while the polling timer still exists;
						// if it was dropped after an error, this sequence stays pending.
						if( timerAcquisitionDataPeriodic != null ) {
							//
							// データのインターフェース線の状態を定期的に発生取得するのを準備
							//
							var dicList = GetInformationSequence<InformationSequenceTopControllerMonitor>();
							var currentIdSequence = string.Empty;
							// If several sequences are in the preparing state, the last key found
							// wins.
							foreach( var key in dicList.Keys ) {
								if( dicList[key].StatusProcessingSource == StatusProcessingSource.PreparingAcquisitionControlDeviceCommunicationDataPeriodic ) {
									currentIdSequence = key;
								}
							}
							if( currentIdSequence != string.Empty ) {
								dicList[currentIdSequence].StatusProcessingSource = StatusProcessingSource.AcquisitionControlDeviceCommunicationDataPeriodic;

								//入力と出力で処理速度にばらつきがあるのを防止するため、作成した時点の時刻で更新
								dicList[currentIdSequence].TimeStampDataLastNoticeInput = DateTime.Now;
								dicList[currentIdSequence].TimeStampDataLastNoticeOutput = DateTime.Now;
								// The allocation sequence is finished once periodic acquisition
								// has taken over; only the periodic sequence stays registered.
								RemoveInformationSequence(idSequence);

								ExchangeMessage(this, new MessageExchangeEventArgs(
									informationSequence.InformationMessageCommunicationStart.IdTarget,
									informationSequence.InformationMessageCommunicationStart.IdFunction,
									idSequence,
									Resource_fll.MessageRequestStarted,
									Resource_fll.MessageRequestIo,
									Resource_fll.MessageRequestData));
							}
						}
					}
					// 存在する他の工程の完了待ち
					else {
						informationSequence.IsOtherProcessCompleted = true;
					}
				}
				// データの入力ポートの割り付け情報の取得
				else if( StatusProcessingSource.AcquisitionInputPortAllocationInformation == informationSequence.StatusProcessingSource ) {
					string[] informationAllocation = null!;
					try {
						// true selects input-port allocation; a null value means failure and the
						// attached exception details are rethrown as a processing error.
						var resultGetInformationSignalAllocation = GetInformationSignalAllocation(true);
						if( resultGetInformationSignalAllocation.Value == null ) {
							throw new MessageTriggerProcessingException(resultGetInformationSignalAllocation.Exception!.CodeDecision, resultGetInformationSignalAllocation.Exception.HistoryTargetProcess, resultGetInformationSignalAllocation.Exception.Details);
						}
						informationAllocation = resultGetInformationSignalAllocation.Value!;
						
						// スペシャルな入力信号データ
						if( signalsSelectableIo == null ) {
							signalsSelectableIo = GetSignalsSelectableIo();
						}
						var specialInputSignalData = new List<string>();
						specialInputSignalData.Clear();
						foreach( var item in signalsSelectableIo[0].SignalsInput ) {
							specialInputSignalData.Add(LowercaseFirstLetter(item.ToString()));
						}

						// Removed before reporting so that a late progress event for the same ID
						// is ignored.
						RemoveInformationSequence(idSequence);

						ExchangeMessage(this, new MessageExchangeEventArgs(
							informationSequence.InformationMessageCommunicationStart.IdTarget,
							informationSequence.InformationMessageCommunicationStart.IdFunction,
							idSequence,
							Resource_fll.MessageRequestGot,
							Resource_fll.MessageRequestIo,
							Resource_fll.MessageRequestAllocation,
							string.Join(Resource_fll.StringComma, informationAllocation),
							string.Join(Resource_fll.StringComma, specialInputSignalData)));
					}
					catch( MessageTriggerProcessingException remtpe ) {
						ExchangeMessage(this, CreateErrorMessage(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, remtpe));
					}
				}
				// データの出力ポートの割り付け情報の取得
				else if( StatusProcessingSource.AcquisitionOutputPortAllocationInformation == informationSequence.StatusProcessingSource ) {
					string[] informationAllocation = null!;
					try {
						// false selects output-port allocation; otherwise this mirrors the input
						// branch.
						var resultGetInformationSignalAllocation = GetInformationSignalAllocation(false);
						if( resultGetInformationSignalAllocation.Value == null ) {
							throw new MessageTriggerProcessingException(resultGetInformationSignalAllocation.Exception!.CodeDecision, resultGetInformationSignalAllocation.Exception.HistoryTargetProcess, resultGetInformationSignalAllocation.Exception.Details);
						}
						informationAllocation = resultGetInformationSignalAllocation.Value!;
						
						// スペシャルな出力信号データ
						if( signalsSelectableIo == null ) {
							signalsSelectableIo = GetSignalsSelectableIo();
						}
						var specialOutputSignalData = new List<string>();
						specialOutputSignalData.Clear();
						foreach( var item in signalsSelectableIo[0].SignalsOutput ) {
							specialOutputSignalData.Add(LowercaseFirstLetter(item.ToString()));
						}

						RemoveInformationSequence(idSequence);

						ExchangeMessage(this, new MessageExchangeEventArgs(
							informationSequence.InformationMessageCommunicationStart.IdTarget,
							informationSequence.InformationMessageCommunicationStart.IdFunction,
							idSequence,
							Resource_fll.MessageRequestGot,
							Resource_fll.MessageRequestIo,
							Resource_fll.MessageRequestAllocation,
							string.Join(Resource_fll.StringComma, informationAllocation),
							string.Join(Resource_fll.StringComma, specialOutputSignalData)));
					}
					catch( MessageTriggerProcessingException remtpe ) {
						ExchangeMessage(this, CreateErrorMessage(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, remtpe));
					}
				}
				// 割り付け信号
				else if( StatusProcessingSource.AllocationInformationSignal == informationSequence.StatusProcessingSource ) {
					// Every read response is counted; work continues only once responses match
					// requests, so a stray or duplicated reply cannot advance the transfer early.
					informationSequence.AddCountRecevedResponseReadRegistersAllocationSignal();
					if( informationSequence.IsCompletionReadRegistersAllocationSignal ) {
						//
						// ビット転送
						//
						var bitsSupportState = VirtualSlaveMachine.GetBits(13u, Resource_fll.BitSymbolParw);
						var bitsSupportSetting = VirtualSlaveMachine.GetBits(2u, Resource_fll.BitSymbolParw);
						if( bitsSupportState == null || bitsSupportState.GetLength(0) == 0 || bitsSupportState[0] == null ) {
							ExchangeMessage(this, CreateErrorMessage((Exception)null!, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ((ushort)0xC88C).ToString(Resource_fll.HexadecimalFormatString003), string.Empty, VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001), IdCategoryModbus.ControlIo.ToString(), Resource_fll.SymbolDrge, Resource_fll.BitSymbolParw));
							return;
						}
						if( bitsSupportSetting == null || bitsSupportSetting.GetLength(0) == 0 || bitsSupportSetting[0] == null ) {
							ExchangeMessage(this, CreateErrorMessage((Exception)null!, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ((ushort)0xC88C).ToString(Resource_fll.HexadecimalFormatString003), string.Empty, VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001), IdCategoryModbus.ControlIo.ToString(), Resource_fll.SymbolDsse, Resource_fll.BitSymbolParw));
							return;
						}
						else if( bitsSupportState[0]== false && bitsSupportSetting[0] == true ) {
							// The first ready result starts the transfer; a later ready result
							// after the transfer means the allocation has been applied.
							if( informationSequence.IsTransferBitAllocationSignal ) {
								RemoveInformationSequence(idSequence);

								// The flag is raised only while the completion message is handled,
								// so a reset requested from that handler is allowed, and it is
								// cleared right after.
								var taskCanExecuteSoftwareResetAuto = new System.Threading.Tasks.Task(() => {
									// ビット転送が完了してあるので、次のリセットは実行可能にする。(Gatewayの場合は必要、本体の場合は必要ないが次のコマンドで本体に送信されることがないため、リセットは更に重いので不要)
									canExecuteSoftwareResetAuto = true;

									ExchangeMessage(this, new MessageExchangeEventArgs(
										informationSequence.InformationMessageCommunicationStart.IdTarget,
										informationSequence.InformationMessageCommunicationStart.IdFunction,
										idSequence,
										Resource_fll.MessageRequestSeted,
										Resource_fll.MessageRequestIo,
										Resource_fll.MessageRequestAllocation));

									canExecuteSoftwareResetAuto = false;
								});
								taskCanExecuteSoftwareResetAuto.Start();
							}
							else {
								// Marked as transferred before the call so that the next ready
								// result is treated as completion, even if the call throws.
								informationSequence.ValidiateStatusTransferBitAllocationSignal();
								try {
									// Sets bit 13 of PARW; the completion event that follows
									// triggers a fresh allocation read.
									VirtualSlaveMachine.TransferBit(GenerateInformationRouteCommunication(informationSequence), Resource_fll.BitSymbolParw, 13u, 0, true, false);
								}
								catch( Exception ex ) {
									ExchangeMessage(this, CreateErrorMessage(ex, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ((ushort)0xCB64).ToString(Resource_fll.HexadecimalFormatString003), string.Empty, VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001), informationSequence.ValueSettingAllocationSignalError));
								}
							}
						}
						else {
							// Not yet ready: read the registers again and wait for the next
							// response.
							SendReadRegistersAllocationSignal(idSequence, informationSequence);
						}
					}
				}
			}
		}

		/// <summary>
		/// モジュールバスを使った通信の送信進捗通知のイベントハンドラ
		/// </summary>
		/// <param name="sender">イベント送出元のオブジェクト</param>
		/// <param name="e">イベント可変引数</param>
		private void TransmissionRegistersProgressEventHandler( object sender, TransmissionRegistersProgressEventArgs e )
		{
			// No progress arguments are passed here, unlike the reading handler.
			var idSequence = GetIdSequenceRoute(e.Route, identifierCommunication, null)!;
			var informationSequence = GetInformationSequence<InformationSequenceTopControllerMonitor>(idSequence);
			if( informationSequence != null ) {
				if( StatusProcessingSource.AllocationInformationSignal == informationSequence.StatusProcessingSource ) {
					// 割り付け情報を読み取りする準備ができた。
					SendReadRegistersAllocationSignal(idSequence, informationSequence);
				}
			}
		}

		/// <summary>
		/// コントローラー監視(統括)の順序の情報のクラス
		/// </summary>
		private class InformationSequenceTopControllerMonitor : InformationSequence
		{

			/// <summary>
			/// インターフェース線の状態監視のイベントの処理状況(初期値：何もしていない状態【FunctionTopControllerMonitor.StatusProcessingSource.None】)
			/// </summary>
			private StatusProcessingSource statusProcessingSource;
			/// <summary>
			/// インターフェース線の状態監視のイベントの処理状況の取得および入力
			/// </summary>
			public StatusProcessingSource StatusProcessingSource
			{
				get {
					return statusProcessingSource;
				}
				set {
					// Setting the status also updates the moving-control check: forced output and
					// signal allocation count as moving, None as active, and everything else as
					// inquiry.
					statusProcessingSource = value;
					if( StatusProcessingSource.ChangeOutputForced == statusProcessingSource ||
						StatusProcessingSource.AllocationInformationSignal == statusProcessingSource ) {
						StatusFunctionMovingControl = StatusFunctionCheck.Move;
					}
					else if( StatusProcessingSource.None == statusProcessingSource ) {
						StatusFunctionMovingControl = StatusFunctionCheck.Active;
					}
					else {
						StatusFunctionMovingControl = StatusFunctionCheck.Inquiry;
					}
				}
			}

			/// <summary>
			/// 直近のインターフェース線の状態の通知の日時(入力用)(初期値：決めなし【DateTime.MinValue】)
			/// </summary>
			private DateTime timeStampDataLastNoticeInput = DateTime.MinValue;
			/// <summary>
			/// 直近のインターフェース線の状態の通知の日時(入力用)の取得および入力
			/// </summary>
			public DateTime TimeStampDataLastNoticeInput
			{
				get {
					return timeStampDataLastNoticeInput;
				}
				set {
					timeStampDataLastNoticeInput = value;
				}
			}

			/// <summary>
			/// 直近のインターフェース線の状態の通知の日時(出力用)(初期値：決めなし【DateTime.MinValue】)
			/// </summary>
			private DateTime timeStampDataLastNoticeOutput = DateTime.MinValue;
			/// <summary>
			/// 直近のインターフェース線の状態の通知の日時(出力用)の取得および入力
			/// </summary>
			public DateTime TimeStampDataLastNoticeOutput
			{
				get {
					return timeStampDataLastNoticeOutput;
				}
				set {
					timeStampDataLastNoticeOutput = value;
				}
			}

			/// <summary>
			/// 特殊用途入力ポート対応ビットマスク(初期値：無し【0】)
			/// </summary>
			private int bitmaskSpecialInputPortSupport = 0;
			/// <summary>
			/// 特殊用途入力ポート対応ビットマスクの取得および入力
			/// </summary>
			public int BitmaskSpecialInputPortSupport
			{
				get {
					return bitmaskSpecialInputPortSupport;
				}
				set {
					bitmaskSpecialInputPortSupport = value;
				}
			}

			/// <summary>
			/// フィールドバスのインターフェース線のデータサイズ値(初期値：決めなし【0】)
			/// </summary>
			private int sizeFieldbusInputOutput = 0;
			/// <summary>
			/// フィールドバスのインターフェース線のデータサイズ値の取得および入力
			/// </summary>
			public int SizeFieldbusInputOutput
			{
				get {
					return sizeFieldbusInputOutput;
				}
				set {
					sizeFieldbusInputOutput = value;
				}
			}

			/// <summary>
			/// データモニター入力および出力の取得完了状態(初期値：未完了【false】)
			/// </summary>
			private bool isGotDataInputOutput = false;
			/// <summary>
			/// データモニター入力および出力の取得完了状態の取得および入力
			/// </summary>
			public bool IsGotDataInputOutput
			{
				get {
					return isGotDataInputOutput;
				}
				set {
					isGotDataInputOutput = value;
				}
			}

			/// <summary>
			/// 他の工程の完了状態(初期値：未完了【false】)
			/// </summary>
			private bool isOtherProcessCompleted = false;
			/// <summary>
			/// 他の工程の完了状態の取得および入力
			/// </summary>
			public bool IsOtherProcessCompleted
			{
				get {
					return isOtherProcessCompleted;
				}
				set {
					isOtherProcessCompleted = value;
				}
			}

			/// <summary>
			/// 軸接続情報一式(管理用)
			/// </summary>
			private Dictionary<byte, InformationDataNetworkAxisConnected> informationDataNetworkAxisConnected;
			/// <summary>
			/// 軸接続情報一式(管理用)の取得
			/// </summary>
			public Dictionary<byte, InformationDataNetworkAxisConnected> InformationDataNetworkAxisConnected => informationDataNetworkAxisConnected;

			/// <summary>
			/// データモニターで取得できる設置に命令している軸情報のリスト
			/// </summary>
			public List<NetworkDataMonitorRow> ListVariableRow { get; set; } = new();

			/// <summary>
			/// 読み出し要求の送信回数
			/// </summary>
			private int countSentReadRegistersAllocationSignal = 0;
			/// <summary>
			/// 読み出し応答の受信回数
			/// </summary>
			private int countRecevedResponseReadRegistersAllocationSignal = 0;

			/// <summary>
			/// 読み出し要求と、読み出し応答で食い違いがないかを判定する
			/// Ex) 余分な読み出し要求を取りこぼし、二度目の受け取りが帰ってくるのをブロックする場合がある
			/// </summary>
			public bool IsCompletionReadRegistersAllocationSignal => countSentReadRegistersAllocationSignal == countRecevedResponseReadRegistersAllocationSignal;

			/// <summary>
			/// ビット転送を実行した状態(初期値：実行していない状態)
			/// </summary>
			private bool isTransferBitAllocationSignal = false;
			/// <summary>
			/// ビット転送を実行した状態の取得
			/// </summary>
			public bool IsTransferBitAllocationSignal => isTransferBitAllocationSignal;

			/// <summary>
			/// 割り付け信号で設定中エラーを通知するための設定値(この値は内部でしか扱わない)
			/// </summary>
			private string valueSettingAllocationSignalError = string.Empty;
			/// <summary>
			/// 割り付け信号で設定中エラーを通知するための設定値の取得および入力
			/// </summary>
			public string ValueSettingAllocationSignalError
			{
				get {
					return valueSettingAllocationSignalError;
				}
				set {
					valueSettingAllocationSignalError = value;
				}
			}

			/// <summary>
			/// ユーザパラメータの情報一式
			/// </summary>
			private Dictionary<int, string> informationParameterUser;
			/// <summary>
			/// ユーザパラメータの情報一式の取得および入力
			/// </summary>
			public Dictionary<int, string> InformationParameterUser
			{
				get {
					return informationParameterUser;
				}
				set {
					informationParameterUser = value;
				}
			}

			/// <summary>
			/// オプションユニット数(初期値：存在しない状態)
			/// </summary>
			private int countOptionUnit = 0;
			/// <summary>
			/// オプションユニット数の取得および入力
			/// </summary>
			public int CountOptionUnit { get => countOptionUnit; set => countOptionUnit = value; }

			/// <summary>
			/// フィールドバスのヘッダーのワードサイズ値(初期値：決めなし)
			/// </summary>
			private int sizeWordFieldBusHeader = 0;
			/// <summary>
			/// フィールドバスのヘッダーのワードサイズ値の取得および入力
			/// </summary>
			public int SizeWordFieldBusHeader { get => sizeWordFieldBusHeader; set => sizeWordFieldBusHeader = value; }

			/// <summary>
			/// コンストラクタ
			/// </summary>
			/// <param name="idSequence">処理シーケンスの識別コード(管理用)</param>
			/// <param name="idTargetSource">相手先が送出した通信電文のID番号</param>
			/// <param name="idFunctionSource">相手先が送出したファンクションのID名</param>
			/// <param name="informationMessageTriggerProcessing">トリガーにしたメッセージを情報リストに詰める(管理用)</param>
			public InformationSequenceTopControllerMonitor(string idSequence, ushort? idTargetSource, string idFunctionSource, List<InformationMessageTriggerProcessing> informationMessageTriggerProcessing) : base(idSequence, idTargetSource, idFunctionSource, informationMessageTriggerProcessing)
			{
				//
				// 動的にシステムコンフィグレーションを構築する
				//
				informationDataNetworkAxisConnected = new Dictionary<byte, InformationDataNetworkAxisConnected>();
				// Each sequence starts with an empty axis table that is filled as the
				// configuration is built.
				informationDataNetworkAxisConnected.Clear();
			}

			public void AddCountSentReadRegistersAllocationSignal() => countSentReadRegistersAllocationSignal++;

			public void AddCountRecevedResponseReadRegistersAllocationSignal() => countRecevedResponseReadRegistersAllocationSignal++;

			public void ValidiateStatusTransferBitAllocationSignal() => isTransferBitAllocationSignal = true;
		}

		/// <summary>
		/// 軸接続情報(管理用)のクラス
		/// </summary>
		private class InformationDataNetworkAxisConnected
		{
			/// <summary>
			/// 有効な軸(管理用)
			/// </summary>
			private bool isValidAxis;
			/// <summary>
			/// 配置型(割り付け情報のサイズ情報の取得)
			/// </summary>
			private int sizeArea;
			/// <summary>
			/// 配置型(割り付け情報のサイズ情報の取得)を取得します。
			/// </summary>
			public int SizeArea => sizeArea;

			/// <summary>
			/// Fixed at construction; neither value changes afterwards.
			/// </summary>
			public bool IsValidAxis => isValidAxis;

			/// <summary>
			/// インスタンスを生成する
			/// </summary>
			public InformationDataNetworkAxisConnected(bool isValidAxis, int sizeArea)
			{
				this.isValidAxis = isValidAxis;
				this.sizeArea = sizeArea;
			}
		}

		/// <summary>
		/// 処理例外のメッセージの詳細の要素位置
		/// </summary>
		private enum IndexDetailMessageTriggerProcessingException
		{
			/// <summary>
			/// メッセージ(初期値：0)
			/// </summary>
			Message = 0,
			/// <summary>
			/// スタックトレース(初期値：1)
			/// </summary>
			StackTrace = 1,
		}

		/// <summary>
		/// データ(型アイテム)の要素位置
		/// </summary>
		private enum IndexAttributeDataPosition
		{
			/// <summary>
			/// タイプのアイテム(Bit、Byte、WordそれぞれのItemに設定で使用)(初期値：0)
			/// </summary>
			TypeItem = 0,
			/// <summary>
			/// データ種別(初期値：1)
			/// </summary>
			IdTypeData = 1,
			/// <summary>
			/// データ化ビットデータ数(初期値：2)
			/// </summary>
			ValueCanInput = 2,
			/// <summary>
			/// データ化ビットデータ数(EC16[word]で使用)(初期値：3)
			/// </summary>
			ValueCanInputEc16word = 3,
		}

		/// <summary>
		/// モジュールバス通信制御部(装置毎の通信部表現)のチャンネルレジスタ種別名(旧来版)
		/// </summary>
		private enum SymbolRegisterTypeControlChannelModuleBusOld
		{
			/// <summary>
			/// レジスタ番地0(初期値：0)
			/// </summary>
			A0ty,
			/// <summary>
			/// レジスタ番地1(初期値：1)
			/// </summary>
			A1ty,
			/// <summary>
			/// レジスタ番地2(初期値：2)
			/// </summary>
			A2ty,
			/// <summary>
			/// レジスタ番地3(初期値：3)
			/// </summary>
			A3ty,
			/// <summary>
			/// レジスタ番地4(初期値：4)
			/// </summary>
			A4ty,
			/// <summary>
			/// レジスタ番地5(初期値：5)
			/// </summary>
			A5ty,
			/// <summary>
			/// レジスタ番地6(初期値：6)
			/// </summary>
			A6ty,
			/// <summary>
			/// レジスタ番地7(初期値：7)
			/// </summary>
			A7ty,
			/// <summary>
			/// レジスタ番地8(初期値：8)
			/// </summary>
			A8ty,
			/// <summary>
			/// レジスタ番地9(初期値：9)
			/// </summary>
			A9ty,
			/// <summary>
			/// レジスタ番地10(初期値：10)
			/// </summary>
			A10ty,
			/// <summary>
			/// レジスタ番地11(初期値：11)
			/// </summary>
			A11ty,
			/// <summary>
			/// レジスタ番地12(初期値：12)
			/// </summary>
			A12ty,
			/// <summary>
			/// レジスタ番地13(初期値：13)
			/// </summary>
			A13ty,
			/// <summary>
			/// レジスタ番地14(初期値：14)
			/// </summary>
			A14ty,
			/// <summary>
			/// レジスタ番地15(初期値：15)
			/// </summary>
			A15ty,
		}

		/// <summary>
		/// モジュールバス通信制御部(装置毎の通信部表現)のチャンネルレジスタ種別名
		/// </summary>
		private enum SymbolRegisterTypeControlChannelModuleBus
		{
			/// <summary>
			/// レジスタ番地0(初期値：0)
			/// </summary>
			At00,
			/// <summary>
			/// レジスタ番地1(初期値：1)
			/// </summary>
			At01,
			/// <summary>
			/// レジスタ番地2(初期値：2)
			/// </summary>
			At02,
			/// <summary>
			/// レジスタ番地3(初期値：3)
			/// </summary>
			At03,
			/// <summary>
			/// レジスタ番地4(初期値：4)
			/// </summary>
			At04,
			/// <summary>
			/// レジスタ番地5(初期値：5)
			/// </summary>
			At05,
			/// <summary>
			/// レジスタ番地6(初期値：6)
			/// </summary>
			At06,
			/// <summary>
			/// レジスタ番地7(初期値：7)
			/// </summary>
			At07,
			/// <summary>
			/// レジスタ番地8(初期値：8)
			/// </summary>
			At08,
			/// <summary>
			/// レジスタ番地9(初期値：9)
			/// </summary>
			At09,
			/// <summary>
			/// レジスタ番地10(初期値：10)
			/// </summary>
			At0a,
			/// <summary>
			/// レジスタ番地11(初期値：11)
			/// </summary>
			At0b,
			/// <summary>
			/// レジスタ番地12(初期値：12)
			/// </summary>
			At0c,
			/// <summary>
			/// レジスタ番地13(初期値：13)
			/// </summary>
			At0d,
			/// <summary>
			/// レジスタ番地14(初期値：14)
			/// </summary>
			At0e,
			/// <summary>
			/// レジスタ番地15(初期値：15)
			/// </summary>
			At0f,
		}

		/// <summary>
		/// フィールドバスのインターフェース線の大きさ
		/// </summary>
		private enum SizeFieldbusInputOutput
		{
			/// <summary>
			/// 伝送速度ファクタ1倍指定
			/// </summary>
			SettingOneTimes = 48,
			/// <summary>
			/// 伝送速度ファクタ4倍指定
			/// </summary>
			SettingFourTimes = 144,
			/// <summary>
			/// 伝送速度ファクタ8倍指定
			/// </summary>
			SettingEightTimes = (SettingFourTimes + 128),
		}

		/// <summary>
		/// スペシャルな入力信号
		/// </summary>
		private enum NamesInputSpecialSignal
		{
			/// <summary>
			/// リミットセンサ
			/// </summary>
			LimitSenser = 0,
			/// <summary>
			/// 近傍センサ
			/// </summary>
			CreepSensor = 1,
			/// <summary>
			/// 動作原点センサ
			/// </summary>
			OverRunSensor = 2,
			/// <summary>
			/// 原点確認センサ
			/// </summary>
			HomeCheckSensor = 3,
			/// <summary>
			/// ベルト外れセンサ
			/// </summary>
			BeltDisconnectionSensor = 4,
			/// <summary>
			/// ENABLE スイッチ(ティーチングボックス)
			/// </summary>
			EnableSwitch = 7,
			/// <summary>
			/// MODE スイッチ(ティーチングボックス)
			/// </summary>
			ModeSwitch = 8,
			/// <summary>
			/// ポートスイッチ(ティーチングボックス)
			/// </summary>
			PortSwitch = 9,
			/// <summary>
			/// ファンエラー
			/// </summary>
			FanError = 10,
			/// <summary>
			/// ゲートウェイ遮断センサ
			/// </summary>
			GatewayShutdown = 11,
			/// <summary>
			/// PPシグナル
			/// </summary>
			PpSignal = 12,
			/// <summary>
			/// モニタSWJOG＋ 常時OFF
			/// </summary>
			MonitorSwitchJogPlus = 13,
			/// <summary>
			/// NPシグナル
			/// </summary>
			NpSignal = 14,
			/// <summary>
			/// モニタSWJOG－ 常時OFF
			/// </summary>
			MonitorSwitchJogMinus = 15,
		}

		/// <summary>
		/// 切替可能なフィールドバスのフォーマット
		/// </summary>
		private enum FormatFieldBusInputOutput
		{
			/// <summary>
			/// 無効なスワップ
			/// </summary>
			InvalidSwap = 0,
			/// <summary>
			/// 有効なスワップ(バイトデータ言語変換)
			/// </summary>
			ValidSwapByte = 1,
			/// <summary>
			/// 有効なスワップ(ワードデータ言語変換)
			/// </summary>
			ValidSwapWord = 2,
			/// <summary>
			/// 有効なスワップ(バイトデータ言語変換、ワードデータ言語変換)
			/// </summary>
			ValidSwapByteWord = 3,
		}

		/// <summary>
		/// 伝送速度ファクタ設定のフィールドバスの通信速度値
		/// </summary>
		private enum SettingFieldbusCommunicationSpeed
		{
			/// <summary>
			/// 伝送速度ファクタ1倍指定
			/// </summary>
			SettingOneTimes = 0,
			/// <summary>
			/// 伝送速度ファクタ4倍指定
			/// </summary>
			SettingFourTimes = 2,
			/// <summary>
			/// 伝送速度ファクタ8倍指定
			/// </summary>
			SettingEightTimes = 3,
		}

		/// <summary>
		/// 数値ファクタ対応桁小数位置のゾーンのロード値
		/// ※10^(2-整数部桁数)
		/// </summary>
		private enum DigitDecimalPlaceZoneLoad
		{
			/// <summary>
			/// データのロードビット数1000(符号付き2byte[short]向け)
			/// </summary>
			ValueBitsUnl0 = 2,
			/// <summary>
			/// データのロードビット数100(符号付き1byte[sbyte]向け)
			/// </summary>
			ValueBitsUnl1 = 1,
			/// <summary>
			/// データのロードビット数-1
			/// </summary>
			ValueBitsUnl2 = 0,
			/// <summary>
			/// データのロードビット数-10
			/// </summary>
			ValueBitsUnl3 = -1,
		}

		/// <summary>
		/// インターフェース線の状態監視のイベントの処理状況
		/// </summary>
		private enum StatusProcessingSource
		{
			/// <summary>
			/// 何もしていない状態(初期値：0)
			/// </summary>
			None,
			/// <summary>
			/// 制御装置の通信データを定期的に取得
			/// </summary>
			AcquisitionControlDeviceCommunicationDataPeriodic,
			/// <summary>
			/// 制御装置の通信データを定期的に取得する準備
			/// </summary>
			PreparingAcquisitionControlDeviceCommunicationDataPeriodic,
			// 割り付け情報の取得
			AcquisitionAllocationInformation,
			// データの入力ポートの割り付け情報の取得
			AcquisitionInputPortAllocationInformation,
			// データの出力ポートの割り付け情報の取得
			AcquisitionOutputPortAllocationInformation,
			// 出力変化強制
			ChangeOutputForced,
			// 割り付け信号
			AllocationInformationSignal,
		}
	}
}
