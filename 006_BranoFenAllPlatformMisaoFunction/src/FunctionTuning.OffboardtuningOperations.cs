using System.Numerics;
using System.Xml.Serialization;
using OffBrdTuneDll;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using TypeMonitoringData = BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer.TypeMonitoringData;
using Properties = global::FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// クラス　制御層内部機能
    /// </summary>
    public partial class FunctionTuning : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// 実施処理
        /// オフボ実施　特性測定
        /// </summary>
        /// <param name="idTargetSource">メッセージ要求元情報　接続先識別子</param>
        /// <param name="idFunctionSource">メッセージ要求元情報　機能識別子</param>
        /// <param name="idSequence">順次処理識別子</param>
        /// <param name="messageRequest">メッセージ要求</param>
        /// <returns>実行結果</returns>
        private string[] ExecuteOperateOffboardtuningIdentification(UInt16? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            List<string> resultMessage = new();
            resultMessage.Clear();

            InformationSequenceTuning informationSequence = GetInformationSequence<InformationSequenceTuning>(idSequence);
            if (informationSequence != null)
            {
                informationSequence.TypeOperateOffboardtuning = TypeOperateOffboardtuning.Identification;

                // With either information option, fields must fill at least up to option 10; the
                // check runs before any state is read from the request.
                if ((CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestActuatorInformation) == true) ||
                    (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestNumberInformation) == true))
                {
                    if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option10, false) == false)
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }
                }

                ResultCheckCommand resultCheckCommand = ProcessCheckOffboardtuningStatusOperateIdentification(idSequence, Properties.Resource_fll.MessageRequestIdentification);
                CheckResultCheckCommand(resultCheckCommand, messageRequest[(int)IndexMessageCommon.IdTargetProcess], true);

                UpdateAttributePatternMoving(idSequence, messageRequest[(int)IndexMessageCommon.IdTargetProcess], null, true);

                // Fields after the common header are addressed by the count of IndexMessageCommon
                // names plus the item index, so adding a common field moves every item.
                string typeSysIdentify = CapitalizeFirstLetter(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + (int)OffsetIndexMessageRequest.Option1]);

                try
                {
                    // Parsing ignores case; an unknown name is turned into an unsupported-format
                    // error that carries the offending text.
                    informationSequence.TypeSysIdentify = (TypeSysIdentify)Enum.Parse(typeof(TypeSysIdentify), typeSysIdentify, true);
                }
                catch (Exception exception)
                {
                    throw new MessageTriggerProcessingException(exception, (UInt16)IdUserDefinition.TuningIncorrectFormat, messageRequest[(int)IndexMessageCommon.IdTargetProcess], new string[] { typeSysIdentify, TypeFormatImpropriety.TypeUnsupported.ToString() });
                }

                GetOptionCommonOperateOffboardtuning(idSequence, informationSequence, messageRequest);

                GetInformationMove(idSequence, informationSequence, GetMoveDataOperateOffboardtuningIdentification(messageRequest), messageRequest);

                informationSequence.LoadCarrier = GetValueMessage(idTargetSource, idFunctionSource,
                    messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + (int)IndexMessageCommon.TypeData], messageRequest,
                    attributePatternMoving[TypeItemPatternMoving.LoadCarrier]);

                // Identification always uses gain set 0 and S-motion driving, whatever the request
                // contains.
                informationSequence.NumberSetGain = 0;
                long[] parameterCommonOperateOffboardtuning = GetParameterCommonOperateOffboardtuning(idSequence, messageRequest, informationSequence);

                Int16 rateSMotion = (Int16)parameterCommonOperateOffboardtuning[(int)IndexParameterOperateOffboardtuning.RateSMotion];
                Int16 gainPositionFeedForward = (Int16)parameterCommonOperateOffboardtuning[(int)IndexParameterOperateOffboardtuning.GainPositionFeedForward];
                long distanceMoving = Math.Abs(informationSequence.PositionEnd - informationSequence.PositionStart);

                informationSequence.ModeAcclerationDeceleration = (Byte)OffBrdTuneDll.TypeDrive.SMotion;

                long timeTotalPlanRunningTakt = offBrdTuneDll.CalculateTimeTotalPlanRunningTaktTimeCalculate(informationSequence.LoadCarrier,
                    dictionaryDataRecordAdjusted[informationSequence.NumberInformationAdjusted].DataSystemIdentified.CoefficientFrictionViscosity,
                    dictionaryDataRecordAdjusted[informationSequence.NumberInformationAdjusted].DataSystemIdentified.TorqueFrictionDynamic,
                    distanceMoving, rateSMotion, gainPositionFeedForward,
                    informationSequence.Speed, informationSequence.Acceleration, informationSequence.Deceleration,
                    (OffBrdTuneDll.TypeDrive)informationSequence.ModeAcclerationDeceleration);
                // A planned total time under 10 units is rejected, and the error reports the
                // computed time with 10 as the lower bound.
                if (timeTotalPlanRunningTakt < 10)
                {
                    throw new MessageTriggerProcessingException(
                        (UInt16)IdUserDefinition.TuningParameterImpropriety,
                        messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                        new string[] { attributePatternMoving[TypeItemPatternMoving.TimeStop].ConvertStringValue(timeTotalPlanRunningTakt), 10.ToString() + Properties.Resource_fll.StringInputRangeJoin });
                }

                InformationMessageCommunication informationMessageCommunication = new InformationMessageCommunication(IdTarget,
                    IdFunctionFunctionLayer.ActuatorMonitor.ToString(), new List<InformationMessageTriggerProcessing>());
                AddTriggerProcessingInformationMessageCommunication(
                    informationMessageCommunication,
                    Properties.Resource_fll.MessageRequestSeted, Properties.Resource_fll.MessageRequestBuffering,
                    Properties.Resource_fll.MessageRequestBase,
                    null, ExecuteSetedBufferingBase);
                informationSequence.AddInformationMessageCommunication(informationMessageCommunication);

                // The status moves to requesting before the buffering set is sent and to setting
                // after a processing response, which marks how far the sequence got if the
                // exchange throws.
                informationSequence.StatusProcessingSource = StatusProcessingSource.RequestingSetFunctionBuffering;
                List<string> messageTypeMonitoringData = new();

                // Only the actual-speed and current-feedback indexes map to monitor items; any
                // other enum value is skipped, so the list follows the declaration order of those
                // two.
                foreach (IndexBufferingMonitorTypeMonitoringDataIdentification indexBufferingMonitorTypeMonitoringDataIdentification in
                    Enum.GetValues(typeof(IndexBufferingMonitorTypeMonitoringDataIdentification)))
                {
                    if (indexBufferingMonitorTypeMonitoringDataIdentification == IndexBufferingMonitorTypeMonitoringDataIdentification.ActualSpeed)
                    {
                        messageTypeMonitoringData.Add(LowercaseFirstLetter(TypeMonitoringData.MotorTurnSpeed.ToString()));
                    }
                    else if(indexBufferingMonitorTypeMonitoringDataIdentification == IndexBufferingMonitorTypeMonitoringDataIdentification.CurrentFeedback)
                    {
                        messageTypeMonitoringData.Add(LowercaseFirstLetter(TypeMonitoringData.CurrentDetecting.ToString()));
                    }
                }

                MessageExchangeEventArgs messageExchangeEventArgs = new MessageExchangeEventArgs(IdTarget,
                    IdFunctionFunctionLayer.ActuatorMonitor.ToString(), idSequence,
                    new string[] { Properties.Resource_fll.MessageRequestSet, Properties.Resource_fll.MessageRequestBuffering, Properties.Resource_fll.MessageRequestBase,
                        string.Join(Properties.Resource_fll.StringComma, messageTypeMonitoringData) });
                ExchangeMessageHasResponseCheck(this, messageExchangeEventArgs, Properties.Resource_fll.MessageResponseProcessing);

                informationSequence.StatusProcessingSource = StatusProcessingSource.SettingFunctionBuffering;

                resultMessage.Add(Properties.Resource_fll.MessageResponseProcessing);
                resultMessage.Add(Properties.Resource_fll.MessageRequestOffboardtuning);
                resultMessage.Add(Properties.Resource_fll.MessageRequestIdentification);
            }
            else
            {
                throw new MessageTriggerProcessingException((UInt16)IdUserDefinition.CheckProcessingIdSequenceOrder,
                    messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                    new string[] { idSequence });

            }

            return resultMessage.ToArray();
        }

        /// <summary>
        /// 実施処理
        /// オフボ実施　試運転
        /// </summary>
        /// <param name="idTargetSource">メッセージ要求元情報　接続先識別子</param>
        /// <param name="idFunctionSource">メッセージ要求元情報　機能識別子</param>
        /// <param name="idSequence">順次処理識別子</param>
        /// <param name="messageRequest">メッセージ要求</param>
        /// <returns>実行結果</returns>
        private string[] ExecuteOperateOffboardtuningTest(UInt16? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            List<string> resultMessage = new();
            resultMessage.Clear();

            InformationSequenceTuning informationSequence = GetInformationSequence<InformationSequenceTuning>(idSequence);
            if (informationSequence != null)
            {
                informationSequence.TypeOperateOffboardtuning = TypeOperateOffboardtuning.Test;

                // Without parentheses the && pairs bind tighter than ||: actuator information
                // needs fields up to option 12, number information needs fields up to option 11.
                if ((CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestActuatorInformation) == true &&
                    CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option12, false) == false) ||
                    CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestNumberInformation) == true &&
                    CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option11, false) == false)
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                ResultCheckCommand resultCheckCommand = ProcessCheckOffboardtuningStatusOperateTest(idSequence, Properties.Resource_fll.MessageRequestTest);
                CheckResultCheckCommand(resultCheckCommand, messageRequest[(int)IndexMessageCommon.IdTargetProcess], true);

                UpdateAttributePatternMoving(idSequence, messageRequest[(int)IndexMessageCommon.IdTargetProcess], null, true);

                try
                {
                    informationSequence.IsFourChannel = bool.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + (int)OffsetIndexMessageRequest.Option1]);
                }
                catch (Exception exception)
                {
                    IssueErrorFormatMessageImpropriety(exception, IdTarget, IdFunctionFunctionLayer.ModeAction.ToString(), IdTarget, IdFunction, messageRequest);
                }

                GetOptionCommonOperateOffboardtuning(idSequence, informationSequence, messageRequest);

                GetInformationMove(idSequence, informationSequence, GetMoveDataOperateOffboardtuningTest(messageRequest), messageRequest);

                string modeAcclerationDeceleration = CapitalizeFirstLetter(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + (int)IndexMessageCommon.TypeData]);

                // S-motion is the fallback when parsing fails, but the format error is raised
                // first.
                OffBrdTuneDll.TypeDrive typeDrive = OffBrdTuneDll.TypeDrive.SMotion;
                try
                {
                    typeDrive = (OffBrdTuneDll.TypeDrive)Enum.Parse(typeof(OffBrdTuneDll.TypeDrive), modeAcclerationDeceleration, true);
                }
                catch
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
                informationSequence.ModeAcclerationDeceleration = (Byte)typeDrive;

                informationSequence.NumberSetGain = (byte)GetValueMessage(idTargetSource, idFunctionSource,
                    messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + (int)IndexMessageCommon.TypeData + 1],
                    messageRequest, attributePatternMoving[TypeItemPatternMoving.SetGain]);

                long[] parameterCommonOperateOffboardtuning = GetParameterCommonOperateOffboardtuning(idSequence, messageRequest, informationSequence);
                long speedMaximum = parameterCommonOperateOffboardtuning[(int)IndexParameterOperateOffboardtuning.SpeedMaximum];
                long ordinaryOperatingHz = parameterCommonOperateOffboardtuning[(int)IndexParameterOperateOffboardtuning.OrdinaryOperatingHz];
                long fractionOfSpeedDefactoMax = parameterCommonOperateOffboardtuning[(int)IndexParameterOperateOffboardtuning.FractionOfSpeedDefactoMax];
                Int16 rateSMotion = (Int16)parameterCommonOperateOffboardtuning[(int)IndexParameterOperateOffboardtuning.RateSMotion];
                Int16 gainPositionFeedForward = (Int16)parameterCommonOperateOffboardtuning[(int)IndexParameterOperateOffboardtuning.GainPositionFeedForward];
                Int16 gainProportionalLoopVelocity = (Int16)parameterCommonOperateOffboardtuning[(int)IndexParameterOperateOffboardtuning.GainProportionalLoopVelocity];

                long distanceMoving = Math.Abs(informationSequence.PositionEnd - informationSequence.PositionStart);

                string[] symbolCorrespondSetGain = GetSymbolCorrespondSetGain(idSequence, informationSequence.NumberSetGain);

                var dictionaryParameterCommon = GetParameterDesignation(idSequence, messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                    new string[] { symbolCorrespondSetGain[(int)IndexResultGetSymbOffbrdGain.SymbolLoadCarrier] }, true);

                informationSequence.LoadCarrier = dictionaryParameterCommon[symbolCorrespondSetGain[(int)IndexResultGetSymbOffbrdGain.SymbolLoadCarrier]];

                // Only S-motion and trapezoidal drive are accepted, even though any TypeDrive name
                // parses.
                if ((typeDrive != OffBrdTuneDll.TypeDrive.SMotion) && (typeDrive != OffBrdTuneDll.TypeDrive.TrapezoidalDrive))
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                // 最高速度計算：負荷条件
                var speedMaximumCarrierCondition = offBrdTuneDll.GetMaxVelocityCorrespondLoadCarrier(informationSequence.LoadCarrier);
                // A requested speed above the load limit is rejected rather than clamped; both
                // values are divided by 10 for display only.
                if (speedMaximumCarrierCondition < informationSequence.Speed)
                {
                    throw new MessageTriggerProcessingException(
                        (UInt16)IdUserDefinition.TuningParameterCalcurationImpropriety,
                        Properties.Resource_fll.MessageRequestOffboardtuning,
                        new string[] { attributePatternMoving[TypeItemPatternMoving.Speed].ConvertStringValue(informationSequence.Speed / 10), attributePatternMoving[TypeItemPatternMoving.Speed].ConvertStringValue(speedMaximumCarrierCondition / 10) });
                }
                // The speed ceiling becomes the lower of the configured maximum and the load-based
                // limit before it is passed by ref to the trapezoid calculation.
                speedMaximum = Math.Min(speedMaximum, speedMaximumCarrierCondition);


                // 最高速度計算：指定距離による制限
                var speedMaximumDistance = offBrdTuneDll.CalculateMaxVelocityRunningTriangleTaktTimeCalculate(distanceMoving, informationSequence.Acceleration, informationSequence.Deceleration);
                // Speed is clamped to what the distance allows, so a short stroke lowers the
                // commanded speed without raising an error.
                informationSequence.Speed = Math.Min(informationSequence.Speed, speedMaximumDistance);

                // 加減速度計算：最高速度の制限
                var accMaxDEC = offBrdTuneDll.GetMaxAccelerationCorrespondVelocityTingeSMotion(informationSequence.LoadCarrier,
                    dictionaryDataRecordAdjusted[informationSequence.NumberInformationAdjusted].DataSystemIdentified.CoefficientFrictionViscosity,
                    dictionaryDataRecordAdjusted[informationSequence.NumberInformationAdjusted].DataSystemIdentified.TorqueFrictionDynamic,
                    rateSMotion, gainPositionFeedForward, informationSequence.Speed, typeDrive);
                if (accMaxDEC < informationSequence.Acceleration)
                {
                    throw new MessageTriggerProcessingException(
                        (UInt16)IdUserDefinition.TuningDriverSettingImpropriety,
                        Properties.Resource_fll.MessageRequestOffboardtuning,
                        new string[] { attributePatternMoving[TypeItemPatternMoving.Acceleration].ConvertStringValue(informationSequence.Acceleration), attributePatternMoving[TypeItemPatternMoving.Acceleration].ConvertStringValue(accMaxDEC), TypeItemPatternMoving.Acceleration.ToString() });
                }
                if (accMaxDEC < informationSequence.Deceleration)
                {
                    throw new MessageTriggerProcessingException(
                        (UInt16)IdUserDefinition.TuningDriverSettingImpropriety,
                        Properties.Resource_fll.MessageRequestOffboardtuning,
                        new string[] { attributePatternMoving[TypeItemPatternMoving.Deceleration].ConvertStringValue(informationSequence.Deceleration), attributePatternMoving[TypeItemPatternMoving.Deceleration].ConvertStringValue(accMaxDEC), TypeItemPatternMoving.Deceleration.ToString() });
                }

                // 台形計算と検証
                // 指定速度での台形駆動制御周期計算
                long timeRunAccelerationTriangleTaktTrapezoidalMax = 0;
                long timeRunAccelerationPerpendicularTaktTrapezoidalMax = 0;
                long timeAccelerationPerpendicularTaktTrapezoidalMax = 0;
                offBrdTuneDll.CalculateTimeRunAccelerationUniformDecelerationTaktTimeCalculate(informationSequence.LoadCarrier,
                    dictionaryDataRecordAdjusted[informationSequence.NumberInformationAdjusted].DataSystemIdentified.CoefficientFrictionViscosity,
                    dictionaryDataRecordAdjusted[informationSequence.NumberInformationAdjusted].DataSystemIdentified.TorqueFrictionDynamic,
                    distanceMoving, rateSMotion, gainPositionFeedForward, informationSequence.Speed,
                    informationSequence.Acceleration, informationSequence.Deceleration,
                    typeDrive, ref speedMaximum, ref timeRunAccelerationTriangleTaktTrapezoidalMax, ref timeAccelerationPerpendicularTaktTrapezoidalMax, ref timeRunAccelerationPerpendicularTaktTrapezoidalMax);
                // A zero or negative time from the trapezoid calculation means the move cannot be
                // planned at these settings.
                if (timeRunAccelerationTriangleTaktTrapezoidalMax <= 0 || timeRunAccelerationPerpendicularTaktTrapezoidalMax <= 0)
                {
                    throw new MessageTriggerProcessingException((UInt16)IdUserDefinition.TuningCycletimeImpropriety,
                        Properties.Resource_fll.MessageRequestCycletime,
                        new string[] { attributePatternMoving[TypeItemPatternMoving.TimeStop].ConvertStringValue(1) });
                }

                // 指定速度でのパルス速度計算
                var dictionaryParameter = GetParameterDesignation(idSequence, messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                    new string[] { Properties.Resource_fll.SymbolEpls }, true);

                var typeMotion = offBrdTuneDll.GetTypeMotion();
                var gearRatio = offBrdTuneDll.GetRatioGearFromNoAttributeDataLead();

                long hzIntendedSpeed = 0;
                if (typeMotion == TypeMotion.Linear)
                {
                    // In the linear case the distance is divided by the lead scaled by
                    // gearRatio/1000 and multiplied by the pulse count; the rotary case uses
                    // 360000 per revolution divided by the gear ratio.
                    hzIntendedSpeed = (long)Math.Round((distanceMoving) / (offBrdTuneDll.LengthLead / (gearRatio / (double)1000.0)) * dictionaryParameter[Properties.Resource_fll.SymbolEpls]);
                }
                else
                {
                    hzIntendedSpeed = (long)Math.Round((distanceMoving) / (double)1000.0 / (360000 / (double)gearRatio) * dictionaryParameter[Properties.Resource_fll.SymbolEpls]);
                }

                long hzLineMinimum = (long)Math.Ceiling((double)(1000L * offBrdTuneDll.LengthLead / (long)dictionaryParameter[Properties.Resource_fll.SymbolEpls]));

                // 周期の検証
                // 能力限界検証：指定速度での周期ショート
                var speedDistance = offBrdTuneDll.CalculateMaxVelocityRunningTriangleTaktTimeCalculate(distanceMoving, informationSequence.Acceleration, informationSequence.Deceleration);
                // The effective speed is the smaller of the requested and distance-limited speed,
                // and it must stay above the minimum line speed computed from the lead and pulse
                // count.
                if (Math.Min(informationSequence.Speed, speedDistance) <= hzLineMinimum)
                {
                    throw new MessageTriggerProcessingException((UInt16)IdUserDefinition.TuningIntendedSpeedMaxLimitOrLow,
                        Properties.Resource_fll.MessageRequestCycletime, new string[] { });
                }

                // 能力限界検証：2kHz以下での周期ショート

                long adjUpperLimitHzCycle = 0;
                if (offBrdTuneDll.CategoryMotor == CategoryMotor.Small)
                {
                    // The integer division takes place before the cast to double, so Math.Ceiling
                    // has no effect; for example 10000 / 327 gives 30, not 31.
                    adjUpperLimitHzCycle = (long)Math.Ceiling((double)(dictionaryParameter[Properties.Resource_fll.SymbolEpls] / 327u));
                }
                else if (CategoryMotor.Kai == offBrdTuneDll.CategoryMotor)
                {
                    adjUpperLimitHzCycle = (long)Math.Ceiling((double)(dictionaryParameter[Properties.Resource_fll.SymbolEpls] / 266u));
                }
                else
                {
                    adjUpperLimitHzCycle = (long)Math.Ceiling((double)(dictionaryParameter[Properties.Resource_fll.SymbolEpls] / 327u));
                    // Other motor categories use the same divisor but with a floor of 3.
                    adjUpperLimitHzCycle = Math.Max(adjUpperLimitHzCycle, 3);
                }

                // A pulse rate at or below the category limit is rejected, and the error reports
                // both values.
                if (hzIntendedSpeed <= adjUpperLimitHzCycle)
                {
                    throw new MessageTriggerProcessingException((UInt16)IdUserDefinition.TuningParameterImpropriety,
                        Properties.Resource_fll.MessageRequestCycletime,
                        new string[] { hzIntendedSpeed.ToString(), adjUpperLimitHzCycle.ToString() + Properties.Resource_fll.StringInputRangeJoin });
                }

                informationSequence.StatusProcessingSource = StatusProcessingSource.AcceptingTest;
                // The test loop runs on a separate task so this method can return the processing
                // response at once; the task never exits on its own, so each pass repeats the move
                // cycle until the sequence ends elsewhere.
                Task task = new(async () =>
                {
                    // 時間待ち
                    await Task.Delay(((int)timeAccelerationPerpendicularTaktTrapezoidalMax + 1) / 10);

                    UInt16? idTargetSourceNext = null;
                    while (true)
                    {
                        lock (lockObject)
                        {
                            // While no message trigger is pending for this sequence, the action
                            // test mode is read and written back; otherwise the actuator state is
                            // polled and a round trip is driven.
                            if (dictionaryMessageTrigger.Values.Where(x => x.IdSequence == idSequence).Any() == false)
                            {
                                UInt16? idTargetNext = null;
                                // Once a reply has supplied a source target, a master-socket
                                // connection routes the next request to that target; every other
                                // case keeps the original requester.
                                if (idTargetSourceNext != null)
                                {
                                    // idTargetSource is cast to a non-null value here, so this
                                    // branch relies on the requester having a target identifier.
                                    if (dictionaryTarget.TryGetValue((UInt16)idTargetSource, out var target) == true)
                                    {
                                        if (target.TypeConnectEthercatDLL == TypeConnectEthercatDLL.MasterSocket)
                                        {
                                            idTargetNext = (UInt16)idTargetSourceNext;
                                        }
                                        else
                                        {
                                            idTargetNext = idTargetSource;
                                        }
                                    }
                                    else
                                    {
                                        idTargetNext = (UInt16)idTargetSourceNext;
                                    }
                                }
                                else
                                {
                                    idTargetNext = idTargetSource;
                                }

                                MessageExchangeEventArgs messageExchange = new MessageExchangeEventArgs(IdTarget,
                                    IdFunctionFunctionLayer.ModeAction.ToString(), idSequence,
                                    new string[] { Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestAction,
                                    Properties.Resource_fll.MessageRequestTest, false.ToString().ToLower() });
                                ExchangeMessageHasResponseCheck(this, messageExchange, Properties.Resource_fll.MessageResponseGot);

                                messageExchange = new MessageExchangeEventArgs(IdTarget,
                                    IdFunctionFunctionLayer.ModeAction.ToString(), idSequence,
                                    new string[] { Properties.Resource_fll.MessageRequestSet, Properties.Resource_fll.MessageRequestAction,
                                    Properties.Resource_fll.MessageRequestTest, messageExchange.MessageResponse[(int) IndexMessageCommon.TypeData + 1], false.ToString().ToLower() });
                                ExchangeMessageHasResponseCheck(this, messageExchange, Properties.Resource_fll.MessageResponseSeted);
                            }
                            else
                            {
                                MessageExchangeEventArgs messageExchange = new MessageExchangeEventArgs(IdTarget,
                                    IdFunctionFunctionLayer.SingleActuatorControl.ToString(), idSequence,
                                    new string[] { Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestOperate,
                                        Properties.Resource_fll.MessageRequestActuator });
                                ExchangeMessageHasResponseCheck(this, messageExchange, Properties.Resource_fll.MessageResponseGot);
                                // A round trip is started only when the actuator reports it is not
                                // in service; otherwise the replying target is remembered for
                                // routing on the next pass.
                                if (messageExchange.MessageResponse[(int)IndexMessageCommon.TypeData + (int)IndexAreaActuatorController.IsService] ==
                                    Properties.Resource_fll.StringFalse.ToLower())
                                {
                                    // Each move is wrapped separately so a failed move is reported
                                    // to the GUI and the loop still goes on to the next step
                                    // instead of ending the task.
                                    try
                                    {
                                        // 目標位置へ移動
                                        RequestMovingPosition(idSequence, informationSequence.PositionEnd, StatusProcessingSource.MovingTest);
                                    }
                                    catch (MessageTriggerProcessingException exception)
                                    {
                                        MessageExchangeEventArgs messageExchangeEventArgs = CreateErrorMessage(null, Properties.Resource_fll.IdFunctionGui, idSequence, exception);
                                        ExchangeMessage(this, messageExchangeEventArgs);
                                    }

                                    // The feed-forward gain and S-motion rate are sent between the
                                    // outward and return moves, so the return move runs with the
                                    // parameters under test.
                                    SendParameterOperateTest(idSequence, informationSequence, (uint)gainPositionFeedForward, (uint)rateSMotion);

                                    try
                                    {
                                        // 原点位置へ移動
                                        RequestMovingPosition(idSequence, informationSequence.PositionStart, StatusProcessingSource.MovingTest);
                                    }
                                    catch (MessageTriggerProcessingException exception)
                                    {
                                        MessageExchangeEventArgs messageExchangeEventArgs = CreateErrorMessage(null, Properties.Resource_fll.IdFunctionGui, idSequence, exception);
                                        ExchangeMessage(this, messageExchangeEventArgs);
                                    }
                                }
                                else
                                {
                                    idTargetSourceNext = (UInt16)messageExchange.IdTarget;
                                }
                            }
                        }

                        // This 10 ms pause runs outside the lock, which lets other handlers take
                        // the lock between passes.
                        Thread.Sleep(10);
                    }
                }
                );
                task.Start();

                resultMessage.Add(Properties.Resource_fll.MessageResponseProcessing);
                resultMessage.Add(Properties.Resource_fll.MessageRequestOffboardtuning);
                resultMessage.Add(Properties.Resource_fll.MessageRequestTest);
            }
            else
            {
                throw new MessageTriggerProcessingException((UInt16)IdUserDefinition.CheckProcessingIdSequenceOrder,
                    messageRequest[(int)IndexMessageCommon.IdTargetProcess], new string[] { idSequence });
            }

            return resultMessage.ToArray();
        }

        /// <summary>
        /// 設定処理
        /// パラメータ　データ設定
        /// </summary>
        /// <param name="idSequence">順次処理識別子</param>
        /// <param name="informationSequence">情報　順次処理</param>
        /// <param name="gainPositionFeedForward">位置フィードフォワードゲイン</param>
        /// <param name="rateSMotion">S字モーション比率</param>
        private void SendParameterOperateTest(string idSequence, InformationSequenceTuning informationSequence,
            UInt32 gainPositionFeedForward, UInt32 rateSMotion)
        {
            #region メッセージ通信情報追加
            InformationMessageCommunication informationMessageCommunication = new InformationMessageCommunication(IdTarget,
                IdFunctionFunctionLayer.ParameterControl.ToString(), new List<InformationMessageTriggerProcessing>());
            // The reply handler is registered before the request is sent, so the set-parameter
            // reply can always find its handler.
            AddTriggerProcessingInformationMessageCommunication(
                informationMessageCommunication,
                Properties.Resource_fll.MessageRequestSeted, Properties.Resource_fll.MessageRequestParameter, Properties.Resource_fll.MessageRequestData,
                null, ExecuteSetedParameterData);
            informationSequence.AddInformationMessageCommunication(informationMessageCommunication);
            #endregion

            informationSequence.StatusProcessingSource = StatusProcessingSource.SettingParameterTest;
            string[] symbolCorrespondSetGain = GetSymbolCorrespondSetGain(idSequence, informationSequence.NumberSetGain);
            Dictionary<IdCategoryModbus, Dictionary<string, uint>> dictionaryDesignationNumberIdPass = new();

            // Only the control-driver category is filled: the gain-set feed-forward symbol and the
            // S-curve symbol, each sent as category, 0, symbol and 4-digit hex value.
            dictionaryDesignationNumberIdPass.Clear();
            dictionaryDesignationNumberIdPass.Add(IdCategoryModbus.ControlDriver, new());
            dictionaryDesignationNumberIdPass[IdCategoryModbus.ControlDriver].Clear();
            dictionaryDesignationNumberIdPass[IdCategoryModbus.ControlDriver].Add(symbolCorrespondSetGain[(int)IndexResultGetSymbOffbrdGain.SymbolGainPositionFeedForward], gainPositionFeedForward);
            dictionaryDesignationNumberIdPass[IdCategoryModbus.ControlDriver].Add(Properties.Resource_fll.SymbolScrv, rateSMotion);

            List<string> value = new();
            value.Clear();
            value.Add(Properties.Resource_fll.MessageRequestSet);
            value.Add(Properties.Resource_fll.MessageRequestParameter);
            value.Add(Properties.Resource_fll.MessageRequestData);
            value.Add(Properties.Resource_fll.MessageRequestMachine);
            value.Add(Properties.Resource_fll.MessageRequestSystem);
            value.Add(Properties.Resource_fll.MessageRequestOwn);

            foreach (IdCategoryModbus idCategoryModbus in dictionaryDesignationNumberIdPass.Keys)
            {
                foreach (string designationNumberIdPass in dictionaryDesignationNumberIdPass[idCategoryModbus].Keys)
                {
                    value.Add(string.Join(Properties.Resource_fll.StringComma,
                        ((UInt32)idCategoryModbus).ToString(Properties.Resource_fll.HexadecimalFormatString004),
                        0.ToString(),
                        designationNumberIdPass,
                        dictionaryDesignationNumberIdPass[idCategoryModbus][designationNumberIdPass].ToString(Properties.Resource_fll.HexadecimalFormatString004)));
                }
            }

            MessageExchangeEventArgs messageExchangeEventArgs = new MessageExchangeEventArgs(IdTarget,
                IdFunctionFunctionLayer.ParameterControl.ToString(), idSequence, value.ToArray());
            ExchangeMessageHasResponseCheck(this, messageExchangeEventArgs, Properties.Resource_fll.MessageResponseProcessing);
        }

        /// <summary>
        /// 実施処理
        /// オフボ実施　中止
        /// </summary>
        /// <param name="idTargetSource">メッセージ要求元情報　接続先識別子</param>
        /// <param name="idFunctionSource">メッセージ要求元情報　機能識別子</param>
        /// <param name="idSequence">順次処理識別子</param>
        /// <param name="messageRequest">メッセージ要求</param>
        /// <returns>実行結果</returns>
        private string[] ExecuteOperateOffboardtuningStop(UInt16? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            List<string> resultMessage = new();
            resultMessage.Clear();

            InformationSequenceTuning informationSequence = GetInformationSequence<InformationSequenceTuning>(idSequence);
            if (informationSequence == null)
            {
                throw new MessageTriggerProcessingException((UInt16)IdUserDefinition.CheckProcessingIdSequenceOrder,
                    messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                    new string[] { idSequence });
            }

            informationSequence.TypeOperateOffboardtuning = TypeOperateOffboardtuning.Stop;

            // A stop request carries no options; any field at option 1 is treated as a format
            // error.
            if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false) == true)
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            ResultCheckCommand ptUnit = ProcessCheckOffboardtuningStatusOperateStop(idSequence, Properties.Resource_fll.MessageRequestTest);
            CheckResultCheckCommand(ptUnit, messageRequest[(int)IndexMessageCommon.IdTargetProcess], true);

            #region メッセージ通信情報追加
            // The stop reply handler is registered before the stop request is sent, so it is in
            // place when the reply arrives.
            InformationMessageCommunication informationMessageCommunication = new InformationMessageCommunication(IdTarget,
                IdFunctionFunctionLayer.SingleActuatorControl.ToString(), new List<InformationMessageTriggerProcessing>());
            AddTriggerProcessingInformationMessageCommunication(
                informationMessageCommunication,
                Properties.Resource_fll.MessageRequestOperated, Properties.Resource_fll.MessageRequestActuator, Properties.Resource_fll.MessageRequestStop,
                null, ExecuteOperatedActuatorStop);
            informationSequence.AddInformationMessageCommunication(informationMessageCommunication);
            #endregion

            MessageExchangeEventArgs messageExchangeEventArgs = new MessageExchangeEventArgs(IdTarget,
                IdFunctionFunctionLayer.SingleActuatorControl.ToString(), idSequence,
                new string[] { Properties.Resource_fll.MessageRequestOperate, Properties.Resource_fll.MessageRequestActuator,
                    Properties.Resource_fll.MessageRequestStop });
            ExchangeMessageHasResponseCheck(this, messageExchangeEventArgs, Properties.Resource_fll.MessageResponseProcessing);

            resultMessage.Add(Properties.Resource_fll.MessageResponseProcessing);
            resultMessage.Add(Properties.Resource_fll.MessageRequestOffboardtuning);
            resultMessage.Add(Properties.Resource_fll.MessageRequestStop);

            return resultMessage.ToArray();
        }

        /// <summary>
        /// 主メッセージ実行処理デリゲート
        /// メッセージ要求　設定処理
        /// ドライブ　バッファ登録後　基礎特性測定バッファ設定後
        /// </summary>
        /// <param name="idTargetSource">メッセージ要求元情報　接続先識別子</param>
        /// <param name="idFunctionSource">メッセージ要求元情報　機能識別子</param>
        /// <param name="idSequence">順次処理識別子</param>
        /// <param name="messageRequest">メッセージ要求</param>
        /// <returns>実行結果</returns>
        private string[] ExecuteSetedBufferingBase(UInt16? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // Delegate handlers report MessageTriggerProcessingException to the GUI and return an
            // empty result instead of throwing to the message dispatcher.
            try
            {
                InformationSequenceTuning informationSequence = GetInformationSequence<InformationSequenceTuning>(idSequence);
                if (informationSequence != null)
                {
                    MessageExchangeEventArgs messageExchangeEventArgs = new MessageExchangeEventArgs(IdTarget,
                        IdFunctionFunctionLayer.ModeAction.ToString(), idSequence,
                        new string[] { Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestAction,
                            Properties.Resource_fll.MessageRequestData, false.ToString().ToLower() });
                    ExchangeMessageHasResponseCheck(this, messageExchangeEventArgs, Properties.Resource_fll.MessageResponseGot);

                    // If the flag cannot be parsed, a format error is raised before isNotError is
                    // used; left false, it would skip the update.
                    bool isNotError = false;
                    try
                    {
                        isNotError = bool.Parse(messageExchangeEventArgs.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + (int)IndexItemModeAction.IsNotError]);
                    }
                    catch (Exception exception)
                    {
                        IssueErrorFormatMessageImpropriety(exception, IdTarget, IdFunctionFunctionLayer.ModeAction.ToString(), IdTarget, IdFunction, messageRequest);
                    }

                    bool notUpdateAction = false;
                    if (isNotError == true)
                    {
                        // The sequence is looked up again after each blocking step, because the
                        // user prompt may take long enough for the sequence to end.
                        if (GetInformationSequence<InformationSequenceTuning>(idSequence) != null)
                        {
                            // Answering No to the prompt skips the action data update and goes
                            // straight to the start-position move.
                            if (AskUserBranch(idTargetSource, idFunctionSource, idSequence, Properties.Resource_fll.MessageRequestOffboardtuning, Properties.Resource_fll.MessageCodeC00401) ==
                                TypeBranchAsking.No)
                            {
                                notUpdateAction = true;
                            }
                        }
                    }
                    else
                    {
                        notUpdateAction = true;
                    }

                    if (GetInformationSequence<InformationSequenceTuning>(idSequence) != null)
                    {
                        // 開始位置へ移動
                        if (notUpdateAction == true)
                        {
                            MovePositionStartActuatorBeforeCheckServoOn(idSequence);
                        }
                        else
                        {
                            #region メッセージ通信情報追加
                            InformationMessageCommunication informationMessageCommunication = new InformationMessageCommunication(IdTarget,
                                IdFunctionFunctionLayer.ModeAction.ToString(), new List<InformationMessageTriggerProcessing>());
                            AddTriggerProcessingInformationMessageCommunication(
                                informationMessageCommunication,
                                Properties.Resource_fll.MessageRequestSeted, Properties.Resource_fll.MessageRequestAction, Properties.Resource_fll.MessageRequestData,
                                null, ExecuteSetedActionData);
                            informationSequence.AddInformationMessageCommunication(informationMessageCommunication);
                            #endregion

                            informationSequence.StatusProcessingSource = StatusProcessingSource.SettingInvalidSpeedSafety;
                            messageExchangeEventArgs = new MessageExchangeEventArgs(IdTarget,
                                IdFunctionFunctionLayer.ModeAction.ToString(), idSequence,
                                new string[] { Properties.Resource_fll.MessageRequestSet, Properties.Resource_fll.MessageRequestAction, Properties.Resource_fll.MessageRequestData,
                                    messageExchangeEventArgs.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + (int)IndexItemModeAction.SafeSpeedFunction], false.ToString().ToLower() });
                            ExchangeMessageHasResponseCheck(this, messageExchangeEventArgs, Properties.Resource_fll.MessageResponseProcessing);
                        }
                    }
                }
            }
            catch (MessageTriggerProcessingException exception)
            {
                MessageExchangeEventArgs messageExchangeEventArgs = CreateErrorMessage(null, Properties.Resource_fll.IdFunctionGui, idSequence, exception);
                ExchangeMessage(this, messageExchangeEventArgs);
            }

            return new string[] { };
        }

        /// <summary>
        /// 実施処理
        /// メッセージ要求　アクション設定
        /// ドライブ　バッファ設定後　モードアクション設定後
        /// </summary>
        /// <param name="idTargetSource">メッセージ要求元情報　接続先識別子</param>
        /// <param name="idFunctionSource">メッセージ要求元情報　機能識別子</param>
        /// <param name="idSequence">順次処理識別子</param>
        /// <param name="messageRequest">メッセージ要求</param>
        /// <returns>実行結果</returns>
        private string[] ExecuteSetedActionData(UInt16? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            try
            {
                // This is the last step of the action update branch, and it goes on to the
                // servo-on check before the start move.
                if (GetInformationSequence<InformationSequenceTuning>(idSequence) != null)
                {
                    // 開始位置へ移動
                    MovePositionStartActuatorBeforeCheckServoOn(idSequence);
                }
            }
            catch (MessageTriggerProcessingException exception)
            {
                MessageExchangeEventArgs messageExchangeEventArgs = CreateErrorMessage(null, Properties.Resource_fll.IdFunctionGui, idSequence, exception);
                ExchangeMessage(this, messageExchangeEventArgs);
            }

            return new string[] { };
        }
        /// <summary>
        /// 主メッセージ実行処理デリゲート
        /// アクチュエータ通信確立後　サーボON操作後
        /// </summary>
        /// <param name="idTargetSource">メッセージ要求元情報　接続先識別子</param>
        /// <param name="idFunctionSource">メッセージ要求元情報　機能識別子</param>
        /// <param name="idSequence">順次処理識別子</param>
        /// <param name="messageRequest">メッセージ要求</param>
        /// <returns>実行結果</returns>
        private string[] ExecuteOperatedActuatorServo(UInt16? idTargetSource, string idFunctionSource, string idSequence,
            string[] messageRequest)
        {
            try
            {
                // Reached after servo-on; homing comes next, and the home reply leads on to the
                // start-position move.
                if (GetInformationSequence<InformationSequenceTuning>(idSequence) != null)
                {
                    // 原点へ移動
                    MovePositionStartActuatorBeforeCheckHome(idSequence);

                }
            }
            catch (MessageTriggerProcessingException exception)
            {
                MessageExchangeEventArgs messageExchangeEventArgs = CreateErrorMessage(null, Properties.Resource_fll.IdFunctionGui, idSequence, exception);
                ExchangeMessage(this, messageExchangeEventArgs);
            }

            return new string[] { };
        }

        /// <summary>
        /// 主メッセージ実行処理デリゲート
        /// アクチュエータ通信確立後　原点復帰操作後
        /// </summary>
        /// <param name="idTargetSource">メッセージ要求元情報　接続先識別子</param>
        /// <param name="idFunctionSource">メッセージ要求元情報　機能識別子</param>
        /// <param name="idSequence">順次処理識別子</param>
        /// <param name="messageRequest">メッセージ要求</param>
        /// <returns>実行結果</returns>
        private string[] ExecuteOperatedActuatorHome(UInt16? idTargetSource, string idFunctionSource, string idSequence,
            string[] messageRequest)
        {
            try
            {
                // The final step of the chain moves to the start position once homing has replied.
                InformationSequenceTuning informationSequence = GetInformationSequence<InformationSequenceTuning>(idSequence);
                if (informationSequence != null)
                {
                    // 開始位置へ移動
                    RequestMovingPosition(idSequence, informationSequence.PositionStart, StatusProcessingSource.MovingPositionStart);
                }
            }
            catch (MessageTriggerProcessingException exception)
            {
                MessageExchangeEventArgs messageExchangeEventArgs = CreateErrorMessage(null, Properties.Resource_fll.IdFunctionGui, idSequence, exception);
                ExchangeMessage(this, messageExchangeEventArgs);
            }

            return new string[] { };
        }
    }
}
