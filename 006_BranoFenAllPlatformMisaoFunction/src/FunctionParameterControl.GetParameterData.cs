using OffBrdTuneDll;
using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using System.Globalization;
using System.IO.Compression;
using System.Text.RegularExpressions;
using FunctionsLayerLibrary.Properties;

using System.Linq;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
	/// <summary>
	/// 総合調整パラメータ処理クラス
	/// </summary>
	public partial class FunctionParameterControl : FunctionProfileSlaveMachine
    {
		#region メソッド

		/// <summary>
		/// パラメータ取得命令処理[, , パラメータ取得, ...]<br />
		/// ※コマンド命令受信判定で使用、スレーブ機種レポート処理で使用(ファイルテーブルが有効な機種専用)
		/// </summary>
		/// <param name="idTargetSource">命令送信先固有IDの管理ID</param>
		/// <param name="idFunctionSource">命令送信元固有IDの管理ID</param>
		/// <param name="idSequence">シーケンスの同定ID</param>
		/// <param name="messageRequest">要求メッセージ</param>
		/// <returns>送信メッセージ</returns>
		/// <exception cref="MessageTriggerProcessingException">メッセージトリガー処理例外</exception>
		private string[] ExecuteGetParameterData(
			ushort? idTargetSource,
			string idFunctionSource,
			string idSequence,
			string[] messageRequest)
		{
			List<string> listStringMessageResponse = [];
			listStringMessageResponse.Clear();
			InformationSequenceParameterControl informationSequence = GetInformationSequence<InformationSequenceParameterControl>(idSequence);
			if (informationSequence != null)
			{
				if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
				{
					IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
				}
				if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestMachine))
				{
					if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, false))
					{
						IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
					}
					if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestSystem) ||
						CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestUser) ||
						CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestRegister))
					{
						ResultCheckCommand resultCheckCommand = ProcessCheckParameterStatusGetMachine(idSequence);
						CheckResultCheckCommand(resultCheckCommand, messageRequest[(int)IndexMessageCommon.IdTargetProcess], true);
						bool isErrorIgnore = false;
						try
						{
							// Reads the flag two slots past the common header (header length + 2);
							// a missing or non-boolean value goes to the format-error path instead
							// of leaving the default false.
							isErrorIgnore = bool.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2]);
						}
						catch (Exception exceptionVariable)
						{
							IssueErrorFormatMessageImpropriety(exceptionVariable, idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
						}
						if (VirtualSlaveMachine != null &&
							(TypeSlaveMachine.SA == VirtualSlaveMachine.TypeSlaveMachine ||
							TypeSlaveMachine.SC == VirtualSlaveMachine.TypeSlaveMachine ||
							TypeSlaveMachine.SG == VirtualSlaveMachine.TypeSlaveMachine ||
							TypeSlaveMachine.GA == VirtualSlaveMachine.TypeSlaveMachine))
						{
							// メンテナンス情報を取得できるスレーブ機種の場合
							bool isMaintenanceDataAruList = false;
							try
							{
								// When the error-ignore flag is set, a failure to check the
								// maintenance list is rethrown; otherwise it is swallowed and the
								// request goes on as if no maintenance data existed.
								isMaintenanceDataAruList = CheckCanGetMaintenance(idSequence, false);
							}
							catch (MessageTriggerProcessingException exception)
							{
								if (isErrorIgnore)
								{
									throw exception;
								}
							}
							// The three progress maxima always add up to 100: 70/20/10 with
							// encoder maintenance, 80/20/0 without it, and 100/0/0 when there is
							// no maintenance list or the slave type cannot supply one.
							if (isMaintenanceDataAruList)
							{
								// メンテナンスリストが[アリ]の場合
								bool isMaintenanceDataEncoderAruList = false;
								try
								{
									// The second call passes true to check the encoder maintenance
									// list, which is only consulted once the general maintenance
									// list is present.
									isMaintenanceDataEncoderAruList = CheckCanGetMaintenance(idSequence, true);
								}
								catch (MessageTriggerProcessingException exception)
								{
									if (isErrorIgnore)
									{
										throw exception;
									}
								}
								if (isMaintenanceDataEncoderAruList)
								{
									// メンテナンスエンコーダリストが[アリ]の場合
									informationSequence.RateMaximumGettingParameter = 70;
									informationSequence.RateMaximumGettingMaintenance = 20;
									informationSequence.RateMaximumGettingMaintenanceEncoder = 10;
								}
								else
								{
									// メンテナンスエンコーダリストが[ナシ]の場合
									informationSequence.RateMaximumGettingParameter = 80;
									informationSequence.RateMaximumGettingMaintenance = 20;
									informationSequence.RateMaximumGettingMaintenanceEncoder = 0;
								}
							}
							else
							{
								// メンテナンスリストが[ナシ]の場合
								informationSequence.RateMaximumGettingParameter = 100;
								informationSequence.RateMaximumGettingMaintenance = 0;
								informationSequence.RateMaximumGettingMaintenanceEncoder = 0;
							}
						}
						else
						{
							// メンテナンス情報を取得できないスレーブ機種の場合
							informationSequence.RateMaximumGettingParameter = 100;
							informationSequence.RateMaximumGettingMaintenance = 0;
							informationSequence.RateMaximumGettingMaintenanceEncoder = 0;
						}
						// Collects the names passed back by the parameter-state check; they are
						// used as message arguments only if this request raises an error.
						List<string> listStringMessageResultDataNameMachine = [];
						listStringMessageResultDataNameMachine.Clear();
						ErrorApplication getResult = CheckStatusGettingDataParameter(listStringMessageResultDataNameMachine);
						// With the error-ignore flag and an online slave, a background read is
						// started and only a processing response is returned; the data comes later
						// through the sequence state set below.
						if (isErrorIgnore && VirtualSlaveMachine != null)
						{
							if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestSystem))
							{
								// システムパラメータを取得する場合
								if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, true))
								{
									IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
								}
								ResultCheckCommand resultCheckCommandParameterAttribute = ProcessCheckParameterStatusGetMachineSystem(idSequence);
								CheckResultCheckCommand(resultCheckCommandParameterAttribute, messageRequest[(int)IndexMessageCommon.IdTargetProcess], true);
								// Setting a non-None processing source keeps the sequence alive at
								// the end of this method so the asynchronous read can report into
								// it.
								informationSequence.StatusProcessingSource = StatusProcessingSource.InquiryParameterSystem;
							}
							else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestUser))
							{
								// ユーザーパラメータを取得する場合
								if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option4, true))
								{
									// The optional fourth option slot (header length + 3) holds a
									// comma-separated list of user parameter names; an empty slot
									// leaves the existing list untouched.
									if (!string.IsNullOrEmpty(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3]))
									{
										informationSequence.ListParameterUserSpecifiedGet = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3].Split(Resource_fll.StringComma[0]).ToList();
									}
								}
								else if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, true))
								{
									IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
								}
								ResultCheckCommand resultCheckCommandParameterAttribute = ProcessCheckParameterStatusGetMachineUser(idSequence);
								CheckResultCheckCommand(resultCheckCommandParameterAttribute, messageRequest[(int)IndexMessageCommon.IdTargetProcess], true);
								informationSequence.StatusProcessingSource = StatusProcessingSource.InquiryParameterUser;
								informationAttributeParameterUser = GetAttributeParameterUser(idSequence);
							}
							else
							{
								// レジスタ取得する場合
								informationSequence.StatusProcessingSource = StatusProcessingSource.InquiryParameterRegister;
							}
							// システムパラメータを網羅するカテゴリー情報
							IdCategoryModbus[] arrayIdCategorySystemParamater = GetIdCategoriesSystemParameter(VirtualSlaveMachine, false);
							// Every category must hold a progress entry of 0.0 before any read
							// begins, so categories that report nothing yet are still counted in
							// the overall rate.
							foreach (IdCategoryModbus idCategory in arrayIdCategorySystemParamater)
							{
								// 初期化をしておかないとカテゴリーが未指定時、進捗率を取得する間隔で進捗情報を除外されてしまう
								informationSequence.DictionaryRateProgressIdCategory.Add(idCategory.ToString(), 0.0);
							}
							// 仮想スレーブマシンに通信経路情報を送ることにより、物理ターゲットに通信経路情報を伝達させる
							// システムパラメータを取得
							foreach (IdCategoryModbus idCategory in arrayIdCategorySystemParamater)
							{
								try
								{
									List<object> arrayObjectRouteCommunication = GenerateInformationRouteCommunication(informationSequence);
									arrayObjectRouteCommunication.Add(idCategory.ToString());
									// The route information list has the category name appended
									// last, so each read carries its own category as the final
									// element.
									VirtualSlaveMachine.ReadRegisters(arrayObjectRouteCommunication, (uint)idCategory, false);
								}
								catch (Exception exception)
								{
									// Any read failure is wrapped with the slave address in hex so
									// that the error identifies the controller.
									throw new MessageTriggerProcessingException(exception, 51456, messageRequest[(int)IndexMessageCommon.IdTargetProcess], [VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001)]);
								}
							}
							listStringMessageResponse.Add(Resource_fll.MessageResponseProcessing);
							listStringMessageResponse.Add(Resource_fll.MessageResponseParameter);
							listStringMessageResponse.Add(Resource_fll.MessageResponseData);
						}
						else if (VirtualSlaveMachine != null && !isErrorIgnore && getResult != ErrorApplication.Non)
						{
							// Without the error-ignore flag, a failed parameter-state check on an
							// online slave becomes an error carrying the collected data names.
							throw new MessageTriggerProcessingException((ushort)getResult, messageRequest[(int)IndexMessageCommon.IdTargetProcess], [.. listStringMessageResultDataNameMachine]);
						}
						else
						{
							// Offline, or when the state check passed, the data is enumerated here
							// synchronously and returned in the same response.
							string[] parameterDataArray = null;
							if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestSystem))
							{
								// システムパラメータを取得する場合
								if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, true))
								{
									IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
								}
								ResultCheckCommand resultCheckCommandParameterAttribute = ProcessCheckParameterStatusGetMachineSystem(idSequence);
								CheckResultCheckCommand(resultCheckCommandParameterAttribute, messageRequest[(int)IndexMessageCommon.IdTargetProcess], true);
								parameterDataArray = EnumrateSystemParameter();
							}
							else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestUser))
							{
								// ユーザーパラメータを取得する場合
								if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option4, true))
								{
									if (!string.IsNullOrEmpty(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3]))
									{
										informationSequence.ListParameterUserSpecifiedGet = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3].Split(Resource_fll.StringComma[0]).ToList();
									}
								}
								else if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, true))
								{
									IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
								}
								ResultCheckCommand resultCheckCommandParameterAttribute = ProcessCheckParameterStatusGetMachineUser(idSequence);
								CheckResultCheckCommand(resultCheckCommandParameterAttribute, messageRequest[(int)IndexMessageCommon.IdTargetProcess], true);
								parameterDataArray = EnumrateUserParameter(idSequence, false);
							}
							else
							{
								// レジスタ取得する場合
								parameterDataArray = EnumrateRegisterData();
							}
							try
							{
								// メンテナンス情報を取得
								if (informationSequence.RateMaximumGettingMaintenance != 0)
								{
									// メンテナンス情報を取得
									lock (lockGetInformationMaintenace)
									{
										// トルク/電流[eAPP-004]
										GetInformationRegister(GetMaintenanceData(idSequence, false, false), informationMaintenanceRegister);
									}
									if (informationSequence.RateMaximumGettingMaintenanceEncoder != 0)
									{
										// メンテナンス情報を取得
										lock (lockGetInformationMaintenaceEncoder)
										{
											// エンコーダ[eAPP-005]
											GetInformationRegister(GetMaintenanceData(idSequence, false, true), informationEncoderMaintenanceRegister);
										}
									}
								}
							}
							catch
							{
							}
							// The got response is three fixed tokens followed by the enumerated
							// parameter lines.
							listStringMessageResponse.Add(Resource_fll.MessageResponseGot);
							listStringMessageResponse.Add(Resource_fll.MessageResponseParameter);
							listStringMessageResponse.Add(Resource_fll.MessageResponseData);
							listStringMessageResponse.AddRange(parameterDataArray);
						}
					}
					else
					{
						IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
					}
				}
				else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestEncoder))
				{
					if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, false))
					{
						IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
					}
					if (!(CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestRegister)))
					{
						IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
					}
					// エンコーダを取得する場合
					ResultCheckCommand resultCheckCommand = ProcessCheckParameterStatusGetEncoder(idSequence, Resource_fll.MessageRequestData);
					CheckResultCheckCommand(resultCheckCommand, messageRequest[(int)IndexMessageCommon.IdTargetProcess], true);
					listReadAreaInformationActuatorAreg.Clear();
					// Encoder areas named in the fourth option slot are taken as integer area
					// numbers; any one that does not parse goes to the format-error path.
					if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option4, false))
					{
						int indexActualityArea = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3;
						foreach (string areaIndex in messageRequest[indexActualityArea].Split(Resource_fll.StringComma[0]).ToList())
						{
							try
							{
								listReadAreaInformationActuatorAreg.Add((AreaInformationActuatorAreg)Enum.ToObject(typeof(AreaInformationActuatorAreg), int.Parse(areaIndex)));
							}
							catch
							{
								IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
							}
						}
					}
					else
					{
						// Without an explicit list, only the detected-value latch area and the
						// area ranges 0x04–0x0A and 0x0C–0x0F are read, and only those for which
						// the slave defines at least one encoder register.
						foreach (AreaInformationActuatorAreg areaIndex in Enum.GetValues(typeof(AreaInformationActuatorAreg)))
						{
							// エンコーダ情報の読み込み領域は検出値保持領域、パラメータ関連領域(3Areaは手足数によって異なる)、パラメータ防護数
							if (areaIndex == AreaInformationActuatorAreg.DetectedValueLatch ||
								(0x04 <= (int)areaIndex && (int)areaIndex <= 0x0A) ||
								(0x0C <= (int)areaIndex && (int)areaIndex <= 0x0F))
							{
								// Without a slave machine no area is selected here; the offline
								// case is refused by the null check below.
								if (VirtualSlaveMachine != null && 0 < VirtualSlaveMachine.GetRegistersEncoder((uint)areaIndex).Count)
								{
									listReadAreaInformationActuatorAreg.Add(areaIndex);
								}
							}
						}
					}
					countTargetAreaEncoder = listReadAreaInformationActuatorAreg.Count();
					// With no slave machine an encoder read is refused with an offline-forbidden
					// result instead of reading anything.
					if (VirtualSlaveMachine == null)
					{
						List<string> arrayStringMessage = [];
						List<string> arrayStringMessageDetailsCategory = [];
						arrayStringMessageDetailsCategory.Clear();
						arrayStringMessage.Clear();
						arrayStringMessage.Add(string.Empty);
						arrayStringMessage.Add(string.Empty);
						arrayStringMessage.Add(GetTypeProcessing(Resource_fll.MessageRequestParameter, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestData));
						ResultCheckCommand resultCheckCommandDetailsCategory = new(StatusResultCheck.False, ErrorApplication.ExecutionForbiddenProcessOffline, Resource_fll.MessageRequestParameter, [.. arrayStringMessage], [.. arrayStringMessageDetailsCategory]);
						CheckResultCheckCommand(resultCheckCommandDetailsCategory, Resource_fll.MessageRequestParameter, true);
					}
					else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option3, Resource_fll.MessageRequestTrue))
					{
						informationSequence.StatusProcessingSource = StatusProcessingSource.ReadingEncoderAreg;
						try
						{
							// First() requires at least one selected area; an empty selection
							// throws here, and that exception is wrapped into the 51456 error.
							VirtualSlaveMachine.ReadEncoderAreg(GenerateInformationRouteCommunication(informationSequence), listReadAreaInformationActuatorAreg.First(), false);
						}
						catch (Exception exception)
						{
							throw new MessageTriggerProcessingException(exception, 51456, messageRequest[(int)IndexMessageCommon.IdTargetProcess], [VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001)]);
						}
						listStringMessageResponse.Add(Resource_fll.MessageRequestGetting);
						listStringMessageResponse.Add(Resource_fll.MessageRequestParameter);
						listStringMessageResponse.Add(Resource_fll.MessageRequestData);
						listStringMessageResponse.Add(0.ToString());
					}
					else
					{
						// In the other case the selected areas are handed to the response list and
						// the read list is emptied, so the response is built from data that is
						// already held.
						listCreateResponseAreaInformationActuatorAreg.AddRange(listReadAreaInformationActuatorAreg);
						listReadAreaInformationActuatorAreg.Clear();
						listStringMessageResponse.AddRange(CreateMessageResponseGotParameterDataByEncoderPatameter());
					}
				}
				else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestBrake))
				{
					ResultCheckCommand resultCheckCommand = ProcessCheckParameterStatusGetBrake(idSequence);
					CheckResultCheckCommand(resultCheckCommand, messageRequest[(int)IndexMessageCommon.IdTargetProcess], true);
					listStringMessageResponse.Add(Resource_fll.MessageResponseGot);
					listStringMessageResponse.Add(Resource_fll.MessageResponseParameter);
					listStringMessageResponse.Add(Resource_fll.MessageResponseData);
					string messageResponseStatusAttachmentBrake = string.Empty;
					bool? statusAttachmentBrakeModbus = GetAttachmentBrakeStatusModbus();
					// When brake data is written to the encoder, a status is reported only if the
					// Modbus and encoder values agree and are not null; otherwise an empty status
					// string is sent.
					bool isWriteBrakeData = CheckWriteBrakeDataEncoder(idSequence);
					if (isWriteBrakeData)
					{
						bool? statusAttachmentBrakeEncoder = GetAttachmentBrakeStatusEncoder();
						if (statusAttachmentBrakeModbus == statusAttachmentBrakeEncoder &&
							statusAttachmentBrakeModbus != null)
						{
							messageResponseStatusAttachmentBrake = statusAttachmentBrakeModbus.ToString().ToLower();
						}
					}
					else if (statusAttachmentBrakeModbus != null)
					{
						messageResponseStatusAttachmentBrake = statusAttachmentBrakeModbus.ToString().ToLower();
					}
					listStringMessageResponse.Add(messageResponseStatusAttachmentBrake);
					// The trailing token tells the client which reset applies: a power reset when
					// brake data is in the encoder, a software reset otherwise.
					if (isWriteBrakeData)
					{
						listStringMessageResponse.Add(Resource_fll.MessageResponsePowerReset);
					}
					else
					{
						listStringMessageResponse.Add(Resource_fll.MessageResponseSoftwareReset);
					}
				}
				else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestFile))
				{
					try
					{
						if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true))
						{
							IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
						}
						listStringMessageResponse.Add(Resource_fll.MessageResponseGot);
						listStringMessageResponse.Add(Resource_fll.MessageResponseParameter);
						listStringMessageResponse.Add(Resource_fll.MessageResponseData);
						ResultCheckCommand resultCheckCommand = ProcessCheckParameterStatusGetFile(idSequence, Resource_fll.MessageRequestData);
						CheckResultCheckCommand(resultCheckCommand, messageRequest[(int)IndexMessageCommon.IdTargetProcess], true);
						// The file path is the first option after the common header (header length
						// + 1).
						string completeFilePhysicalDirectories = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1];
						// ファイルの存在チェックを行う
						if (!VirtualFile.ExistFile(completeFilePhysicalDirectories))
						{
							throw new MessageTriggerProcessingException(51272, messageRequest[(int)IndexMessageCommon.IdTargetProcess], [completeFilePhysicalDirectories]);
						}
						// 指定されたファイル名に含まれるファイル形式の部分を除外してディレクトリ名を取得する
						string fileDirectoryPhysical = Regex.Replace(completeFilePhysicalDirectories, Resource_fll.RegexPatternString007, Resource_fll.RegexChaptureGroupNumberString02);
						// 拡張パラメータファイル情報取得
						ExtensionParameterFile informationExtensionParameterFile = GetInformationExtensionParameterFile(fileDirectoryPhysical);
						string[] fileDataArray = null;
						try
						{
							// ファイル読み取り、例外の種類はIOExceptionなど
							fileDataArray = VirtualFile.ReadText(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]);
						}
						catch (Exception exceptionVariable)
						{
							throw new MessageTriggerProcessingException(exceptionVariable, 51275, messageRequest[(int)IndexMessageCommon.IdTargetProcess], [completeFilePhysicalDirectories]);
						}
						Dictionary<ushort, ushort> informationSlaveMachineFile = [];
						informationSlaveMachineFile.Clear();
						// Fills the register-to-value map from the file text according to the
						// format recorded in the extension file information.
						GetInformationSlaveMachineFile(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1], informationExtensionParameterFile.TypeFormatFile, fileDataArray, informationSlaveMachineFile);
						// ファイルモードのレジスタ情報
						informationFileDataFileMode = new Dictionary<ushort, ushort>(informationSlaveMachineFile);
						// 仮想スレーブマシン(ファイルモード)
						virtualSlaveMachineFileMode = GenerateVirtualSlaveMachineOffline(
							GetAddressSlave(),
							informationSlaveMachineFile,
							byte.Parse(codeSystem, NumberStyles.HexNumber),
							byte.Parse(codeUnit, NumberStyles.HexNumber),
							ushort.Parse(version, NumberStyles.HexNumber));
						// 上限値と下限値を用いて値を調整する行列番号
						AdjustValueRegisterVirtualSlaveMachineFileMode(virtualSlaveMachineFileMode);
						// 値更新
						codeSystem = virtualSlaveMachineFileMode.CodeSystem.ToString(Resource_fll.HexadecimalFormatString001);
						codeUnit = virtualSlaveMachineFileMode.CodeUnit.ToString(Resource_fll.HexadecimalFormatString001);
						version = virtualSlaveMachineFileMode.Version.ToString(Resource_fll.HexadecimalFormatString003);
						// チューニング可能機能パラメータを更新する
						UpdateFunctionTuningFunctionParameter(idSequence);
						// The extension information is kept only after every step above has
						// succeeded.
						informationExtensionRead = informationExtensionParameterFile;
					}
					catch (Exception exception)
					{
						// On any failure the partial file-mode state is cleared, so a half-loaded
						// file is never left in place; the original exception is rethrown.
						ClearInformationFileFunctionParameter();
						if (exception is MessageTriggerProcessingException)
						{
							throw exception as MessageTriggerProcessingException;
						}
						throw exception;
					}
				}
				else
				{
					IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
				}
				// Sequences with no asynchronous work pending are removed at once; a set
				// processing source keeps the sequence for later progress queries.
				if (informationSequence.StatusProcessingSource == StatusProcessingSource.None)
				{
					RemoveInformationSequence(idSequence);
				}
			}
			else
			{
				// An unknown sequence ID is reported with error 52480 and the ID as its argument.
				throw new MessageTriggerProcessingException(52480, messageRequest[(int)IndexMessageCommon.IdTargetProcess], [idSequence]);
			}
			return [.. listStringMessageResponse];
		}
		#endregion
	}
}
