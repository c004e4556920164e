using BranoFen.Windows.ElephantGui;

using TeachingSoftware.Data._76_FunctionCommon.TypeCon;
using TeachingSoftware.Data._C0_FunctionTuning;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._00_FunctionBasicApplication;

using OffBrdTuneDll;

using System.Globalization;

using TeachingSoftware.Data._44_FunctionMonitor;
using TeachingSoftware.Reference.CALLANO_Expand._76_FunctionCommon;

namespace TeachingSoftware.Reference.CALLANO_Expand._C0_FunctionTuning
{
	/// <summary>
	/// チューニング管理クラス
	/// </summary>
	public class TuningManagement : CallanoCommonManagement
	{
		/// <summary>
		/// 絶対座標を指すか
		/// </summary>
		private const string ValueMessageAbsoluteCoordinates = "0";
		/// <summary>
		/// 相対座標を指すか
		/// </summary>
		private const string ValueMessageRelativeCoordinates = "1";

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="applicationControlService">アプリケーション制御サービス</param>
		/// <param name="controllerMonitorDataManager">アプリケーションモニタデータ管理クラス</param>
		public TuningManagement(ApplicationControlService applicationControlService, ControllerMonitorDataManager controllerMonitorDataManager) : base(applicationControlService, controllerMonitorDataManager)
		{
		}

		/// <summary>
		/// [アクチュエータデータ初期化(モータ情報)]処理
		/// </summary>
		/// <param name="idTarget">コントローラID</param>
		/// <param name="categoryMotor">線/型</param>
		/// <param name="isHighPower">高出力か</param>
		/// <param name="parameterInformation">パラメータと値群</param>
		/// <returns>結果 true: 正常/false: 異常</returns>
		public bool InitializeActuatorDataCategoryMoter(ushort idTarget, CategoryMotor categoryMotor, bool isHighPower, Dictionary<string, int> parameterInformation)
		{
			// Called first because the next line indexes IdTargetControlDatas by idTarget.
			SetIdTargetControlData(idTarget);

			// エラーメッセージ（仮）
			IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedInitializeActuatorData;

			// Request fields are positional: data category, motor category, high-power flag, then
			// the parameter list.
			List<string> details = [];

			// 同期データ区分
			details.Add(ResourceApplicationControl.OptionCategoryMotor);

			// 線／円型
			details.Add(categoryMotor.ToString().ConvertTextTopLower());

			// 高出力か
			details.Add(isHighPower ? ResourceApplicationControl.OptionTrue : ResourceApplicationControl.OptionFalse);

			// パラメータと値群
			List<string> parameters = [];
			// Each pair becomes key, Semicolon resource, value, and pairs are joined with the
			// Comma resource. With ";" and ",", the pairs A=10 and B=-3 give "A;10,B;-3". The
			// order follows the dictionary's enumeration order.
			foreach (KeyValuePair<string, int> item in parameterInformation)
			{
				parameters.Add($"{item.Key}{ResourceNotLanguage.Semicolon}{item.Value}");
			}
			// An empty dictionary still adds one empty field, so the request keeps its four
			// positions.
			details.Add(string.Join(ResourceNotLanguage.Comma, parameters));

			// メッセージ送信処理
			string[]? result = ApplicationControlGui.SendRequestMessage(Tuning.MessageInitializeActuatorData, idTarget, ApplicationControlGui.GetIdSequence(), [.. details]);

			// 受信データチェック
			string[]? valuesInitialized = ApplicationControlGui.JudgeExchangeMessage(result, ResourceApplicationControl.ResponseInitialized, ResourceApplicationControl.ResponseActuator, ResourceApplicationControl.ResponseData);

			// 正常/異常を返す
			return valuesInitialized != null;
		}

