using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using OffBrdTuneDll;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using Properties = global::FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;

public partial class FunctionTuning : FunctionProfileSlaveMachine {

#region FUNCTION_IMPLEMENT_HANDLER


#endregion

#region FUNCTION_IMPLEMENT_METHOD

//--------------------------------------------------
// 非公開 メソッド
//--------------------------------------------------

	/// <summary>
	/// アクチュエータデータを更新する
	/// </summary>
	/// <param name="idSequence">シーケンスID</param>
	private void ProcessUpdateActuatorData(string idSequence) {
		// インフォメーションパラメータ台形ローカルに更新準備をする
		if (VirtualSlaveMachine != null) {
			// 実装機の場合
			// --> アトリビュート更新でなされている
			SetInformationParameterTrapezoidalModeSlave(idSequence, Properties.Resource_fll.MessageRequestActuator);	// パラメータ要求（アクチュエータ指定）
		} else {
			// スレーブマシン未接続の場合
			// --> ファイル保守の為に、ローカルのパラメータを設定する

			if (!informationParameterTrapezoidal.ContainsKey(Properties.Resource_fll.SymbolScrv)) {
				// With no machine connected, these symbols are forced to 0 whether or not they
				// already exist, so a file can be maintained without live values.
				informationParameterTrapezoidal.Add(Properties.Resource_fll.SymbolScrv, 0);
			} else {
				informationParameterTrapezoidal[Properties.Resource_fll.SymbolScrv] = 0;
			}
			if (!informationParameterTrapezoidal.ContainsKey(Properties.Resource_fll.SymbolPlfg)) {
				informationParameterTrapezoidal.Add(Properties.Resource_fll.SymbolPlfg, 0);
			} else {
				informationParameterTrapezoidal[Properties.Resource_fll.SymbolPlfg] = 0;
			}
			if (!informationParameterTrapezoidal.ContainsKey(Properties.Resource_fll.SymbolPlf1)) {
				informationParameterTrapezoidal.Add(Properties.Resource_fll.SymbolPlf1, 0);
			} else {
				informationParameterTrapezoidal[Properties.Resource_fll.SymbolPlf1] = 0;
			}
			if (!informationParameterTrapezoidal.ContainsKey(Properties.Resource_fll.SymbolPlf2)) {
				informationParameterTrapezoidal.Add(Properties.Resource_fll.SymbolPlf2, 0);
			} else {
				informationParameterTrapezoidal[Properties.Resource_fll.SymbolPlf2] = 0;
			}
			if (!informationParameterTrapezoidal.ContainsKey(Properties.Resource_fll.SymbolPlf3)) {
				informationParameterTrapezoidal.Add(Properties.Resource_fll.SymbolPlf3, 0);
			} else {
				informationParameterTrapezoidal[Properties.Resource_fll.SymbolPlf3] = 0;
			}
		}

		bool doneProcess = true;
		try {
			// アクチュエータデータ更新
			ProcessUpdateActuatorAttribute(idSequence, Properties.Resource_fll.MessageRequestActuator, null, offBrdTuneDll);
		} catch {
			// If the attribute update fails, initialization is marked incomplete and the instance
			// is not set up.
			isCompleteInitialization = false;
			doneProcess = false;
		}

		if (doneProcess) {
			try {
				// オフボードチューニングインスタンスの設定
				SetParameterInstanceOffBrdTuneDll(idSequence, Properties.Resource_fll.MessageRequestActuator);	// パラメータ要求（アクチュエータ指定）
			} catch { ; }
		}
	}

	/// <summary>
	/// インフォメーションパラメータ（ローカル）をリセットする
	/// </summary>
	/// <param name="informationParamterMessage">インフォメーションパラメータメッセージ</param>
	private void ResetInformationParameterLocal(string informationParamterMessage) {
		informationParameter.Clear();

		string[] listInformationParamter = informationParamterMessage.Split(Properties.Resource_fll.StringComma[0]);
		// The loop variable hides the field of the same name, so the field is reached through
		// this.
		foreach (string informationParameter in listInformationParamter) {
			string[] dataPartInformationParamter = informationParameter.Split(Properties.Resource_fll.StringSemicolon[0]);
			// An entry is skipped if it has the wrong number of fields, if its value is not 8
			// hexadecimal digits, or if its symbol is already present, in which case the first
			// occurrence wins. Every stored entry is marked as not updatable.
			if (dataPartInformationParamter.GetLength(0) != Enum.GetNames(typeof(IndexInformationParameterDivided)).GetLength(0)) { continue; }
			if (!Regex.IsMatch(dataPartInformationParamter[(int)IndexInformationParameterDivided.XxxxValue], Properties.Resource_fll.RegexPatternStringHexadecimalLength08)) { continue; }
			if (this.informationParameter.ContainsKey(dataPartInformationParamter[(int)IndexInformationParameterDivided.IndexSymbol])) { continue; }
			this.informationParameter.Add(dataPartInformationParamter[(int)IndexInformationParameterDivided.IndexSymbol], new DataParameterTuning(uint.Parse(dataPartInformationParamter[(int)IndexInformationParameterDivided.XxxxValue], NumberStyles.HexNumber), false));
		}
	}

