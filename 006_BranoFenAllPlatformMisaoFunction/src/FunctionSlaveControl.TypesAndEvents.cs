using System;
using System.Collections.Generic;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using Properties = FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary {
	/// <summary>
	///  機能スレーブ機器取り扱い(モニタ系)のクラスです。
	/// </summary>
	/// <remarks>
	///	クラスの説明
	///		スレーブ機器に対して、モニタ系の処理を取り扱います。
	/// <br />
	///	[スレーブ機器関連]：
	/// <br />
	///	・スレーブ機器モニタ系を取り扱う機能を処理します。
	/// <br />
	///	・逐次にスレーブ機器モニタ系の情報取り込んで適用します。
	///	<para />
	///	使用例
	///	<code>
	///		class AccessClass {
	///			/// &lt;summary />
	///			/// 機能プロファイルクラスの変数
	///			/// &lt;/summary />
	///			private FunctionProfile modeFunctionProfile = new FunctionSlaveControl();
	///		}
	///	</code>
	/// </remarks>
	public partial class FunctionSlaveControl : FunctionProfileSlaveMachine {
		/// <summary>
		/// Event handler for reading register progress event args.
		/// </summary>
		/// <param name="sender">Sender object.</param>
		/// <param name="e">Event args.</param>
		private void ReadingRegistersProgressEventHandler(object sender, ReadingRegistersProgressEventArgs e) {
			string idSequenceRoute = GetIdSequenceRoute((List<object>)e.Route, identifierCommunication, e);
			if (string.Empty != idSequenceRoute) {
				InformationSequenceSlaveControl informationSequenceSlaveControl = GetInformationSequence<InformationSequenceSlaveControl>(idSequenceRoute);
				if (null != informationSequenceSlaveControl) {
					try {
						// Gateway reads form a chain of states: extension register, then gateway
						// status, then hardware monitor, then either the individual identification
						// read or the final notice. The state is advanced before each read, so the
						// next event continues from the new state.
						if ((StatusProcessingSource.ReadingRegisterExtensionGateway == informationSequenceSlaveControl.StatusProcessingSource) || (StatusProcessingSource.ReadingMonitorStatusGateway == informationSequenceSlaveControl.StatusProcessingSource)) {
							IdCategoryModbus idCategoryModbusMonitorUnitSlaveMachine = IdCategoryModbus.Undefine;
							if (StatusProcessingSource.ReadingRegisterExtensionGateway == informationSequenceSlaveControl.StatusProcessingSource) {
								informationSequenceSlaveControl.StatusProcessingSource = StatusProcessingSource.ReadingMonitorStatusGateway;
								// The newer gateway-status category is preferred, and the old one
								// is the fallback when the newer is not defined.
								if (CheckExistenceIdCategory(IdCategoryModbus.MonitorStatusGateway)) {
									idCategoryModbusMonitorUnitSlaveMachine = IdCategoryModbus.MonitorStatusGateway;
								} else {
									idCategoryModbusMonitorUnitSlaveMachine = IdCategoryModbus.MonitorStatusGatewayOld;
								}
							} else {
								informationSequenceSlaveControl.StatusProcessingSource = StatusProcessingSource.ReadingMonitorHardware;
								// When the hardware-monitor category is missing, the id stays
								// Undefine and the chain skips directly to identification or the
								// notice.
								if (CheckExistenceIdCategory(IdCategoryModbus.MonitorSystemHardware)) {
									idCategoryModbusMonitorUnitSlaveMachine = IdCategoryModbus.MonitorSystemHardware;
								}
							}
							// Undefine is expected to be the enum's default value; this test is
							// what tells the "no further register read" case apart.
							if (default(IdCategoryModbus) != idCategoryModbusMonitorUnitSlaveMachine) {
								try {
									VirtualSlaveMachine.ReadRegisters(GenerateInformationRouteCommunication(informationSequenceSlaveControl), (uint)idCategoryModbusMonitorUnitSlaveMachine);
								} catch (Exception exceptionReadRegister) {
									ExchangeMessage(this, CreateErrorMessage(exceptionReadRegister, informationSequenceSlaveControl.InformationMessageCommunicationStart.IdTarget, informationSequenceSlaveControl.InformationMessageCommunicationStart.IdFunction, idSequenceRoute, ((ushort)0xC892).ToString(Properties.Resource_fll.HexadecimalFormatString003), string.Empty, VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001)));
								}
							} else {
								bool isSupportIndividualIdentificationActuatorRecognition = false;
								// A failed support query is treated as "not supported", so data is
								// still reported without the identification step.
								try {
									isSupportIndividualIdentificationActuatorRecognition = GetSupportFunctionStatus(idSequenceRoute, ObjectSupport.IndividualIdentificationActuatorRecognition);
								} catch {
								}
								if (true == isSupportIndividualIdentificationActuatorRecognition) {
									// The sequence stays registered here;
									// EncoderAregParameterControlResultNoticeEventHandler removes
									// it when the Areg result arrives.
									informationSequenceSlaveControl.StatusProcessingSource = StatusProcessingSource.ReadingInformationIndividualIdentificationAreg;
									VirtualSlaveMachine.ReadEncoderAreg(GenerateInformationRouteCommunication(informationSequenceSlaveControl), AreaInformationActuatorAreg.IndividualIdentification);
								} else {
									NoticeMessageGotSlaveMachineData(idSequenceRoute, informationSequenceSlaveControl);
								}
							}
						} else if (StatusProcessingSource.ReadingMonitorController == informationSequenceSlaveControl.StatusProcessingSource) {
							// Controller reads take two steps, monitor then system registers. The
							// state changes first, so the system-read event ends in the notice
							// branch.
							informationSequenceSlaveControl.StatusProcessingSource = StatusProcessingSource.ReadingSystemrController;
							try {
								VirtualSlaveMachine.ReadRegisters(GenerateInformationRouteCommunication(informationSequenceSlaveControl), (uint)IdCategoryModbus.System);
							} catch (Exception exceptionReadRegister) {
								ExchangeMessage(this, CreateErrorMessage(exceptionReadRegister, informationSequenceSlaveControl.InformationMessageCommunicationStart.IdTarget, informationSequenceSlaveControl.InformationMessageCommunicationStart.IdFunction, idSequenceRoute, ((ushort)0xC892).ToString(Properties.Resource_fll.HexadecimalFormatString003), informationSequenceSlaveControl.TargetProcessing, VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001)));
							}
						} else if ((StatusProcessingSource.ReadingMonitorHardware == informationSequenceSlaveControl.StatusProcessingSource) || (StatusProcessingSource.ReadingSystemrController == informationSequenceSlaveControl.StatusProcessingSource)) {
							NoticeMessageGotSlaveMachineData(idSequenceRoute, informationSequenceSlaveControl);
						} else if (StatusProcessingSource.GettingDateTime == informationSequenceSlaveControl.StatusProcessingSource) {
						// Gateways that have only the old unit-monitor category need a second read
						// of the old clock category. The source is switched before the read, so
						// the next progress event for this route takes the else branch and reports
						// the time.
						if (informationSequenceSlaveControl.IdCategoryInformationTimeGettingSource == IdCategoryModbus.MonitorUnitGatewayOld) {
							informationSequenceSlaveControl.IdCategoryInformationTimeGettingSource = IdCategoryModbus.DataClockOld;
							try  {
								VirtualSlaveMachine.ReadRegisters(GenerateInformationRouteCommunication(informationSequenceSlaveControl), (uint)informationSequenceSlaveControl.IdCategoryInformationTimeGettingSource);
							} catch (Exception exceptionReadRegister) {
								ExchangeMessage(this, CreateErrorMessage(exceptionReadRegister, informationSequenceSlaveControl.InformationMessageCommunicationStart.IdTarget, informationSequenceSlaveControl.InformationMessageCommunicationStart.IdFunction, idSequenceRoute, ((ushort)0xC890).ToString(Properties.Resource_fll.HexadecimalFormatString003), informationSequenceSlaveControl.TargetProcessing, VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001)));
							}
						} else {
							// The sequence is removed before the reply is built, so a later event
							// with the same route finds no sequence and is ignored.
							RemoveInformationSequence(idSequenceRoute);
							List<string> listMessage = new List<string>();
							listMessage.Clear();
							listMessage.Add(Properties.Resource_fll.MessageRequestGot);
							listMessage.Add(Properties.Resource_fll.MessageRequestTime);
							listMessage.Add(Properties.Resource_fll.MessageRequestData);
							listMessage.AddRange(GetInformationTime(informationSequenceSlaveControl, idSequenceRoute));
							ExchangeMessage(this, new MessageExchangeEventArgs(informationSequenceSlaveControl.InformationMessageCommunicationStart.IdTarget, informationSequenceSlaveControl.InformationMessageCommunicationStart.IdFunction, idSequenceRoute, listMessage.ToArray()));
						}
					} else if (StatusProcessingSource.GettingAxisIndex == informationSequenceSlaveControl.StatusProcessingSource) {
							RemoveInformationSequence(idSequenceRoute);
							// Only the axis-number symbol is read from the System category. Its
							// value is narrowed to ushort and sent in hexadecimal format.
							Dictionary<string, ValueRegister[]> informationsRegister = GetInformationsRegister(IdCategoryModbus.System, new string[]{Properties.Resource_fll.SymbolAxno}, informationSequenceSlaveControl.TargetProcessing);
							ushort axisIndex = (ushort)GetValueRegister(informationsRegister, VirtualSlaveMachine.AddressSlave, (uint)IdCategoryModbus.System, Properties.Resource_fll.SymbolAxno, 0, informationSequenceSlaveControl.TargetProcessing).Value;
							ExchangeMessage(this, new MessageExchangeEventArgs(informationSequenceSlaveControl.InformationMessageCommunicationStart.IdTarget, informationSequenceSlaveControl.InformationMessageCommunicationStart.IdFunction, idSequenceRoute, new string[]{Properties.Resource_fll.MessageRequestGot, Properties.Resource_fll.MessageRequestAxisNumber, Properties.Resource_fll.MessageRequestData, axisIndex.ToString(Properties.Resource_fll.HexadecimalFormatString001)}));
						} else if (StatusProcessingSource.SendingSetTime == informationSequenceSlaveControl.StatusProcessingSource) {
							// Same two-step read as for getting the time. The sequence is removed
							// only after the old clock data has arrived, or at once when the newer
							// category was used.
							if (informationSequenceSlaveControl.IdCategoryInformationTimeGettingSource == IdCategoryModbus.MonitorUnitGatewayOld) {
								informationSequenceSlaveControl.IdCategoryInformationTimeGettingSource = IdCategoryModbus.DataClockOld;
								try  {
									VirtualSlaveMachine.ReadRegisters(GenerateInformationRouteCommunication(informationSequenceSlaveControl), (uint)informationSequenceSlaveControl.IdCategoryInformationTimeGettingSource);
								} catch (Exception exceptionReadRegister) {
									ExchangeMessage(this, CreateErrorMessage(exceptionReadRegister, informationSequenceSlaveControl.InformationMessageCommunicationStart.IdTarget, informationSequenceSlaveControl.InformationMessageCommunicationStart.IdFunction, idSequenceRoute, ((ushort)0xC890).ToString(Properties.Resource_fll.HexadecimalFormatString003), informationSequenceSlaveControl.TargetProcessing, VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001)));
								}
							} else {
								RemoveInformationSequence(idSequenceRoute);
								ExchangeMessage(this, new MessageExchangeEventArgs(informationSequenceSlaveControl.InformationMessageCommunicationStart.IdTarget, informationSequenceSlaveControl.InformationMessageCommunicationStart.IdFunction, idSequenceRoute, new string[]{Properties.Resource_fll.MessageResponseSeted, Properties.Resource_fll.MessageResponseTime, Properties.Resource_fll.MessageResponseData}));
							}
						} else if (StatusProcessingSource.ReadingRegistersMonitorAllAxis == informationSequenceSlaveControl.StatusProcessingSource) {
							List<string> listMessage = new List<string>();
							listMessage.Clear();
							listMessage.Add(Properties.Resource_fll.MessageResponseGot);
							listMessage.Add(Properties.Resource_fll.MessageResponseDriverStatus);
							listMessage.Add(Properties.Resource_fll.MessageResponseData);
							// The driver status is taken from the sequence's own AddressSlave
							// rather than VirtualSlaveMachine.AddressSlave.
							RemoveInformationSequence(idSequenceRoute);
							listMessage.AddRange(GetDriverStatusData(informationSequenceSlaveControl.AddressSlave));
							ExchangeMessage(this, new MessageExchangeEventArgs(informationSequenceSlaveControl.InformationMessageCommunicationStart.IdTarget, informationSequenceSlaveControl.InformationMessageCommunicationStart.IdFunction, idSequenceRoute, listMessage.ToArray()));										
						}
					} catch (MessageTriggerProcessingException messageTriggerProcessingException) {
						ExchangeMessage(this, CreateErrorMessage(informationSequenceSlaveControl.InformationMessageCommunicationStart.IdTarget, informationSequenceSlaveControl.InformationMessageCommunicationStart.IdFunction, idSequenceRoute, messageTriggerProcessingException));
					}
				}
			}
		}

		/// <summary>
		/// Handles the transmission registers progress event.
		/// </summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">The event arguments.</param>
		private void TransmissionRegistersProgressEventHandler(object sender, TransmissionRegistersProgressEventArgs e) {
			string idSequenceRoute = GetIdSequenceRoute((List<object>)e.Route, identifierCommunication, e);
			if (string.Empty != idSequenceRoute) {
				InformationSequenceSlaveControl informationSequenceSlaveControl = GetInformationSequence<InformationSequenceSlaveControl>(idSequenceRoute);
				if (null != informationSequenceSlaveControl) {
					if ((StatusProcessingSource.SendingSetTime == informationSequenceSlaveControl.StatusProcessingSource) || (StatusProcessingSource.Synchronizing == informationSequenceSlaveControl.StatusProcessingSource)) {
						List<string> listAddressSlaveConnected = GetListAddressSlaveConnected(idSequenceRoute);
						// The loop walks a copy so that addresses can be removed from
						// listAddressSlaveConnected without changing the collection being
						// enumerated.
						List<string> listAddressSlaveDelete = new List<string>(listAddressSlaveConnected);
						foreach (string wk in listAddressSlaveDelete) {
							// Only connected addresses up to 0x10 get a per-unit time request; for
							// example "0A" (10) is kept and "11" (17) is dropped. Parsing is
							// hexadecimal, so a string that is not hex or exceeds 0xFF throws
							// here.
							if (16 < byte.Parse(wk, System.Globalization.NumberStyles.HexNumber)) {
								listAddressSlaveConnected.Remove(wk);
							}
						}
						// With no unit left after filtering, set-time goes straight to reading the
						// gateway clock, and synchronisation finishes at once with its response.
						if (0 == listAddressSlaveConnected.Count) {
							if (StatusProcessingSource.SendingSetTime == informationSequenceSlaveControl.StatusProcessingSource) {
								if (CheckExistenceIdCategory(IdCategoryModbus.MonitorUnitGateway)) {
									informationSequenceSlaveControl.IdCategoryInformationTimeGettingSource = IdCategoryModbus.MonitorUnitGateway;
								} else {
									informationSequenceSlaveControl.IdCategoryInformationTimeGettingSource = IdCategoryModbus.MonitorUnitGatewayOld;
								}
								try  {
									VirtualSlaveMachine.ReadRegisters(GenerateInformationRouteCommunication(informationSequenceSlaveControl), (uint)informationSequenceSlaveControl.IdCategoryInformationTimeGettingSource);
								} catch (Exception exceptionReadRegister) {
									ExchangeMessage(this, CreateErrorMessage(exceptionReadRegister, informationSequenceSlaveControl.InformationMessageCommunicationStart.IdTarget, informationSequenceSlaveControl.InformationMessageCommunicationStart.IdFunction, idSequenceRoute, ((ushort)0xC890).ToString(Properties.Resource_fll.HexadecimalFormatString003), string.Empty, VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001)));
								}
							} else if (StatusProcessingSource.Synchronizing == informationSequenceSlaveControl.StatusProcessingSource) {
								RemoveInformationSequence(idSequenceRoute);
								ExchangeMessage(this, new MessageExchangeEventArgs(informationSequenceSlaveControl.InformationMessageCommunicationStart.IdTarget, informationSequenceSlaveControl.InformationMessageCommunicationStart.IdFunction, idSequenceRoute, new string[]{Properties.Resource_fll.MessageResponseSynchronized, Properties.Resource_fll.MessageResponseTime, Properties.Resource_fll.MessageResponseData}));
							}
						} else {
							// One progress slot is created per remaining address, so the count
							// must equal the number of requests sent in the loop below.
							informationSequenceSlaveControl.ControlProcessProgressGetTimeData = new ControlProcessProgress(listAddressSlaveConnected.Count);
							foreach (string address in listAddressSlaveConnected) {
								// The slave address doubles as the target id of the per-unit
								// message, so each reply is routed back through ExecuteGotTimeData
								// for that unit.
								byte messageNumberSycn = byte.Parse(address, System.Globalization.NumberStyles.HexNumber);
								InformationMessageCommunication informationMessageCommunication = new InformationMessageCommunication((ushort)messageNumberSycn, IdFunctionFunctionLayer.SlaveMachineControl.ToString(), new List<InformationMessageTriggerProcessing>());
								AddTriggerProcessingInformationMessageCommunication(informationMessageCommunication, Properties.Resource_fll.MessageRequestGot, Properties.Resource_fll.MessageRequestTime, Properties.Resource_fll.MessageRequestData, null, ExecuteGotTimeData);
								informationSequenceSlaveControl.AddInformationMessageCommunication(informationMessageCommunication);
								MessageExchangeEventArgs messageExchangeEventArgs = new MessageExchangeEventArgs((ushort)messageNumberSycn, IdFunctionFunctionLayer.SlaveMachineControl.ToString(), idSequenceRoute, new string[]{Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestTime, Properties.Resource_fll.MessageRequestData, true.ToString().ToLower()});
								ExchangeMessageHasResponseCheck(this, messageExchangeEventArgs, Properties.Resource_fll.MessageResponseProcessing);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Handles the encoder Areg parameter control result notice event.
		/// </summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">The event arguments.</param>
		private void EncoderAregParameterControlResultNoticeEventHandler(object sender, EncoderAregParameterControlReceivedEventArgs e) {
			// Unlike the other handlers, an empty route id is not checked here; it goes straight
			// to the sequence lookup.
			string idSequenceRoute = GetIdSequenceRoute((List<object>)e.Route, identifierCommunication, e);
			InformationSequenceSlaveControl informationSequenceSlaveControl = GetInformationSequence<InformationSequenceSlaveControl>(idSequenceRoute);
			// Only an identification read started by the gateway chain completes a sequence here.
			// Other Areg results for the same route are ignored.
			if ((null != informationSequenceSlaveControl) && (StatusProcessingSource.ReadingInformationIndividualIdentificationAreg == informationSequenceSlaveControl.StatusProcessingSource)) {
				RemoveInformationSequence(idSequenceRoute);
				NoticeMessageGotSlaveMachineData(idSequenceRoute, informationSequenceSlaveControl);
			}
		}

		/// <summary>
		/// Codes from 0x90 up stand for compressed text fragments in the actuator type field.
		/// </summary>
		private enum CodeTypeActuator {
			Hyphen = 0x90,					/// ASCIIコード上の'-'
			Hyphen0 = 0x91,					/// ASCIIコード上の'-0'
			Hyphen00 = 0x92,				/// ASCIIコード上の'-00'
			Dot = 0x98,						/// ASCIIコード上の'.'
			Dot0 = 0x99						/// ASCIIコード上の'.0'
		}

		private enum IndexAxisNumberChanging {
			Before,							/// 前
			After							/// 後
		}

		/// <summary>
		/// Byte offsets inside the individual identification block. The serial number takes bytes 4
		/// to 15 and the actuator type bytes 32 to 123, both ends included.
		/// </summary>
		private enum IndexInformationIndividualIdentification {
			DateInspectionYearHigh,			/// 検査日年１桁目
			DateInspectionYearLow,			/// 検査日年２桁目
			DateInspectionMonth,			/// 検査日月
			DateInspectionDay,				/// 検査日日
			StartNumberSerial,				/// シリアル番号開始
			EndNumberSerial = 15,			/// シリアル番号終了
			NumberSlider,					/// スライダー番号
			StartVersionFunction = 28,		/// バージョン機能番号
			EndVersionFunction = 31,		/// バージョン機能番号
			StartTypeActuator,				/// アクチュエータ型式
			EndTypeActuator = 123			/// アクチュエータ型式
		}
		private enum IndexParameterStartup {
			PeriodSynchronizationTime,		/// 時刻補正周期
			PeriodNotificationTime			/// 時刻配信周期
		}
		/// <summary>
		/// Layout of one compressed entry: a code byte followed by a high and a low data byte.
		/// </summary>
		private enum OffsetDataCompression {
			Code,							/// データ圧縮コード
			DataHigh,						/// データ上位
			DataLow							/// データ下位
		}
		/// <summary>
		/// Order matters only as the identity of each step; every transition sets these values
		/// explicitly.
		/// </summary>
		private enum StatusProcessingSource {
			None,							/// 処理ソースを取り扱い無し
			InquiryParameter,				/// パラメータ状態問い合わせ
			ReadingRegisterExtensionGateway,	/// 拡張ゲートウエイ状態読み込み
			ReadingMonitorStatusGateway,	/// ゲートウエイ状態読み込み
			ReadingMonitorHardware,			/// ハード状態読み込み
			ReadingMonitorController,		/// コントローラ状態読み込み
			ReadingSystemrController,		/// コントローラ状態読み込み
			GettingDateTimePeriod,			/// 日時(周期通知)取得
			SendingSetTime,					/// 時刻設定送信
			SendingSetAxisIndex,			/// 軸番号設定送信
			SendingClearIdPairing,			/// ペアリングID消去送信
			SendingSetModeDrive,			/// 駆動方法別設定送信
			ReadingRegistersSystem,			/// レジスタ読み込み(システム関係)
			Synchronizing,					/// 同期処理中
			GettingAxisIndex,				/// 軸番号取得
			ReadingRegistersMonitorAllAxis,	/// レジスタ読み込み(＊状態関係)
			RequestTransferParameter ,	    /// アライン情報転送読み込み
			GettingStatusPowerSupplyPeriod,	/// 電源状態取得	
			GettingDateTime,				/// 日時取得
			ReadingInformationIndividualIdentificationAreg	/// 情報の個別識別取得		
		}

		/// <summary>
		/// Upper bounds for clock fields; Year caps at 2099.
		/// </summary>
		private enum TimeMaximumFunctionSlaveControl {
			Year = 2099,					/// 年最大
			Month = 12,						/// 月最大
			Day = 31,						/// 日最大
			Hour = 23,						/// 時最大
			Minute = 59,					/// 分最大
			Second = 59						/// 秒最大
		}
		private enum ValuePatternInformation {
			Pattern1 = 1,					/// パターン1
			Pattern2 = 2					/// パターン2
		}

		/// <summary>
		/// スレーブ機器処理機能クラスの情報区分です。
		/// </summary>
		private class InformationSequenceSlaveControl : InformationSequence {
			/// <summary>
			/// Set only through the property, so StatusFunctionMovingControl always matches the
			/// current state.
			/// </summary>
			private StatusProcessingSource	statusProcessingSource = StatusProcessingSource.None;	/// 処理ソース区分
			private string					commandRequestSource = string.Empty;					/// 要求コマンド
			private IdCategoryModbus		idCategoryInformationTimeGettingSource = IdCategoryModbus.Undefine;/// 日時取得処理ソースID区分
			private byte					addressSlave = 0;										/// 対象アドレス(個別処理)
			private ControlProcessProgress	controlProcessProgressGetTimeData = null;
			/// <summary>
			/// Sized from the enum, so the array holds one entry per IndexAxisNumberChanging value
			/// (Before, After).
			/// </summary>
			private string[]				axisNumberChanging = new string[Enum.GetNames(typeof(IndexAxisNumberChanging)).GetLength(0)];/// 軸番号変更

			/// <summary>
			/// 処理ソース区分プロパティです。
			/// </summary>
			public StatusProcessingSource StatusProcessingSource {
				get {
					return statusProcessingSource;
				}
				set {
					statusProcessingSource = value;
					// States that write to the device are marked Move, every other active state
					// Inquiry, and None returns to Active.
					if ((StatusProcessingSource.SendingSetTime == statusProcessingSource) || (StatusProcessingSource.SendingSetAxisIndex == statusProcessingSource) || (StatusProcessingSource.SendingClearIdPairing == statusProcessingSource) || (StatusProcessingSource.Synchronizing == statusProcessingSource)) {
						StatusFunctionMovingControl = StatusFunctionCheck.Move;
					} else if (StatusProcessingSource.None != statusProcessingSource) {
						StatusFunctionMovingControl = StatusFunctionCheck.Inquiry;
					} else {
						StatusFunctionMovingControl = StatusFunctionCheck.Active;
					}
				}
			}

			/// <summary>
			/// 要求コマンドプロパティです。
			/// </summary>
			public string CommandRequestSource {
				get {
					return commandRequestSource;
				}
				set {
					commandRequestSource = value;
				}
			}

			/// <summary>
			/// 日時取得処理ソース区分プロパティです。
			/// </summary>
			public IdCategoryModbus IdCategoryInformationTimeGettingSource {
				get {
					return idCategoryInformationTimeGettingSource;
				}
				set {
					idCategoryInformationTimeGettingSource = value;
				}
			}
			
			/// <summary>
			/// 対象アドレスプロパティです。
			/// </summary>
			public byte AddressSlave {
				get {
					return addressSlave;
				}
				set {
					addressSlave = value;
				}
			}

			public ControlProcessProgress ControlProcessProgressGetTimeData {
				get {
					return controlProcessProgressGetTimeData;
				}
				set {
					controlProcessProgressGetTimeData = value;
				}
			}
			
			/// <summary>
			/// 軸番号変更プロパティです。
			/// </summary>
			public string[] AxisNumberChanging {
				get {
					return axisNumberChanging;
				}
			}

			/// <summary>
			/// コンストラクタです。
			/// </summary>
			public InformationSequenceSlaveControl(string idSequence, ushort? idTargetSource, string idFunctionSource, List<InformationMessageTriggerProcessing> informationMessageTriggerProcessing)
				: base(idSequence, idTargetSource, idFunctionSource, informationMessageTriggerProcessing) {
			}
		}
	}
}