		/// <summary>
		/// [アクチュエータ属性取得]処理
		/// </summary>
		/// <param name="idTarget">コントローラID</param>
		/// <param name="typeOrdered">指示種別</param>
		/// <param name="model">型式</param>
		/// <param name="lead">リード</param>
		/// <param name="stroke">ストローク</param>
		/// <param name="typeDirInstall">設置方向</param>
		/// <returns>受信データ</returns>
		public ReceivedDataGetActuatorAttribute GetActuatorAttribute(ushort idTarget, TypeOrdered typeOrdered, string model, double lead, double stroke, TypeDirInstall typeDirInstall)
		{
			// Called first because the next line indexes IdTargetControlDatas by idTarget.
			SetIdTargetControlData(idTarget);

			// エラーメッセージ（仮）
			IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedGetActuatorAttribute;

			List<string> details = [];

			// 指示種別
			details.Add(typeOrdered.ToString().ConvertTextTopLower());

			// 型式
			details.Add(model);

			// リード
			details.Add(lead.ToString());

			// ストローク
			details.Add(stroke.ToString());

			// 設置方向
			details.Add(typeDirInstall.ToString().ConvertTextTopLower());

			// メッセージ送信処理
			string[]? result = ApplicationControlGui.SendRequestMessage(Tuning.MessageGetActuatorAttribute, idTarget, ApplicationControlGui.GetIdSequence(), [.. details]);

			// 受信データチェック
			string[]? responseGot = ApplicationControlGui.JudgeExchangeMessage(result, ResourceApplicationControl.ResponseGot, ResourceApplicationControl.ResponseActuator, ResourceApplicationControl.ResponseAttribute);

			// 戻り値用結果格納
			double vel = 0.0;
			// Velocity and frequency stay 0.0 when the reply check fails or a field does not
			// parse, so a zero here does not tell a failure from a real zero.
			double com = 0.0;

			// 指示を送信したかどうかで、処理を分ける(送信されていなければnullで返る)
			if (responseGot != null)
			{
				// 最大速度
				double? valueVel = GettingDataItemConvertMessage.GetValueDouble(responseGot[0]);
				// Reply position 0 holds the maximum velocity and position 1 the recommended
				// control frequency.
				if (valueVel != null)
				{
					vel = (double)valueVel;
				}

				// 推奨制御周波数
				double? valueFreq = GettingDataItemConvertMessage.GetValueDouble(responseGot[1]);
				if (valueFreq != null)
				{
					com = (double)valueFreq;
				}
			}

			// Only commandFrequency and velocity carry reply data; every other field is left at
			// its default.
			return new ReceivedDataGetActuatorAttribute(

				  aczId: default
				, commandType: default
				, insFree: default
				, model: default
				, lead: default
				, stroke: default
				, commandFrequency: com
				, typeDirInstall: default
				, velocity: vel

			);
		}

		/// <summary>
		/// [アクチュエータ状態確認(更新)]処理
		/// </summary>
		/// <param name="idTarget">コントローラID</param>
		/// <returns>受信データ</returns>
		public ReceivedDataCheck CheckActuatorStatusUpdate(ushort idTarget)
		{
			// Differs from CheckActuatorStatusGet only in sending CommandUpDate as the option.
			SetIdTargetControlData(idTarget);

			// エラーメッセージ（仮）
			IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedCheckTuningStatus;

			// メッセージ送信処理
			string[]? result = ApplicationControlGui.SendRequestMessage(Tuning.MessageCheckActuatorStatus, idTarget, ApplicationControlGui.GetIdSequence(), ResourceApplicationControl.CommandUpDate);

			//  受信データチェック
			string[]? values = ApplicationControlGui.JudgeExchangeMessage(result, ResourceApplicationControl.ResponseChecked, ResourceApplicationControl.ResponseActuator, ResourceApplicationControl.ResponseStatus);

			// 返す受信データクラスへ結果を格納
			ReceivedDataCheck receivedDataCheck = GetReceivedDataCheck(values, true);

			return receivedDataCheck;
		}
		/// <summary>
		/// [アクチュエータ状態確認(取得)]処理
		/// </summary>
		/// <param name="idTarget">コントローラID</param>
		/// <returns>受信データ</returns>
		public ReceivedDataCheck CheckActuatorStatusGet(ushort idTarget)
		{
			// Differs from CheckActuatorStatusUpdate only in sending OptionGet as the option.
			SetIdTargetControlData(idTarget);

			// エラーメッセージ（仮）
			IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedCheckTuningStatus;

			// メッセージ送信処理
			string[]? result = ApplicationControlGui.SendRequestMessage(Tuning.MessageCheckActuatorStatus, idTarget, ApplicationControlGui.GetIdSequence(), ResourceApplicationControl.OptionGet);

			//  受信データチェック
			string[]? values = ApplicationControlGui.JudgeExchangeMessage(result, ResourceApplicationControl.ResponseChecked, ResourceApplicationControl.ResponseActuator, ResourceApplicationControl.ResponseStatus);

			// 返す受信データクラスへ結果を格納
			ReceivedDataCheck receivedDataCheck = GetReceivedDataCheck(values, true);

			return receivedDataCheck;
		}
		
		
		/// <summary>
		/// [アクチュエータデータ更新]処理
		/// </summary>
		/// <param name="idTarget">コントローラID</param>
		/// <returns>正常/異常</returns>
		public bool UpdateActuatorData(ushort idTarget)
		{
			SetIdTargetControlData(idTarget);

			// エラーメッセージ（仮）
			IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedUpdateActuatorTuning;

			// メッセージ送信処理
			string[]? result = ApplicationControlGui.SendRequestMessage(Tuning.MessageUpdateActuatorData, idTarget, ApplicationControlGui.GetIdSequence());

			//  受信データチェック
			string[]? values = ApplicationControlGui.JudgeExchangeMessage(result, ResourceApplicationControl.ResponseUpdated, ResourceApplicationControl.ResponseActuator, ResourceApplicationControl.ResponseData);

			// True only when the reply passes the Updated, Actuator, Data check.
			return values != null;
		}