	/// <summary>
	/// オフボードチューニングの初期化を行う
	/// </summary>
	/// <param name="idSequence">シーケンスID</param>
	/// <param name="targetProcessing">処理対象</param>
	/// <param name="typeOrdered">指令仕様種類</param>
	private OffBrdTuneDll.OffBrdTuneDll InitializeOffBrdTuneDll(string idSequence, string targetProcessing, OffBrdTuneDll.TypeOrdered? typeOrdered = null) {

		OffBrdTuneDll.OffBrdTuneDll offBrdTuneDll = new OffBrdTuneDll.OffBrdTuneDll(OffBrdTuneDll.TypeLanguage.JapaneseUtf32);

		// 更新可能なシンボルを予め削除しておく
		string[] listSymbolInformationParameterRemove = new string[] {
			Properties.Resource_fll.SymbolBudo,		// ブレーキオフボード
			Properties.Resource_fll.SymbolGsul,		// グリスアラーム制限時間
			Properties.Resource_fll.SymbolAtyp		// アクチュエータ種別
		};



		// Only entries marked updatable are removed, so values loaded from the parameter message
		// keep priority when the attribute read runs again.
		foreach (string symbol in listSymbolInformationParameterRemove) {
			if (informationParameter.ContainsKey(symbol) && informationParameter[symbol].CanUpdate) {
				informationParameter.Remove(symbol);
			}
		}

		// データアクチュエータ属性取得
		ProcessUpdateActuatorAttribute(idSequence, targetProcessing, typeOrdered, offBrdTuneDll);

		return offBrdTuneDll;
	}

	/// <summary>
	/// アクチュエータ属性（種別データモータ属性等）のファイル読み込みを行う
	/// </summary>
	/// <param name="idSequence">シーケンスID</param>
	/// <param name="targetProcessing">処理対象</param>
	/// <param name="offBrdTuneDll">オフボードティーニングインスタンス</param>
	/// <param name="typeOrdered">指令仕様種類</param>
	/// <param name="informationParameter">インフォメーションパラメータ</param>
	/// <param name="isValidBoostMotor">ブースト有効モータか否か</param>
	private void ReadFileDataActuatorAttribute(string idSequence, string targetProcessing, OffBrdTuneDll.OffBrdTuneDll offBrdTuneDll, OffBrdTuneDll.TypeOrdered? typeOrdered, Dictionary<string, uint> informationParameter, bool isValidBoostMotor) {

		// 対象ゲインとパワーの取得
		OffBrdTuneDll.TypeGainAndPower typeGainAndPower = OffBrdTuneDll.TypeGainAndPower.TypeGainAndPowerError;
		// A non-null boostUp overrides the parameter-based selection. It yields boost-up only for
		// an AC motor when it is true; otherwise the type stays TypeGainAndPowerError.
		if (boostUp == null) {
			typeGainAndPower = GetTypeGainAndPower(idSequence, targetProcessing, categoryMotor, informationParameter, isValidBoostMotor);
		} else {
			if (categoryMotor == CategoryMotor.CategoryMotorAC) {
				if ((bool)boostUp) {
					typeGainAndPower = OffBrdTuneDll.TypeGainAndPower.BoostUpWhenRatedPower;
				} else { ; }
			} else { ; }
		}

		// 指令仕様
		if (typeOrdered == null) {
			// If typeOrdered is not given, it is taken from the ORDR bit of STN2. A set bit forces
			// the no-band-control command spec.
			if (GetValidBitParameter(idSequence, Properties.Resource_fll.SymbolStn2, Properties.Resource_fll.BitSymbolOrdr)) {
				typeOrdered = OffBrdTuneDll.TypeOrdered.ForceNoBandControl;
			} else {
				typeOrdered = OffBrdTuneDll.TypeOrdered.Normal;
			}
		}



		// オフボードチューニングインスタンスの設定
		offBrdTuneDll.CategoryMotor = categoryMotor;
		offBrdTuneDll.TypeGainAndPower = typeGainAndPower;
		offBrdTuneDll.TypeOrdered = (OffBrdTuneDll.TypeOrdered)(typeOrdered);

		// 属性ファイルパス名の生成
		pathFileDataRecordAdjustDefault = offBrdTuneDll.GetDefaultNameFileAttributeDataActuator(categoryMotor, typeGainAndPower, (OffBrdTuneDll.TypeOrdered)(typeOrdered));

		// アクチュエータ属性読み込み
		if (VirtualFile.ExistFile(pathDirectoryActuatorAttribute + VirtualFile.SeparatorPath + pathFileDataRecordAdjustDefault)) {
			offBrdTuneDll.ReadFileAttributeDataActuator(pathDirectoryActuatorAttribute + VirtualFile.SeparatorPath + pathFileDataRecordAdjustDefault);
		} else {
			// A missing attribute file raises 51272, and the error includes the file name.
			throw new MessageTriggerProcessingException(51272, targetProcessing, [ pathFileDataRecordAdjustDefault ]);
		}
	}

