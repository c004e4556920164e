using FunctionsLayerLibrary.Properties;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Serialization;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
	/// <summary>
	/// 機能プロフィール　スレーブ機種操作クラス
	/// </summary>
	public partial class FunctionParameterControl : FunctionProfileSlaveMachine
	{
		#region ## メソッド ##

		#region ### その他 ###

		#region #### 属性値情報取得（ユーザパラメータ） ####

		/// <summary>
		/// 属性値情報（ユーザパラメータ）取得
		/// </summary>
		/// <param name="idSequence">ID採番通番</param>
		/// <param name="temporaryVirtualSlaveMachine">仮想スレーブ機種クラスのインスタンス</param>
		/// <param name="attribute">属性値情報（ユーザパラメータ）</param>
		/// <param name="informationParameterSystem">情報群（システムパラメータ）</param>
		/// <param name="parametersUser">情報群（ユーザパラメータ）</param>
		/// <param name="registers">レジスタ群</param>
		/// <returns>属性値情報（ユーザパラメータ）</returns>
		private InformationAttributeValidPrameterUser GetInformationAttributeValidParameterUser(string idSequence, VirtualSlaveMachine temporaryVirtualSlaveMachine, AttributeParameterUser attribute, Dictionary<uint, Dictionary<string, uint?[]>> informationParameterSystem, Dictionary<ushort, string> parametersUser, Dictionary<IdCategoryModbus, Dictionary<string, ValueRegister[]>> registers)
		{
			// 最小値・最大値取得
			long minValue, maxValue;
			maxValue = GetValueLimitParameterUser(idSequence, attribute.Number, true, true);
			minValue = GetValueLimitParameterUser(idSequence, attribute.Number, false, true);

			bool bCanWrite;
			// 補正済み書き込み許可フラグ取得
			bCanWrite = GetCorrectedCanWriteFlagParameterUser(idSequence, attribute.Number, parametersUser, registers);

			// 属性値情報（ユーザパラメータ）で初期化
			InformationAttributeValidPrameterUser result = new InformationAttributeValidPrameterUser();
			result.MaximumLength = attribute.MaximumLength;
			result.CanWrite = bCanWrite;

			// 仮想スレーブ機種.スレーブ機種分類がコントローラまたはドライバかつ、
			// 仮想スレーブ機種.シリーズがその他の場合
			if ((TypeSlaveMachine.Controller == temporaryVirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.Driver == temporaryVirtualSlaveMachine.TypeSlaveMachine)
				&& SeriesSlaveMachine.Other == temporaryVirtualSlaveMachine.SeriesSlaveMachine)
			{
				#region ##### コントローラ、ドライバ #####

				if (Enum.IsDefined(typeof(NumberParameterUserConvertCodeBaudrateControllerDriver), attribute.Number))
				{
					result.ExchangeRangeValid(GetListBaurateValid(minValue, maxValue));
				}
				else if (8 == attribute.Number || 9 == attribute.Number || 26 == attribute.Number || 35 == attribute.Number || 47 == attribute.Number)
				{
					if(null != VirtualSlaveMachine)
					{
						// The recommendation is only read live from the device, when no system
						// parameter set was passed in.
						if(null == informationParameterSystem || 0 == informationParameterSystem.Count)
						{
							if(GetSupportFunctionStatusParameter(idSequence, ObjectSupport.MinimumSpeedInputLimit))
							{
								try
								{
									IdCategoryModbus temporaryIdCategoryModbus = IdCategoryModbus.MonitorController;
									string symbolBefore = Resource_fll.SymbolMinv;
									bool isRacc = false;
									if (9 == attribute.Number)
									{
										temporaryIdCategoryModbus = IdCategoryModbus.Axis;
										symbolBefore = Resource_fll.SymbolRacc;
										isRacc = true;
									}

									// 最小速度または加減速度積分使用時加減速度を取得
									uint? valueBefore = GetInformationRegisterParameterSystem(temporaryVirtualSlaveMachine, temporaryIdCategoryModbus, new string[] { symbolBefore }, informationParameterSystem)[symbolBefore][0];
									// If the register value is null this throws, and the empty
									// catch below drops the recommendation without an error.
									long temporaryValueBefore = (long)valueBefore.Value;

									// 加減速度積分時加減速度の場合で 加減速度積分時加減速度≦0の場合は
									// 加減速度の最大値は規定値との整合を取るため規制しない。

									if (!(Resource_fll.SymbolRacc == symbolBefore && 0 >= temporaryValueBefore))
									{
										CodeResultCheckParameterUser codeResult = CodeResultCheckParameterUser.Ok;

										if (8 == attribute.Number)
										{
											codeResult = CodeResultCheckParameterUser.ControllerDriverParameter8LessThanMinv;
										}
										else if (9 == attribute.Number)
										{
											codeResult = CodeResultCheckParameterUser.ControllerDriverParameter9LessThanRacc;
										}
										else if (26 == attribute.Number)
										{
											codeResult = CodeResultCheckParameterUser.ControllerDriverParameter26LessThanMinv;
										}
										else if (35 == attribute.Number)
										{
											codeResult = CodeResultCheckParameterUser.ControllerDriverParameter35LessThanMinv;
										}
										else
										{
											codeResult = CodeResultCheckParameterUser.ControllerDriverParameter47LessThanMinv;
										}

										// 表示単位⇔実単位変換
										temporaryValueBefore = long.Parse(RemoveDecimalPoint(ChangeDigitsDecimalPlaces(GetStringValueCalculatedDigitsDecimalPlaces((uint)temporaryValueBefore, GetOffsetConversionUnitRegister(attribute)), attribute.DigitsDecimalPlaces, isRacc ? PatternAdjustUnit.Up_Down : PatternAdjustUnit.Down_Up), attribute.DigitsDecimalPlaces));

										// 最小速度または加減速度積分使用時加減速度を推奨値として設定
										result.SetRecommendValue(temporaryValueBefore, codeResult, isRacc);
									}
								}
								catch
								{
								}
							}
						}
					}

					// 最小値＝最大値の場合
					if(minValue == maxValue)
					{
						result.AddRangeValid(minValue, minValue);
					} else{
						result.AddRangeValid(minValue, maxValue);
					}
				}
				else if (25 == attribute.Number)
				{
					// デジタル出力パターン選択設定

					SetPioPatternSelectionRange(idSequence, temporaryVirtualSlaveMachine, result, minValue, maxValue);
				}
				else if (52 == attribute.Number)
				{

					if (null != VirtualSlaveMachine)
					{
						#region サポート機能情報取得

						// 台形加減速機能をサポート機能情報から取得
						bool isTrapezoid = GetSupportFunctionStatusParameter(idSequence, ObjectSupport.Trapezoid);

						// シグモイド加減速機能をサポート機能情報から取得
						bool isSShape = GetSupportFunctionStatusParameter(idSequence, ObjectSupport.S_Shape);

						// 一次遅れ加減速機能をサポート機能情報から取得
						bool isFirstOrderLag = GetSupportFunctionStatusParameter(idSequence, ObjectSupport.FirstOrderLag);

						#endregion

						// The three curve functions map to the values 0, 1 and 2. Ranges are
						// merged while they touch, and a gap is only left when trapezoid and
						// first-order lag are supported without S-shape.
						long? minimumValue = null, maximumValue = null;
						if(isTrapezoid)
						{
							minimumValue = 0;
							maximumValue = 0;
						}

						if(isSShape)
						{
							if(null == minimumValue)
							{
								minimumValue = 1;
							}

							maximumValue = 1;
						}

						if(isFirstOrderLag)
						{
							if(null == minimumValue)
							{
								minimumValue = 2;
							}
							else
							{
								// A maximum still at 0 here means S-shape did not extend the
								// range, so 0 is stored as its own range and a new range is
								// started at 2.
								if(0 == maximumValue)
								{
									result.AddRangeValid(minimumValue.Value, maximumValue.Value);
									minimumValue = 2;
								}
							}

							maximumValue = 2;
						}

						// With no curve function supported, no range is added at all, not even the
						// attribute limits.
						if(maximumValue.HasValue)
						{
							result.AddRangeValid(minimumValue.Value, maximumValue.Value);
						}
					}
					else
					{
						result.AddRangeValid(0, 2);
					}
				}
				else if (53 == attribute.Number)
				{
					if (null != VirtualSlaveMachine)
					{
						#region サポート機能情報取得

						// 自動保持解除機能をサポート機能情報から取得
						bool isSupportAutoServoOff = GetSupportFunctionStatusParameter(idSequence, ObjectSupport.AutoServoOff);

						// 停止制御モード機能をサポート機能情報から取得
						bool isSupportStopControlMode = GetSupportFunctionStatusParameter(idSequence, ObjectSupport.StopControlMode);

						#endregion

						// Which of 0-3 and 4 are allowed depends on the two functions; only when
						// both are supported are the attribute limits used as they stand.
						if (!isSupportAutoServoOff && !isSupportStopControlMode)
						{
							result.AddRangeValid(0, 0);
						}
						else if (isSupportAutoServoOff && !isSupportStopControlMode)
						{
							result.AddRangeValid(0, 3);
						}
						else if (!isSupportAutoServoOff && isSupportStopControlMode)
						{
							// With only the stop control mode, 0 and 4 are valid but 1 to 3 are
							// not.
							result.AddRangeValid(0, 0);
							result.AddRangeValid(4, 4);
						}
						else
						{
							result.AddRangeValid(minValue, maxValue);
						}
					}
					else
					{
						result.AddRangeValid(minValue, maxValue);
					}
				}
				else if (84 == attribute.Number)
				{
					string strValue = string.Empty;
					if(null != parametersUser && parametersUser.ContainsKey(87))
					{
						strValue = parametersUser[87];
					}
					else
					{
						// 当パラメータからAPIで取得
						strValue = GetUserParameter(idSequence, 87, registers);
					}

					uint type = ConvertDataTransferParameterUserNumeric(strValue, this.informationAttributeParameterUser[87]);

					result.ExchangeRangeValid(GetListModeOperationFieldBusValid((TypeNetwork)type, minValue, maxValue));
				}
				else if (87 == attribute.Number)
				{
					// 通信情報
					result.ExchangeRangeValid(GetListTypeNetworkValid(false,minValue, maxValue));
				}
				else if (140 == attribute.Number)
				{
					// ノードNo.

					result.IsValidDhcp = true;
					// Node address: 0 and the Mechatrolink maximum are not allowed as the first
					// octet, which is capped at 223, and DHCP is offered.
					result.AddOctetNo1Invalid(0);
					result.AddOctetNo1Invalid(ValueMaximumAddressFieldBusMechatrolink);
					result.MaximumOctetNo1 = 223;
				}
				else if (213 == attribute.Number || 217 == attribute.Number || 221 == attribute.Number)
				{
					#region 動作電流値

					try
					{
						string symbolBefore = Resource_fll.SymbolDpow;
						uint? valueBefore = GetInformationRegisterParameterSystem(temporaryVirtualSlaveMachine, IdCategoryModbus.ControlController, new string[] { symbolBefore }, informationParameterSystem)[symbolBefore][0];
						// Parameters 213, 217 and 221 take their maximum from the Dpow register
						// converted to a percentage; if the read fails, the attribute maximum is
						// kept.
						int value = (int)valueBefore;

						// 表示単位⇔実単位変換
						maxValue = ExchangeSystemParameterPercentage((uint)value);
					}
					catch
					{
					}

					result.ExchangeRangeValid(new List<long[]>() { new long[] { minValue, maxValue } });

					#endregion
				}
				else if (214 == attribute.Number || 218 == attribute.Number || 222 == attribute.Number)
				{
					#region テスト動作ストローク

					try
					{
						Dictionary<string, uint?[]> dic = GetInformationRegisterParameterSystem(temporaryVirtualSlaveMachine, IdCategoryModbus.Axis, new string[] { Resource_fll.SymbolLimm, Resource_fll.SymbolLiml }, informationParameterSystem).ToDictionary(pair => pair.Key, pair => pair.Value.ToArray());

						// 引数で指定したシンボルがシステムパラメータで初期化され且つ取得できる
						if (dic.ContainsKey(Resource_fll.SymbolLimm) && dic.ContainsKey(Resource_fll.SymbolLiml))
						{

							if (dic[Resource_fll.SymbolLimm][0].HasValue && dic[Resource_fll.SymbolLiml][0].HasValue)
							{
								// MAX値
								uint max = dic[Resource_fll.SymbolLimm][0].Value;
								// MIN値
								int min = (int)dic[Resource_fll.SymbolLiml][0].Value;
								// MAX値とMIN値の差分の絶対値
								int abs = Math.Abs(((int)max - min));
								// The test stroke can only shrink the maximum to the distance
								// between the two stroke limits; it never raises it.
								if (abs < maxValue)
								{
									maxValue = abs;
								}
							}
						}
					}
					catch
					{
					}

					result.ExchangeRangeValid(new List<long[]>() { new long[] { minValue, maxValue } });

					#endregion
				}
				else if (216 == attribute.Number || 220 == attribute.Number || 224 == attribute.Number)
				{
					#region テスト動作回数

					// This default maximum is used whenever the Maxp register cannot be read or a
					// system parameter set was supplied.
					maxValue = 0x2FF;
					try
					{
						if(null == informationParameterSystem || 0 == informationParameterSystem.Count)
						{
							Dictionary<string, ValueRegister[]> dic = GetInformationsRegister(temporaryVirtualSlaveMachine, IdCategoryModbus.MonitorController, new string[] { Resource_fll.SymbolMaxp }, Resource_fll.MessageRequestParameter);

							if (dic.ContainsKey(Resource_fll.SymbolMaxp))
							{
								if (dic[Resource_fll.SymbolMaxp][0].Value.HasValue)
								{
									uint value = (uint)dic[Resource_fll.SymbolMaxp][0].Value;
									// Maxp minus one gives an upper bound that stops one short of
									// Maxp, for example 10 gives 9.
									maxValue = value - 1L;
								}
							}
						}
					}
					catch
					{
					}

					result.ExchangeRangeValid(new List<long[]>() { new long[] { minValue, maxValue } });

					#endregion
				}
				else if (minValue == maxValue)
				{
					result.AddRangeValid(minValue, minValue);
				}
				else
				{
					result.AddRangeValid(minValue, maxValue);
				}

				// 情報群（ユーザパラメータ）がnullではない場合
				if (null != parametersUser && 0 != parametersUser.Count )
				{
					List<long[]> lstRangeValid = result.ListRangeValid;

					if (85 == attribute.Number || 86 == attribute.Number)
					{
						#region IPアドレス1〜2

						// 属性値情報（ユーザパラメータ）に通信情報が含まれる場合
						if (this.informationAttributeParameterUser.ContainsKey(87))
						{
							string strValue = string.Empty;
							if (parametersUser.ContainsKey(87))
							{
								strValue = parametersUser[87];
							}
							else
							{
								// 当パラメータからAPIで取得
								strValue = GetUserParameter(idSequence, 87, registers);
							}

							uint type = ConvertDataTransferParameterUserNumeric(strValue, this.informationAttributeParameterUser[87]);

							if (85 == attribute.Number)
							{
								// IPアドレス1  
								uint method = 0;
								if (this.informationAttributeParameterUser.ContainsKey(84))
								{
									string strValueTypeNetworkFunctionMode = string.Empty;
									if (parametersUser.ContainsKey(84))
									{
										strValueTypeNetworkFunctionMode = parametersUser[84];
									}
									else
									{
										// 当パラメータからAPIで取得
										strValueTypeNetworkFunctionMode = GetUserParameter(idSequence, 84, registers);
									}

									method = ConvertDataTransferParameterUserNumeric(strValueTypeNetworkFunctionMode, this.informationAttributeParameterUser[84]);
								}
								// The IP address range is rebuilt from the network type (87) and
								// the operation mode (84); whatever was set above is dropped.
								lstRangeValid.Clear();
								string[] modeOperationFieldBus = Enum.GetNames(typeof(ModeOperationFieldBus));

								ModeOperationFieldBus modeOperationFieldBusType = (ModeOperationFieldBus)method;

								// A mode value outside the enum produces a name that is not in the
								// list, and then the range stays empty.
								if (modeOperationFieldBus.Contains(modeOperationFieldBusType.ToString()))
								{
									// ベース パラメータ連続値の取得
									int? baseUnitMaximum = GetValueLimitAddressNodeFieldBusTypeNetwork(idSequence, (TypeNetwork)type, true, modeOperationFieldBusType);
									int? baseUnitMinimum = GetValueLimitAddressNodeFieldBusTypeNetwork(idSequence, (TypeNetwork)type, false, modeOperationFieldBusType);

									if (null != baseUnitMaximum && null != baseUnitMinimum)
									{
										lstRangeValid.Add(new long[] { baseUnitMinimum.Value, baseUnitMaximum.Value });
									}
									else if (null != baseUnitMaximum)
									{
										lstRangeValid.Add(new long[] { minValue, baseUnitMaximum.Value });
									}
									else if (null != baseUnitMinimum)
									{
										lstRangeValid.Add(new long[] { baseUnitMinimum.Value, maxValue });
									}
									else
									{
										// When neither limit is known the value cannot be set; the
										// list refers to the result's own list, which was already
										// cleared.
										lstRangeValid = result.ListRangeValid;
										result.IsNotValueSetting = true;
									}
								}
							}
							else
							{
								// 当パラメータの最大値を取得
								long? baseUnitMaximum = GetValueLimitSpeedCommunicationFieldBus((TypeNetwork)type, true);

								// 当パラメータの最小値を取得
								long? baseUnitMinimum = GetValueLimitSpeedCommunicationFieldBus((TypeNetwork)type, false);

								lstRangeValid.Clear();
								if (null != baseUnitMaximum && null != baseUnitMinimum)
								{
									lstRangeValid.Add(new long[] { baseUnitMinimum.Value, baseUnitMaximum.Value });
								}
								else if (null != baseUnitMaximum)
								{
									lstRangeValid.Add(new long[] { minValue, baseUnitMaximum.Value });
								}
								else if (null != baseUnitMinimum)
								{
									lstRangeValid.Add(new long[] { baseUnitMinimum.Value, maxValue });
								}
								else
								{
									lstRangeValid = result.ListRangeValid;
									result.IsNotValueSetting = true;
								}
							}

						}
						else
						{
							// Parameter 85 or 86 cannot be worked out without network type 87, so
							// its absence is an error.
							throw new FunctionProfile.MessageTriggerProcessingException(51473, Resource_fll.MessageRequestParameter, new string[1] { ((ushort)87).ToString() });
						}

						#endregion
					}
					else if (139 == attribute.Number)
					{
						#region パルス入力の初期位相

						try
						{
							// システムパラメータからリードのスケール値取得
							uint? value = GetInformationRegisterParameterSystem(temporaryVirtualSlaveMachine, IdCategoryModbus.Axis, new string[] { Resource_fll.SymbolLead },informationParameterSystem)[Resource_fll.SymbolLead][0];

							int temporaryLead = (int)value;

							// スケール値が1の場合
							// 下記の初期化値で処理を終了する
							if (1 != temporaryLead)
							{
								uint absoluteValueLead = ((uint)Math.Abs(temporaryLead));

								lstRangeValid.Clear();

								if (0 != absoluteValueLead)
								{
									#region パルス入力の初期位相取得

									long maxG = 0L;
									long minH = 0L;

									// その値<【最小値】の場合 は 【最小値】 に丸め込んだ値とする

									long tempG = (long)absoluteValueLead;

									// The positive pass starts at the lead itself, or at the
									// minimum when that is higher; with lead 10 and minimum 25 it
									// starts at 25 and is then rounded up to 30.
									if (0 < minValue && tempG < minValue)
									{
										tempG = minValue;
									}

									// G mod スケール値 ≠ 0 の場合
									if (0 != ((tempG) % (long)absoluteValueLead))
									{
										// 他の値へ丸め込む
										tempG += (absoluteValueLead - (tempG) % (long)absoluteValueLead);

										// 得られた値を変数 G に記録する
										maxG = tempG;
									}

									int loopCountAreaone = 0;

									// G ≦ N ≦ 【最大値】 の条件を満たす N の値のうち最大値を求める

									for (long tempN = tempG; tempN <= maxValue; tempN += (long)absoluteValueLead)
									{
										loopCountAreaone++;

										minH = tempN;
									}

									// The second pass starts from the largest negative multiple of
									// the lead at or below the maximum, for example -10 with lead
									// 10, or -30 when the maximum is -25.
									long tempMaxN = -((long)absoluteValueLead);

									if (maxValue < tempMaxN)
									{
										tempMaxN = maxValue;
									}

									if (0 != ((tempMaxN) % (long)absoluteValueLead))
									{
										tempMaxN -= ((long)absoluteValueLead + (tempMaxN) % (long)absoluteValueLead);

									}

									int loopCountTwoSections = 0;

									// 【最小値】 ≦ N の条件を満たす N の値のうち最小値を求める
									for (long tempN = tempMaxN; minValue <= tempN; tempN -= (long)absoluteValueLead)
									{
										// When the whole range is negative the first pass never
										// runs, so the highest valid value has to come from the
										// top of this second pass.
										if (tempN == tempMaxN && 0 > maxValue)
										{
											minH = tempN;
										}

										loopCountTwoSections++;

										if ((tempN - (long)absoluteValueLead) < minValue)
										{
											maxG = tempN;
										}
									}

									lstRangeValid.Add(new long[] { maxG, minH });

									result.CountOffset = (long)absoluteValueLead;
									// The repeat count covers the multiples found on both sides of
									// zero, and the editor steps through them by CountOffset,
									// which is the absolute lead.
									result.CountRepeat = loopCountAreaone + loopCountTwoSections;


									#endregion
								}
								else
								{
									// A lead of zero gives no step to build on, so the only range
									// left is 0 to 0.
									lstRangeValid.Add(new long[2]);
								}
							}
						}
						catch
						{
							// Any failure while reading the lead or building the stepped range is
							// reported as a missing parameter 77, not as the original exception.
							throw new FunctionProfile.MessageTriggerProcessingException(51473, Resource_fll.MessageRequestParameter, new string[1] { ((ushort)77).ToString() });
						}

						#endregion

					}
					else if (140 == attribute.Number)
					{
						if (this.informationAttributeParameterUser.ContainsKey(141))
						{
							string strValueSubnetMask = string.Empty;
							if (parametersUser.ContainsKey(141))
							{
								strValueSubnetMask = parametersUser[141];
							}
							else
							{
								// 当パラメータからAPIで取得
								strValueSubnetMask = GetUserParameter(idSequence, 141, registers);
							}

							result.ValueSubnetMask = ConvertDataTransferParameterUserNumeric(strValueSubnetMask, this.informationAttributeParameterUser[141]);
						}
					}
					result.ExchangeRangeValid(lstRangeValid);
				}
				#endregion
			}
			// 仮想スレーブ機種.スレーブ機種分類がゲートウェイの場合
			else if (TypeSlaveMachine.Gateway == temporaryVirtualSlaveMachine.TypeSlaveMachine)
			{
				#region ##### ゲートウェイ #####

				if (Enum.IsDefined(typeof(NumberParameterUserConvertCodeBaudrateGateway), attribute.Number))
				{
					List<long[]> temporaryRangeValid = GetListBaurateValid(minValue, maxValue);

					// Each baud rate the gateway serial port does not use is dropped; only a range
					// whose start equals that rate is removed, and only the first such range.
					foreach (BaudrateNotUseGatewaySioCommunicationSpeed enumBaudrateNotUseGatewaySioCommunicationSpeed in Enum.GetValues(typeof(BaudrateNotUseGatewaySioCommunicationSpeed)))
					{
						foreach (long[] item in temporaryRangeValid.ToArray())
						{
							if (item[0] == (long)enumBaudrateNotUseGatewaySioCommunicationSpeed)
							{
								temporaryRangeValid.Remove(item);
								break;
							}
						}
					}
					result.ExchangeRangeValid(temporaryRangeValid);
				}
				else if (21 == attribute.Number)
				{
					// Only even values between the limits are valid, and each is added as a range
					// of one value.
					for (long i = minValue; maxValue >= i; i++)
					{
						if (i % 2 == 0)
						{
							result.AddRangeValid(i, i);
						}
					}
				}
				else if (40 == attribute.Number)
				{
					result.ExchangeRangeValid(GetListTypeNetworkValid(true, minValue, maxValue));
				}
				else if (45 == attribute.Number)
				{
					// ノードNo.

					result.IsValidDhcp = true;
					result.AddOctetNo1Invalid(0);
					result.AddOctetNo1Invalid(ValueMaximumAddressFieldBusMechatrolink);
					result.MaximumOctetNo1 = 223;
				}
				else if (maxValue == minValue)
				{
					result.AddRangeValid(minValue, minValue);
				}
				else
				{
					result.AddRangeValid(minValue, maxValue);
				}

				// 情報群（ユーザパラメータ）がnullではない場合
				if (null != parametersUser && 0 != parametersUser.Count)
				{
					List<long[]> lstRangeValid = result.ListRangeValid;

					// 伝送帯域数
					uint? numberBands = null;

					if (this.informationAttributeParameterUser.ContainsKey(23))
					{
						string strValue = string.Empty;
						if (parametersUser.ContainsKey(23))
						{
							strValue = parametersUser[23];
						}
						else
						{
							// 当パラメータからAPIで取得
							strValue = GetUserParameter(idSequence, 23, registers);
						}
						numberBands = ConvertDataTransferParameterUserNumeric(strValue, this.informationAttributeParameterUser[23]);
					}

					ushort[] allocationMethodParameterNumbers = new ushort[] { 24, 25, 26, 27, 28, 29, 30, 31, 32, 33, 34, 35, 36, 37, 38, 39 };

					ushort[] fieldAddressParameterNumbers = new ushort[] { 55, 58, 61, ValueMaximumAddressFieldBusSscNet, 67, 70, 73, 76, 79, 82, 85, 88, 91, 94, 97, 100 };

					if (allocationMethodParameterNumbers.Contains(attribute.Number))
					{
						int indexBand = Array.IndexOf(allocationMethodParameterNumbers, attribute.Number);
						if (this.informationAttributeParameterUser.ContainsKey(attribute.Number))
						{
							if (null != numberBands)
							{
								// 使用しない帯域の場合
								if ((int)numberBands.Value <= indexBand)
								{
									lstRangeValid.Clear();
									lstRangeValid.Add(new long[] { 65535, 65535 });
								}
							}
							else
							{
								throw new FunctionProfile.MessageTriggerProcessingException(51473, Resource_fll.MessageRequestParameter, new string[1] { ((ushort)23).ToString() });
							}
						}
					}
					else if (41 == attribute.Number || 42 == attribute.Number || 43 == attribute.Number || 44 == attribute.Number || 48 == attribute.Number || 49 == attribute.Number || 103 == attribute.Number || 104 == attribute.Number || fieldAddressParameterNumbers.Contains(attribute.Number))
					{
						if (this.informationAttributeParameterUser.ContainsKey(40))
						{
							string strValueTypeNetwork = string.Empty;
							if (parametersUser.ContainsKey(40))
							{
								strValueTypeNetwork = parametersUser[40];
							}
							else
							{
								// 当パラメータからAPIで取得
								strValueTypeNetwork = GetUserParameter(idSequence, 40, registers);
							}
							uint valueTypeNetwork = ConvertDataTransferParameterUserNumeric(strValueTypeNetwork, this.informationAttributeParameterUser[40]);
							// The gateway network type is the stored value with the correction
							// bits ORed in.
							TypeNetwork typeNetwork = (TypeNetwork)(ValueCorrectionTypeNetwork | valueTypeNetwork);

							if (fieldAddressParameterNumbers.Contains(attribute.Number))
							{
								// フィールドアドレス
								int indexBand = Array.IndexOf(fieldAddressParameterNumbers, attribute.Number);
								if (this.informationAttributeParameterUser.ContainsKey(attribute.Number))
								{
									if (null != numberBands)
									{
										lstRangeValid.Clear();
										// A field address for a band that is not in use is shown
										// as 0x7FFF.
										if ((int)numberBands.Value <= indexBand)
										{
											lstRangeValid.Add(new long[] { 0x7FFF, 0x7FFF });
										}
										else
										{
											// ゲートウェイネットワーク一覧情報を作成
											if (null == informationSuportNetwork)
											{
												informationSuportNetwork = GetInformationSupportNetwork();
											}

											// サポートしているネットワークの場合
											if (informationSuportNetwork.InformationNetwork.ContainsKey(typeNetwork))
											{
												lstRangeValid = GetListModeActionValid(informationSuportNetwork.InformationNetwork[typeNetwork], minValue, maxValue, idSequence);
											}
										}
									}
									else
									{
										throw new FunctionProfile.MessageTriggerProcessingException(51473, Resource_fll.MessageRequestParameter, new string[1] { ((ushort)23).ToString() });
									}
								}
							}
							else if (41 == attribute.Number)
							{
								uint numberNodes = 0;

								// The number of occupied stations for CC-Link decides the address
								// range; every other network passes 0.
								if (typeNetwork == TypeNetwork.CcLinkGateway
									|| typeNetwork == TypeNetwork.CcLink2Gateway)
								{
									// 占有局数取得
									if (TypeNetwork.CcLinkGateway == typeNetwork)
									{
										InformationSizeIoAreaFieldbus temporaryInformationSizeIoAreaFieldbusItemCcLink = new InformationSizeIoAreaFieldbus(temporaryVirtualSlaveMachine.CodeSystem, temporaryVirtualSlaveMachine.CodeUnit, temporaryVirtualSlaveMachine.Version, typeNetwork);
										List<InformationSizeIoAreaFieldbus> listInformationSizeIoAreaFieldbus = GetListInformationDatabase<InformationSizeIoAreaFieldbus>(temporaryInformationSizeIoAreaFieldbusItemCcLink);
										numberNodes = Math.Max(GetNumberOfOccupiedStations(listInformationSizeIoAreaFieldbus[0].PatternInput, temporaryVirtualSlaveMachine), GetNumberOfOccupiedStations(listInformationSizeIoAreaFieldbus[0].PatternOutput, temporaryVirtualSlaveMachine));
									}
									else
									{
										ResultCalculateSizeInputOutputFieldBus temporaryResultCalculateSizeInputOutputFieldBus = CalculateSizeInputOutputFieldBus(typeNetwork, parametersUser, temporaryVirtualSlaveMachine);

										// No data sizes, or pattern 3_1 on both sides, means one
										// occupied station.
										if (!temporaryResultCalculateSizeInputOutputFieldBus.SizeByteFieldBusInput.HasValue && !temporaryResultCalculateSizeInputOutputFieldBus.SizeByteFieldBusOutput.HasValue
											|| temporaryResultCalculateSizeInputOutputFieldBus.PatternSizeIoAreaFieldbusInput == PatternSizeIoAreaFieldbus.Pattern3_1 && temporaryResultCalculateSizeInputOutputFieldBus.PatternSizeIoAreaFieldbusOutput == PatternSizeIoAreaFieldbus.Pattern3_1)
										{
											numberNodes = 1;
										}
										else
										{

											uint dataSizeBefore = 0;

											if (temporaryResultCalculateSizeInputOutputFieldBus.SizeByteFieldBusInput.HasValue)
											{
												dataSizeBefore = temporaryResultCalculateSizeInputOutputFieldBus.SizeByteFieldBusInput.Value;
											}
											if (temporaryResultCalculateSizeInputOutputFieldBus.SizeByteFieldBusOutput.HasValue)
											{
												dataSizeBefore = Math.Max(dataSizeBefore, temporaryResultCalculateSizeInputOutputFieldBus.SizeByteFieldBusOutput.Value);
											}

											Math.Max(temporaryResultCalculateSizeInputOutputFieldBus.SizeByteFieldBusInputHeader, temporaryResultCalculateSizeInputOutputFieldBus.SizeByteFieldBusOutputHeader);

											// The thresholds are tested from smallest to largest
											// and the first match wins; a size above all of them
											// leaves the station count at 0.
											if (dataSizeBefore <= MaximumThresholdTimes1Channel4DataSizeCcLink)
											{
												numberNodes = 4;
											}
											else if (dataSizeBefore <= MaximumThresholdTimes4Channel2DataSizeCcLink)
											{
												numberNodes = 2;
											}
											else if (dataSizeBefore <= MaximumThresholdTimes8Channel2DataSizeCcLink)
											{
												numberNodes = 2;
											}
											else if (dataSizeBefore <= MaximumThresholdTimes8Channel4DataSizeCcLink)
											{
												numberNodes = 4;
											}
										}
									}
								}
								lstRangeValid.Clear();

								// ベース パラメータ連続値の取得
								int? baseUnitMaximum = GetValueLimitAddressFieldBusTypeNetwork(typeNetwork, true, numberNodes);
								int? baseUnitMinimum = GetValueLimitAddressFieldBusTypeNetwork(typeNetwork, false, numberNodes);

								if (null != baseUnitMaximum && null != baseUnitMinimum)
								{
									lstRangeValid.Add(new long[] { baseUnitMinimum.Value, baseUnitMaximum.Value });
								}
								else
								{
									lstRangeValid = result.ListRangeValid;
									result.IsNotValueSetting = true;
								}

							}
							else if (42 == attribute.Number)
							{
								lstRangeValid.Clear();

								if (typeNetwork == TypeNetwork.CcLinkGateway
									|| typeNetwork == TypeNetwork.CcLink2Gateway)
								{
									lstRangeValid.Add(new long[] { 0, 4 });
								}
								else if (typeNetwork == TypeNetwork.CcLinkIeTsnGateway)
								{
									lstRangeValid.Add(new long[] { 0, 1 });
								}
								else if (typeNetwork == TypeNetwork.ProfibusGateway
									|| typeNetwork == TypeNetwork.DeviceNetGateway
									|| typeNetwork == TypeNetwork.EtherCatGateway
									|| typeNetwork == TypeNetwork.EtherCatDriveProfileGateway
									|| typeNetwork == TypeNetwork.NonGateway
									|| typeNetwork == TypeNetwork.PioGateway
									|| typeNetwork == TypeNetwork.CompoNetGateway
									|| typeNetwork == TypeNetwork.MechatroLink3Gateway
									|| typeNetwork == TypeNetwork.SscnetGateway
									|| typeNetwork == TypeNetwork.EtherNetIpFrontPortGateway
									|| typeNetwork == TypeNetwork.CcLinkIeGateway)
								{
									// 使用しない

									lstRangeValid = result.ListRangeValid;
									result.IsNotValueSetting = true;

								}
								else
								{
									lstRangeValid.Add(new long[] { 0, 7 });
								}

							}
							else if(43 == attribute.Number)
							{
								if (typeNetwork == TypeNetwork.CcLink2Gateway)
								{
									if (this.informationAttributeParameterUser.ContainsKey(44))
									{
										string strValueCapacityAreaMonitoringResultOfCcLinkGateway = string.Empty;
										if (parametersUser.ContainsKey(44))
										{
											strValueCapacityAreaMonitoringResultOfCcLinkGateway = parametersUser[44];
										}
										else
										{
											// 当パラメータからAPIで取得
											strValueCapacityAreaMonitoringResultOfCcLinkGateway = GetUserParameter(idSequence, 44, registers);
										}
										uint capacityAreaMonitoringResultOfCcLinkGateway = ConvertDataTransferParameterUserNumeric(strValueCapacityAreaMonitoringResultOfCcLinkGateway, this.informationAttributeParameterUser[44]);

										lstRangeValid.Clear();
										// A value of 44 outside 1-4 leaves the range empty.
										switch (capacityAreaMonitoringResultOfCcLinkGateway)
										{
											case 1:
												// 占有局数
												lstRangeValid.Add(new long[] { 3, 3 });
												break;

											case 2:
												// 占有局数
												lstRangeValid.Add(new long[] { 2, 3 });
												break;

											case 3:
												// 占有局数
												lstRangeValid.Add(new long[] { 1, 3 });
												break;

											case 4:
												// 占有局数
												lstRangeValid.Add(new long[] { 0, 3 });
												break;
										}
									}
									else
									{
										throw new FunctionProfile.MessageTriggerProcessingException(51473, Resource_fll.MessageRequestParameter, new string[1] { ((ushort)44).ToString() });
									}
								}
								else
								{
									// 使用しない

									lstRangeValid = result.ListRangeValid;
									result.IsNotValueSetting = true;
								}
							}
							else if (48 == attribute.Number || 49 == attribute.Number)
							{
								// データサイズ
								InformationSizeIoAreaFieldbus temporaryInformationSizeIoAreaFieldbus = new InformationSizeIoAreaFieldbus(temporaryVirtualSlaveMachine.CodeSystem, temporaryVirtualSlaveMachine.CodeUnit, temporaryVirtualSlaveMachine.Version, typeNetwork);
								InformationSizeIoAreaFieldbus informationSizeIoAreaFieldbus = GetListInformationDatabase<InformationSizeIoAreaFieldbus>(temporaryInformationSizeIoAreaFieldbus)[0];

								if (48 == attribute.Number)
								{
									// 入力データサイズ
									if (2 != (ushort)informationSizeIoAreaFieldbus.PatternInput >> 8 || !this.informationAttributeParameterUser[48].CanWrite)
									{
										lstRangeValid.Clear();
										lstRangeValid.Add(new long[] { minValue, GetValueMaximumSizeInputOutputFieldBus(typeNetwork, informationSizeIoAreaFieldbus.PatternInput) });
									}
								}
								else if (2 != (ushort)informationSizeIoAreaFieldbus.PatternOutput >> 8 || !this.informationAttributeParameterUser[49].CanWrite)
								{
									// 出力データサイズ
									uint? numberOfConnectedCcLinkMasterSlaveStations = null;
									uint? numberOfConnectedCcLinkSlaveStations = null;
									if ((typeNetwork == TypeNetwork.CcLinkGateway
										|| typeNetwork == TypeNetwork.CcLink2Gateway))
									{
										if (parametersUser.ContainsKey(43)
											&& this.informationAttributeParameterUser.ContainsKey(43))
										{
											numberOfConnectedCcLinkMasterSlaveStations = ConvertDataTransferParameterUserNumeric(parametersUser[43], this.informationAttributeParameterUser[43]);
										}
										else
										{
											List<string> logMissingAffiliation = new List<string>();
											logMissingAffiliation.Clear();
											// パラメータNo.43取得
											string symbol = GetInformationSymbolGateway(43, CheckCategoryUsingOldGateway(temporaryVirtualSlaveMachine), logMissingAffiliation);
											numberOfConnectedCcLinkMasterSlaveStations = GetValueParameterSymbols(symbol, logMissingAffiliation);
										}

										if (parametersUser.ContainsKey(44)
											&& this.informationAttributeParameterUser.ContainsKey(44))
										{
											numberOfConnectedCcLinkSlaveStations = ConvertDataTransferParameterUserNumeric(parametersUser[44], this.informationAttributeParameterUser[44]);
										}
										else
										{
											List<string> logMissingAffiliation = new List<string>();
											logMissingAffiliation.Clear();
											// パラメータNo.44取得
											string symbol = GetInformationSymbolGateway(44, CheckCategoryUsingOldGateway(temporaryVirtualSlaveMachine), logMissingAffiliation);
											numberOfConnectedCcLinkSlaveStations = GetValueParameterSymbols(symbol, logMissingAffiliation);

											// A value read from the device has one added, which a
											// value found in parametersUser does not get.
											numberOfConnectedCcLinkSlaveStations += 1;
										}
									}

									maxValue = GetValueMaximumSizeInputOutputFieldBus(typeNetwork, informationSizeIoAreaFieldbus.PatternOutput);

									// The output maximum is raised by the header bytes the network
									// adds for this pattern.
									maxValue += GetIncrementValueDisplay(typeNetwork, informationSizeIoAreaFieldbus.PatternOutput, GetSizeByteFieldBusHeader(typeNetwork, informationSizeIoAreaFieldbus.PatternOutput, numberOfConnectedCcLinkMasterSlaveStations, numberOfConnectedCcLinkSlaveStations));

									lstRangeValid.Clear();
									lstRangeValid.Add(new long[] { minValue, maxValue });
								}
							}
							else if (103 == attribute.Number)
							{
								// 使用しない
								if (typeNetwork != TypeNetwork.CcLinkIeGateway)
								{
									lstRangeValid.Clear();
								}
							}
							else
							{
								// 使用しない
								if (typeNetwork != TypeNetwork.CcLinkIeGateway)
								{
									lstRangeValid.Clear();
								}
							}
						}
						else
						{
							throw new FunctionProfile.MessageTriggerProcessingException(51473, Resource_fll.MessageRequestParameter, new string[1] { ((ushort)40).ToString() });
						}
					}

					// The subnet mask is attached for node number 45 in addition to the ranges
					// worked out above.
					if (45 == attribute.Number)
					{
						if (this.informationAttributeParameterUser.ContainsKey(46))
						{
							string strValueSubnetMask = string.Empty;
							if (parametersUser.ContainsKey(46))
							{
								strValueSubnetMask = parametersUser[46];
							}
							else
							{
								// 当パラメータからAPIで取得
								strValueSubnetMask = GetUserParameter(idSequence, 46, registers);
							}
							result.ValueSubnetMask = ConvertDataTransferParameterUserNumeric(strValueSubnetMask, this.informationAttributeParameterUser[46]);
						}
					}

					result.ExchangeRangeValid(lstRangeValid);
				}
				#endregion
			}
			// 仮想スレーブ機種.スレーブ機種分類がコントローラかつ、シリーズがPCON-CAの場合
			else if (temporaryVirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.Controller && temporaryVirtualSlaveMachine.SeriesSlaveMachine == SeriesSlaveMachine.PCon_CA3)
			{
				#region ##### PCON-CA #####
				if (9 == attribute.Number)
				{
					#region ソレノイドバルブ方式

					int? maxRotationTemp = null;

					try
					{
						uint? value = GetInformationsRegister(temporaryVirtualSlaveMachine, IdCategoryModbus.MonitorController, new string[] { Resource_fll.SymbolMxpt }, Resource_fll.MessageRequestParameter)[Resource_fll.SymbolMxpt][0].Value;

						maxRotationTemp = (int)value;
					}
					catch
					{
					}
					// テーブルの値で初期化
					List<int> listAccelerationSolenoidValveOperationMethodSelection = new List<int>();
					// 値が取得できない場合
					if (null == maxRotationTemp)
					{
						// バリューセレクションタイプ
						ValueExtensibilityLevel temporaryValueExtensibilityLevel = ValueExtensibilityLevel.Normal;

						try
						{
							// バリューセレクションタイプ取得
							temporaryValueExtensibilityLevel = (ValueExtensibilityLevel)ExtractValueDifferentBitSymbol(temporaryVirtualSlaveMachine, IdCategoryModbus.ProductController, Resource_fll.SymbolAccl, new string[] { Resource_fll.BitSymbolFex1, Resource_fll.BitSymbolFex2, Resource_fll.BitSymbolFex4, Resource_fll.BitSymbolFex8 }, Resource_fll.MessageRequestParameter).Value;
						}
						catch
						{
						}

						// 取得失敗時はfalseの扱い
						bool isFlagStandardConnection = false;

						try
						{
							isFlagStandardConnection = ExtractBitValue(temporaryVirtualSlaveMachine, IdCategoryModbus.ControlController, Resource_fll.SymbolSpio, Resource_fll.BitSymbolExfn, GetInformationsRegister(temporaryVirtualSlaveMachine, IdCategoryModbus.ControlController, new string[] { Resource_fll.SymbolSpio }, Resource_fll.MessageRequestPosition)[Resource_fll.SymbolSpio][0].Value.Value, Resource_fll.MessageRequestPosition).Value;
						}
						catch
						{
						}

						if (dictionaryValidValueSolenoidValveOperationMethodSelectionFile.ContainsKey((int)temporaryValueExtensibilityLevel))
						{
							// バリューセレクションタイプを重視するかどうか
							bool isPriorityValueExtensibilityLevel = true;

							// From level 2 up, the table value applies only with the standard
							// connection bit set; if reading that bit fails it counts as not set.
							if (2 <= (int)temporaryValueExtensibilityLevel)
							{
								isPriorityValueExtensibilityLevel = isFlagStandardConnection;
							}

							if (isPriorityValueExtensibilityLevel)
							{
								// バリューセレクションタイプの値で初期化
								listAccelerationSolenoidValveOperationMethodSelection.AddRange(dictionaryValidValueSolenoidValveOperationMethodSelectionFile[(int)temporaryValueExtensibilityLevel]);
							}

						}


						// Falls back to normal control and timer when no table entry applies.
						if (listAccelerationSolenoidValveOperationMethodSelection.Count == 0)
						{
							listAccelerationSolenoidValveOperationMethodSelection.Add((int)ValueSolenoidValveOperationMethodSelection.NormalControl);
							listAccelerationSolenoidValveOperationMethodSelection.Add((int)ValueSolenoidValveOperationMethodSelection.Timer);
						}
					}
					else if (dictionaryValidValueSolenoidValveOperationMethodSelectionSlaveMachine.ContainsKey(maxRotationTemp.Value))
					{
						// テーブルの値で初期化
						listAccelerationSolenoidValveOperationMethodSelection.AddRange(dictionaryValidValueSolenoidValveOperationMethodSelectionSlaveMachine[maxRotationTemp.Value]);
					}
					else
					{
						listAccelerationSolenoidValveOperationMethodSelection.Add((int)ValueSolenoidValveOperationMethodSelection.NormalControl);
						listAccelerationSolenoidValveOperationMethodSelection.Add((int)ValueSolenoidValveOperationMethodSelection.Timer);
					}

					// 範囲
					long? minWork = null;

					// 有効値ごと
					foreach (int loopValue in listAccelerationSolenoidValveOperationMethodSelection)
					{
						ValueSolenoidValveOperationMethodSelection loopValueSolenoidValveOperationMethodSelection = (ValueSolenoidValveOperationMethodSelection)loopValue;

						// 範囲が設定されていない
						if (null == minWork)
						{
							// 範囲の始点を設定
							minWork = (uint)loopValueSolenoidValveOperationMethodSelection;
						}

						// 有効値以外が見つかった場合
						if (!listAccelerationSolenoidValveOperationMethodSelection.Contains((int)loopValueSolenoidValveOperationMethodSelection + 1))
						{
							// 有効値の追加
							result.AddRangeValid(minWork.Value, (uint)loopValueSolenoidValveOperationMethodSelection);

							minWork = null;
						}
					}
					#endregion
				}
				else if (11 == attribute.Number)
				{
					#region マルチI/Oの種別

					// テーブルの値で初期化
					List<int> listValueTypeIoDigital = new List<int>();
					// 全要素を取得
					foreach (ValueTypeMultiIo loopValueTypeIoDigita in Enum.GetValues(typeof(ValueTypeMultiIo)))
					{
						listValueTypeIoDigital.Add((int)loopValueTypeIoDigita);
					}

					// Rユニット-GW接続の場合
					if (IsConnectingR_Unit_Gw(idSequence, VirtualSlaveMachine))
					{
						// Absolute coordinate kind cannot be chosen while an R unit is connected
						// through a gateway.
						listValueTypeIoDigital.Remove((int)ValueTypeMultiIo.AbsoluteCoordinateSystemKind);
					}

					// 範囲
					long? minWork = null;

					// 有効値ごと
					foreach (int loopValue in listValueTypeIoDigital)
					{
						ValueTypeMultiIo loopValueTypeIoDigital = (ValueTypeMultiIo)loopValue;

						// 範囲が設定されていない
						if (null == minWork)
						{
							// 範囲の始点を設定
							minWork = (int)loopValueTypeIoDigital;
						}

						// 有効値以外が見つかった場合
						if (!listValueTypeIoDigital.Contains((int)loopValueTypeIoDigital + 1))
						{
							// 有効値の追加
							result.AddRangeValid(minWork.Value, (int)loopValueTypeIoDigital);

							minWork = null;
						}
					}

					#endregion
				}
				else
				{
					if (minValue == maxValue)
					{
						result.AddRangeValid(minValue, minValue);
					}
					else
					{
						result.AddRangeValid(minValue, maxValue);
					}
				}
				#endregion
			}
			// 仮想スレーブ機種.スレーブ機種分類がロボポンプ(RCPS)の場合
			else if (TypeSlaveMachine.RcpPs == temporaryVirtualSlaveMachine.TypeSlaveMachine)
			{
				#region ##### ロボポンプ(RCPS) #####

				if (Enum.IsDefined(typeof(NumberParameterUserConvertCodeBaudrateRoboPump), attribute.Number))
				{
					result.ExchangeRangeValid(GetListBaurateValid(minValue, maxValue));
				}
				else if (5 == attribute.Number)
				{
					SetPioPatternSelectionRange(idSequence, temporaryVirtualSlaveMachine, result, minValue, maxValue);
				}
				else if (6 == attribute.Number)
				{
					// The value 2 is taken out of the allowed range.
					List<long> listExcludedValue = new List<long>();
					listExcludedValue.Add(2);
					AddRangeValidExceptExcludedValue(result, minValue, maxValue, listExcludedValue);
				}
				else
				{
					// 情報群（ユーザパラメータ）がnullではない場合
					if (null != parametersUser && 0 != parametersUser.Count)
					{
						if (1 == attribute.Number)
						{
							string strValueUpperLimitValueOperatingAirPressure = string.Empty;
							if (parametersUser.ContainsKey(2))
							{
								strValueUpperLimitValueOperatingAirPressure = parametersUser[2];
							}
							else
							{
								// 当パラメータからAPIで取得
								strValueUpperLimitValueOperatingAirPressure = GetUserParameter(idSequence, 2, registers);
							}
							// データ数値化
							long maximumSizeByte = 0;
							if (long.TryParse(strValueUpperLimitValueOperatingAirPressure, out maximumSizeByte))
							{
								// The lower pressure limit must stay below the upper one: with an
								// upper limit of 50 the maximum becomes 49, and it is never
								// allowed to fall below the minimum.
								maxValue = Math.Min(maxValue, (long)(int)(ConvertDataTransferParameterUserNumeric(strValueUpperLimitValueOperatingAirPressure, this.informationAttributeParameterUser[2]) - 1u));
							}
							if (maxValue < minValue)
							{
								maxValue = minValue;
							}
						}
						else if (2 == attribute.Number)
						{
							string strValueLowerLimitValueOperatingAirPressure = string.Empty;
							if (parametersUser.ContainsKey(1))
							{
								strValueLowerLimitValueOperatingAirPressure = parametersUser[1];
							}
							else
							{
								// 当パラメータからAPIで取得
								strValueLowerLimitValueOperatingAirPressure = GetUserParameter(idSequence, 1, registers);
							}

							// データ数値化
							long minimumSizeByte = 0;
							if (long.TryParse(strValueLowerLimitValueOperatingAirPressure, out minimumSizeByte))
							{
								// The upper limit must stay above the lower one: with a lower
								// limit of 20 the minimum becomes 21.
								minValue = Math.Max(minValue, (long)(int)(ConvertDataTransferParameterUserNumeric(strValueLowerLimitValueOperatingAirPressure, this.informationAttributeParameterUser[1]) + 1u));
							}
							if (maxValue < minValue)
							{
								minValue = maxValue;
							}
						}
					}

					// 最小値＝最大値の場合
					if (maxValue == minValue)
					{
						result.AddRangeValid(minValue, minValue);
					}
					else
					{
						result.AddRangeValid(minValue, maxValue);
					}
				}
				#endregion
			}
			// 仮想スレーブ機種.スレーブ機種分類がSSNETS-MBの場合
			else if (temporaryVirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.Sscnets)
			{
				#region ##### SSNETS-MB #####

				result.AddRangeValid(minValue, maxValue);

				List<long[]> lstRangeValid = result.ListRangeValid;
				if (1 == attribute.Number)
				{
					lstRangeValid.Clear();

					// 最小値を刻み幅に切り上げる
					long maxG = minValue;

					// Rounds the lower bound up to the next multiple of 75, and a zero lower bound
					// is also pushed up, so 0 becomes 75 and 80 becomes 150, while 150 stays 150.
					if (0 == maxG || 0 != (maxG % 75))
					{
						maxG += 75 - maxG % 75;
					}

					// 最大値を刻み幅に切り下げる
					long minH = maxValue;
					if (0 != (minH % 75))
					{
						minH -= minH % 75;
					}

					// The repeat count uses RangeIncrementRotationSpeed while CountOffset is fixed
					// at 75, so the two values agree only while that constant stays 75; with 150
					// and 975 this gives (975 - 150) / 75 = 11.
					int repeatCount = (int)(minH - maxG) / RangeIncrementRotationSpeed;
					lstRangeValid.Add(new long[] { maxG, minH });
					result.CountOffset = 75;
					result.CountRepeat = repeatCount;
				}
				result.ExchangeRangeValid(lstRangeValid);
				#endregion
			}
			else
			{
				// Any other kind of device, or a controller of a series not handled above, is
				// reported as unsupported along with its address and type.
				throw new FunctionProfile.MessageTriggerProcessingException(51330, Resource_fll.MessageRequestParameter, new string[] { temporaryVirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001), GetCodeMachine(temporaryVirtualSlaveMachine), temporaryVirtualSlaveMachine.TypeSlaveMachine.ToString() });
			}

			return result;
		}

		#endregion

		#endregion

		#endregion
	}
}