		/// <summary>
		/// [アクチュエータデータ取得]処理
		/// </summary>
		/// <param name="idTarget">コントローラID</param>
		/// <returns>取得した受信データ</returns>
		public ReceivedDataGetActuatorData GetActuatorData(ushort idTarget)
		{
			SetIdTargetControlData(idTarget);

			// エラーメッセージ（仮）
			IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedGetActuatorDataSmartTuning;

			// メッセージ送信処理
			string[]? result = ApplicationControlGui.SendRequestMessage(Tuning.MessageGetActuatorData, idTarget, ApplicationControlGui.GetIdSequence());

			//  受信データチェック
			string[]? values = ApplicationControlGui.JudgeExchangeMessage(result, ResourceApplicationControl.ResponseGot, ResourceApplicationControl.ResponseActuator, ResourceApplicationControl.ResponseData);

			// 結果格納用
			TypeOrdered typeOrdered = default;
			// These defaults are what the caller receives when the reply check fails.
			string model = string.Empty;
			TypeMotion typeMotion = default;
			double lead = 0.0;
			double stroke = 0.0;
			TypeDirInstall typeDirInstall = default;
			List<double> loadTransports = [];

			// Fields are filled only when the reply check passed; otherwise the defaults set above
			// are returned.
			if (values != null)
			{
				// 指示種別取得
				_ = Enum.TryParse(values[(int)IndexGetActuatorData.TypeOrdered], true, out typeOrdered);

				// 型式取得
				model = values[(int)IndexGetActuatorData.Model];

				//種別取得
				_ = Enum.TryParse(values[(int)IndexGetActuatorData.Type], true, out typeMotion);

				// リード取得
				double? valueLead = GettingDataItemConvertMessage.GetValueDouble(values[(int)IndexGetActuatorData.Lead]);
				if (valueLead != null)
				{
					lead = (double)valueLead;
				}

				// ストローク取得
				double? valueStroke = GettingDataItemConvertMessage.GetValueDouble(values[(int)IndexGetActuatorData.Stroke]);
				if (valueStroke != null)
				{
					stroke = (double)valueStroke;
				}

				// 設置方向取得
				_ = Enum.TryParse(values[(int)IndexGetActuatorData.TypeDirInstall], true, out typeDirInstall);

				// 負荷質量群取得
				string[] valueLoadTransports = values[(int)IndexGetActuatorData.LoadTransports].Split(ResourceNotLanguage.Comma);
				// Masses that do not parse are dropped, so the list can be shorter than the number
				// of comma-separated fields in the reply.
				foreach (string valueLoadTransport in valueLoadTransports)
				{
					double? vlt = GettingDataItemConvertMessage.GetValueDouble(valueLoadTransport);
					if (vlt != null)
					{
						loadTransports.Add((double)vlt);
					}
				}
			}

			return new ReceivedDataGetActuatorData
			(
				typeOrdered: typeOrdered,
				model: model,
				type: typeMotion,
				lead: lead,
				stroke: stroke,
				typeDirInstall: typeDirInstall,
				loadTransports: loadTransports
			);
		}

