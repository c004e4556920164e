using Properties = global::FunctionsLayerLibrary.Properties;
using System.Collections.Concurrent;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using static BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.FunctionProfile;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// 名称：点校機能
    /// 機能：点校機能を管理する。
    /// 
    /// Name：FunctionTuning
    /// Function：Manages the tuning function.
    /// </summary>
    public partial class FunctionTuning : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// 移動情報をまとめて取得する。
        /// 
        /// Get movement information at once.
        /// </summary>
        /// <param name="idSequence">シーケンスＩＤ</param>
        /// <param name="informationSequence">シーケンスの情報</param>
        /// <param name="dataMovement">データ群：移動方案</param>
        /// <param name="messageRequest">配列化されたメッセージ：未加工要求</param>
        /// <exception cref="MessageTriggerProcessingException"></exception>
        private void GetInformationMove(
            string idSequence,
            InformationSequenceTuning informationSequence,
            string[] dataMovement,
            string[] messageRequest)
        {
            // 始点座標
            // Starting point...
            informationSequence.PositionStart = GetValueMessage(
                informationSequence.InformationMessageCommunicationStart.IdTarget,
                informationSequence.InformationMessageCommunicationStart.IdFunction,
                dataMovement[(int)IndexParameterDataMovement.PositionStart],
                messageRequest,
                attributePatternMoving[TypeItemPatternMoving.Position]);
            // 終点座標
            // End point
            informationSequence.PositionEnd = GetValueMessage(
                informationSequence.InformationMessageCommunicationStart.IdTarget,
                informationSequence.InformationMessageCommunicationStart.IdFunction,
                dataMovement[(int)IndexParameterDataMovement.PositionEnd],
                messageRequest,
                attributePatternMoving[TypeItemPatternMoving.Position]);
            // 移動速度
            // Moving speed
            informationSequence.Speed = GetValueMessage(
                informationSequence.InformationMessageCommunicationStart.IdTarget,
                informationSequence.InformationMessageCommunicationStart.IdFunction,
                dataMovement[(int)IndexParameterDataMovement.Speed],
                messageRequest,
                attributePatternMoving[TypeItemPatternMoving.Speed]) * 10;
            // 通常加速度
            // Normal acceleration
            informationSequence.Acceleration = (short)GetValueMessage(
                informationSequence.InformationMessageCommunicationStart.IdTarget,
                informationSequence.InformationMessageCommunicationStart.IdFunction,
                dataMovement[(int)IndexParameterDataMovement.Acceleration],
                messageRequest,
                attributePatternMoving[TypeItemPatternMoving.Acceleration]);
            // 通常減速度
            // Normal deceleration
            informationSequence.Deceleration = (short)GetValueMessage(
                informationSequence.InformationMessageCommunicationStart.IdTarget,
                informationSequence.InformationMessageCommunicationStart.IdFunction,
                dataMovement[(int)IndexParameterDataMovement.Deceleration],
                messageRequest,
                attributePatternMoving[TypeItemPatternMoving.Deceleration]);

            // 始点と終点が同じ場合はエラー
            // Error if start and end points are the same
            if (informationSequence.PositionStart == informationSequence.PositionEnd)
            {
                // A zero-length move is rejected before the stop position is resolved, so no
                // parameter read happens for it.
                throw new MessageTriggerProcessingException(
                    51872,
                    messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                    new string[] { dataMovement[(int)IndexParameterDataMovement.PositionStart] });
            }

            // 位置決めストップの値を変換する
            // Position Convert the value of the stop
            string valueStopConverted = CapitalizeFirstLetter(dataMovement[(int)IndexParameterDataMovement.PositionStop]);

            // This initial value is always replaced, either by the parsed value or by the throw in
            // the catch block.
            PositionStop positionStop = PositionStop.LimitSoftwareMinus;

            try
            {
                // Enum.Parse is case-sensitive, so the first letter is capitalized beforehand to
                // match the PositionStop member names. An unknown or empty value throws and is
                // reported as an unsupported format.
                positionStop = (PositionStop)Enum.Parse(typeof(PositionStop), valueStopConverted);
            }
            catch (Exception e)
            {
                throw new MessageTriggerProcessingException(
                    e,
                    51299,
                    messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                    new string[] { valueStopConverted, TypeFormatImpropriety.TypeUnsupported.ToString() });
            }

            // Only the software minus limit stop reads a controller parameter (the LIML symbol).
            // Every other stop kind reuses the start position as the stop position.
            if (positionStop == PositionStop.LimitSoftwareMinus)
            {
                Dictionary<string, uint> param = GetParameterDesignation(
                    idSequence,
                    messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                    new string[] { Properties.Resource_fll.SymbolLiml },
                    true);

                // The parameter arrives as uint and is narrowed to int, so a value above
                // int.MaxValue would become negative here.
                informationSequence.PositionStop = (int)param[Properties.Resource_fll.SymbolLiml];
            }
            else
            {
                informationSequence.PositionStop = informationSequence.PositionStart;
            }
        }

        /// <summary>
        /// オフボード点校アプリの共通操作パラメータを取得する。
        /// 
        /// Get common operation parameters for offboard tuning applications.
        /// </summary>
        /// <param name="idSequence">シーケンスＩＤ</param>
        /// <param name="messageRequest">配列化されたメッセージ：未加工要求</param>
        /// <param name="informationSequence">シーケンスの情報</param>
        /// <returns>オフボード点校アプリの共通操作パラメータ</returns>
        private long[] GetParameterCommonOperateOffboardtuning(string idSequence, string[] messageRequest, InformationSequenceTuning informationSequence)
        {
            // The array length follows the number of IndexParameterCommonOperateOffboardtuning
            // members, so adding an enum member grows the array. Any slot not assigned below stays
            // 0.
            long[] parameterCommonOperateOffboardtuning = new long[Enum.GetNames(typeof(IndexParameterCommonOperateOffboardtuning)).GetLength(0)];
            // The gain symbols depend on the sequence's gain set number, so the filter parameters
            // read below belong to that set.
            string[] symbolGain = GetSymbolCorrespondSetGain(idSequence, informationSequence.NumberSetGain);
            // All parameters are fetched in one call, and every symbol read below must be in this
            // list or the dictionary lookup will throw KeyNotFoundException.
            Dictionary<string, uint> param = GetParameterDesignation(
                    idSequence,
                    messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                    new string[] { Properties.Resource_fll.SymbolMaxv, Properties.Resource_fll.SymbolMaxa, Properties.Resource_fll.SymbolMaxd, symbolGain[(int)IndexSetGain.FilterBandSpeedSettingVoltage], symbolGain[(int)IndexSetGain.FilterBandTorquProfile200Hz], Properties.Resource_fll.SymbolScrv },
                    true);
            long unitTelegramMaxv = param[Properties.Resource_fll.SymbolMaxv];
            long maxv = 0;

            try
            {
                // The DLL returns a raw number, which is passed through the speed attribute's
                // string-to-number conversion so that it is in the same units as the controller
                // parameter.
                maxv = attributePatternMoving[TypeItemPatternMoving.Speed].ConvertNumericValue(offBrdTuneDll.GetMaxVelocity().ToString());
            }
            catch(Exception ex)
            {
                throw new MessageTriggerProcessingException(
                    ex,
                    51844,
                    Properties.Resource_fll.MessageRequestOffboardtuning,
                    new string[] { (IdTarget.Value & 0xff).ToString(Properties.Resource_fll.HexadecimalFormatString001)});
            }
            // The usable speed ceiling is the lower of the controller parameter and the tuning
            // DLL's maximum. For example, a parameter of 800 and a DLL maximum of 500 give a
            // ceiling of 500.
            parameterCommonOperateOffboardtuning[(int)IndexParameterCommonOperateOffboardtuning.Maxv] = Math.Min(unitTelegramMaxv, maxv);
            string rangeSpeed = string.Join(
                    Properties.Resource_fll.StringInputRangeJoin,
                    new string[] { attributePatternMoving[TypeItemPatternMoving.Speed].ConvertStringValue(0), attributePatternMoving[TypeItemPatternMoving.Speed].ConvertStringValue(parameterCommonOperateOffboardtuning[(int)IndexParameterCommonOperateOffboardtuning.Maxv]) });
            // Speed was stored multiplied by 10 in GetInformationMove, so it is divided by 10 for
            // display and the ceiling is multiplied by 10 for comparison. For example, a requested
            // speed of 300 is stored as 3000 and compared against 500 * 10 = 5000.
            if (informationSequence.Speed <= 0)
            {
                // エラー
                throw new MessageTriggerProcessingException(
                    51296,
                                    Properties.Resource_fll.MessageRequestOffboardtuning,
                    new string[] { attributePatternMoving[TypeItemPatternMoving.Speed].ConvertStringValue(informationSequence.Speed / 10), rangeSpeed });
            }
            else if (parameterCommonOperateOffboardtuning[(int)IndexParameterCommonOperateOffboardtuning.Maxv] * 10 < informationSequence.Speed)
            {
                // エラー：速度が入力可能範囲超過した時
                throw new MessageTriggerProcessingException(
                    51297,
                                    Properties.Resource_fll.MessageRequestOffboardtuning,
                    new string[] { attributePatternMoving[TypeItemPatternMoving.Speed].ConvertStringValue(informationSequence.Speed / 10), rangeSpeed });
            }

            // 加減速度設定

            // 加減速度上限値・・・加速度・減速度上限値
            long unitTelegramMaxa = param[Properties.Resource_fll.SymbolMaxa];
            long maxa = 0;

            try
            {
                // Unlike the speed maximum, the acceleration maximum from the DLL is used without
                // unit conversion.
                maxa = offBrdTuneDll.GetMaxAcceleration();
            }
            catch (Exception ex)
            {
                throw new MessageTriggerProcessingException(
                    ex,
                    51844,
                    Properties.Resource_fll.MessageRequestOffboardtuning,
                    new string[] { (IdTarget.Value & 0xff).ToString(Properties.Resource_fll.HexadecimalFormatString001) });
            }
            parameterCommonOperateOffboardtuning[(int)IndexParameterCommonOperateOffboardtuning.Maxa] = Math.Min(unitTelegramMaxa, maxa);
            string rangeAcceleration = string.Join(
                    Properties.Resource_fll.StringInputRangeJoin,
                    new string[] { attributePatternMoving[TypeItemPatternMoving.Acceleration].ConvertStringValue(0), attributePatternMoving[TypeItemPatternMoving.Acceleration].ConvertStringValue(parameterCommonOperateOffboardtuning[(int)IndexParameterCommonOperateOffboardtuning.Maxa]) });
            // Zero or negative acceleration is rejected with the same code as zero speed. Values
            // above the ceiling use the out-of-range code.
            if (informationSequence.Acceleration <= 0)
            {
                // エラー
                throw new MessageTriggerProcessingException(
                    51296,
                    Properties.Resource_fll.MessageRequestOffboardtuning,
                    new string[] { attributePatternMoving[TypeItemPatternMoving.Acceleration].ConvertStringValue(informationSequence.Acceleration), rangeAcceleration });
            }
            else if (parameterCommonOperateOffboardtuning[(int)IndexParameterCommonOperateOffboardtuning.Maxa] < informationSequence.Acceleration)
            {
                // エラー：加速度が入力可能範囲超過した時
                throw new MessageTriggerProcessingException(
                    51297,
                    Properties.Resource_fll.MessageRequestOffboardtuning,
                    new string[] { attributePatternMoving[TypeItemPatternMoving.Acceleration].ConvertStringValue(informationSequence.Acceleration), rangeAcceleration });
            }

            // 加減速度上限値・・・加速度・減速度上限値
            long unitTelegramMaxd = param[Properties.Resource_fll.SymbolMaxd];
            // The deceleration ceiling is also bounded by the DLL acceleration maximum, because no
            // separate deceleration maximum is read.
            parameterCommonOperateOffboardtuning[(int)IndexParameterCommonOperateOffboardtuning.Maxd] = Math.Min(unitTelegramMaxd, maxa);
            string rangeDeceleration = string.Join(
                    Properties.Resource_fll.StringInputRangeJoin,
                    new string[] { attributePatternMoving[TypeItemPatternMoving.Deceleration].ConvertStringValue(0), attributePatternMoving[TypeItemPatternMoving.Deceleration].ConvertStringValue(parameterCommonOperateOffboardtuning[(int)IndexParameterCommonOperateOffboardtuning.Maxd]) });
            if (informationSequence.Deceleration <= 0)
            {
                // エラー
                throw new MessageTriggerProcessingException(
                    51296,
                    Properties.Resource_fll.MessageRequestOffboardtuning,
                    new string[] { attributePatternMoving[TypeItemPatternMoving.Acceleration].ConvertStringValue(informationSequence.Deceleration), rangeDeceleration });
            }
            else if (parameterCommonOperateOffboardtuning[(int)IndexParameterCommonOperateOffboardtuning.Maxd] < informationSequence.Deceleration)
            {
                // エラー：減速度が入力可能範囲超過した時
                throw new MessageTriggerProcessingException(
                    51297,
                    Properties.Resource_fll.MessageRequestOffboardtuning,
                    new string[] { attributePatternMoving[TypeItemPatternMoving.Deceleration].ConvertStringValue(informationSequence.Deceleration), rangeDeceleration });
            }

            // 電圧指令最大値・・・速度上限係数
            parameterCommonOperateOffboardtuning[(int)IndexParameterCommonOperateOffboardtuning.Scrv] = param[Properties.Resource_fll.SymbolScrv];

            // 速度制御用帯域フィルタの周波数・・・速度ループの付加フィルタ周波数
            parameterCommonOperateOffboardtuning[(int)IndexParameterCommonOperateOffboardtuning.FilterBandSpeedSettingVoltage] = param[symbolGain[(int)IndexSetGain.FilterBandSpeedSettingVoltage]];

            // トルク制御用帯域フィルタ・・・トルク指令200Hz用フィルタ周波数
            parameterCommonOperateOffboardtuning[(int)IndexParameterCommonOperateOffboardtuning.FilterBandTorquProfile200Hz] = param[symbolGain[(int)IndexSetGain.FilterBandTorquProfile200Hz]];

            // Indexes are IndexParameterCommonOperateOffboardtuning values. The speed,
            // acceleration and deceleration slots hold the clamped ceilings, not the requested
            // values.
            return parameterCommonOperateOffboardtuning;
        }

        /// <summary>
        /// オフボード点校アプリのデータレコード調整後情報を文字列に変換する 
        /// 
        /// Converts the Offboard Tuning Apps DATARECORD ADJUSTMENT information to a string
        /// </summary>
        /// <param name="offBrdTuneDll">オフボード点校アプリDLLクラスのインスタンス</param>
        /// <param name="dataRecordAdjusted">オフボード点校アプリ調整後データレコードのインスタンス</param>
        /// <param name="numberInformationAdjust">調整後情報番号</param>
        private string CreateStringDataRecordAdjusted(OffBrdTuneDll.OffBrdTuneDll offBrdTuneDll, OffBrdTuneDll.DataRecordAdjusted dataRecordAdjusted, int numberInformationAdjust)
        {
            string result = string.Empty;

            List<string> dataTypeActuator = new List<string>();
            // 軸種別
            // Axis Type
            dataTypeActuator.Clear();
            // アクチュエータ名（制御器名称）小文字始まり
            // Actuator name (controller name), starts with lowercase letter
            dataTypeActuator.Add(LowercaseFirstLetter(offBrdTuneDll.TypeOrdered.ToString()));
            // アクチュエータ型式
            // Actuator type
            dataTypeActuator.Add(offBrdTuneDll.StringTypeActuator);
            // リード長
            // Lead length
            dataTypeActuator.Add(GetStringValueCalculatedDigitsDecimalPlaces(offBrdTuneDll.LengthLead, 3));
            // ストローク長
            // Stroke length
            dataTypeActuator.Add(dataRecordAdjusted.DataTypeActuator.LengthStroke.ToString());
            // 設置
            // Installation
            dataTypeActuator.Add(LowercaseFirstLetter(offBrdTuneDll.TypeDirInstall.ToString()));

            // ゲインセット.
            // Gainset
            List<string> dataGainShipped = new List<string>();
            dataGainShipped.Clear();
            // NOGAIN
            dataGainShipped.Add(dataRecordAdjusted.DataGainShipped.NoGain.ToString());
            // 位置ループゲイン
            // Position loop gain
            dataGainShipped.Add(offBrdTuneDll.CalculateNoGainServo(dataRecordAdjusted.DataGainShipped.GainPosition).ToString());
            // フィードフォワード
            // Feedforward
            dataGainShipped.Add(dataRecordAdjusted.DataGainShipped.GainFeedforward.ToString());
            // 速度ループゲイン
            // Velocity loop gain
            dataGainShipped.Add(dataRecordAdjusted.DataGainShipped.GainProportionalLoopSpeed.ToString());
            // 積分時間
            // Integration time
            dataGainShipped.Add(dataRecordAdjusted.DataGainShipped.GainIntegralLoopSpeed.ToString());
            // トルク指令フィルタ時定数
            // Torque command filter time constant
            dataGainShipped.Add(dataRecordAdjusted.DataGainShipped.ConstantTimeFilterTorque.ToString());
            // 制御電流帯域無し
            // Control current band unavailable
            dataGainShipped.Add(dataRecordAdjusted.DataGainShipped.NoBandControlCurrent.ToString());

            // ゲイン調整後
            // After gain adjustment
            List<string> dataGainAdjustered;
            try
            {
                // Any failure while reading the adjusted gains leaves that field empty instead of
                // failing the whole record.
                dataGainAdjustered = GetInformationGainAdjusted(offBrdTuneDll, dataRecordAdjusted);

            }
            catch
            {
                // NOTE: 例外発生時は空文字列扱い
                dataGainAdjustered = new List<string>();
                dataGainAdjustered.Clear();
            }

            // The field order is: number, actuator data, shipped gains, adjusted gains, load,
            // identification, comment. The groups are separated by commas and the items within a
            // group by semicolons.
            result = string.Join(Properties.Resource_fll.StringComma, new string[]
                    {
                        numberInformationAdjust.ToString(),
                        string.Join(Properties.Resource_fll.StringSemicolon, dataTypeActuator),
                        string.Join(Properties.Resource_fll.StringSemicolon, dataGainShipped),
                        string.Join(Properties.Resource_fll.StringSemicolon, dataGainAdjustered),
                        // 搬送物質量
                        // Transport material quantity...
                        attributePatternMoving[TypeItemPatternMoving.LoadCarrier].ConvertStringValue(dataRecordAdjusted.DataGainAdjustered.LoadCarrier),
                        // システム同定
                        // System identification
                        CreateResultSystemIdentify(Properties.Resource_fll.StringSemicolon, dataRecordAdjusted.DataSystemIdentified.InertiaEquivalnt, dataRecordAdjusted.DataSystemIdentified.CoefficientFrictionViscosity,
                        dataRecordAdjusted.DataSystemIdentified.TorqueFrictionDynamic, dataRecordAdjusted.DataSystemIdentified.ConstantSpring, dataRecordAdjusted.DataGainAdjustered.LoadCarrier),
                        dataRecordAdjusted.StringComment
                    });

            return result;
        }

        /// <summary>
        /// ステータスに紐付くシーケンスＩＤを取得する。
        /// 
        /// Get the sequence ID associated with the status.
        /// </summary>
        /// <param name="status">メッセージ処理ソースのステータス</param>
        /// <returns>合致するシーケンスＩＤ</returns>
        private string GetIdSequenceInformationSequence(StatusProcessingSource status)
        {
            // ステータスが合致する一番初めのシーケンスＩＤを返却する
            // Returns the first sequence ID that matches the status
            string idSequence = string.Empty;
            // Dictionary order decides which sequence matches first. An empty string is returned
            // when none matches.
            var dictionaryInformationSequence = GetInformationSequence<InformationSequenceTuning>();

            foreach(string id in dictionaryInformationSequence.Keys)
            {
                if(status == dictionaryInformationSequence[id].StatusProcessingSource)
                {
                    idSequence = id;

                    break;
                }
            }

            return idSequence;
        }

        /// <summary>
        /// ゲインセット.
        /// ゲイン位置ループゲイン計算
        /// 
        /// Gain set.
        /// Gain position loop gain calculation
        /// </summary>
        /// <param name="numberGainServo">ゲインセット.</param>
        /// <returns>ゲイン位置ループゲイン</returns>
        private short CalculateGainPosition(long numberGainServo)
        {
            // Maps a gain set number to a position loop gain in steps of 5. For example, 0 gives 5
            // and 3 gives 20. The result is cast to short, so inputs above 6552 wrap.
            return (short)((numberGainServo + 1) * 5);
        }

        // サーボオン時
        // When turning on the servo
        /// <summary>
        /// サーボオン前に位置決めスタートの座標に移動する。
        /// Move to the positioning start coordinates before turning on the servo.
        /// </summary>
        /// <param name="idSequence">シーケンスＩＤ</param>
        private void MovePositionStartActuatorBeforeCheckServoOn(string idSequence)
        {
            InformationSequenceTuning informationSequence = GetInformationSequence<InformationSequenceTuning>(idSequence);

            if (informationSequence != null)
            {
                // アクチュエータサーボ情報取得要求
                MessageExchangeEventArgs args = new MessageExchangeEventArgs(
                    this.IdTarget,
                    IdFunctionFunctionLayer.SingleActuatorControl.ToString(),
                    idSequence,
                    new string[] { 
                        Properties.Resource_fll.MessageRequestGet,
                        Properties.Resource_fll.MessageRequestActuator,
                        Properties.Resource_fll.MessageRequestData,
                        false.ToString().ToLower()});

                // The response is read positionally. The field two places after the common header
                // holds the servo state, and only the Off response triggers servo-on.
                ExchangeMessageHasResponseCheck(this, args, Properties.Resource_fll.MessageResponseGot);

                // サーボがOFFだった場合、シーケンス情報にアクチュエータの移動要求を追加
                if (Properties.Resource_fll.MessageResponseOff == args.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2])
                {
                    // 通信情報を作成
                    // Create Communication Information
                    var infoCommunication = new InformationMessageCommunication(
                        this.IdTarget,
                        IdFunctionFunctionLayer.SingleActuatorControl.ToString(),
                        new List<InformationMessageTriggerProcessing>());

                    // オペレート完了後の処理
                    // Processing after operation is completed
                    AddTriggerProcessingInformationMessageCommunication(
                        infoCommunication,
                        Properties.Resource_fll.MessageRequestOperated,
                        Properties.Resource_fll.MessageRequestActuator,
                        Properties.Resource_fll.MessageRequestServo,
                        null,
                        ExecuteOperatedActuatorServo);

                    informationSequence.AddInformationMessageCommunication(infoCommunication);
                    informationSequence.StatusProcessingSource = StatusProcessingSource.SettingServoOn;

                    // アクチュエータサーボのOn要求をオペレートメッセージにて通信依頼
                    // Request communication of the actuator servo On request with the operate message
                    MessageExchangeEventArgs args2 = new MessageExchangeEventArgs(
                        this.IdTarget,
                        IdFunctionFunctionLayer.SingleActuatorControl.ToString(),
                        idSequence,
                        new string[] {
                            Properties.Resource_fll.MessageRequestOperate,
                            Properties.Resource_fll.MessageRequestActuator,
                            Properties.Resource_fll.MessageRequestServo,
                            false.ToString().ToLower(),
                            Properties.Resource_fll.MessageRequestOn});

                    ExchangeMessageHasResponseCheck(this, args2, Properties.Resource_fll.MessageResponseProcessing);
                }
                else
                {
                    // When the servo is already on, the flow goes straight to the homing check, so
                    // both checks always run in order: servo first, then home.
                    MovePositionStartActuatorBeforeCheckHome(idSequence);
                }
            }
        }

        /// <summary>
        /// 原点復帰前に位置決めスタートの座標に移動する。
        /// Move to the positioning start coordinates before returning to the origin.
        /// </summary>
        /// <param name="idSequence">シーケンスＩＤ</param>
        private void MovePositionStartActuatorBeforeCheckHome(string idSequence)
        {
            InformationSequenceTuning informationSequence = GetInformationSequence<InformationSequenceTuning>(idSequence);

            if (informationSequence != null)
            {
                // アクチュエータ情報取得要求
                MessageExchangeEventArgs args = new MessageExchangeEventArgs(
                    this.IdTarget,
                    IdFunctionFunctionLayer.SingleActuatorControl.ToString(),
                    idSequence,
                    new string[] {
                        Properties.Resource_fll.MessageRequestGet,
                        Properties.Resource_fll.MessageRequestActuator,
                        Properties.Resource_fll.MessageRequestData,
                        false.ToString().ToLower()});

                ExchangeMessageHasResponseCheck(this, args, Properties.Resource_fll.MessageResponseGot);

                // ホーム完了していない場合、シーケンス情報にアクチュエータの移動要求を追加
                if (Properties.Resource_fll.MessageResponseOff == args.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3])
                {
                    // 通信情報を作成
                    // Create Communication Information
                    var infoCommunication = new InformationMessageCommunication(
                        this.IdTarget,
                        IdFunctionFunctionLayer.SingleActuatorControl.ToString(),
                        new List<InformationMessageTriggerProcessing>());

                    // オペレート完了後の処理
                    AddTriggerProcessingInformationMessageCommunication(
                        infoCommunication,
                        Properties.Resource_fll.MessageRequestOperated, 
                        Properties.Resource_fll.MessageRequestActuator, 
                        Properties.Resource_fll.MessageRequestHome,
                        null,
                        ExecuteOperatedActuatorHome);

                    informationSequence.AddInformationMessageCommunication(infoCommunication);
                    // The status is set before the home request, so the completion trigger sees
                    // MovingHome.
                    informationSequence.StatusProcessingSource = StatusProcessingSource.MovingHome;

                    // アクチュエータホーム要求
                    // Actuator home request
                    MessageExchangeEventArgs args2 = new MessageExchangeEventArgs(
                        this.IdTarget,
                        IdFunctionFunctionLayer.SingleActuatorControl.ToString(),
                        idSequence,
                        new string[] {
                            Properties.Resource_fll.MessageRequestOperate,
                            Properties.Resource_fll.MessageRequestActuator,
                            Properties.Resource_fll.MessageRequestHome,
                            Properties.Resource_fll.MessageRequestStandard});

                    ExchangeMessageHasResponseCheck(this, args2, Properties.Resource_fll.MessageResponseProcessing);
                }
                else
                {
                    // When the axis is already homed, the move to the start point is requested
                    // directly.
                    RequestMovingPosition(idSequence, informationSequence.PositionStart, StatusProcessingSource.MovingPositionStart);
                }
            }
        }

        /// <summary>
        /// 指定された位置に移動するよう要求する
        /// 
        /// Request to move to the specified position
        /// </summary>
        /// <param name="idSequence">シーケンスＩＤ</param>
        /// <param name="position">位置</param>
        /// <param name="statusChange">移動後の変更ステータス</param>
        private void RequestMovingPosition(string idSequence, long position, StatusProcessingSource statusChange)
        {
            InformationSequenceTuning informationSequence = GetInformationSequence<InformationSequenceTuning>(idSequence);

            if (informationSequence != null)
            {
                // 通信情報を作成
                // Create Communication Information
                var infoCommunication = new InformationMessageCommunication(
                    this.IdTarget,
                    IdFunctionFunctionLayer.SingleActuatorControl.ToString(),
                    new List<InformationMessageTriggerProcessing>());

                // オペレート完了後の処理
                // Processing after operation is completed
                AddTriggerProcessingInformationMessageCommunication(
                    infoCommunication,
                    Properties.Resource_fll.MessageRequestOperated,
                    Properties.Resource_fll.MessageRequestActuator,
                    Properties.Resource_fll.MessageRequestMove,
                    null,
                    ExecuteOperatedActuatorMove);

                informationSequence.AddInformationMessageCommunication(infoCommunication);
                // The caller chooses the status, which lets the same move request serve the start
                // point and later positions.
                informationSequence.StatusProcessingSource = statusChange;

                // 開始時間を初回のみ取得する
                // Get the start time only the first time
                if (informationSequence.TimeStart == null)
                {
                    informationSequence.TimeStart = DateTime.Now;
                }

                // アクチュエータ位置/姿勢決め要求
                // Actuator position/posture determination request
                MessageExchangeEventArgs args = new MessageExchangeEventArgs(
                    this.IdTarget,
                    IdFunctionFunctionLayer.SingleActuatorControl.ToString(),
                    idSequence,
                    new string[] {
                        Properties.Resource_fll.MessageRequestOperate,
                        Properties.Resource_fll.MessageRequestActuator,
                        Properties.Resource_fll.MessageRequestMove,
                        attributePatternMoving[TypeItemPatternMoving.Position].ConvertStringValue(position), 
                        attributePatternMoving[TypeItemPatternMoving.Speed].ConvertStringValue(informationSequence.Speed / 10), 
                        attributePatternMoving[TypeItemPatternMoving.Acceleration].ConvertStringValue(informationSequence.Acceleration), 
                        attributePatternMoving[TypeItemPatternMoving.Deceleration].ConvertStringValue(informationSequence.Deceleration), 
                        informationSequence.ModeAcclerationDeceleration.ToString(),
                        informationSequence.NumberSetGain.ToString(),
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        string.Empty});

                // Trailing empty fields keep the message at the fixed field count the move request
                // expects.
                ExchangeMessageHasResponseCheck(this, args, Properties.Resource_fll.MessageResponseProcessing);
            }
        }

        /// <summary>
        /// オフボード点校アプリの操作の完了を送信する。
        /// Sends the completion of the offboard tuning app operation.
        /// </summary>
        /// <param name="idSequence">シーケンスＩＤ</param>
        /// <param name="informationSequence">シーケンスの情報</param>
        private void SendMessageCompleteOperateOffboardtuning(string idSequence, InformationSequenceTuning informationSequence)
        {
            try
            {
                // オフボード点校アプリ：オペレート要求に対する終了通知

                List<string> messageResponse = new List<string>();
                messageResponse.Clear();
                messageResponse.Add(Properties.Resource_fll.MessageRequestOperated);
                messageResponse.Add(Properties.Resource_fll.MessageRequestOffboardtuning);

                // システム同定の場合
                // In the case of system identification
                if (TypeOperateOffboardtuning.Identification == informationSequence.TypeOperateOffboardtuning)
                {
                    bool sendNotification = true;
                    if (OffBrdTuneDll.TypeSysIdentify.MonitorBufferingTest == informationSequence.TypeSysIdentify)
                    {
                        sendNotification = IsCompleteMonitorBuffering(idSequence);
                    }

                    if (sendNotification == true)
                    {
                        messageResponse.Add(Properties.Resource_fll.MessageRequestIdentification);
                        messageResponse.Add(GetResultSystemIdentify(idSequence, informationSequence)); // 結果
                        // The sequence is removed before the notification is sent. The local
                        // informationSequence still holds the routing target used below.
                        RemoveInformationSequence(idSequence);

                        ExchangeMessage(
                            this,
                            new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, messageResponse.ToArray()));
                    }
                    else
                    {
                        // バッファリング監視が完了するまでバッファリング監視完了確認を行う
                        // Performs buffering monitoring completion confirmation until buffering monitoring is completed.
                        CheckCountRecordMonitoring(idSequence, informationSequence);
                    }
                }
                // テストの場合
                // In case of test
                else if (TypeOperateOffboardtuning.Test == informationSequence.TypeOperateOffboardtuning)
                {
                    // For a test, nothing is sent until buffering completes, and unlike
                    // identification no record-count check is made here.
                    if(IsCompleteMonitorBuffering(idSequence))
                    {
                        messageResponse.Add(Properties.Resource_fll.MessageRequestTest);
                        messageResponse.Add(false.ToString().ToLower());
                        RemoveInformationSequence(idSequence);

                        ExchangeMessage(
                            this,
                            new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, messageResponse.ToArray()));
                    }
                }
            }
            catch
            {
                ExchangeMessage(
                        this,
                        CreateErrorMessage(
                            informationSequence.InformationMessageCommunicationStart.IdTarget,
                            informationSequence.InformationMessageCommunicationStart.IdFunction,
                            idSequence,
                            new MessageTriggerProcessingException(
                                51844,
                                Properties.Resource_fll.MessageRequestOffboardtuning,
                                new string[] { VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001) })));
            }
        }

        /// <summary>
        /// システム同定の結果文字列を取得する。
        /// Get the result string of the system identification.
        /// /// </summary>
        /// <param name="idSequence">シーケンスＩＤ</param>
        /// <param name="informationSequence">シーケンスの情報</param>
        /// <returns>結果文字列</returns>
        private string GetResultSystemIdentify(string idSequence, InformationSequenceTuning informationSequence)
        {
            long periodSampling = GetPeriodSampling();
            long[] arrayVelocityMonitoring = informationSequence.RecordsMonitorVelocityNow.ToArray();
            long[] arrayCurrentFeedback = informationSequence.RecordsMonitorCurrentFeedbackRate.ToArray();
            long inertiaEquivalnt = 0;
            long coefficientFrictionViscosity = 0;
            long torqueFrictionDynamic = 0;

            // Both monitor buffers are copied to arrays and passed by ref together with the
            // velocity sample count. The DLL fills in the three identified values.
            offBrdTuneDll.CalculateSystemIdentifyCon(
                                 ref arrayVelocityMonitoring,
                                 ref arrayCurrentFeedback,
                                 (long)arrayVelocityMonitoring.Length,
                                 BandFiltrState,
                                 periodSampling,
                                 informationSequence.LoadCarrier,
                                 informationSequence.TypeSysIdentify,
                                 ref inertiaEquivalnt,
                                 ref coefficientFrictionViscosity,
                                 ref torqueFrictionDynamic);

            // Any negative identified value is treated as a failed identification, and nothing is
            // stored in the record.
            if (0 > inertiaEquivalnt || 0 > coefficientFrictionViscosity || 0 > torqueFrictionDynamic)
            {
                throw new MessageTriggerProcessingException(
                    51844,
                    Properties.Resource_fll.MessageRequestOffboardtuning,
                    new string[] { (IdTarget.Value & 0xff).ToString(Properties.Resource_fll.HexadecimalFormatString001) });
            }
            // The record for NumberInformationAdjusted must already exist in
            // dictionaryDataRecordAdjusted, or the indexer throws.
            dictionaryDataRecordAdjusted[informationSequence.NumberInformationAdjusted].DataSystemIdentified.InertiaEquivalnt = inertiaEquivalnt;
            dictionaryDataRecordAdjusted[informationSequence.NumberInformationAdjusted].DataSystemIdentified.CoefficientFrictionViscosity = coefficientFrictionViscosity;
            dictionaryDataRecordAdjusted[informationSequence.NumberInformationAdjusted].DataSystemIdentified.TorqueFrictionDynamic = torqueFrictionDynamic;

            // 慣性モーメント相当から搬送物質量を計算
            long calcLoadCarrier = offBrdTuneDll.CalculateLoadCarrierFromInertiaEquivalnt(dictionaryDataRecordAdjusted[informationSequence.NumberInformationAdjusted].DataSystemIdentified.InertiaEquivalnt);
            // 最大値以上の時は、最大値で打ち切り
            calcLoadCarrier = Math.Min(calcLoadCarrier, attributePatternMoving[TypeItemPatternMoving.LoadCarrier].ConvertNumericValue(
                attributePatternMoving[TypeItemPatternMoving.LoadCarrier].ValueMaximum));

            // The comma separator here differs from the semicolon used when the same fields are
            // embedded in the adjusted-record string.
            return CreateResultSystemIdentify(Properties.Resource_fll.StringComma, 
                dictionaryDataRecordAdjusted[informationSequence.NumberInformationAdjusted].DataSystemIdentified.InertiaEquivalnt,
                dictionaryDataRecordAdjusted[informationSequence.NumberInformationAdjusted].DataSystemIdentified.CoefficientFrictionViscosity,
                dictionaryDataRecordAdjusted[informationSequence.NumberInformationAdjusted].DataSystemIdentified.TorqueFrictionDynamic, 
                dictionaryDataRecordAdjusted[informationSequence.NumberInformationAdjusted].DataSystemIdentified.ConstantSpring,
                calcLoadCarrier);
        }

        /// <summary>
        /// The field order is inertia, viscous friction, dynamic friction torque, spring constant
        /// and then load. Only the load is formatted through its attribute, and the others are raw
        /// numbers.
        /// </summary>
        private string CreateResultSystemIdentify(string separator, long inertiaEquivalnt, long coefficientFrictionViscosity, long torqueFrictionDynamic, long constantSpring, long loadCarrier)
        {
            return string.Join(separator, new object[] { 
                inertiaEquivalnt, 
                coefficientFrictionViscosity,
                torqueFrictionDynamic, 
                constantSpring,
                attributePatternMoving[TypeItemPatternMoving.LoadCarrier].ConvertStringValue(loadCarrier)});
        }

        /// <summary>
        /// 監視記録数と必要な監視記録数がほぼ等しいかの確認を行う。
        /// Check whether the number of monitoring records and the number of monitoring records required are almost orders of magnitude.
        /// </summary>
        /// <param name="idSequence">シーケンスＩＤ</param>
        /// <param name="informationSequence">シーケンスの情報</param>
        private void CheckCountRecordMonitoring(string idSequence, InformationSequenceTuning informationSequence)
        {
            uint? recordsNeeds = informationSequence.CountRecordMonitoringRequired;
            uint records = informationSequence.CountRecordMonitoring;

            // 監視記録数と必要な監視記録数がほぼ等しいかの確認を行う
            // Check whether the number of monitoring records and the number of monitoring records required are almost orders of magnitude.
            if (recordsNeeds <= records)
            {
                // バッファリング監視を中止リクエストをする
                // Request to stop buffering monitoring
                AbortBufferingMonitor(idSequence, informationSequence);
            }
        }

        /// <summary>
        /// バッファリング監視を中止する。
        /// Abort buffering monitoring.
        /// </summary>
        /// <param name="idSequence">シーケンスＩＤ</param>
        /// <param name="informationSequence">シーケンスの情報</param>
        private void AbortBufferingMonitor(string idSequence, InformationSequenceTuning informationSequence)
        {
            // 通信情報を作成
            // Create Communication Information
            var infoCommunication = new InformationMessageCommunication(
                this.IdTarget,
                IdFunctionFunctionLayer.ActuatorMonitor.ToString(),
                new List<InformationMessageTriggerProcessing>());

            // オペレート完了後の処理
            // Processing after operation is completed
            AddTriggerProcessingInformationMessageCommunication(
                infoCommunication,
                Properties.Resource_fll.MessageRequestAborted,
                Properties.Resource_fll.MessageRequestBuffering,
                Properties.Resource_fll.MessageRequestData,
                null,
                ExecutetAbortedBufferingData);

            // The abort trigger is registered before the request, so ExecutetAbortedBufferingData
            // handles the Aborted reply.
            informationSequence.AddInformationMessageCommunication(infoCommunication);

            MessageExchangeEventArgs args2 = new MessageExchangeEventArgs(
                this.IdTarget,
                IdFunctionFunctionLayer.ActuatorMonitor.ToString(),
                idSequence,
                new string[] {
                    Properties.Resource_fll.MessageRequestAbort,
                    Properties.Resource_fll.MessageRequestBuffering,
                    Properties.Resource_fll.MessageRequestData });

            ExchangeMessageHasResponseCheck(this, args2, Properties.Resource_fll.MessageResponseProcessing);
        }

        // テストの場合
        // In case of test
        /// <summary>
        /// テスト中にバッファリング監視を開始する準備を行う。
        /// Prepares to start buffering monitoring during the test.
        /// </summary>
        /// <param name="idSequence">シーケンスＩＤ</param>
        private void PrepareMonitorBufferingTest(string idSequence)
        {
            InformationSequenceTuning informationSequence = GetInformationSequence<InformationSequenceTuning>(idSequence);

            if (informationSequence != null)
            {
                // バッファリング監視したいモニターのタイプを作る
                // Create the type of monitor you want to buffer monitor
                List<string> monitoringDataTypes = new List<string>();
                monitoringDataTypes.Clear();
                // Current channels are buffered only when current feedback monitoring is valid for
                // this sequence.
                bool isValidCurrentFeedback = CheckValidMonitorCurrentFeedback(idSequence);

                foreach (IndexBufferingMonitorTypeMonitoringDataTest v in Enum.GetValues(typeof(IndexBufferingMonitorTypeMonitoringDataTest)))
                {
                    if (v == IndexBufferingMonitorTypeMonitoringDataTest.TimeStamp)
                    {
                        // The timestamp slot is filled with the monotonic increase time monitor
                        // type.
                        monitoringDataTypes.Add(LowercaseFirstLetter(TypeMonitoringData.MonotonicIncreaseTime.ToString()));
                    }
                    else if(v == IndexBufferingMonitorTypeMonitoringDataTest.PositionNow)
                    {
                    monitoringDataTypes.Add(LowercaseFirstLetter(TypeMonitoringData.PositionNow.ToString()));
                    }
                    else if(v == IndexBufferingMonitorTypeMonitoringDataTest.AmountVelocityOperation)
                    {
                    monitoringDataTypes.Add(LowercaseFirstLetter(TypeMonitoringData.AmountVelocityOperation.ToString()));
                    }
                    else if(v == IndexBufferingMonitorTypeMonitoringDataTest.CurrentFeedback && isValidCurrentFeedback)
                    {
                        monitoringDataTypes.Add(LowercaseFirstLetter(TypeMonitoringData.CurrentFeedback.ToString()));
                    }
                    else if(v == IndexBufferingMonitorTypeMonitoringDataTest.CurrentCommand && isValidCurrentFeedback && informationSequence.IsFourChannel == false)
                    {
                        monitoringDataTypes.Add(LowercaseFirstLetter(TypeMonitoringData.CurrentCommand.ToString()));
                    }
                }

                // 通信情報を作成
                // Create Communication Information
                var infoCommunication = new InformationMessageCommunication(
                    this.IdTarget,
                    IdFunctionFunctionLayer.ActuatorMonitor.ToString(),
                    new List<InformationMessageTriggerProcessing>());

                // オペレート完了後の処理
                // Processing after operation is completed
                AddTriggerProcessingInformationMessageCommunication(
                    infoCommunication,
                    Properties.Resource_fll.MessageRequestSeted,
                    Properties.Resource_fll.MessageRequestBuffering,
                    Properties.Resource_fll.MessageRequestBase,
                    null,
                    ExecuteSetedBufferingBase);

                informationSequence.AddInformationMessageCommunication(infoCommunication);
                // The status moves to Requesting before the set request and to Setting after it is
                // accepted. A completion handler that runs early sees the Requesting status.
                informationSequence.StatusProcessingSource = StatusProcessingSource.RequestingSetFunctionBuffering;

                // アクチュエータ監視機能へのバッファリング監視の準備要求
                // Buffering monitoring preparation request to the actuator monitoring function
                MessageExchangeEventArgs args = new MessageExchangeEventArgs(
                    this.IdTarget,
                    IdFunctionFunctionLayer.ActuatorMonitor.ToString(),
                    idSequence,
                    new string[] {
                        Properties.Resource_fll.MessageRequestSet,
                        Properties.Resource_fll.MessageRequestBuffering,
                        Properties.Resource_fll.MessageRequestBase,
                        string.Join(Properties.Resource_fll.StringComma, monitoringDataTypes)});

                ExchangeMessageHasResponseCheck(this, args, Properties.Resource_fll.MessageResponseProcessing);
                // This is reached only if the response check did not throw.
                informationSequence.StatusProcessingSource = StatusProcessingSource.SettingFunctionBuffering;
            }
        }
    }
}