	/// <summary>
	/// ゲインとパワーの種別を取得
	/// </summary>
	/// <param name="idSequence">シーケンスID</param>
	/// <param name="targetProcessing">処理対象</param>
	/// <param name="categoryMotor">カテゴリーモータ</param>
	/// <param name="informationParameter">インフォメーションパラメータ</param>
	/// <param name="isValidBoostMotor">ブースト有効モータか否か</param>
	private OffBrdTuneDll.TypeGainAndPower GetTypeGainAndPower(string idSequence, string targetProcessing, OffBrdTuneDll.CategoryMotor categoryMotor, Dictionary<string, uint> informationParameter, bool isValidBoostMotor) {
		OffBrdTuneDll.TypeGainAndPower typeGainAndPower = OffBrdTuneDll.TypeGainAndPower.TypeGainAndPowerError;	// 戻り値

		// 下記の設定値を取得
		//（１）ブレーキオフボード（BUDO）
		//（２）グリスアラーム制限時間（GSUL）
		bool haveBreakOffBoard = false;	// ブレーキオフボードか否か
		bool haveGreaseAlarm = false;	// グリスアラーム制限時間有りか否か

		if (OffBrdTuneDll.CategoryMotor.CategoryMotorAC == categoryMotor) {
			// A non-zero BUDO counts only when the motor is boost-capable. Both flags stay false
			// for any motor that is not AC.
			if (informationParameter.ContainsKey(Properties.Resource_fll.SymbolBudo) && informationParameter[Properties.Resource_fll.SymbolBudo] != 0) {
				haveBreakOffBoard = isValidBoostMotor;
			} else { ; }
			// The GSUL value must be strictly above 100, so a value of exactly 100 counts as no
			// grease alarm.
			if (informationParameter.ContainsKey(Properties.Resource_fll.SymbolGsul) && 100 < (informationParameter[Properties.Resource_fll.SymbolGsul])) {
				haveGreaseAlarm = true;
			} else { ; }
		} else { ; }

		// Both flags together give Normal, BUDO alone gives boost-up, and GSUL alone gives
		// boost-down. With neither flag, the result stays TypeGainAndPowerError.
		if (haveBreakOffBoard && haveGreaseAlarm) {
			typeGainAndPower = OffBrdTuneDll.TypeGainAndPower.Normal;
		} else if (haveBreakOffBoard) {
			typeGainAndPower = OffBrdTuneDll.TypeGainAndPower.BoostUpWhenRatedPower;
		} else if (haveGreaseAlarm) {
			typeGainAndPower = OffBrdTuneDll.TypeGainAndPower.BoostDownWhenRatedPower;
		} else { ; }

		return typeGainAndPower;
	}