		/// <summary>
		/// [チューニング用サイクルタイムデータのチェック(サイクルタイム演算)]処理
		/// </summary>
		/// <param name="idTarget">コントローラID</param>
		/// <param name="startPosition">開始位置</param>
		/// <param name="operationPatternData">動作パターン</param>
		/// <returns>サイクルタイム演算を格納した受信データ</returns>
		public ReceivedCheckCycletimeDataCalculateCycletime CheckCycletimeDataCalculateCycletime(ushort idTarget, double startPosition, OperationPatternData operationPatternData)
		{
			// Called first because the next line indexes IdTargetControlDatas by idTarget.
			SetIdTargetControlData(idTarget);

			// エラーメッセージ（仮）
			IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedCheckCycleTimeStatusCalculate;

			// メッセージ送信処理
			string[]? result = ApplicationControlGui.SendRequestMessage
			(
				Tuning.MessageCheckCycletimeData,
				idTarget,
				ApplicationControlGui.GetIdSequence(),
				ResourceApplicationControl.OptionCalculate,
				ResourceApplicationControl.OptionCycletime,
				startPosition.ToString(),
				operationPatternData.TransportLoad.ToString(),
				operationPatternData.Position.ToString(),
				operationPatternData.Speed.ToString(),
				operationPatternData.Acceleration.ToString(),
				operationPatternData.Deceleration.ToString(),
				operationPatternData.PositioningWitdh.ToString(),
				operationPatternData.AccDecMode.ToString().ConvertTextTopLower(),
				operationPatternData.Coordinate ? ValueMessageRelativeCoordinates : ValueMessageAbsoluteCoordinates,
				operationPatternData.GainSetNumber.ToString(),
				operationPatternData.BreakTime.ToString()
			);

			//  受信データチェック
			string[]? values = ApplicationControlGui.JudgeExchangeMessage(result, ResourceApplicationControl.ResponseChecked, ResourceApplicationControl.ResponseCycletime, ResourceApplicationControl.ResponseData);

			// 返す受信データクラスへ結果を格納
			ResultCheckCalculateCycletimeData receivedCheckPatternOperationCycleTime = GetResultCheckCalculateCycletimeData(values, ItemPatternOperationCycleTime.Number);
			// Every item is read from the same reply at its own ItemPatternOperationCycleTime
			// position. With no valid reply, each item gets result 1 and an empty value.
			ResultCheckCalculateCycletimeData receivedCheckLoadTransported = GetResultCheckCalculateCycletimeData(values, ItemPatternOperationCycleTime.LoadTransported);
			ResultCheckCalculateCycletimeData receivedCheckPosition = GetResultCheckCalculateCycletimeData(values, ItemPatternOperationCycleTime.Position);
			ResultCheckCalculateCycletimeData receivedCheckVelocity = GetResultCheckCalculateCycletimeData(values, ItemPatternOperationCycleTime.Velocity);
			ResultCheckCalculateCycletimeData receivedCheckAcceleration = GetResultCheckCalculateCycletimeData(values, ItemPatternOperationCycleTime.Acceleration);
			ResultCheckCalculateCycletimeData receivedCheckDeceleration = GetResultCheckCalculateCycletimeData(values, ItemPatternOperationCycleTime.Deceleration);
			ResultCheckCalculateCycletimeData receivedCheckWidth = GetResultCheckCalculateCycletimeData(values, ItemPatternOperationCycleTime.WidthPositioning);
			ResultCheckCalculateCycletimeData receivedCheckModeAccelerationDeceleration = GetResultCheckCalculateCycletimeData(values, ItemPatternOperationCycleTime.ModeAccelerationDeceleration);
			ResultCheckCalculateCycletimeData receivedCheckCoordinate = GetResultCheckCalculateCycletimeData(values, ItemPatternOperationCycleTime.TypeCoordinate);
			ResultCheckCalculateCycletimeData receivedCheckGain = GetResultCheckCalculateCycletimeData(values, ItemPatternOperationCycleTime.NumberGainSet);
			ResultCheckCalculateCycletimeData receivedCheckBreakTime = GetResultCheckCalculateCycletimeData(values, ItemPatternOperationCycleTime.TimeWait);

			// Each field keeps its own result code, so callers can see which input item the
			// controller rejected.
			return new ReceivedCheckCycletimeDataCalculateCycletime
			(
				checkedPatternOperationCycleTime: receivedCheckPatternOperationCycleTime,
				checkedLoadTransported: receivedCheckLoadTransported,
				checkedPosition: receivedCheckPosition,
				checkedVelocity: receivedCheckVelocity,
				checkedAcceleration: receivedCheckAcceleration,
				checkedDeceleration: receivedCheckDeceleration,
				checkedPositioningWitdh: receivedCheckWidth,
				checkedModeAccelerationDeceleration: receivedCheckModeAccelerationDeceleration,
				checkedTypeCoordinate: receivedCheckCoordinate,
				checkedNumberGainSet: receivedCheckGain,
				checkedTimeWait: receivedCheckBreakTime
			);
		}

