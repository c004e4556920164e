using System;
using System.Collections.Generic;
using System.Linq;

using BranoFen.AllPlatform.Misao;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using System.Globalization;
using System.Collections.Concurrent;
using FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
	/// <summary>
	/// アクチュエータ（単軸）コントロール
	/// </summary>
	public partial class FunctionSingleActuatorControl : FunctionProfileSlaveMachine
	{
		///<summary>
		///単軸アクチュエータ属性取得
		///</summary>
		///<param name="idTargetSource"></param>
		///<param name="idFunctionSource"></param>
		///<param name="idSequence"></param>
		///<param name="messageRequest"></param>
		private string[] ExecuteGetActuatorAttribute(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
		{
			List<string> ret = new();
			ret.Clear();

            //■文言
            ret.Add(Resource_fll.MessageResponseGot);
			ret.Add(Resource_fll.MessageResponseActuator);
			ret.Add(Resource_fll.MessageResponseAttribute);

            //■文言判断
            if ((
				CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestBase) ||
				CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestOperate)
				))
			{
				//■取得：基本
				if (
					CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true) &&
					CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestBase)
					)
				{
                    String altitude = string.Empty;

                    //桁数
                    int digits = GetDigitsDecimalPlace(IdTarget, idSequence);

                    //標高位置パラメータ取得
                    if (VirtualSlaveMachine.SeriesSlaveMachine == SeriesSlaveMachine.DHop)
					{
						//システムパラメータ取得
						Dictionary<uint, List<string>> dictionarySystemParamIndex = new Dictionary<uint, List<string>>();
						dictionarySystemParamIndex.Clear();
						dictionarySystemParamIndex.Add(8u, new List<string>());	// 原点復帰使用状態(特殊パラメータ画面で変更した値)
						dictionarySystemParamIndex[8u].Add(Resource_fll.SymbolSafv);

						List<string> isUseSymbol = new List<string>();
						isUseSymbol.Clear();
						isUseSymbol.Add(Resource_fll.SymbolSafv);

						Dictionary<string, uint> systemParameter = GetSystemParamter(idSequence, IdTarget, dictionarySystemParamIndex, isUseSymbol);

						// On DHop series the base position comes from the system parameter read
						// under SymbolSafv and is already an integer scaled by the decimal places;
						// other series read user parameter 35 as a string and round it to the same
						// number of places.
						altitude = GetStringValueCalculatedDigitsDecimalPlaces(systemParameter[Resource_fll.SymbolSafv], digits);
					}
					else
					{
						// Reads index 1 of the request directly as the parameter argument.
						altitude = GetParameterUserDesignationNumber(idSequence, messageRequest[1], 35);// 取消原点位置(現在値)

                        altitude = ChangeDigitsDecimalPlaces(altitude, digits, FunctionProfileSlaveMachine.PatternAdjustUnit.Round);
					}
					
					ret.Add(altitude);
                    // The base query ends here, so its sequence information is released; the
                    // motion and rotate branches keep it.
                    RemoveInformationSequence(idSequence);
                }
                //■取得：動作
                else if (
					CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true) &&
					CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestOperate) &&
					CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestMove)
					)
				{
					//位置データ属性入力
					Dictionary<string, string> dictionaryInformationPositionData = new Dictionary<string, string>();
					dictionaryInformationPositionData.Clear();
					string[][] positionDataAttributes = GetPositionDataAttributeRecord(idSequence).ToArray();
					foreach (string[] positionDataAttribute in positionDataAttributes)
					{
						if (
							positionDataAttribute[0] == LowercaseFirstLetter(TypeItemPositionData.Position.ToString()) ||
							positionDataAttribute[0] == LowercaseFirstLetter(TypeItemPositionData.Speed.ToString()) ||
							positionDataAttribute[0] == LowercaseFirstLetter(TypeItemPositionData.Acceleration.ToString()) ||
							positionDataAttribute[0] == LowercaseFirstLetter(TypeItemPositionData.Deceleration.ToString()) ||
							positionDataAttribute[0] == LowercaseFirstLetter(TypeItemPositionData.ModeAccelerationDeceleration.ToString()) ||
							positionDataAttribute[0] == LowercaseFirstLetter(TypeItemPositionData.LoadTransported.ToString()) ||
							positionDataAttribute[0] == LowercaseFirstLetter(TypeItemPositionData.NumberGainSet.ToString())
							)
						{
							// Add throws if the attribute record holds the same item name twice,
							// so each listed item must appear at most once.
							dictionaryInformationPositionData.Add(positionDataAttribute[0], positionDataAttribute.Last());
						}
					}

					//サーボプレス対応時
					if (GetSupportFunctionStatus(idSequence, ObjectSupport.ServoPress))
					{
						//プレス時動作パターンパラメータ取得
						foreach (string[] pressProgramAttribute in GetPressProgramAttributeMode(idSequence))
						{
							if (pressProgramAttribute[0] == LowercaseFirstLetter(TypeItemPressProgram.JudgmentPositionLimitLower.ToString()))
							{
								// Under servo press the press program's lower judgment limit and
								// approach speed, acceleration and deceleration replace the
								// ordinary position data values, so the response reports
								// press-mode limits.
								dictionaryInformationPositionData[LowercaseFirstLetter(TypeItemPositionData.Position.ToString())] = pressProgramAttribute.Last();
							}
							else if (pressProgramAttribute[0] == LowercaseFirstLetter(TypeItemPressProgram.ApproachVelocity.ToString()))
							{
								dictionaryInformationPositionData[LowercaseFirstLetter(TypeItemPositionData.Speed.ToString())] = pressProgramAttribute.Last();
							}
							else if (pressProgramAttribute[0] == LowercaseFirstLetter(TypeItemPressProgram.ApproachAcceleration.ToString()))
							{
								dictionaryInformationPositionData[LowercaseFirstLetter(TypeItemPositionData.Acceleration.ToString())] = pressProgramAttribute.Last();
							}
							else if (pressProgramAttribute[0] == LowercaseFirstLetter(TypeItemPressProgram.ApproachDeceleration.ToString()))
							{
								dictionaryInformationPositionData[LowercaseFirstLetter(TypeItemPositionData.Deceleration.ToString())] = pressProgramAttribute.Last();
							}
						}

						//桁数
						int digits = GetDigitsDecimalPlace(IdTarget, idSequence);

						//位置(補正後の判定値を考慮)
						string[] strPosition = dictionaryInformationPositionData[LowercaseFirstLetter(TypeItemPositionData.Position.ToString())].Split(Resource_fll.StringInputRangeJoin[0]);
						// Shrinks the press judgment range by 0.05 at each end so the reported
						// position limits sit inside the corrected judgment values. Example: a
						// range of 10.00 to 50.00 becomes 10.05 to 49.95.
						decimal minValue = decimal.Parse(strPosition[0], CultureInfo.InvariantCulture) + 0.05m;
						decimal maxValue = decimal.Parse(strPosition[1], CultureInfo.InvariantCulture) - 0.05m;

						// Scales to an integer count of the decimal places before formatting. With
						// digits 2, 10.05 becomes 1005; the cast to long drops any finer fraction
						// instead of rounding it.
						string minPosition = GetStringValueCalculatedDigitsDecimalPlaces((long)(minValue * (int)Math.Pow(10, digits)), digits);
						string maxPosition = GetStringValueCalculatedDigitsDecimalPlaces((long)(maxValue * (int)Math.Pow(10, digits)), digits);
						dictionaryInformationPositionData[LowercaseFirstLetter(TypeItemPositionData.Position.ToString())] = String.Join(Resource_fll.StringInputRangeJoin, new string[] { minPosition, maxPosition });
					}

					// Position, speed, acceleration, deceleration and acceleration/deceleration
					// mode must all have been found above, or the indexer throws
					// KeyNotFoundException.
					ret.Add(dictionaryInformationPositionData[LowercaseFirstLetter(TypeItemPositionData.Position.ToString())]);
					ret.Add(dictionaryInformationPositionData[LowercaseFirstLetter(TypeItemPositionData.Speed.ToString())]);
					ret.Add(dictionaryInformationPositionData[LowercaseFirstLetter(TypeItemPositionData.Acceleration.ToString())]);
					ret.Add(dictionaryInformationPositionData[LowercaseFirstLetter(TypeItemPositionData.Deceleration.ToString())]);
					ret.Add(dictionaryInformationPositionData[LowercaseFirstLetter(TypeItemPositionData.ModeAccelerationDeceleration.ToString())]);
					// The last field is the gain set number when the record has one and the
					// transported load otherwise, so the response always carries exactly six
					// motion values.
					if (dictionaryInformationPositionData.ContainsKey(LowercaseFirstLetter(TypeItemPositionData.NumberGainSet.ToString())))
					{
						ret.Add(dictionaryInformationPositionData[LowercaseFirstLetter(TypeItemPositionData.NumberGainSet.ToString())]);
					}
					else
					{
						ret.Add(dictionaryInformationPositionData[LowercaseFirstLetter(TypeItemPositionData.LoadTransported.ToString())]);
					}
                }
                //■取得：回転
                else if (
					CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true) &&
					CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestOperate) &&
					CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestRotate)
					)
				{
					//回転動作アトリビュート取得
					MessageExchangeEventArgs exchangeRotateData = new MessageExchangeEventArgs
						(
							IdTarget,
							IdFunctionFunctionLayer.ParameterControl.ToString(),
							idSequence,
							new string[]{
								Resource_fll.MessageRequestGet,
								Resource_fll.MessageRequestParameter,
								Resource_fll.MessageRequestAttribute,
								Resource_fll.MessageRequestUser
							}
						);
					// Waits for a response starting with MessageResponseGot before the fields
					// below are read.
					this.ExchangeMessageHasResponseCheck(this, exchangeRotateData, Resource_fll.MessageResponseGot);
					
					// Response values start right after the common header fields, whose count
					// equals the number of IndexMessageCommon names; position, speed and load
					// follow in that order and each is a comma-separated record whose last field
					// is the value.
					string[] positionRotate = exchangeRotateData.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 0].Split(Resource_fll.StringComma[0]);
					string[] speedRotate = exchangeRotateData.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1].Split(Resource_fll.StringComma[0]);
					string[] loadRotate = exchangeRotateData.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2].Split(Resource_fll.StringComma[0]);
					ret.Add(positionRotate.Last());
					ret.Add(speedRotate.Last());
					ret.Add(loadRotate.Last());
				}
                else
				{
					IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
				}
			}
			else
			{
				IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
			}

			return ret.ToArray();
		}

		///<summary>
		///単軸アクチュエータ状態取得
		///</summary>
		///<param name="idTargetSource"></param>
		///<param name="idFunctionSource"></param>
		///<param name="idSequence"></param>
		///<param name="messageRequest"></param>
		private string[] ExecuteGetActuatorStatus(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
		{
			List<string> ret = new();
			ret.Clear();

            //■文言
            ret.Add(Resource_fll.MessageResponseGot);
			ret.Add(Resource_fll.MessageResponseActuator);
			ret.Add(Resource_fll.MessageResponseStatus);

            //■動作＿モータ駆動状態
            //シーケンス情報取得
            Dictionary<string, InformationSequenceSingleActuatorControl> dictionarySequence = GetInformationSequence<InformationSequenceSingleActuatorControl>();

            //アクチュエータ移動状態取得
            TypeOperationActuator statusMovingActuator = GetActuatorMovingStatus(idSequence, dictionarySequence);
			ret.Add(ConvertTypeOperationActuatorTypeData(statusMovingActuator));

			//■要求目標値
			string current = string.Empty;
			if (
				(statusMovingActuator == TypeOperationActuator.Position) ||
				(statusMovingActuator == TypeOperationActuator.ProgramEasy)
				)
			{
				//シーケンス情報初期化
				InformationSequenceSingleActuatorControl sequenceInformation = null;

				//シーケンス情報取得
				foreach (string nameSequence in dictionarySequence.Keys)
				{
					// Takes the first sequence that is running a position or program operation;
					// when none is found the target stays empty.
					if ((dictionarySequence[nameSequence].StatusProcessingSource == StatusProcessingSource.OperatePosition) ||
						(dictionarySequence[nameSequence].StatusProcessingSource == StatusProcessingSource.OperateProgram))
					{
						sequenceInformation = dictionarySequence[nameSequence];
						break;
					}
				}
				
				//目標値、現ステップ情報
				if (sequenceInformation != null)
				{
					int numberNextStep = (int)sequenceInformation.NumberNextStep;

					//現ステップの上限オーバー防止
					if (sequenceInformation.ListStepEasyProgram.Count <= numberNextStep)
					{
						numberNextStep = sequenceInformation.ListStepEasyProgram.Count - 1;
					}

					//表示形式を切り替え
					if (statusMovingActuator == TypeOperationActuator.Position)
					{
						// A position operation reports the target value of the step, while a
						// simple program reports the step number itself.
						current = sequenceInformation.ListStepEasyProgram[numberNextStep].ToString();
					}
					else
					{
						current = numberNextStep.ToString();
					}
				}
			}
			ret.Add(current);

			//■タイプ軸単位
			bool useOptionTypeAxisUnit = true;
			if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
			{
				// The first option is parsed as a boolean; Boolean.Parse throws on anything other
				// than true or false. Without the option the unit is read through GetTypeAxisUnit.
				useOptionTypeAxisUnit = Boolean.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]);
			}

			// More than one option is a format error, but the reply is still built after it is
			// reported.
			if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, false))
			{
				IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
			}

			//位置表示単位情報取得
			if (useOptionTypeAxisUnit)
			{
				ret.Add(LowercaseFirstLetter(GetTypeAxisUnit(idSequence).ToString()));
			}
			else
			{
				// With the option false the unit stored on this instance is reported instead of
				// being read through GetTypeAxisUnit.
				ret.Add(LowercaseFirstLetter(this.typeAxisUnit.ToString()));
			}

            RemoveInformationSequence(idSequence);

			return ret.ToArray();
		}

		///<summary>
		///単軸アクチュエータデータ(補正後)取得
		///</summary>
		///<param name="idTargetSource"></param>
		///<param name="idFunctionSource"></param>
		///<param name="idSequence"></param>
		///<param name="messageRequest"></param>
		private string[] ExecuteGetActuatorData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
		{
			List<string> ret = new();
			ret.Clear();

			InformationSequenceSingleActuatorControl sequenceInformation = GetInformationSequence<InformationSequenceSingleActuatorControl>(idSequence);

			if (sequenceInformation != null)
			{
				try
				{
					//■追加情報判定オプション１
					if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
					{
						IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
					}

					//■開始通知判定（True：動作中スレーブマシンへモニターミラー情報の取得依頼を送信／False：補正後データの返却）
					bool isNotificationStart = false;
					try
					{
						// True asks the running slave machine for monitor mirror data; false
						// returns the corrected data at once.
						isNotificationStart = Boolean.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]);
					}
					catch (Exception executeEx)
					{
						//パラメータがブール型に変換できないもの（変換失敗時送信側起因のエラーとして報告）
						IssueErrorFormatMessageImpropriety(executeEx, idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
					}

					//状態確認
					ResultCheckCommand resultCheckCommand = ProcessCheckActuatorStatusGet(idSequence);

					//結果チェック
					CheckResultCheckCommand(resultCheckCommand, messageRequest[(int)IndexMessageCommon.IdTargetProcess], true);

					//監視ミラー情報要求
					if (isNotificationStart)
					{
						// Set before the read so the finally block keeps the sequence alive for
						// the reply that arrives later.
						sequenceInformation.StatusProcessingSource = StatusProcessingSource.InquiryMonitorMirror;

						try
						{
							VirtualSlaveMachine.ReadRegisters(
										GenerateInformationRouteCommunication(sequenceInformation),
										(uint)GetIdCategoryMirrorMonitor(),
										false);
						}
						catch (Exception executeEx)
						{
							//要求異常
							throw new MessageTriggerProcessingException(
								executeEx,
								0xCB03,
								messageRequest[(int)IndexMessageCommon.IdTargetProcess],
								new string[] { String.Join(
									Resource_fll.StringInputRangeJoin,
									new string[] { IdFunction, Resource_fll.MessageRequestActuator })
								});
						}

						// A mirror request only acknowledges with a processing response; the data
						// follows in a later exchange.
						ret.Add(Resource_fll.MessageResponseProcessing);
						ret.Add(Resource_fll.MessageResponseActuator);
						ret.Add(Resource_fll.MessageResponseData);
					}
					//返信データ情報（補正後）要求
					else
					{
						ret.Add(Resource_fll.MessageResponseGot);
						ret.Add(Resource_fll.MessageResponseActuator);
						ret.Add(Resource_fll.MessageResponseData);

						ret.AddRange(GetActuatorData(sequenceInformation, idSequence));
					}
				}
				finally
				{
					//処理状態が未設定の場合のみ削除
					if (sequenceInformation.StatusProcessingSource == default(StatusProcessingSource))
					{
						//シーケンス情報削除
						RemoveInformationSequence(idSequence);
					}
				}
			}
			else
			{
				//要求シーケンスIDなし
				throw new MessageTriggerProcessingException(
					0xCD00,
					messageRequest[(int)IndexMessageCommon.IdTargetProcess],
					new string[] { idSequence }
					);
			}

			return ret.ToArray();
		}

		///<summary>
		///単軸アクチュエータ状態確認
		///</summary>
		///<param name="idTargetSource"></param>
		///<param name="idFunctionSource"></param>
		///<param name="idSequence"></param>
		///<param name="messageRequest"></param>
		private string[] ExecuteCheckActuatorStatus(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
		{
			string[] ret = new string[] { };

			//シーケンス情報取得
			InformationSequenceSingleActuatorControl sequenceInformation = GetInformationSequence<InformationSequenceSingleActuatorControl>(idSequence);

			try
			{
				if (sequenceInformation != null)
				{
					//■文言判定
					//追加情報判定オプション４
					if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option4, false))
					{
						IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
					}

					//結果格納用
					ResultCheckCommand resultResultCheckCommand = null;

					//コールバック処理
					if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
					{
						//通常アクション（動作、プログラム動作時以外）
						resultResultCheckCommand = ProcessCheckActuatorStatus(idSequence);
					}
					//開始通知時
					else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestStart))
					{
						resultResultCheckCommand = ProcessCheckActuatorStatusStart(idSequence, string.Empty);
					}
					//動作＿取得時＆操作取得時＆推力調整取得時
					else if (
						CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestGet)
						)
					{
						resultResultCheckCommand = ProcessCheckActuatorStatusGet(idSequence);
					}
					//動作＿設定時＆操作設定時＆推力調整設定時
					else if (
						CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestSet)
						)
					{
						resultResultCheckCommand = ProcessCheckActuatorStatusSet(idSequence);
					}
					//コールバック処理：動作中
					else
					{
                        //追加情報判定オプション２
                        if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, false))
						{
							IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
						}

						//動作進捗確認
						if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestOperate))
						{
							// 停止
							if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestStop))
							{
								resultResultCheckCommand = ProcessCheckActuatorStatusOperateStop(idSequence, string.Empty);
							}
							// サーボ
							else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestServo))
							{
								resultResultCheckCommand = ProcessCheckActuatorStatusOperateServo(idSequence, string.Empty);
							}
							// ジョグ
							else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestJog))
							{
								resultResultCheckCommand = ProcessCheckActuatorStatusOperateCommon(idSequence, string.Empty, TypeOperationActuator.Jog);
							}
							// インチング
							else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestInching))
							{
								resultResultCheckCommand = ProcessCheckActuatorStatusOperateCommon(idSequence, string.Empty, TypeOperationActuator.Inching);
							}
							// 指令移動
							else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestMove))
							{
								resultResultCheckCommand = ProcessCheckActuatorStatusOperateCommon(idSequence, string.Empty, TypeOperationActuator.Move);
							}
							// 位置決め動作
							else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestPosition))
							{
								string numberProgram = string.Empty;
								// For a position check the third option, when present, is passed
								// on as the program number; otherwise it is an empty string.
								if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, true))
								{
									numberProgram = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2];
								}

								resultResultCheckCommand = ProcessCheckActuatorStatusOperateCommon(idSequence, string.Empty, TypeOperationActuator.Position, numberProgram);
							}
							//ＪＯＧ＆ＳＷジョグ動作
							else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestJogSwitch))
							{
								resultResultCheckCommand = ProcessCheckActuatorStatusOperateJogSwitch(idSequence, string.Empty);
							}
							// 回転
							else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestRotate))
							{
								resultResultCheckCommand = ProcessCheckActuatorStatusOperateRotate(idSequence, string.Empty);
							}
							// 原点復帰＆プログラム
							else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestHome) ||
									 CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestProgram))
							{
								//追加情報判定オプション３
								if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, true))
								{
        							IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
								}

								if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestHome))
								{
									if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option3, Resource_fll.MessageRequestStandard))
									{
										resultResultCheckCommand = ProcessCheckActuatorStatusOperateCommon(idSequence, string.Empty, TypeOperationActuator.HomeStandard);
									}
									else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option3, Resource_fll.MessageRequestPress))
									{
										resultResultCheckCommand = ProcessCheckActuatorStatusOperateCommon(idSequence, string.Empty, TypeOperationActuator.HomePress);
									}
									else
									{
										IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
									}
								}
								else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestProgram))
								{
									if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option3, Resource_fll.MessageRequestEasy))
									{
										resultResultCheckCommand = ProcessCheckActuatorStatusOperateCommon(idSequence, string.Empty, TypeOperationActuator.ProgramEasy);
									}
									else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option3, Resource_fll.MessageRequestPress))
									{
										resultResultCheckCommand = ProcessCheckActuatorStatusOperateCommon(idSequence, string.Empty, TypeOperationActuator.ProgramPress);
									}
									else
									{
										IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
									}
								}
								else
								{
									IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
								}
							}
							// ブレーキ強制開放
							else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestBrakeForceRelease))
							{

								//追加情報判定オプション３
								if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, true))
								{
									string onOff = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2];

									// Only the on and off words are accepted for brake force
									// release.
									if (onOff == Resource_fll.MessageRequestOn || onOff == Resource_fll.MessageRequestOff)
									{
										resultResultCheckCommand = ProcessCheckActuatorStatusOperateBrakeForceRelease(idSequence, string.Empty, onOff);
									}
									else
									{
										IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
									}
								}
								else
								{
									IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
								}
							}
							else
							{
								IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
							}
						}
						else
						{
							IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
						}
					}
					// Passes only the two fields just after the common header, taken by Take(count
					// + 2) then Skip(count), as the option words echoed in the reply.
					ret = CreateMessageResponseCommandCheckStatus(
								resultResultCheckCommand,
								messageRequest[(int)IndexMessageCommon.IdTargetProcess],
								messageRequest
									//要求メッセージの文言部分を抽出
									.Take((Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1) + 1)
									//要求メッセージの文言部分以外の部分を抽出
									.Skip(Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0))
									//要求オプション数（文字列配列型へ変換）
									.ToArray(),
								idTargetSource,
								idFunctionSource,
								messageRequest);
				}
				else
				{
					//要求シーケンスIDなし
					throw new MessageTriggerProcessingException(
						0xCD00,
						messageRequest[(int)IndexMessageCommon.IdTargetProcess],
						new string[] { idSequence }
						);
				}
			}
			finally
			{
				//シーケンス情報削除
				RemoveInformationSequence(idSequence);
			}

			return ret;
		}

		///<summary>
		///単軸アクチュエータデータ確認
		///</summary>
		///<param name="idTargetSource"></param>
		///<param name="idFunctionSource"></param>
		///<param name="idSequence"></param>
		///<param name="messageRequest"></param>
		private string[] ExecuteCheckActuatorData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
		{
			List<string> ret = new();
			ret.Clear();

			ret.Add(Resource_fll.MessageResponseChecked);
			ret.Add(Resource_fll.MessageResponseActuator);
			// Echoes the request's own fields into the reply header before validation, so a
			// request shorter than the header plus two options throws here, outside the try block.
			ret.Add(messageRequest[2]);
			ret.Add(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]);
			ret.Add(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]);

			try
			{
				//■追加情報判定オプション１～１９
				if (
					CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option19, true) &&
					CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestOperate) &&
					CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestMove)
					)
				{
					if (string.IsNullOrEmpty(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2]))
					{
						IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
					}

					//指令移動補正後確認
					ret.AddRange(ProcessCheckActuatorData(idSequence, messageRequest.Skip(Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2).ToArray()));
				}
				else
				{
					IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
				}
			}
			catch
			{
				IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
			}

			return ret.ToArray();
		}
	}
}