	/// <summary>
	/// ビットのパラメータが有効か否かを取得
	/// </summary>
	/// <param name="idSequence">シーケンスID</param>
	/// <param name="symbolRegister">シンボルレジスタ</param>
	/// <param name="SymbolBit">シンボルビット</param>
	private bool GetValidBitParameter(string idSequence, string symbolRegister, string SymbolBit) {
		bool retValue = false;

		// If the register symbol is not stored locally, the method returns false and sends no
		// message.
		if (informationParameter.ContainsKey(symbolRegister)) {

			MessageExchangeEventArgs messageExchangeEventArgs = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.ParameterControl.ToString(), idSequence, new string[] {
																Properties.Resource_fll.MessageRequestGet,
																Properties.Resource_fll.MessageRequestParameter,
																Properties.Resource_fll.MessageRequestAttribute,
																Properties.Resource_fll.MessageRequestSystem });
			try {
				// メッセージ交換
				ExchangeMessageHasResponseCheck(this, messageExchangeEventArgs, Properties.Resource_fll.MessageResponseGot);	// レスポンスメッセージ 正常

				// メッセージ展開
				for (int index = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0); index < messageExchangeEventArgs.MessageResponse.GetLength(0); index++) {
					string[] dataPartInformationParameterAndSubset = messageExchangeEventArgs.MessageResponse[index].Split(Properties.Resource_fll.StringComma[0]);
					if (dataPartInformationParameterAndSubset[(int)IndexInformationParameterCommon.Symbol] == symbolRegister) {
						List<string> listInformationSubset = new List<string>(dataPartInformationParameterAndSubset.ToList().GetRange((int)IndexInformationParameterCommon.XxxxValue, dataPartInformationParameterAndSubset.GetLength(0) - (int)IndexInformationParameterCommon.XxxxValue));
						if (listInformationSubset.Contains(SymbolBit)) {
							int valueShift = listInformationSubset.IndexOf(SymbolBit);
							// The bit position is the index of SymbolBit within the subset list
							// that follows the symbol in the response. For example, if the bit is
							// at index 2, bit 2 of the stored register value is tested.
							retValue = ((informationParameter[symbolRegister].Value >> valueShift) & 0x00000001) == 0x00000001;
						} else { ; }
					} else { ; }
				}
			} catch (MessageTriggerProcessingException) {
                // When the attribute request fails, fixed bit positions are used only if no slave
                // machine is connected. With a machine connected, or for any register and bit pair
                // not listed here, the original exception is rethrown.
                if (VirtualSlaveMachine == null) {			// マニュアル保守の場合、既定のビット位置で判定する
					int valueShift = 0;
					if (symbolRegister == Properties.Resource_fll.SymbolStn2) {
						if (SymbolBit == Properties.Resource_fll.BitSymbolInst) {
							valueShift = 20;
						} else if (SymbolBit == Properties.Resource_fll.BitSymbolOrdr) {
							valueShift = 21;
						} else { throw; }
					} else if (symbolRegister == Properties.Resource_fll.SymbolAtyp) {
						if (SymbolBit == Properties.Resource_fll.BitSymbolBuen) {
							valueShift = 18;
						} else { throw; }
					} else { throw; }
					retValue = ((informationParameter[symbolRegister].Value >> valueShift) & 0x00000001) == 0x00000001;
                } else {
                    throw;
                }
            }
		} else { ; }

		return retValue;
	}

	/// <summary>
	/// 有効ストロークを取得
	/// </summary>
	/// <param name="valueStroke">ストロークの値</param>
	/// <param name="offBrdTuneDll">オフボードチューニングdll</param>
	private long GetStrokeValid(short valueStroke, OffBrdTuneDll.OffBrdTuneDll offBrdTuneDll) {
		// The effective stroke is the stroke value plus the instance's stroke offset.
		return valueStroke + offBrdTuneDll.GetOffsetStrokeEffect();
	}

	/// <summary>
	/// 設備の支援機能コードの存在を調べる
	/// </summary>
	/// <param name="supportCode">支援機能コード</param>
	private bool CheckSupportCode(uint supportCode) {
		bool retValue = false;

		// With no machine connected, every code is reported as unsupported.
		if (VirtualSlaveMachine != null) {
			foreach (InformationSupportProcessing informationSupportProcessing in VirtualSlaveMachine.InformationSupportProcessing) {
				if (supportCode == informationSupportProcessing.Code) {
					retValue = true;
					break;
				} else { ; }
			}
		} else { ; }

		return retValue;
	}

	/// <summary>
	/// データレコード調整ファイルの読み込みを行う
	/// </summary>
	/// <param name="pathFileRead">パスファイル読み込み（指定が無い場合は空文字）</param>
	private List<string> ReadFileDataRecordAdjusted(string pathFileRead) {

		List<string> retValue = new List<string>();
		retValue.Clear();
		// The record dictionary is cleared even when no tuning instance exists, which is the case
		// in manual maintenance. An empty list is returned then.
		dictionaryDataRecordAdjusted.Clear();

		if (offBrdTuneDll != null) {	// マニュアル保守の場合、メンバ変数 offBrdTuneDll に値はない
			long numberRecord;		// レコード数
			// An empty path selects the default record file in the off-board tuning directory.
			if (string.Empty == pathFileRead) {
				pathFileRead = pathDirectoryOffboardtuning + VirtualFile.SeparatorPath + offBrdTuneDll.GetDefaultNameFileDataRecordAdjsted();
			} else { ; }

			// データレコード調整ファイル読み込み
			offBrdTuneDll.ReadFileDataRecordAdjsted(pathFileRead);

			numberRecord = offBrdTuneDll.GetQuantityRecordDataRecordAdjsted();
			for (short number = 0; number < numberRecord; number++) {
				DataRecordAdjusted dataRecordAdjusted = offBrdTuneDll.GetDataRecordAjsted(number);
				// Null records are skipped, so the dictionary keys keep the record numbers and can
				// have gaps.
				if (dataRecordAdjusted != null) {
					// データレコード調整のコレクション登録
					dictionaryDataRecordAdjusted.Add(number, dataRecordAdjusted);

					retValue.Add(CreateStringDataRecordAdjusted(offBrdTuneDll, dataRecordAdjusted, number));
				} else { ; }
			}
		} else { ; }

		return retValue;
	}

	/// <summary>
	/// 取得ゲイン調整値を取得する
	///  --> 画面表示で使用
	/// </summary>
	/// <param name="offBrdTuneDll">オフボードチューニング</param>
	/// <param name="dataRecordAdjusted">データレコードのアドジャスト</param>
	private List<string> GetInformationGainAdjusted(OffBrdTuneDll.OffBrdTuneDll offBrdTuneDll, DataRecordAdjusted dataRecordAdjusted) {

		// 戻り値
		List<string> retValue = new List<string>();	// 戻り値
		retValue.Clear();

		// ゲインを取得
		retValue.Add(dataRecordAdjusted.DataGainAdjustered.NoGain.ToString());
		retValue.Add(offBrdTuneDll.CalculateNoGainServo(dataRecordAdjusted.DataGainAdjustered.GainPosition).ToString());
		retValue.Add(dataRecordAdjusted.DataGainAdjustered.GainFeedforward.ToString());

		// システム同定値を取得
		long inertiaEquivalnt = dataRecordAdjusted.DataSystemIdentified.InertiaEquivalnt;				// 等価イナーシャ
		long torqueFrictionDynamic = dataRecordAdjusted.DataSystemIdentified.TorqueFrictionDynamic;		// 動摩擦トルク
		long coefficientFrictionViscosity = dataRecordAdjusted.DataSystemIdentified.CoefficientFrictionViscosity;	// 粘性摩擦係数
		long constantSpring = dataRecordAdjusted.DataSystemIdentified.ConstantSpring;					// バネ定数

		// 等価イナーシャ、動摩擦トルク、粘性摩擦係数、バネ定数のすべてが0の場合は再計算
		if (inertiaEquivalnt == 0 && torqueFrictionDynamic == 0 && coefficientFrictionViscosity == 0 && constantSpring == 0) {
			inertiaEquivalnt = offBrdTuneDll.CalculateInertiaEquivalnt(dataRecordAdjusted.DataGainAdjustered.LoadCarrier);
			coefficientFrictionViscosity = offBrdTuneDll.GetCoefficientFrictionViscosityFromAttributeDataLead();
			torqueFrictionDynamic = offBrdTuneDll.GetTorqueFrictionDynamicFromAttributeDataLead();
		} else { ; }

		// 粘性摩擦係数の取得を判断する
		if (dataRecordAdjusted.DataGainAdjustered.TypeBaseGainAdjusterManual == -1) {
			if (dataRecordAdjusted.DataGainAdjustered.NoRuleTuningChanged == -1) {
				coefficientFrictionViscosity = 0;
			} else { ; }
		} else {
			if (dataRecordAdjusted.DataGainAdjustered.FlagReflectCoefficientFrictionViscosity == 0) {
				coefficientFrictionViscosity = 0;
			} else { ; }
		}

		// 速度ループゲインを取得
		short gainProportionalLoopVelocity = offBrdTuneDll.CalculateGainProportionalLoopSpeedDependBandControlSpeedWithArgumentInertia(
				inertiaEquivalnt, coefficientFrictionViscosity, dataRecordAdjusted.DataGainAdjustered.BandControlSpeed);

		short maxValueGainProportionalLoopVelocity;
		// 速度ループゲインの最大値の取得
		maxValueGainProportionalLoopVelocity = (short)attributeInformationAdjustedOffboardtuning[TypeParameterOffboardtuning.GainProportionalLoopVelocity].ConvertNumericValue(attributeInformationAdjustedOffboardtuning[TypeParameterOffboardtuning.GainProportionalLoopVelocity].ValueMaximum);

		// 速度ループゲイン計算値と速度ループゲインの最大値の比較
		gainProportionalLoopVelocity = Math.Min(gainProportionalLoopVelocity, maxValueGainProportionalLoopVelocity);

		retValue.Add(gainProportionalLoopVelocity.ToString());

		// 速度積分ループゲインの取得
		long gainIntegralLoopVelocity = offBrdTuneDll.CalculateGainIntegralLoopSpeedDependBandControlSpeedWithArgumentInertia(
				inertiaEquivalnt, coefficientFrictionViscosity, dataRecordAdjusted.DataGainAdjustered.BandControlSpeed, dataRecordAdjusted.DataGainAdjustered.RateAttenuation);

		// 速度積分ループゲインの最大値の取得
		long maxValueGainIntegralLoopVelocity = attributeInformationAdjustedOffboardtuning[TypeParameterOffboardtuning.GainIntegralLoopVelocity].ConvertNumericValue(attributeInformationAdjustedOffboardtuning[TypeParameterOffboardtuning.GainIntegralLoopVelocity].ValueMaximum);

		// 速度積分ループゲイン計算値と速度積分ループゲインの最大値の比較
		gainIntegralLoopVelocity = Math.Min(gainIntegralLoopVelocity, maxValueGainIntegralLoopVelocity);

		retValue.Add(gainIntegralLoopVelocity.ToString());

		// 他のゲイン調整値の取得
		retValue.Add(dataRecordAdjusted.DataGainAdjustered.ConstantTimeFilterTorque.ToString());
		retValue.Add(dataRecordAdjusted.DataGainAdjustered.NoBandControlCurrent.ToString());

		return retValue;
	}

	/// <summary>
	/// 移動距離を計算する
	/// </summary>
	/// <param name="positionStart">位置（開始）</param>
	/// <param name="positionEnd">位置（終了）</param>
	/// <param name="strokeValid">有効ストローク</param>
	/// <param name="coordinateSystem">コーディネートシステム</param>
	private long[] CalculateDistanceMoving(long positionStart, int positionEnd, long strokeValid, CoordinateSystem coordinateSystem) {
		long[] retValue = new long[Enum.GetNames(typeof(IndexCalculateDistanceMoving)).GetLength(0)];

		// In absolute mode the target is taken as given, with no stroke clamping.
		if (CoordinateSystem.Absolute == coordinateSystem) {
			retValue[(int)IndexCalculateDistanceMoving.Next] = positionEnd - positionStart;
			retValue[(int)IndexCalculateDistanceMoving.End] = positionEnd;
		} else {
			// In incremental mode the end point is clamped to the range 0 to strokeValid. For
			// example, with a stroke of 100, start 50 and step 80, the end is 100 and the move is
			// 50. With start 50 and step -80, the end is 0, the move is -50 and the distance is
			// 50.
			long endIncremental = positionStart + positionEnd;
			if (endIncremental < 0) {
				retValue[(int)IndexCalculateDistanceMoving.Next] = -positionStart;
				retValue[(int)IndexCalculateDistanceMoving.End] = 0;
			} else if (strokeValid < endIncremental) {
				retValue[(int)IndexCalculateDistanceMoving.Next] = strokeValid - positionStart;
				retValue[(int)IndexCalculateDistanceMoving.End] = strokeValid;
			} else {
				retValue[(int)IndexCalculateDistanceMoving.Next] = positionEnd;
				retValue[(int)IndexCalculateDistanceMoving.End] = endIncremental;
			}
		}

		// The distance is always the absolute value of the signed move.
		retValue[(int)IndexCalculateDistanceMoving.Distance] = Math.Abs(retValue[(int)IndexCalculateDistanceMoving.Next]);

		return retValue;
	}

	/// <summary>
	/// ゲインセットと対応したシンボルを取得する
	/// </summary>
	/// <param name="idSequence">シーケンスID</param>
	/// <param name="setGain">ゲインセット</param>
	/// <returns>_[0]:P.LP.G、_[1]:P.LF.G、_[2]:V.LP.G、_[3]:V.LPI.T、_[4]:TRQ.FIL.F、_[5]:CUR.P.F、_[6]:C.LOOP.D（シンボル）</returns>
	private string[] GetSymbolCorrespondSetGain(string idSequence, byte setGain) {
		string[] retValue = new string[Enum.GetNames(typeof(IndexSymbolCorrespondSetGain)).GetLength(0)];

		// Base symbols are used for gain set 0, when gain select is not supported, or when no
		// machine is connected. The current-loop symbol always has setGain appended, even in that
		// case.
		if (setGain == 0 || (VirtualSlaveMachine != null && GetSupportFunctionStatus(IdTarget, idSequence, ObjectSupport.GainSelect) == false) || (VirtualSlaveMachine == null)) {
			retValue[(int)IndexSymbolCorrespondSetGain.SetGain_0_0] = Properties.Resource_fll.SymbolPlg0;
			retValue[(int)IndexSymbolCorrespondSetGain.SetGain_1_7] = Properties.Resource_fll.SymbolPlfg;
			retValue[(int)IndexSymbolCorrespondSetGain.SetGain_2_8] = Properties.Resource_fll.SymbolVlpg;
			retValue[(int)IndexSymbolCorrespondSetGain.SetGain_3_9] = Properties.Resource_fll.SymbolVlpt;
			retValue[(int)IndexSymbolCorrespondSetGain.SetGain_4_10] = Properties.Resource_fll.SymbolTrqf;
			retValue[(int)IndexSymbolCorrespondSetGain.SetGain_5_11] = Properties.Resource_fll.SymbolClpf;
			retValue[(int)IndexSymbolCorrespondSetGain.SetGain_6_12] = Properties.Resource_fll.SymbolCld + setGain;
		} else {
			retValue[(int)IndexSymbolCorrespondSetGain.SetGain_0_0] = Properties.Resource_fll.SymbolPlg + setGain;
			retValue[(int)IndexSymbolCorrespondSetGain.SetGain_1_7] = Properties.Resource_fll.SymbolPlf + setGain;
			retValue[(int)IndexSymbolCorrespondSetGain.SetGain_2_8] = Properties.Resource_fll.SymbolVlg + setGain;
			retValue[(int)IndexSymbolCorrespondSetGain.SetGain_3_9] = Properties.Resource_fll.SymbolVlt + setGain;
			retValue[(int)IndexSymbolCorrespondSetGain.SetGain_4_10] = Properties.Resource_fll.SymbolTrf + setGain;
			retValue[(int)IndexSymbolCorrespondSetGain.SetGain_5_11] = Properties.Resource_fll.SymbolClp + setGain;
			retValue[(int)IndexSymbolCorrespondSetGain.SetGain_6_12] = Properties.Resource_fll.SymbolCld + setGain;
		}

		return retValue;
	}

	/// <summary>
	/// 最速のパターンで経路情報を計算する
	/// </summary>
	/// <param name="idSequence">シーケンスID</param>
	/// <param name="targetProcessing">処理対象</param>
	/// <param name="distanceMoving">移動距離</param>
	/// <param name="strokeValid">有効ストローク</param>
	/// <param name="loadCarrier">搬送物重量</param>
	/// <param name="rateSMotion">S字モーションレート</param>
	/// <param name="typeDrive">駆動種別</param>
	/// <param name="numberSetGain">ゲインセット番号</param>
	/// <returns>
	///		_[0]	速度
	///		_[1]	加速度
	///		_[2]	減速度
	///		_[3]	停止時間
	/// </returns>
	private string[] CalculatePatternFastest(string idSequence, string targetProcessing, long distanceMoving, long strokeValid, long loadCarrier, short rateSMotion, OffBrdTuneDll.TypeDrive typeDrive, byte numberSetGain = 0) {
		string characteristicStart = string.Join(Properties.Resource_fll.StringInputRangeJoin, [ attributePatternMoving[TypeItemPatternMoving.Position].ConvertStringValue(1), attributePatternMoving[TypeItemPatternMoving.Position].ConvertStringValue(strokeValid) ]);		// 有効ストローク範囲表示

		// A distance of zero or less is rejected with 51296 before the floor below is applied, so
		// the 10 mm floor only lifts positive distances from 1 to 9 up to 10.
		if (distanceMoving <= 0) { throw new MessageTriggerProcessingException(51296, Properties.Resource_fll.MessageRequestCycletime, [ attributePatternMoving[TypeItemPatternMoving.Position].ConvertStringValue(distanceMoving), characteristicStart ]); }		// 最大ストロークが範囲外の場合のエラー（マイナス数値）
		// The accepted distance range is 1 to strokeValid, and characteristicStart shows that same
		// range in the error message.
		if (strokeValid < distanceMoving) { throw new MessageTriggerProcessingException(51297, Properties.Resource_fll.MessageRequestCycletime, [ attributePatternMoving[TypeItemPatternMoving.Position].ConvertStringValue(distanceMoving), characteristicStart ]); }		// 最大ストロークが範囲外の場合のエラー（ストローク超え）
		// The tuning calculation cannot take a zero distance, so short moves are planned as 10 mm.
		// For example, a 3 mm request is timed as a 10 mm move.
		if (distanceMoving < 10) { distanceMoving = 10; } else { ; }																							// 距離に0が入ると計算時にエラーが生じるので強制10mmとする

		long maxLoadCarrierEnableSelect = offBrdTuneDll.GetMaxLoadCarrierEnableSelectLoadCarrier();			// 選択可能な搬送物重量最大値
		string characteristicMinMax = string.Join(Properties.Resource_fll.StringInputRangeJoin, [ attributePatternMoving[TypeItemPatternMoving.LoadCarrier].ConvertStringValue(0), attributePatternMoving[TypeItemPatternMoving.LoadCarrier].ConvertStringValue(maxLoadCarrierEnableSelect) ]);		// 搬送物重量範囲表示
		// The accepted payload range is 0 to the maximum selectable payload, inclusive. A negative
		// payload uses 51296 and one above the maximum uses 51297, which matches the distance
		// checks above.
		if (loadCarrier < 0) { throw new MessageTriggerProcessingException(51296, Properties.Resource_fll.MessageRequestCycletime, [ attributePatternMoving[TypeItemPatternMoving.LoadCarrier].ConvertStringValue(loadCarrier), characteristicMinMax ]); }			// 搬送物重量が範囲外の場合のエラー（マイナス数値）
		if (maxLoadCarrierEnableSelect < loadCarrier) { throw new MessageTriggerProcessingException(51297, Properties.Resource_fll.MessageRequestCycletime, [ attributePatternMoving[TypeItemPatternMoving.LoadCarrier].ConvertStringValue(loadCarrier), characteristicMinMax ]); }		// 搬送物重量が範囲外の場合のエラー（最大値超え）

		long enertiaEquivalent = offBrdTuneDll.CalculateInertiaEquivalnt(loadCarrier);
		long coefficientFrictionViscosity = offBrdTuneDll.GetCoefficientFrictionViscosityFromAttributeDataLead();
		long torqueFrictionDynamic = offBrdTuneDll.GetTorqueFrictionDynamicFromAttributeDataLead();

		// 位置フォワードゲインの取得
		// --> 実装機の場合、フォワードゲインを取得（ゲインセット）
		short propertyPositionFeedforwardGain = 0;
		// With no slave machine connected, the feedforward gain comes from the base parameters.
		// With a machine connected, it is read from the gain set's SetGain_1_7 symbol, so the
		// numberSetGain argument only matters when a machine is connected.
		if (VirtualSlaveMachine == null) {
			// ベースパラメータから位置フォワードゲインを取得
			propertyPositionFeedforwardGain = offBrdTuneDll.GetGainPositionFeedforward();
		} else {
			// ゲインセットから位置フィードホワードゲインを取得
			string[] listSymbolCorrespondSetGain = GetSymbolCorrespondSetGain(idSequence, numberSetGain);
			Dictionary<string, uint> informationParameter = GetParameterDesignation(idSequence, targetProcessing, [listSymbolCorrespondSetGain[(int)IndexSymbolCorrespondSetGain.SetGain_1_7]], true);
			propertyPositionFeedforwardGain = (short)informationParameter[listSymbolCorrespondSetGain[(int)IndexSymbolCorrespondSetGain.SetGain_1_7]];
		}

		short calculateAcceleration = 0;
		short calculateDeceleration = 0;
		long calculateTimeStroke = 0;
		// Ele-series actuators use their own shortest-time calculation. The series can come from
		// the connected machine or, when there is none, from the mode file.
		if (VirtualSlaveMachine != null && VirtualSlaveMachine.SeriesSlaveMachine == SeriesSlaveMachine.Ele || attributeSlaveMachineModeFile != null && attributeSlaveMachineModeFile.SeriesSlaveMachine == SeriesSlaveMachine.Ele) {
			offBrdTuneDll.GetAccelerationVelocityShortestTimeRunFromDistanceTingeWithSMotionEleCylinder(loadCarrier, coefficientFrictionViscosity, torqueFrictionDynamic, distanceMoving, rateSMotion, propertyPositionFeedforwardGain, typeDrive, ref calculateAcceleration, ref calculateTimeStroke);
		} else {
			offBrdTuneDll.GetAccelerationVelocityShortestTimeRunFromDistanceTingeWithSMotion(loadCarrier, coefficientFrictionViscosity, torqueFrictionDynamic, distanceMoving, rateSMotion, propertyPositionFeedforwardGain, typeDrive, ref calculateAcceleration, ref calculateTimeStroke);
		}
		// Deceleration starts equal to the calculated acceleration, so the profile is symmetric
		// until MAXD caps it below.
		short evaluateAcceleration = calculateAcceleration;

		long calculateVelocity = offBrdTuneDll.CalculateMaxVelocityRunningTriangleTaktTimeCalculate(distanceMoving, calculateAcceleration, evaluateAcceleration);		// 最大値速度

		// モータ属性ファイルで定義されている値を取得
		Dictionary<string, uint> parameterAttributeMotor = GetParameterDesignation(idSequence, targetProcessing, [ Properties.Resource_fll.SymbolMaxv, Properties.Resource_fll.SymbolMaxa, Properties.Resource_fll.SymbolMaxd ], false);
		long maximumVelocity = Int64.MaxValue;
		short maximumAcceleration = CountDataRecordAdjustMaximum;
		short maximumDeceleration = CountDataRecordAdjustMaximum;
		// MAXV is multiplied by 10 to match the scale of calculateVelocity, and the display
		// divides by 10 again at the end. If a symbol is absent, that limit stays at its default:
		// Int64.MaxValue for speed and CountDataRecordAdjustMaximum for acceleration and
		// deceleration.
		if (parameterAttributeMotor.ContainsKey(Properties.Resource_fll.SymbolMaxv)) { maximumVelocity = parameterAttributeMotor[Properties.Resource_fll.SymbolMaxv] * 10u; } else { ; }
		if (parameterAttributeMotor.ContainsKey(Properties.Resource_fll.SymbolMaxa)) { maximumAcceleration = (short)parameterAttributeMotor[Properties.Resource_fll.SymbolMaxa]; } else { ; }
		if (parameterAttributeMotor.ContainsKey(Properties.Resource_fll.SymbolMaxd)) { maximumDeceleration = (short)parameterAttributeMotor[Properties.Resource_fll.SymbolMaxd]; } else { ; }

		// 上限値で制限
		long velocity = Math.Min(Math.Min(calculateVelocity, maximumVelocity), calculateTimeStroke);
		short acceleration = Math.Min(calculateAcceleration, maximumAcceleration);
		short deceleration = Math.Min(evaluateAcceleration, maximumDeceleration);

		// 走行時間の計算
		long timeRun = 0;
		long timeAcceleration = 0, timeUniform = 0, timeDeceleration = 0;
		offBrdTuneDll.CalculateTimeRunAccelerationUniformDecelerationTaktTimeCalculate(loadCarrier, coefficientFrictionViscosity, torqueFrictionDynamic, distanceMoving, rateSMotion, propertyPositionFeedforwardGain, velocity, acceleration, deceleration, typeDrive, ref timeRun, ref timeAcceleration, ref timeDeceleration, ref timeUniform);
		// If the acceleration time or the constant-speed time is zero or less, the whole
		// calculation fails with 51868 and no pattern is returned.
		if (timeAcceleration <=0 || timeUniform <= 0) { throw new MessageTriggerProcessingException(51868, Properties.Resource_fll.MessageRequestCycletime, [ attributePatternMoving[TypeItemPatternMoving.TimeStop].ConvertStringValue(1) ]); }	// 基本パラメータファイルの説明に"加速時間と定速時間が0の場合、スレーブマシンに設定は反映されません"とあるので監視

		List<string> listAttribute = new List<string>();
		listAttribute.Clear();
		// This rounds half up while dividing by 10. For example, 1234 becomes 123 and 1235 becomes
		// 124.
		listAttribute.Add(attributePatternMoving[TypeItemPatternMoving.Speed].ConvertStringValue((velocity + 5) / 10));					// 四捨五入
		listAttribute.Add(attributePatternMoving[TypeItemPatternMoving.Acceleration].ConvertStringValue(acceleration));
		listAttribute.Add(attributePatternMoving[TypeItemPatternMoving.Deceleration].ConvertStringValue(deceleration));
		// The stop time of the fastest pattern is always 0.
		listAttribute.Add(attributePatternMoving[TypeItemPatternMoving.TimeStop].ConvertStringValue(0));

		return listAttribute.ToArray();
	}

	/// <summary>
	/// オフボードチューニング操作の共通の取得オプションを取得する
	/// </summary>
	/// <param name="idSequence"></param>
	/// <param name="informationSequence"></param>
	/// <param name="messageRequest"></param>
	/// <exception cref="MessageTriggerProcessingException"></exception>
	private void GetOptionCommonOperateOffboardtuning(string idSequence, InformationSequenceTuning informationSequence, string[] messageRequest) {

		// 調整データの設定
		if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestActuatorInformation)) {

			string[] actuatorData = null;

			// 識別の場合
			if (informationSequence.TypeOperateOffboardtuning == FunctionTuning.TypeOperateOffboardtuning.Identification) {
				actuatorData = GetActuatorDataOperateOffboardtuningIdentification(messageRequest);
			}
			// テストの場合
			else {
				actuatorData = GetActuatorDataOperateOffboardtuningTest(messageRequest);
			}

			// オフボードチューニング調整データの適用　と　ローカル情報更新
			try {
				InformationActuator informationActuator = GetInformationActuator(actuatorData, string.Empty);
				informationSequence.NumberInformationAdjusted = ExecuteSetOffboardtuningDataActuator(idSequence, informationActuator);
			} catch (MessageTriggerProcessingException ex) {
				throw ex;
			} catch (Exception ex) {
				IssueErrorFormatMessageImpropriety(ex, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, this.IdTarget, this.IdFunction, messageRequest);
			}
		}
		// オプション情報2を使用
		else {
			// Identification reads the adjusted-information number from Option10 and test reads it
			// from Option11. Both are offsets after the common header fields.
			OffsetIndexMessageRequest offsetIndexMessageInformationAdjusted = OffsetIndexMessageRequest.Option10;	// >>オプション情報 2 を使用（識別の場合）
			// テストの場合、以下
			if (informationSequence.TypeOperateOffboardtuning == FunctionTuning.TypeOperateOffboardtuning.Test) {
				offsetIndexMessageInformationAdjusted = OffsetIndexMessageRequest.Option11;	// >>オプション情報 2 を使用（テストの場合）
			} else { ; }
			informationSequence.NumberInformationAdjusted = GetNumberInformationAdjusted(idSequence, messageRequest, messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + (int)offsetIndexMessageInformationAdjusted]);
		}
	}

	/// <summary>
	/// オフボードチューニング識別操作のアクチュエータデータを取得する
	/// </summary>
	/// <param name="messageRequest">メッセージリクエスト</param>
	private string[] GetActuatorDataOperateOffboardtuningIdentification(string[] messageRequest) {
		// The actuator data starts after the cycle-time movement field and runs to the end of the
		// request.
		int startIndex = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + (int)OffsetIndexMessageRequest.MovementCharacteristicCycletime2;	//  Yxxx>>該当アクチュエータ情報で必ず上位にて同じアクチュエータ情報がセットされているので、その次の部分を取得する
		return CutArrayData(messageRequest, startIndex, messageRequest.Length - startIndex);
	}

	/// <summary>
	/// オフボードチューニング試験動作のアクチュエータデータを取得する
	/// </summary>
	/// <param name="messageRequest">メッセージリクエスト</param>
	private string[] GetActuatorDataOperateOffboardtuningTest(string[] messageRequest) {
		// For the test operation, the actuator data starts after the test movement information and
		// runs to the end of the request.
		int startIndex = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + (int)OffsetIndexMessageRequest.InformationMoveTest;	// Yxxx>>動作情報（試験）>>該当アクチュエータ情報で必ず上位にて同じアクチュエータ情報がセットされているので、その次の部分を取得する
		return CutArrayData(messageRequest, startIndex, messageRequest.Length - startIndex);
	}

	/// <summary>
	/// オフボードチューニング識別操作の動作共通情報を取得する
	/// </summary>
	/// <param name="messageRequest">メッセージリクエスト</param>
	private string[] GetMoveDataOperateOffboardtuningIdentification(string[] messageRequest) {
		int startIndex = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + (int)OffsetIndexMessageRequest.ControlMode;							// 制御モード
		// The length is the number of fields in the common movement information.
		return CutArrayData(messageRequest, startIndex, Enum.GetNames(typeof(IndexInformationMoveCommonOperateOffboardtuning)).GetLength(0));
	}

	/// <summary>
	/// オフボードチューニング試験動作の動作共通情報を取得する
	/// </summary>
	/// <param name="messageRequest">メッセージリクエスト</param>
	private string[] GetMoveDataOperateOffboardtuningTest(string[] messageRequest) {
		int startIndex = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + (int)OffsetIndexMessageRequest.TestEnvironment;		// 試験環境
		return CutArrayData(messageRequest, startIndex, Enum.GetNames(typeof(IndexInformationMoveCommonOperateOffboardtuning)).GetLength(0));
	}

#endregion

#region FUNCTION_IMPLEMENT_INLINE_MEMBER_FUNCTION





#endregion

#region FUNCTION_IMPLEMENT_INLINE_INTERNAL_CLASS


#endregion
}