		/// <summary>
		/// [アクチュエータデータ設定]処理
		/// </summary>
		/// <param name="idTarget">コントローラID</param>
		/// <param name="typeOrdered">指示種別</param>
		/// <param name="model">型式</param>
		/// <param name="lead">リード</param>
		/// <param name="stroke">ストローク</param>
		/// <param name="typeDirInstall">設置方向</param>
		/// <returns>正常/異常</returns>
		public bool SetActuatorData(ushort idTarget, TypeOrdered typeOrdered, string model, double? lead, double? stroke, TypeDirInstall? typeDirInstall, List<double> loadTransports)
		{
			// Called first because the next line indexes IdTargetControlDatas by idTarget.
			SetIdTargetControlData(idTarget);

			// エラーメッセージ（仮）
			IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedSetActuatorDataCycleTime;

			// The ordered type is always sent; every later field depends on the ones before it.
			List<string> details = [];

			// 指示種別
			details.Add(typeOrdered.ToString().ConvertTextTopLower());

			// Each optional field is added only when all earlier ones are present, because the
			// fields are positional. A missing value ends the request there instead of shifting
			// later values into the wrong slots. For example, with a model but a null lead, only
			// the ordered type and the model are sent, even if stroke and direction are given.
			if (!string.IsNullOrEmpty(model))
			{
				// 型式
				details.Add(model);

				// A nullable double formats with the current culture, the same as a plain double.
				if (lead != null)
				{
					// リード
					details.Add(lead.ToString());

					if (stroke != null)
					{
						// ストローク
						details.Add(stroke.ToString());

						// The direction is lowercased by ConvertTextTopLower, the same way as the
						// ordered type.
						if (typeDirInstall != null)
						{
							// 設置方向
							details.Add(typeDirInstall.ToString().ConvertTextTopLower());

							// 負荷質量
							if (loadTransports != null && 0 < loadTransports.Count)
							{
								// All masses go into one field, joined with the Comma resource. A
								// null or empty list leaves this field out entirely.
								List<string> loadTransportList = [];
								foreach (double loadTransport in loadTransports)
								{
									loadTransportList.Add(loadTransport.ToString());
								}
								details.Add(string.Join(ResourceNotLanguage.Comma, loadTransportList));
							}
						}
					}
				}
			}

			// メッセージ送信処理
			string[]? result = ApplicationControlGui.SendRequestMessage(Tuning.MessageSetActuatorData, idTarget, ApplicationControlGui.GetIdSequence(), [.. details]);

			// 受信データチェック
			string[]? valuesCallProcessing = ApplicationControlGui.JudgeExchangeMessage(result, ResourceApplicationControl.ResponseProcessing, ResourceApplicationControl.ResponseActuator, ResourceApplicationControl.ResponseData);

			// 正常
			bool isNormal = false;

			// 処理中応答でない場合
			if (valuesCallProcessing == null)
			{
				// 受信データチェック
				string[]? valuesSeted = ApplicationControlGui.JudgeExchangeMessage(result, ResourceApplicationControl.ResponseSeted, ResourceApplicationControl.ResponseActuator, ResourceApplicationControl.ResponseData);

				// 正常/異常
				if (valuesSeted != null)
				{
					// Success here requires the reply to pass the Seted, Actuator, Data check.
					isNormal = true;
				}
			}
			else
			{
				// A Processing reply counts as success as well as a Seted reply; the Seted check
				// is only made when the reply is not Processing.
				isNormal = true;
			}

			// False only when the reply is neither Processing nor Seted.
			return isNormal;
		}

