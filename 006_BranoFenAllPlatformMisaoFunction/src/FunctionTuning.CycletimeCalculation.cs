using System;
using System.Collections.Generic;
using FunctionsLayerLibrary.Properties;
using OffBrdTuneDll;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
public partial class FunctionTuning : FunctionProfileSlaveMachine {
    /// <summary>
    /// Handles the cycle-time request in three modes chosen by Option1: the cycle-time run, the
    /// fastest-move search and the end-coordinate lookup. The response always starts with three
    /// fixed header entries and then adds the mode's data. The sequence record is removed before
    /// returning on the paths that reach the end without an exception.
    /// </summary>
    private string[] ExecuteCalculateCycletimeData(
        ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest) {
        List<string> messageResponse = new();
        messageResponse.Clear();
        messageResponse.Add(Resource_fll.MessageResponseCalculated);
        messageResponse.Add(Resource_fll.MessageRequestCycletime);
        messageResponse.Add(Resource_fll.MessageResponseData);

        // The check goes up to Option3 and does not require it to be filled. When it fails, this
        // reports a format error and then carries on with the request as it is.
        if(!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, false)) {
            IssueErrorFormatMessageImpropriety(
                idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
        }

        // Stays 0 when no virtual slave machine is present. In that case it is only given a value
        // in the SMotion branch further down.
        short valueRatedLimitMotorTorque = 0;
        if(VirtualSlaveMachine is not null) {
            valueRatedLimitMotorTorque =
                (short)GetParameterDesignation(
                    idSequence, messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                    new string[] {
                        Resource_fll.SymbolScrv,
                    })[Resource_fll.SymbolScrv];
        }

        // This must run before any attributePatternMoving lookup below, because every conversion
        // of position, speed and time depends on those attributes.
        UpdateAttributePatternMoving(idSequence, messageRequest[(int)IndexMessageCommon.IdTargetProcess]);
        if(CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestCycletime)) {
            ResultCheckCommand resultCheckCommand = ProcessCheckCycletimeStatusCalculateCycletime(idSequence);
            CheckResultCheckCommand(resultCheckCommand, messageRequest[(int)IndexMessageCommon.IdTargetProcess]);

            bool isPlus = false;
            try {
                // Request fields after the common header are read by their offset from the header
                // length. Field +1 is the plus-direction flag, +2 is the start position and +3 is
                // where the move list begins.
                isPlus = bool.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]);
            } catch {
                IssueErrorFormatMessageImpropriety(
                    idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            long start = 0;
            try {
                start = attributePatternMoving[TypeItemPatternMoving.Position].ConvertNumericValue(
                    messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2]);
            } catch {
                IssueErrorFormatMessageImpropriety(
                    idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            List<PatternMoving> records = GetListPatternMoving(
                idSequence, idTargetSource, idFunctionSource, messageRequest,
                Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3);

            // A failure to register the tuning instance is swallowed here on purpose. The run then
            // goes on with default values and leaves out the blocks that need a registered
            // instance.
            bool isRegisteredOffBrdTuneDll = false;
            long coordinateMaxValue = 0;
            if(isCompleteInitialization) {
                try {
                    SetParameterInstanceOffBrdTuneDll(
                        idSequence, Resource_fll.MessageRequestActuator);
                    isRegisteredOffBrdTuneDll = true;
                } catch {
                }
            }

            if(isRegisteredOffBrdTuneDll) {
                try {
                    // On a reverse installation, coordinates are allowed in both directions and
                    // the isPlus flag is ignored.
                    if(offBrdTuneDll.TypeDirInstall == TypeDirInstall.Reverse) {
                        offBrdTuneDll.DirectionCoordinatesPlus = DirectionCoordinatesPlus.Both;
                    } else if(isPlus) {
                        offBrdTuneDll.DirectionCoordinatesPlus = DirectionCoordinatesPlus.Plus;
                    } else {
                        offBrdTuneDll.DirectionCoordinatesPlus = DirectionCoordinatesPlus.Minus;
                    }
                    AttributeParameterTuning attributeParameterTuning
                        = attributePatternMoving[TypeItemPatternMoving.Position];
                    long pitchTick = GetStrokeValid(offBrdTuneDll.LengthStroke,
                            offBrdTuneDll);
                    coordinateMaxValue
                        = attributeParameterTuning.ConvertNumericValue(
                            pitchTick.ToString());
                } catch(Exception exception) {
                    throw new MessageTriggerProcessingException(exception,
                        (ushort)ItemErrQueMisao.CannotCalculateCycletime,
                        messageRequest[(int)IndexMessageCommon.IdTargetProcess]);
                }
            } else {
                // With no registered instance, the stroke limit comes from the position
                // attribute's maximum rather than from the actuator stroke.
                coordinateMaxValue = attributePatternMoving[TypeItemPatternMoving.Position].ConvertNumericValue(attributePatternMoving[TypeItemPatternMoving.Position].ValueMaximum);
            }

            long[] distanceMovingDatas
                = new long[Enum.GetNames(typeof(IndexCalculateDistanceMoving)).GetLength(0)];
            // The state is carried over from move to move: PositionPitch starts at the requested
            // start and then takes the end coordinate of each move. Each move is measured from
            // where the move before it ended.
            distanceMovingDatas[(int)IndexCalculateDistanceMoving.CountStroke] = 0;
            distanceMovingDatas[(int)IndexCalculateDistanceMoving.CountLoop] = 0;
            distanceMovingDatas[(int)IndexCalculateDistanceMoving.PositionPitch] = start;
            long count = 0;
            // Running sum of the per-move load factors. It is divided by countTarget to give the
            // rounded running average stored in count.
            long cointAve = 0;
            long countTotal = 0;
            int countTarget = 0;
            List<string> messageCycletimeTotal = new();
            messageCycletimeTotal.Clear();
            List<string> messageCycletimeMoving = new();
            messageCycletimeMoving.Clear();
            List<string> messageFactorLoadAlone = new();
            messageFactorLoadAlone.Clear();
            List<string> messageCycletimeCumulative = new();
            messageCycletimeCumulative.Clear();
            List<string> messageFactorLoadAloneAverage = new();
            messageFactorLoadAloneAverage.Clear();
            List<string> messagePeriodSampling = new();
            messagePeriodSampling.Clear();
            List<string> messageTimeAccelerationUniformDeceleration = new();
            messageTimeAccelerationUniformDeceleration.Clear();
            List<string> messageTimeDistanceAccelerationUniformDeceleration = new();
            messageTimeDistanceAccelerationUniformDeceleration.Clear();
            List<string> messageDrivePattern = new();
            messageDrivePattern.Clear();
            // Every calculation call below goes through this temporary instance, so the loop works
            // whether or not a real one was registered. The default-constructed instance is only a
            // placeholder.
            OffBrdTuneDll.OffBrdTuneDll offBrdTuneDllTemp = null;
            if(isRegisteredOffBrdTuneDll) {
                offBrdTuneDllTemp = offBrdTuneDll;
            } else {
                // ダミーの値を登録します。
                offBrdTuneDllTemp = new OffBrdTuneDll.OffBrdTuneDll(
                    TypeLanguage.Japanese);
            }
            // Each approval dialog is shown at most once per request, even when several moves
            // trigger it. The second flag covers the overshoot warning.
            bool isDialogMessageResponseApprovalRequest = false;
            bool isDialogMessageResponseApprovalRequest2 = false;
            foreach(PatternMoving patternMovings in records) {
                Dictionary<TypeCheckCalculateCycletime, string> checkCycletimeParameters =
                    new();
                checkCycletimeParameters.Clear();
                // The start position given to the check is the end of the move before, not the
                // requested start. Only the first move uses the requested start.
                checkCycletimeParameters.Add(
                    TypeCheckCalculateCycletime.StartPosition,
                    attributePatternMoving[TypeItemPatternMoving.Position]
                        .ConvertStringValue(distanceMovingDatas[(int)IndexCalculateDistanceMoving.PositionPitch]));
                checkCycletimeParameters.Add(
                    TypeCheckCalculateCycletime.LoadCarrier,
                    attributePatternMoving[TypeItemPatternMoving.LoadCarrier]
                        .ConvertStringValue(patternMovings.LoadCarrier));
                checkCycletimeParameters.Add(
                    TypeCheckCalculateCycletime.EndPosition,
                    attributePatternMoving[TypeItemPatternMoving.Position]
                        .ConvertStringValue(patternMovings.Position));
                checkCycletimeParameters.Add(
                    TypeCheckCalculateCycletime.Speed,
                    attributePatternMoving[TypeItemPatternMoving.Speed]
                        .ConvertStringValue(patternMovings.Speed));
                checkCycletimeParameters.Add(
                    TypeCheckCalculateCycletime.Acceleration,
                    attributePatternMoving[TypeItemPatternMoving.Acceleration]
                        .ConvertStringValue(patternMovings.Acceleration));
                checkCycletimeParameters.Add(
                    TypeCheckCalculateCycletime.Deceleration,
                    attributePatternMoving[TypeItemPatternMoving.Deceleration]
                        .ConvertStringValue(patternMovings.Deceleration));
                checkCycletimeParameters.Add(
                    TypeCheckCalculateCycletime.WidthPositioning,
                    attributePatternMoving[TypeItemPatternMoving.WidthPositioning]
                        .ConvertStringValue(patternMovings.WidthPositioning));
                checkCycletimeParameters.Add(
                    TypeCheckCalculateCycletime.TypeDrive,
                    LowercaseFirstLetter(
                        patternMovings.TypeDrive.ToString()));
                checkCycletimeParameters.Add(
                    TypeCheckCalculateCycletime.CoordinateSystem,
                    attributePatternMoving[TypeItemPatternMoving.CoordinateSystem]
                        .ConvertStringValue((int)patternMovings.CoordinateSystem));
                checkCycletimeParameters.Add(
                    TypeCheckCalculateCycletime.NumberSetGain,
                    attributePatternMoving[TypeItemPatternMoving.SetGain]
                        .ConvertStringValue(patternMovings.SetGain));
                checkCycletimeParameters.Add(
                    TypeCheckCalculateCycletime.TimeStop,
                    attributePatternMoving[TypeItemPatternMoving.TimeStop]
                        .ConvertStringValue(patternMovings.TimeStop));
                Dictionary<
                    TypeCheckCalculateCycletime, InformationResultCheckCalculateCycletime> resultCheckCalculateCycletimes =
                    CheckCycletimeData(idSequence, messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                        coordinateMaxValue, offBrdTuneDllTemp, checkCycletimeParameters);
                // The check covers every field, and any result that is not Normal stops the whole
                // request. No partial results are returned.
                foreach(TypeCheckCalculateCycletime typeCheckCalculateCycletime
                    in resultCheckCalculateCycletimes.Keys) {
                    if(resultCheckCalculateCycletimes[typeCheckCalculateCycletime]
                        .CodeResultCheckCalculateCycletime != CodeResultCheckCalculateCycletime.Normal) {
                        throw new MessageTriggerProcessingException(
                            (ushort)ItemErrQueMisao.CannotCalculateCycletime,
                            messageRequest[(int)IndexMessageCommon.IdTargetProcess]);
                    }
                }

                long inertiaEquivalentCarrier = offBrdTuneDllTemp.CalculateInertiaEquivalnt(
                    patternMovings.LoadCarrier);
                long torqueFriction = offBrdTuneDllTemp.
                    GetCoefficientFrictionViscosityFromAttributeDataLead();
                short gainPosition = 0;
                short gainPositionFeedforward = 0;
                short gainProportionalLoopSpeed = 0;
                // Without a virtual slave machine the gains come from the actuator's stroke data.
                // With one, they are read from the gain-set parameters.
                if(VirtualSlaveMachine is null) {
                    gainPosition = offBrdTuneDllTemp.
                        GetGainPositionFromAttributeDataStroke();
                    gainPositionFeedforward = offBrdTuneDllTemp.GetGainPositionFeedforward();
                    // 比例ループゲインの再計算結果を流用します。
                    if(categoryMotor == OffBrdTuneDll.CategoryMotor.InterferenceRemoval) {
                        gainProportionalLoopSpeed =
                            offBrdTuneDllTemp.CalculateGainProportionalLoopSpeed24VPM(
                                (patternMovings.LoadCarrier));
                    } else if(offBrdTuneDllTemp
                        .StringTypeActuator.StartsWith(Resource_fll.NameTypeActuatorEc)) {
                        gainProportionalLoopSpeed =
                            offBrdTuneDllTemp.CalculateGainProportionalLoopSpeed(
                                (patternMovings.LoadCarrier),
                                torqueFriction,
                                NoTypeAdjust.Invalid);
                    } else {
                        gainProportionalLoopSpeed =
                            offBrdTuneDllTemp.
                                CalculateGainProportionalLoopSpeedDependBandControlSpeedWithArgumentInertia(
                                    inertiaEquivalentCarrier,
                                    torqueFriction,
                                    offBrdTuneDllTemp.GetBandControlSpeedFromAttributeDataStroke());
                    }
                } else {
                    // Server 問い合わせ先により、ポジションゲイン、フィードフォワード、比例ループゲインを算出します。
                    string[] symbolGains = GetSymbolCorrespondSetGain(idSequence, patternMovings.SetGain);
                    Dictionary<string, uint> setGainValues = GetParameterDesignation(
                        idSequence, messageRequest[(int)IndexMessageCommon.IdTargetProcess], symbolGains, false);
                    // Every one of the three gain symbols must be present. The error message names
                    // only the position and feed-forward symbols.
                    if(!setGainValues.ContainsKey(symbolGains[(int)IndexGainItemValueTuning.ValueGainPosition])
                        || !setGainValues.ContainsKey(symbolGains[(int)IndexGainItemValueTuning.ValueGainPositionFeedforward])
                        || !setGainValues.ContainsKey(symbolGains[(int)IndexGainItemValueTuning.ValueGainSpeedProportionalTarget])) {
                        throw new MessageTriggerProcessingException(
                            (ushort)ItemErrQueMisao.NotExistDesignationParameter,
                            messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                            string.Join(Resource_fll.StringComma,
                                symbolGains[(int)IndexGainItemValueTuning.ValueGainPosition],
                                symbolGains[(int)IndexGainItemValueTuning.ValueGainPositionFeedforward]));
                    }
                    // ポジションゲイン裁定算出
                    gainPosition = CalculateGainPosition(setGainValues[
                        symbolGains[(int)IndexGainItemValueTuning.ValueGainPosition]]);
                    // The parameter values are uint and are narrowed to short here without a range
                    // check.
                    gainPositionFeedforward = (short)setGainValues[
                        symbolGains[(int)IndexGainItemValueTuning.ValueGainPositionFeedforward]];
                    gainProportionalLoopSpeed = (short)setGainValues[
                        symbolGains[(int)IndexGainItemValueTuning.ValueGainSpeedProportionalTarget]];
                }

                // This replaces the whole state array with the result for this move. CountStroke
                // is the distance of this move, and PositionPitch becomes the start of the next
                // move.
                distanceMovingDatas = CalculateDistanceMoving(
                    distanceMovingDatas[(int)IndexCalculateDistanceMoving.PositionPitch],
                    patternMovings.Position, coordinateMaxValue,
                        patternMovings.CoordinateSystem);
                CheckWidthPositioningDistanceMoving(
                    distanceMovingDatas[(int)IndexCalculateDistanceMoving.CountStroke],
                    coordinateMaxValue, patternMovings);

                long maxVelocityCorrespondLoadCarrier = offBrdTuneDllTemp
                    .GetMaxVelocityCorrespondLoadCarrier(patternMovings.LoadCarrier);
                // Speed is compared at ten times its unit scale against the carriable maximum. The
                // error message divides the maximum back by 10, so for example a maximum of 5000
                // is shown as 500.
                if(maxVelocityCorrespondLoadCarrier < patternMovings.Speed *
                    10) {
                    throw new MessageTriggerProcessingException(
                        (ushort)ItemErrQueMisao.SpeedExceedsCarriableMaximumSpeed,
                        Resource_fll.MessageRequestOffboardtuning,
                        attributePatternMoving[TypeItemPatternMoving.Speed].ConvertStringValue(patternMovings.Speed),
                        attributePatternMoving[TypeItemPatternMoving.Speed].ConvertStringValue(
                            maxVelocityCorrespondLoadCarrier / 10));
                }

                long maxVelocityRunningTriangleTaktTime =
                    offBrdTuneDllTemp.CalculateMaxVelocityRunningTriangleTaktTimeCalculate(
                        distanceMovingDatas[(int)IndexCalculateDistanceMoving.CountStroke],
                        patternMovings.Acceleration,
                        patternMovings.Deceleration);
                // The speed is capped at the peak a triangular profile can reach over this stroke,
                // then scaled by 10 in the same way. For example, speed 300 with a triangle peak
                // of 250 gives 2500.
                long patternSpeed = Math.Min(
                    patternMovings.Speed, maxVelocityRunningTriangleTaktTime)
                    * 10;

                // The sampling period starts at 1 and only grows when the record count would go
                // over the waveform limit.
                long periodSamplingTaktTimeCalculateCorrespondOverSamplingFrequency =
                    1;

                try {
                    long quantityRecordRequiredTargetTaktTime =
                        offBrdTuneDllTemp.CalculateQuantityRecordRequiredTargetTimeDiscreteTaktTimeCalculate(
                            distanceMovingDatas[(int)IndexCalculateDistanceMoving.CountStroke],
                            patternSpeed,
                            patternMovings.Acceleration, patternMovings.Deceleration,
                            patternMovings.TimeStop, periodSamplingTaktTimeCalculateCorrespondOverSamplingFrequency,
                            gainPosition);
                    // When the number of records would pass BorderCountRecordDataWaveform, the
                    // count is clamped to that limit and the sampling period is recalculated to
                    // match. The waveform length therefore stays bounded, and it is coarser for
                    // long moves.
                    if(BorderCountRecordDataWaveform < quantityRecordRequiredTargetTaktTime) {
                        quantityRecordRequiredTargetTaktTime = BorderCountRecordDataWaveform;
                        periodSamplingTaktTimeCalculateCorrespondOverSamplingFrequency =
                            offBrdTuneDllTemp.CalculateTimeDiscreteDependQuantityRecordTaktTimeCalculate(
                                distanceMovingDatas[(int)IndexCalculateDistanceMoving.CountStroke],
                                patternSpeed,
                                patternMovings.Acceleration, patternMovings.Deceleration,
                                patternMovings.TimeStop, gainPosition, quantityRecordRequiredTargetTaktTime);
                    }
                    messagePeriodSampling.Add(
                        periodSamplingTaktTimeCalculateCorrespondOverSamplingFrequency.ToString());

                    TypeDrive typeDriveCalculateTaktTime
                        = patternMovings.TypeDrive;
                    // The fixed torque limit of 100 and feed-forward of 90 for SMotion are used
                    // only when neither the live machine nor the mode file is the
                    // ModelServerMachine series. In that case they override any values read
                    // earlier.
                    if(VirtualSlaveMachine is null
                        || VirtualSlaveMachine.SeriesSlaveMachine
                            != SeriesSlaveMachine.ModelServerMachine) {
                        if(attributeSlaveMachineModeFile is null
                            || attributeSlaveMachineModeFile.SeriesSlaveMachine
                                != SeriesSlaveMachine.ModelServerMachine) {
                            if(typeDriveCalculateTaktTime == TypeDrive.SMotion) {
                                valueRatedLimitMotorTorque = 100;
                                gainPositionFeedforward = 90;
                            }
                        }
                    }
                    // When the SMotion pattern matches the trapezoid check, the user is asked once
                    // and the move is then calculated as Trapezoid. Declining cancels the whole
                    // request.
                    if(typeDriveCalculateTaktTime == TypeDrive.SMotion
                        && offBrdTuneDllTemp.ChecksPatternRunDriveTrapezoidCollection(
                                distanceMovingDatas[(int)IndexCalculateDistanceMoving.CountStroke],
                                patternSpeed, patternMovings.Acceleration, patternMovings.Deceleration)) {
                        if(!isDialogMessageResponseApprovalRequest) {
                            isDialogMessageResponseApprovalRequest = true;
                            if(!AskUserApproval(idTargetSource, idFunctionSource,
                                idSequence, Resource_fll.MessageRequestOffboardtuning,
                                Resource_fll.MessageCodeC00302)) {
                                throw new MessageTriggerProcessingException(
                                    (ushort)ItemErrQueMisao.UserCanceledExecutionRequest,
                                    Resource_fll.MessageRequestOffboardtuning);
                            }
                        }
                        typeDriveCalculateTaktTime = TypeDrive.Trapezoid;
                    }
                    long[] patternPosition = null;
                    long patternCount = 0;
                    // Each waveform call writes patternCount again through ref. The cycle time
                    // below uses the value written by the position-response call.
                    offBrdTuneDllTemp.CalculateRecordPositionPlanTaktTimeCalculate(
                        distanceMovingDatas[(int)IndexCalculateDistanceMoving.CountStroke],
                        patternSpeed, patternMovings.Acceleration, patternMovings.Deceleration,
                        patternMovings.WidthPositioning, periodSamplingTaktTimeCalculateCorrespondOverSamplingFrequency,
                        valueRatedLimitMotorTorque, typeDriveCalculateTaktTime,
                        ref patternPosition, ref patternCount, quantityRecordRequiredTargetTaktTime);
                    List<string> messagesPattern = new();
                    messagesPattern.Clear();
                    foreach(long tempValue in patternPosition) {
                        messagesPattern.Add(
                            attributePatternMoving[TypeItemPatternMoving.Position].ConvertStringValue(tempValue));
                    }
                    // Each move appends its waveforms to messageDrivePattern in a fixed order:
                    // planned position, planned velocity, position response, velocity response,
                    // then rated current or an empty entry. The receiver depends on that order.
                    messageDrivePattern.Add(string.Join(Resource_fll.StringComma, messagesPattern));

                    long[] patternSpeedWaveforms = null;
                    offBrdTuneDllTemp.CalculateRecordVelocityPlanTaktTimeCalculate(
                        distanceMovingDatas[(int)IndexCalculateDistanceMoving.CountStroke],
                        patternSpeed, patternMovings.Acceleration, patternMovings.Deceleration,
                        patternMovings.WidthPositioning, periodSamplingTaktTimeCalculateCorrespondOverSamplingFrequency,
                        valueRatedLimitMotorTorque, typeDriveCalculateTaktTime,
                        ref patternSpeedWaveforms, ref patternCount, quantityRecordRequiredTargetTaktTime);
                    List<string> messagesPatternWaveformVelocity = new();
                    messagesPatternWaveformVelocity.Clear();
                    foreach(long tempValue in patternSpeedWaveforms) {
                        messagesPatternWaveformVelocity.Add(
                            GetStringValueCalculatedDigitsDecimalPlaces(tempValue, 3));
                    }
                    messageDrivePattern.Add(string.Join(Resource_fll.StringComma, messagesPatternWaveformVelocity));

                    long[] feedbackStops = null;
                    offBrdTuneDllTemp.CalculateRecordPositionResponseTaktTimeCalculate(
                        distanceMovingDatas[(int)IndexCalculateDistanceMoving.CountStroke],
                        patternSpeed, patternMovings.Acceleration, patternMovings.Deceleration,
                        patternMovings.WidthPositioning, periodSamplingTaktTimeCalculateCorrespondOverSamplingFrequency,
                        valueRatedLimitMotorTorque, gainPosition, gainPositionFeedforward,
                        typeDriveCalculateTaktTime,
                        ref feedbackStops, ref patternCount, quantityRecordRequiredTargetTaktTime);
                    List<string> messagesFeedback = new();
                    messagesFeedback.Clear();
                    foreach(long tempValue in feedbackStops) {
                        messagesFeedback.Add(
                            attributePatternMoving[TypeItemPatternMoving.Position].ConvertStringValue(tempValue));
                    }
                    messageDrivePattern.Add(string.Join(Resource_fll.StringComma, messagesFeedback));

                    // The elapsed time is counted in sampling intervals, which is one less than
                    // the number of samples. For example, 101 samples at period 2 give 200.
                    long cycletime
                        = (patternCount - 1) * periodSamplingTaktTimeCalculateCorrespondOverSamplingFrequency;
                    long cycleTimeTotal = cycletime + patternMovings.TimeStop;
                    // A negative stop time can bring the total below zero, so the total is clamped
                    // at 0 before it is added to the cumulative sum.
                    if(cycleTimeTotal < 0) {
                        cycleTimeTotal = 0;
                    }
                    countTotal += cycleTimeTotal;
                    messageCycletimeMoving.Add(
                        attributePatternMoving[TypeItemPatternMoving.TimeStop].ConvertStringValue(cycletime));
                    messageCycletimeTotal.Add(
                        attributePatternMoving[TypeItemPatternMoving.TimeStop].ConvertStringValue(cycleTimeTotal));
                    messageCycletimeCumulative.Add(
                        attributePatternMoving[TypeItemPatternMoving.TimeStop].ConvertStringValue(countTotal));

                    long[] velocityResponse = null;
                    offBrdTuneDllTemp.CalculateRecordVelocityResponseTaktTimeCalculate(
                        distanceMovingDatas[(int)IndexCalculateDistanceMoving.CountStroke],
                        patternSpeed, patternMovings.Acceleration, patternMovings.Deceleration,
                        patternMovings.WidthPositioning, periodSamplingTaktTimeCalculateCorrespondOverSamplingFrequency,
                        valueRatedLimitMotorTorque, gainPosition, gainPositionFeedforward,
                        typeDriveCalculateTaktTime,
                        ref velocityResponse, ref patternCount, quantityRecordRequiredTargetTaktTime);
                    List<string> messagesFeedbackWaveformVelocity = new();
                    messagesFeedbackWaveformVelocity.Clear();
                    foreach(long tempValue in velocityResponse) {
                        messagesFeedbackWaveformVelocity.Add(
                            GetStringValueCalculatedDigitsDecimalPlaces(tempValue, 3));
                    }
                    messageDrivePattern.Add(string.Join(Resource_fll.StringComma, messagesFeedbackWaveformVelocity));

                    // The acceleration limit check, the overshoot warning, the time and distance
                    // breakdowns and the load factors all need a registered actuator. Without one,
                    // the blocks are filled with empty entries so that every list keeps one entry
                    // per move.
                    if(isRegisteredOffBrdTuneDll) {
                        long torqueFrictionDynamic
                            = offBrdTuneDllTemp.GetTorqueFrictionDynamicFromAttributeDataLead();
                        long maxAcceleration
                            = offBrdTuneDll.GetMaxAcceleration();
                        short maxAccelerationCorrespondVelocity
                            = offBrdTuneDll.GetMaxAccelerationCorrespondVelocityTingeSMotion(
                                patternMovings.LoadCarrier,
                                torqueFriction, torqueFrictionDynamic,
                                valueRatedLimitMotorTorque, gainPositionFeedforward,
                                patternSpeed, typeDriveCalculateTaktTime);
                        // The permitted acceleration is the lower of the absolute maximum and the
                        // value allowed at this speed. Acceleration and deceleration are both
                        // checked against it.
                        long accelerationActual = Math.Min(
                                maxAcceleration, maxAccelerationCorrespondVelocity);
                        if((accelerationActual < patternMovings.Acceleration) || (accelerationActual < patternMovings.Deceleration)) {
                            TypeItemPatternMoving typeItemPatternMoving = TypeItemPatternMoving.Acceleration;
                            short cycletimeTotalAccelerationDeceleration = patternMovings.Acceleration;
                            // The error names whichever of acceleration and deceleration is
                            // larger. When they are equal, acceleration is named.
                            if(patternMovings.Acceleration < patternMovings.Deceleration) {
                                typeItemPatternMoving = TypeItemPatternMoving.Deceleration;
                                cycletimeTotalAccelerationDeceleration = patternMovings.Deceleration;
                            }
                            throw new MessageTriggerProcessingException(
                                (ushort)ItemErrQueMisao.ExceedsStoppableAcceleration,
                                Resource_fll.MessageRequestCycletime,
                                attributePatternMoving[typeItemPatternMoving].
                                    ConvertStringValue(cycletimeTotalAccelerationDeceleration),
                                attributePatternMoving[typeItemPatternMoving].ConvertStringValue(accelerationActual),
                                typeItemPatternMoving.ToString());
                        }

                        if(typeDriveCalculateTaktTime == TypeDrive.SMotion
                            && offBrdTuneDll.
                                JudgesRiskOvershootDriveSMotionFromPatternRun(
                                    patternMovings.LoadCarrier,
                                    torqueFriction, torqueFrictionDynamic, gainProportionalLoopSpeed,
                                    distanceMovingDatas[(int)IndexCalculateDistanceMoving.CountStroke],
                                    valueRatedLimitMotorTorque, gainPositionFeedforward,
                                    patternSpeed,
                                    patternMovings.Acceleration, patternMovings.Deceleration)
                                && !isDialogMessageResponseApprovalRequest2) {
                            isDialogMessageResponseApprovalRequest2 = true;
                            if(!AskUserApproval(idTargetSource, idFunctionSource, idSequence,
                                Resource_fll.MessageRequestOffboardtuning,
                                Resource_fll.MessageCodeC00303)) {
                                throw new MessageTriggerProcessingException(
                                    (ushort)ItemErrQueMisao.UserCanceledExecutionRequest,
                                    Resource_fll.MessageRequestOffboardtuning);
                            }
                        }

                        long timeTotalMilliSecondActual = 0;
                        long timeMilliSecondAccelerationActual = 0;
                        long timeMilliSecondUniformVelocity = 0;
                        long timeMilliSecondDecelerationActual = 0;
                        offBrdTuneDllTemp.CalculateTimeRunAccelerationUniformDecelerationTaktTimeCalculate(
                            patternMovings.LoadCarrier, torqueFriction, torqueFrictionDynamic,
                            distanceMovingDatas[(int)IndexCalculateDistanceMoving.CountStroke],
                            valueRatedLimitMotorTorque, gainPositionFeedforward,
                            patternSpeed,
                            patternMovings.Acceleration, patternMovings.Deceleration,
                            typeDriveCalculateTaktTime,
                            ref timeTotalMilliSecondActual, ref timeMilliSecondAccelerationActual,
                            ref timeMilliSecondUniformVelocity, ref timeMilliSecondDecelerationActual);
                        messageTimeAccelerationUniformDeceleration.Add(
                            string.Join(Resource_fll.StringSemicolon,
                                attributePatternMoving[TypeItemPatternMoving.TimeStop].ConvertStringValue(timeMilliSecondAccelerationActual),
                                attributePatternMoving[TypeItemPatternMoving.TimeStop].ConvertStringValue(timeMilliSecondUniformVelocity),
                                attributePatternMoving[TypeItemPatternMoving.TimeStop].ConvertStringValue(timeMilliSecondDecelerationActual),
                                attributePatternMoving[TypeItemPatternMoving.TimeStop].ConvertStringValue(
                                    timeMilliSecondAccelerationActual + timeMilliSecondUniformVelocity + timeMilliSecondDecelerationActual)));

                        long acceleratingDistanceActual = 0;
                        long constantSpeedDistance = 0;
                        long decelerationDistanceActual = 0;
                        offBrdTuneDllTemp.CalculateDistanceRunAccelerationUniformDecelerationTaktTimeCalculate(
                            patternMovings.LoadCarrier, torqueFriction, torqueFrictionDynamic,
                            distanceMovingDatas[(int)IndexCalculateDistanceMoving.CountStroke],
                            valueRatedLimitMotorTorque, gainPositionFeedforward,
                            patternSpeed,
                            patternMovings.Acceleration, patternMovings.Deceleration,
                            typeDriveCalculateTaktTime,
                            ref timeTotalMilliSecondActual, ref acceleratingDistanceActual,
                            ref constantSpeedDistance, ref decelerationDistanceActual);
                        messageTimeDistanceAccelerationUniformDeceleration.Add(
                            string.Join(Resource_fll.StringSemicolon, acceleratingDistanceActual,
                                constantSpeedDistance, decelerationDistanceActual,
                                acceleratingDistanceActual + constantSpeedDistance + decelerationDistanceActual));
                        // For this motor category no current waveform or load factor is
                        // calculated. Empty entries keep the response columns aligned.
                        if(categoryMotor != OffBrdTuneDll.CategoryMotor.InterferenceRemoval) {
                            // 移動対象の単体搬送質量を起点とする場合の所用時間に及ぼす影響因子の算出
                            long[] ratedCurrent = null;
                            // The current and load-factor calculations take CountLoop as their
                            // distance, unlike the other calculations, which use CountStroke.
                            offBrdTuneDllTemp.CalculateRatioCurrentRatedTaktTimeCalculate(
                                distanceMovingDatas[(int)IndexCalculateDistanceMoving.CountLoop],
                                patternSpeed,
                                patternMovings.Acceleration, patternMovings.Deceleration,
                                patternMovings.LoadCarrier, patternMovings.WidthPositioning,
                                periodSamplingTaktTimeCalculateCorrespondOverSamplingFrequency,
                                valueRatedLimitMotorTorque, gainPosition, gainPositionFeedforward,
                                torqueFriction, torqueFrictionDynamic, inertiaEquivalentCarrier,
                                typeDriveCalculateTaktTime,
                                ref ratedCurrent, ref patternCount, quantityRecordRequiredTargetTaktTime);
                            List<string> messagesRatedCurrent = new();
                            messagesRatedCurrent.Clear();
                            foreach(long tempValue in ratedCurrent) {
                                messagesRatedCurrent.Add(
                                    GetStringValueCalculatedDigitsDecimalPlaces(tempValue, 3));
                            }
                            messageDrivePattern.Add(string.Join(Resource_fll.StringComma, messagesRatedCurrent));

                            long factorLoadAlone = offBrdTuneDllTemp.
                                CalculateFactorLoadAloneReferenceFileAttributeDataActuatorTaktTimeCalculate(
                                distanceMovingDatas[(int)IndexCalculateDistanceMoving.CountLoop],
                                patternSpeed,
                                patternMovings.Acceleration, patternMovings.Deceleration,
                                patternMovings.LoadCarrier, patternMovings.WidthPositioning, patternMovings.TimeStop,
                                cycletime, periodSamplingTaktTimeCalculateCorrespondOverSamplingFrequency,
                                valueRatedLimitMotorTorque, gainPosition, gainPositionFeedforward,
                                torqueFriction, torqueFrictionDynamic, inertiaEquivalentCarrier,
                                typeDriveCalculateTaktTime,
                                quantityRecordRequiredTargetTaktTime);
                            countTarget++;
                            cointAve += factorLoadAlone;
                            // The average is rounded half up by adding 0.5. For example, sums of 7
                            // over 2 moves give 4. Moves with no load factor are left out of the
                            // average.
                            count = (long)((((double)cointAve) / countTarget) + 0.5);

                            messageFactorLoadAlone.Add(
                                GetStringValueCalculatedDigitsDecimalPlaces(factorLoadAlone, 3));
                            messageFactorLoadAloneAverage.Add(
                                GetStringValueCalculatedDigitsDecimalPlaces(count, 3));
                        } else {
                            messageDrivePattern.Add(string.Empty);
                            messageFactorLoadAlone.Add(string.Empty);
                            messageFactorLoadAloneAverage.Add(string.Empty);
                        }
                    } else {
                        messageDrivePattern.Add(string.Empty);
                        messageFactorLoadAlone.Add(string.Empty);
                        messageFactorLoadAloneAverage.Add(string.Empty);
                        messageTimeAccelerationUniformDeceleration.Add(string.Empty);
                        messageTimeDistanceAccelerationUniformDeceleration.Add(string.Empty);
                    }
                } catch(MessageTriggerProcessingException exception) {
                    // Processing exceptions from this block are passed on as they are. Any other
                    // exception is wrapped as CannotCalculateCycletime.
                    throw exception;
                } catch(Exception exception) {
                    throw new MessageTriggerProcessingException(exception,
                        (ushort)ItemErrQueMisao.CannotCalculateCycletime,
                        messageRequest[(int)IndexMessageCommon.IdTargetProcess]);
                }
            }

            // The response order is fixed: total, moving, load factor, cumulative, average,
            // sampling period, time breakdown, distance breakdown, then all the drive-pattern
            // entries.
            messageResponse.Add(string.Join(Resource_fll.StringComma, messageCycletimeTotal));
            messageResponse.Add(string.Join(Resource_fll.StringComma, messageCycletimeMoving));
            messageResponse.Add(string.Join(Resource_fll.StringComma, messageFactorLoadAlone));
            messageResponse.Add(string.Join(Resource_fll.StringComma, messageCycletimeCumulative));
            messageResponse.Add(string.Join(Resource_fll.StringComma, messageFactorLoadAloneAverage));
            messageResponse.Add(string.Join(Resource_fll.StringComma, messagePeriodSampling));
            messageResponse.Add(string.Join(Resource_fll.StringComma, messageTimeAccelerationUniformDeceleration));
            messageResponse.Add(string.Join(Resource_fll.StringComma, messageTimeDistanceAccelerationUniformDeceleration));
            messageResponse.AddRange(messageDrivePattern);
        } else if(CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestFastest)) {
            ResultCheckCommand resultCheckCommand = ProcessCheckCycletimeStatusCalculateFastest(idSequence);
            CheckResultCheckCommand(resultCheckCommand, messageRequest[(int)IndexMessageCommon.IdTargetProcess]);

            AttributeParameterTuning attributeParameterTuning
                = attributePatternMoving[TypeItemPatternMoving.Position];
            // This mode uses offBrdTuneDll without registering it first, unlike the cycle-time
            // mode.
            long pitchTick = GetStrokeValid(offBrdTuneDll.LengthStroke, offBrdTuneDll);
            long coordinateMaxValue
                = attributeParameterTuning.ConvertNumericValue(
                    pitchTick.ToString());
            long start = 0;
            try {
                start = attributePatternMoving[TypeItemPatternMoving.Position].ConvertNumericValue(
                    messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2]);
            } catch {
                IssueErrorFormatMessageImpropriety(
                    idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            if(CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestSimple)) {
                if(!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option6, true)) {
                    IssueErrorFormatMessageImpropriety(
                        idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                // The range shown in the messages runs from 0 to the stroke maximum. Both ends of
                // the move have to fall inside it.
                string inputRange = string.Join(Resource_fll.StringInputRangeJoin,
                    attributePatternMoving[TypeItemPatternMoving.Position].ConvertStringValue(0),
                    attributePatternMoving[TypeItemPatternMoving.Position].ConvertStringValue(coordinateMaxValue));
                if(start < 0) {
                    throw new MessageTriggerProcessingException(
                        (ushort)ItemErrQueMisao.InvalidValueRange,
                        messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                        messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2],
                        inputRange);
                }
                if(coordinateMaxValue < start) {
                    throw new MessageTriggerProcessingException(
                        (ushort)ItemErrQueMisao.InvalidRangeOutsideStrokeLength,
                        messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                        messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2],
                        inputRange);
                }

                long end = 0;
                try {
                    end = attributePatternMoving[TypeItemPatternMoving.Position].ConvertNumericValue(
                        messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3]);
                } catch {
                    IssueErrorFormatMessageImpropriety(
                        idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
                if(end < 0) {
                    throw new MessageTriggerProcessingException(
                        (ushort)ItemErrQueMisao.InvalidValueRange,
                        messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                        messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3],
                        inputRange);
                }
                if(coordinateMaxValue < end) {
                    throw new MessageTriggerProcessingException(
                        (ushort)ItemErrQueMisao.InvalidRangeOutsideStrokeLength,
                        messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                        messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3],
                        inputRange);
                }
                // A move of zero length is rejected before any calculation is made.
                if(end == start) {
                    throw new MessageTriggerProcessingException(
                        (ushort)ItemErrQueMisao.StartEndCoordinatesNotDifference,
                        messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                        messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3]);
                }

                string typeDriveValue = CapitalizeFirstLetter(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 4]);
                TypeDrive typeDrive = TypeDrive.Trapezoid;
                try {
                    typeDrive = (TypeDrive)Enum.Parse(typeof(TypeDrive),
                        typeDriveValue, false);
                } catch(Exception exception) {
                    IssueErrorFormatMessageImpropriety(exception,
                        idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
                // FirstOrderDelay is not used for the fastest-move search, so it is calculated as
                // Trapezoid.
                if(typeDrive == TypeDrive.FirstOrderDelay) {
                    typeDrive = TypeDrive.Trapezoid;
                }
                long preparationWeightConveyance = 0;
                try {
                    preparationWeightConveyance = AdjustUnitDataSmartTuning(
                        messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 5],
                        attributePatternMoving[TypeItemPatternMoving.LoadCarrier].DigitsDecimalPlaces);
                } catch {
                    IssueErrorFormatMessageImpropriety(
                        idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                // In the simple form only the absolute distance is used, so the direction of
                // travel and the coordinate system are ignored.
                long move = Math.Abs(end - start);
                Dictionary<
                    TypeCheckCalculateCycletime, string> checkCycletimeParameters =
                    new();
                checkCycletimeParameters.Clear();
                checkCycletimeParameters.Add(
                    TypeCheckCalculateCycletime.StartPosition,
                    attributePatternMoving[TypeItemPatternMoving.Position]
                        .ConvertStringValue(start));
                checkCycletimeParameters.Add(
                    TypeCheckCalculateCycletime.LoadCarrier,
                    attributePatternMoving[TypeItemPatternMoving.LoadCarrier]
                        .ConvertStringValue(preparationWeightConveyance));
                checkCycletimeParameters.Add(
                    TypeCheckCalculateCycletime.EndPosition,
                    attributePatternMoving[TypeItemPatternMoving.Position]
                        .ConvertStringValue(end));
                checkCycletimeParameters.Add(
                    TypeCheckCalculateCycletime.TypeDrive,
                    LowercaseFirstLetter(
                        typeDrive.ToString()));
                Dictionary<
                    TypeCheckCalculateCycletime, InformationResultCheckCalculateCycletime> resultCheckCalculateCycletimes =
                    CheckCycletimeData(idSequence, messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                        coordinateMaxValue, offBrdTuneDll, checkCycletimeParameters);
                foreach(TypeCheckCalculateCycletime typeCheckCalculateCycletime
                    in resultCheckCalculateCycletimes.Keys) {
                    if(resultCheckCalculateCycletimes[typeCheckCalculateCycletime]
                        .CodeResultCheckCalculateCycletime != CodeResultCheckCalculateCycletime.Normal) {
                        throw new MessageTriggerProcessingException(
                            (ushort)ItemErrQueMisao.ShortestTaktTimeCalculationFailed,
                            messageRequest[(int)IndexMessageCommon.IdTargetProcess]);
                    }
                }

                try {
                    messageResponse.AddRange(CalculatePatternFastest(idSequence,
                        messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                        move, coordinateMaxValue, preparationWeightConveyance,
                        valueRatedLimitMotorTorque, typeDrive));
                } catch(Exception exception) {
                    throw new MessageTriggerProcessingException(exception,
                        (ushort)ItemErrQueMisao.ShortestTaktTimeCalculationFailed,
                        messageRequest[(int)IndexMessageCommon.IdTargetProcess]);
                }
            } else if(CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestDetail)) {
                if(!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option4, true)) {
                    IssueErrorFormatMessageImpropriety(
                        idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                // The detail form takes only the first move in the list. Any further moves are
                // ignored.
                PatternMoving patternMovings = GetListPatternMoving(idSequence, idTargetSource, idFunctionSource, messageRequest,
                    Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3)[0];
                long[] distanceMovingDatas
                    = new long[Enum.GetNames(typeof(IndexCalculateDistanceMoving)).GetLength(0)];
                distanceMovingDatas[(int)IndexCalculateDistanceMoving.CountStroke] = 0;
                distanceMovingDatas[(int)IndexCalculateDistanceMoving.CountLoop] = 0;
                distanceMovingDatas[(int)IndexCalculateDistanceMoving.PositionPitch] = start;
                // The distance comes from the move's coordinate system, unlike the simple form,
                // which uses the plain absolute difference.
                distanceMovingDatas = CalculateDistanceMoving(
                        distanceMovingDatas[(int)IndexCalculateDistanceMoving.PositionPitch],
                        patternMovings.Position, coordinateMaxValue,
                        patternMovings.CoordinateSystem);

                Dictionary<
                    TypeCheckCalculateCycletime, string> checkCycletimeParameters =
                    new();
                checkCycletimeParameters.Clear();
                checkCycletimeParameters.Add(
                    TypeCheckCalculateCycletime.StartPosition,
                    attributePatternMoving[TypeItemPatternMoving.Position]
                        .ConvertStringValue(start));
                checkCycletimeParameters.Add(
                    TypeCheckCalculateCycletime.LoadCarrier,
                    attributePatternMoving[TypeItemPatternMoving.LoadCarrier]
                        .ConvertStringValue(patternMovings.LoadCarrier));
                checkCycletimeParameters.Add(
                    TypeCheckCalculateCycletime.EndPosition,
                    attributePatternMoving[TypeItemPatternMoving.Position]
                        .ConvertStringValue(patternMovings.Position));
                checkCycletimeParameters.Add(
                    TypeCheckCalculateCycletime.Speed,
                    attributePatternMoving[TypeItemPatternMoving.Speed]
                        .ConvertStringValue(patternMovings.Speed));
                checkCycletimeParameters.Add(
                    TypeCheckCalculateCycletime.Acceleration,
                    attributePatternMoving[TypeItemPatternMoving.Acceleration]
                        .ConvertStringValue(patternMovings.Acceleration));
                checkCycletimeParameters.Add(
                    TypeCheckCalculateCycletime.Deceleration,
                    attributePatternMoving[TypeItemPatternMoving.Deceleration]
                        .ConvertStringValue(patternMovings.Deceleration));
                checkCycletimeParameters.Add(
                    TypeCheckCalculateCycletime.WidthPositioning,
                    attributePatternMoving[TypeItemPatternMoving.WidthPositioning]
                        .ConvertStringValue(patternMovings.WidthPositioning));
                checkCycletimeParameters.Add(
                    TypeCheckCalculateCycletime.TypeDrive,
                    LowercaseFirstLetter(
                        patternMovings.TypeDrive.ToString()));
                checkCycletimeParameters.Add(
                    TypeCheckCalculateCycletime.CoordinateSystem,
                    attributePatternMoving[TypeItemPatternMoving.CoordinateSystem]
                        .ConvertStringValue((int)patternMovings.CoordinateSystem));
                checkCycletimeParameters.Add(
                    TypeCheckCalculateCycletime.NumberSetGain,
                    attributePatternMoving[TypeItemPatternMoving.SetGain]
                        .ConvertStringValue(patternMovings.SetGain));
                checkCycletimeParameters.Add(
                    TypeCheckCalculateCycletime.TimeStop,
                    attributePatternMoving[TypeItemPatternMoving.TimeStop]
                        .ConvertStringValue(patternMovings.TimeStop));
                Dictionary<
                    TypeCheckCalculateCycletime, InformationResultCheckCalculateCycletime> resultCheckCalculateCycletimes =
                    CheckCycletimeData(idSequence, messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                        coordinateMaxValue, offBrdTuneDll, checkCycletimeParameters);
                foreach(TypeCheckCalculateCycletime typeCheckCalculateCycletime
                    in resultCheckCalculateCycletimes.Keys) {
                    if(resultCheckCalculateCycletimes[typeCheckCalculateCycletime]
                        .CodeResultCheckCalculateCycletime != CodeResultCheckCalculateCycletime.Normal) {
                        throw new MessageTriggerProcessingException(
                            (ushort)ItemErrQueMisao.ShortestTaktTimeCalculationFailed,
                            messageRequest[(int)IndexMessageCommon.IdTargetProcess]);
                    }
                }

                CheckWidthPositioningDistanceMoving(
                    distanceMovingDatas[(int)IndexCalculateDistanceMoving.CountStroke],
                    coordinateMaxValue, patternMovings);

                try {
                    messageResponse.AddRange(CalculatePatternFastest(idSequence,
                        messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                        distanceMovingDatas[(int)IndexCalculateDistanceMoving.CountStroke],
                        coordinateMaxValue, patternMovings.LoadCarrier,
                        valueRatedLimitMotorTorque, patternMovings.TypeDrive, patternMovings.SetGain));
                } catch(Exception exception) {
                    throw new MessageTriggerProcessingException(exception,
                        (ushort)ItemErrQueMisao.ShortestTaktTimeCalculationFailed,
                        messageRequest[(int)IndexMessageCommon.IdTargetProcess]);
                }
            } else {
                IssueErrorFormatMessageImpropriety(
                    idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }
        } else if(CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestPositionEnd)) {
            ResultCheckCommand resultCheckCommand =
                ProcessCheckCycletimeStatusCalculatePositionEnd(idSequence);
            CheckResultCheckCommand(resultCheckCommand, messageRequest[(int)IndexMessageCommon.IdTargetProcess]);

            // This mode needs completed initialization. Otherwise the request fails with
            // library-not-loaded instead of going on with defaults.
            if(isCompleteInitialization) {
                SetParameterInstanceOffBrdTuneDll(
                    idSequence, Resource_fll.MessageRequestActuator);

                long start = 0;
                long end = 0;
                long coordinateSystem = 0;
                try {
                    start = attributePatternMoving[TypeItemPatternMoving.Position].ConvertNumericValue(
                        messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]);
                    end = attributePatternMoving[TypeItemPatternMoving.Position].ConvertNumericValue(
                        messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2]);
                    coordinateSystem = attributePatternMoving[TypeItemPatternMoving.CoordinateSystem].ConvertNumericValue(
                        messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3]);
                } catch {
                    IssueErrorFormatMessageImpropriety(
                        idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                AttributeParameterTuning attributeParameterTuning
                        = attributePatternMoving[TypeItemPatternMoving.Position];
                long pitchTick = GetStrokeValid(offBrdTuneDll.LengthStroke, offBrdTuneDll);
                long coordinateMaxValue
                    = attributeParameterTuning.ConvertNumericValue(
                        pitchTick.ToString());

                Dictionary<
                    TypeCheckCalculateCycletime, string> checkCycletimeParameters =
                    new();
                checkCycletimeParameters.Clear();
                checkCycletimeParameters.Add(
                    TypeCheckCalculateCycletime.StartPosition,
                    attributePatternMoving[TypeItemPatternMoving.Position]
                        .ConvertStringValue(start));
                checkCycletimeParameters.Add(
                    TypeCheckCalculateCycletime.EndPosition,
                    attributePatternMoving[TypeItemPatternMoving.Position]
                        .ConvertStringValue(end));
                checkCycletimeParameters.Add(
                    TypeCheckCalculateCycletime.CoordinateSystem,
                    attributePatternMoving[TypeItemPatternMoving.CoordinateSystem]
                        .ConvertStringValue(coordinateSystem));
                Dictionary<
                    TypeCheckCalculateCycletime, InformationResultCheckCalculateCycletime> resultCheckCalculateCycletimes =
                    CheckCycletimeData(idSequence, messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                        coordinateMaxValue, offBrdTuneDll, checkCycletimeParameters);
                foreach(TypeCheckCalculateCycletime typeCheckCalculateCycletime
                    in resultCheckCalculateCycletimes.Keys) {
                    if(resultCheckCalculateCycletimes[typeCheckCalculateCycletime]
                        .CodeResultCheckCalculateCycletime != CodeResultCheckCalculateCycletime.Normal) {
                        throw new MessageTriggerProcessingException(
                            (ushort)ItemErrQueMisao.TargetCoordinatesRetrievalFailed,
                            messageRequest[(int)IndexMessageCommon.IdTargetProcess]);
                    }
                }

                {
                    // The end coordinate is cast to int here, so values outside the int range
                    // would wrap. The response holds only the resulting end coordinate.
                    long[] distanceMovingDatas = CalculateDistanceMoving(start, (int)end, coordinateMaxValue,
                        (CoordinateSystem)coordinateSystem);
                    messageResponse.Add(attributePatternMoving[TypeItemPatternMoving.Position].ConvertStringValue(
                        distanceMovingDatas[(int)IndexCalculateDistanceMoving.PositionPitch]));
                }
            } else {
                throw new MessageTriggerProcessingException(
                    (ushort)ItemErrQueMisao.MachineTuningLibraryNotLoaded,
                    messageRequest[(int)IndexMessageCommon.IdTargetProcess]);
            }
        } else {
            IssueErrorFormatMessageImpropriety(
                idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
        }
        RemoveInformationSequence(idSequence);
        return messageResponse.ToArray();
    }
}