		/// <summary>
		/// [チューニング用サイクルタイムデータ演算(サイクルタイム演算)]処理
		/// </summary>
		/// <param name="idTarget">コントローラID</param>
		/// <param name="isUpper">上流RS−422か</param>
		/// <param name="startPosition">開始位置</param>
		/// <param name="operationPatternDatas">動作パターン群</param>
		/// <returns>サイクルタイム演算を格納した受信データ</returns>
		public ReceivedCalculateCycletimeDataCycletime CalculateCycletimeDataCycletime(ushort idTarget, bool isUpper, double startPosition, List<OperationPatternData> operationPatternDatas)
		{
			// Called first because the next line indexes IdTargetControlDatas by idTarget.
			SetIdTargetControlData(idTarget);

			// エラーメッセージ（仮）
			IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedCalculateCycletimeData;

			// Field order: the cycle-time option, the upstream RS-422 flag, the start position,
			// then one field per operation pattern.
			List<string> details = [];

			// 指示区分
			details.Add(ResourceApplicationControl.OptionCycletime);

			// 上流RS−422か
			details.Add(isUpper ? ResourceApplicationControl.OptionTrue : ResourceApplicationControl.OptionFalse);

			// 起動位置
			details.Add(startPosition.ToString());

			// 各データ
			foreach (OperationPatternData operationPatternData in operationPatternDatas)
			{
				// The ten values of a pattern are joined with the Comma resource into one field,
				// in the same order as the separate fields of the cycle-time check request.
				// Coordinate true sends the relative value "1", false the absolute "0".
				List<string> valuesDetail = [];

				// 負荷質量
				valuesDetail.Add(operationPatternData.TransportLoad.ToString());

				// 位置
				valuesDetail.Add(operationPatternData.Position.ToString());

				// 速度
				valuesDetail.Add(operationPatternData.Speed.ToString());

				// 加速度
				valuesDetail.Add(operationPatternData.Acceleration.ToString());

				// 減速度
				valuesDetail.Add(operationPatternData.Deceleration.ToString());

				// 位置決め幅
				valuesDetail.Add(operationPatternData.PositioningWitdh.ToString());

				// 加減速モード
				valuesDetail.Add(operationPatternData.AccDecMode.ToString().ConvertTextTopLower());

				// 絶対/相対
				valuesDetail.Add(operationPatternData.Coordinate ? ValueMessageRelativeCoordinates : ValueMessageAbsoluteCoordinates);

				// ゲインセット切替
				valuesDetail.Add(operationPatternData.GainSetNumber.ToString());

				// 待ち時間
				valuesDetail.Add(operationPatternData.BreakTime.ToString());

				// Each pattern adds one field, in list order; an empty list sends only the
				// cycle-time option, the upstream flag and the start position.
				details.Add(string.Join(ResourceNotLanguage.Comma, valuesDetail));
			}

			// メッセージ送信処理
			string[]? result = ApplicationControlGui.SendRequestMessage(Tuning.MessageCalculateCycletimeData, idTarget, ApplicationControlGui.GetIdSequence(), [.. details]);

			//  受信データチェック
			string[]? values = ApplicationControlGui.JudgeExchangeMessage(result, ResourceApplicationControl.ResponseCalculated, ResourceApplicationControl.ResponseCycletime, ResourceApplicationControl.ResponseData);

			// 結果格納用
			List<double?> makimgAccelerationTimeData = [];
			// All result lists stay empty when the reply check fails.
			List<double?> makingConstantVelocityTimeData = [];
			List<double?> makingDecelerationTimeData = [];
			List<double?> makimgAccelerationDistanceData = [];
			List<double?> makingConstantVelocityDistanceData = [];
			List<double?> makingDecelerationDistanceData = [];
			List<MovingTimeDistanceGroupData> movingTimesTestAcc = [];
			List<MovingTimeDistanceGroupData> movingTimesMeasuredTestAcc = [];
			List<List<double>?> positionPlanningData = [];
			List<List<double>?> speedPlanningData = [];
			List<List<double>?> positionResponseData = [];
			List<List<double>?> speedResponseData = [];
			List<List<double>?> ratedCurrentRatioData = [];

			if (values != null)
			{
				// メイキング試行(加速部)時間データ
				string[] valueMakimgAccelerationTimeData = values[(int)IndexCalculateCycletimeChart.MakimgAccelerationTimeData].Split(ResourceNotLanguage.Comma);
				// Every comma-separated entry is added, even one that does not parse, which
				// becomes null. This keeps the positions of the entries in line across the six
				// time and distance lists.
				foreach (string value in valueMakimgAccelerationTimeData)
				{
					makimgAccelerationTimeData.Add(GettingDataItemConvertMessage.GetValueDouble(value));
				}

				// メイキング試行(定速部)時間データ
				string[] makingConstantVelocityTimeDatas = values[(int)IndexCalculateCycletimeChart.MakingConstantVelocityTimeData].Split(ResourceNotLanguage.Comma);
				foreach (string value in makingConstantVelocityTimeDatas)
				{
					makingConstantVelocityTimeData.Add(GettingDataItemConvertMessage.GetValueDouble(value));
				}

				// メイキング試行(減速部)時間データ
				string[] makingDecelerationTimeDatas = values[(int)IndexCalculateCycletimeChart.MakingDecelerationTimeData].Split(ResourceNotLanguage.Comma);
				foreach (string value in makingDecelerationTimeDatas)
				{
					makingDecelerationTimeData.Add(GettingDataItemConvertMessage.GetValueDouble(value));
				}

				// メイキング試行(加速部)距離データ
				string[] makimgAccelerationDistanceDatas = values[(int)IndexCalculateCycletimeChart.MakimgAccelerationDistanceData].Split(ResourceNotLanguage.Comma);
				foreach (string value in makimgAccelerationDistanceDatas)
				{
					makimgAccelerationDistanceData.Add(GettingDataItemConvertMessage.GetValueDouble(value));
				}

				// メイキング試行(定速部)距離データ
				string[] makingConstantVelocityDistanceDatas = values[(int)IndexCalculateCycletimeChart.MakingConstantVelocityDistanceData].Split(ResourceNotLanguage.Comma);
				foreach (string value in makingConstantVelocityDistanceDatas)
				{
					makingConstantVelocityDistanceData.Add(GettingDataItemConvertMessage.GetValueDouble(value));
				}

				// メイキング試行(減速部)距離データ 
				string[] makingDecelerationDistanceDatas = values[(int)IndexCalculateCycletimeChart.MakingDecelerationDistanceData].Split(ResourceNotLanguage.Comma);
				foreach (string value in makingDecelerationDistanceDatas)
				{
					makingDecelerationDistanceData.Add(GettingDataItemConvertMessage.GetValueDouble(value));
				}

				// 試行動作時間情報群
				string[] movingTimesTestAccs = values[(int)IndexCalculateCycletimeChart.MovingTimesTestAcc].Split(ResourceNotLanguage.Comma);
				foreach (string value in movingTimesTestAccs)
				{
					// Each entry is split into acceleration, constant velocity, deceleration and
					// operation time, in that order; an entry needs at least four parts.
					string[] data = value.Split(ResourceNotLanguage.Semicolon);
					movingTimesTestAcc.Add
					(
						new
						(
							acceleration: GettingDataItemConvertMessage.GetValueDouble(data[0]),
							constantVelocity: GettingDataItemConvertMessage.GetValueDouble(data[1]),
							deceleration: GettingDataItemConvertMessage.GetValueDouble(data[2]),
							operation: GettingDataItemConvertMessage.GetValueDouble(data[3])
						)
					);
				}

				// 試行動作計測時間情報群
				string[] movingTimesMeasuredTestAccs = values[(int)IndexCalculateCycletimeChart.MovingTimesMeasuredTestAcc].Split(ResourceNotLanguage.Comma);
				foreach (string value in movingTimesMeasuredTestAccs)
				{
					string[] movingTimesMeasuredTestAccsData = value.Split(ResourceNotLanguage.Semicolon);
					movingTimesMeasuredTestAcc.Add
					(
						new
						(
							acceleration: GettingDataItemConvertMessage.GetValueDouble(movingTimesMeasuredTestAccsData[0]),
							constantVelocity: GettingDataItemConvertMessage.GetValueDouble(movingTimesMeasuredTestAccsData[1]),
							deceleration: GettingDataItemConvertMessage.GetValueDouble(movingTimesMeasuredTestAccsData[2]),
							operation: GettingDataItemConvertMessage.GetValueDouble(movingTimesMeasuredTestAccsData[3])
						)
					);
				}

				// 複数波形データ群
				int checkedNumer = 0;
				// From the MultipleWaveDatas index to the end of the reply, fields come in groups
				// of five, in IndexMultipleWaveData order. checkedNumer walks 0 to 4 and tells
				// which list the current field belongs to. For example, ten trailing fields give
				// two entries in each of the five lists. If the count is not a multiple of five,
				// the later lists end up one entry shorter than the earlier ones.
				for (int count = (int)IndexCalculateCycletimeChart.MultipleWaveDatas; count < values.Length; count++)
				{
					switch (checkedNumer)
					{
						// 位置計画データ
						case (int)IndexMultipleWaveData.PositionPlanning:
						{
							// An empty field gives a null entry rather than no entry, so index i
							// still refers to the same group in all five wave lists.
							List<double>? positionPlanning = null;

							// メッセージで送られてこない時、NULLで返す
							if (!string.IsNullOrEmpty(values[count]))
							{
								// 位置計画データ
								positionPlanning = [];
								string[] values1 = values[count].Split(ResourceNotLanguage.Comma);
								foreach (string value in values1)
								{
									positionPlanning.Add((double)GettingDataItemConvertMessage.GetValueDouble(value)!);
								}
							}

							positionPlanningData.Add(positionPlanning);
							// Moves on to the next wave type in the group; the order of the cases
							// must match the order the fields arrive in.
							checkedNumer++;
							break;
						}
						// 速度計画データ
						case (int)IndexMultipleWaveData.SpeedPlanning:
						{
							List<double>? speedPlanning = null;

							// メッセージで送られてこない時、NULLで返す
							if (!string.IsNullOrEmpty(values[count]))
							{
								// 速度計画データ
								speedPlanning = [];
								string[] values1 = values[count].Split(ResourceNotLanguage.Comma);
								foreach (string value in values1)
								{
									speedPlanning.Add((double)GettingDataItemConvertMessage.GetValueDouble(value)!);
								}
							}

							speedPlanningData.Add(speedPlanning);
							checkedNumer++;
							break;
						}
						// 位置応答データ
						case (int)IndexMultipleWaveData.PositionResponse:
						{
							List<double>? positionResponse = null;

							// メッセージで送られてこない時、NULLで返す
							if (!string.IsNullOrEmpty(values[count]))
							{
								// 位置応答データ
								positionResponse = [];
								string[] values1 = values[count].Split(ResourceNotLanguage.Comma);
								foreach (string value in values1)
								{
									positionResponse.Add((double)GettingDataItemConvertMessage.GetValueDouble(value)!);
								}
							}

							positionResponseData.Add(positionResponse);
							checkedNumer++;
							break;
						}
						// 速度応答データ
						case (int)IndexMultipleWaveData.SpeedResponse:
						{
							List<double>? speedResponse = null;

							// メッセージで送られてこない時、NULLで返す
							if (!string.IsNullOrEmpty(values[count]))
							{
								// 速度応答データ
								speedResponse = [];
								string[] values1 = values[count].Split(ResourceNotLanguage.Comma);
								foreach (string value in values1)
								{
									speedResponse.Add((double)GettingDataItemConvertMessage.GetValueDouble(value)!);
								}
							}

							speedResponseData.Add(speedResponse);
							checkedNumer++;
							break;
						}
						// 定格電流比データ
						case (int)IndexMultipleWaveData.RatedCurrentRatio:
						{
							List<double>? ratedCurrentRatio = null;

							// メッセージで送られてこない時、NULLで返す
							if (!string.IsNullOrEmpty(values[count]))
							{
								// 定格電流比データ
								ratedCurrentRatio = [];
								string[] values1 = values[count].Split(ResourceNotLanguage.Comma);
								foreach (string value in values1)
								{
									ratedCurrentRatio.Add((double)GettingDataItemConvertMessage.GetValueDouble(value)!);
								}
							}

							ratedCurrentRatioData.Add(ratedCurrentRatio);
							// Resetting to 0 here, not incrementing, starts the next group of five
							// at position planning again.
							checkedNumer = 0;
							break;
						}
					}
				}
			}

			// On a failed reply every list is empty rather than null.
			return new ReceivedCalculateCycletimeDataCycletime
			(
				makimgAccelerationTimeData: makimgAccelerationTimeData,
				makingConstantVelocityTimeData: makingConstantVelocityTimeData,
				makingDecelerationTimeData: makingDecelerationTimeData,
				makimgAccelerationDistanceData: makimgAccelerationDistanceData,
				makingConstantVelocityDistanceData: makingConstantVelocityDistanceData,
				makingDecelerationDistanceData: makingDecelerationDistanceData,
				movingTimesTestAcc: movingTimesTestAcc,
				movingTimesMeasuredTestAcc: movingTimesMeasuredTestAcc,
				positionPlanningData: positionPlanningData,
				speedPlanningData: speedPlanningData,
				positionResponseData: positionResponseData,
				speedResponseData: speedResponseData,
				ratedCurrentRatioData: ratedCurrentRatioData
			);
		}

		/// <summary>
		/// 受信した結果チェックからデータを取得する
		/// </summary>
		/// <param name="resultMessage">結果群</param>
		/// <param name="itemPatternOperationCycleTime">チェックする項目</param>
		/// <returns>値データ</returns>
		private ResultCheckCalculateCycletimeData GetResultCheckCalculateCycletimeData(string[]? resultMessage, ItemPatternOperationCycleTime itemPatternOperationCycleTime)
		{
			// 結果
			ushort result = 1;

			// 値
			string value = string.Empty;

			// 受信したメッセージチェック
			if (resultMessage != null)
			{
				// 該当データ取得
				string[] values = resultMessage[(int)itemPatternOperationCycleTime].Split(ResourceNotLanguage.Comma);

				// 数値変換
				_ = ushort.TryParse(values[0], NumberStyles.HexNumber, CultureInfo.CurrentCulture, out result);

				// 結果が0以外なら値を格納
				if (result != 0)
				{
					// Reached only for a nonzero hex result code, e.g. "0A" reads as 10. A code of
					// 0 leaves the value empty, and so does text that ushort.TryParse rejects,
					// because a failed parse yields 0. In those cases the field needs only one
					// part.
					value = values[1];
				}
			}

			// With no valid reply, result keeps its starting value of 1 and the value stays empty,
			// so callers get a nonzero code with no value.
			return new ResultCheckCalculateCycletimeData
			(
				result: result,
				value: value
			);
		}

		/// <summary>
		/// メッセージに格納する動作パターンのデータを返す
		/// </summary>
		/// <param name="operationPatternData">動作パターン</param>
		/// <returns>動作パターンメッセージデータ</returns>
		private string GetMessagePatternOperation(OperationPatternData operationPatternData)
		{
			// 返す用
			string valueResult = string.Empty;

			// メッセージに格納 ------------------------------------------
			List<string> valueDetail = [];

			// 負荷質量
			valueDetail.Add(operationPatternData.TransportLoad.ToString());

			// 位置
			valueDetail.Add(operationPatternData.Position.ToString());

			// 速度
			valueDetail.Add(operationPatternData.Speed.ToString());

			// 加速度
			valueDetail.Add(operationPatternData.Acceleration.ToString());

			// 減速度
			valueDetail.Add(operationPatternData.Deceleration.ToString());

			// 位置決め幅
			valueDetail.Add(operationPatternData.PositioningWitdh.ToString());

			// 加減速モード
			valueDetail.Add(operationPatternData.AccDecMode.ToString().ConvertTextTopLower());

			// 相対/絶対
			valueDetail.Add(operationPatternData.Coordinate ? ValueMessageAbsoluteCoordinates : ValueMessageRelativeCoordinates);

			// ゲインセット切替
			valueDetail.Add(operationPatternData.GainSetNumber.ToString());

			// 待ち時間
			valueDetail.Add(operationPatternData.BreakTime.ToString());

			return valueResult;
		}

		/// <summary>
		/// 複数波形データの要素列挙
		/// </summary>
		private enum IndexMultipleWaveData
		{
			/// <summary>
			/// 位置計画データ
			/// </summary>
			PositionPlanning = 0,
			/// <summary>
			/// 速度計画データ
			/// </summary>
			SpeedPlanning,
			/// <summary>
			/// 位置応答データ
			/// </summary>
			PositionResponse,
			/// <summary>
			/// 速度応答データ
			/// </summary>
			SpeedResponse,
			/// <summary>
			/// 定格電流比データ
			/// </summary>
			RatedCurrentRatio,
		}
	}
}
