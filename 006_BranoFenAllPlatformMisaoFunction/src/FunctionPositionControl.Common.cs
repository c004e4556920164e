using System.Globalization;
using FunctionsLayerLibrary.Properties;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
#pragma warning disable CS1591
#pragma warning disable CA1731
#nullable enable
public partial class FunctionPositionControl : FunctionProfileSlaveMachine
{
    /// <summary>
    /// Carry out operation confirmation data guarantee range correction.
    /// </summary>
    /// <param name="idSequence">ID string identifying the executed function.</param>
    /// <param name="dictionaryDataPositionSetting">DataPosition Dictionary. Reproduce index=Position Pos number.</param>
    /// <param name="adjustmentRangeOperate">Correction degree of range recommendation value.</param>
    /// <param name="dictionaryParameterUsedCorrected">Dictionary of transfer parameters used at the time of measurement.</param>
    /// <param name="numberPositionBase">Pos number to be used as the default.</param>
    /// <param name="loadCarrier">"Load" measured value</param>
    /// <param name="typeDirInstall">"Instruction" value for how to install the floor</param>
    private void SetRangeRecommendationPositionTuningEc16Word1DataPosition(
        string idSequence,
        Dictionary<int, DataPosition> dictionaryDataPositionSetting,
        string adjustmentRangeOperate,
        Dictionary<string, int> dictionaryParameterUsedCorrected,
        int numberPositionBase,
        string loadCarrier,
        string typeDirInstall)
    {
        // Writes the recommended speed, acceleration and deceleration ranges from a tuning run
        // into the position table and its mirror.
        string[]? result = GetSpeedAccelerationDecelerationFunctionTuning(idSequence, dictionaryDataPositionSetting[numberPositionBase], adjustmentRangeOperate, dictionaryParameterUsedCorrected, loadCarrier, typeDirInstall);
        // A null tuning result leaves every position untouched.
        if (result != null)
        {
            int anotherPositionData = -1;
            // Each base position is paired with a companion entry that takes the upper
            // recommendations: 0 and 256 pair with 260, 1 and 257 with 261, 258 with 262, and 259
            // with 263. Any other base leaves the value at -1, and the later dictionary lookup
            // with that key throws.
            if (numberPositionBase == 0 || numberPositionBase == 256)
                anotherPositionData = 260;
            else if (numberPositionBase == 1 || numberPositionBase == 257)
                anotherPositionData = 261;
            else if (numberPositionBase == 258)
                anotherPositionData = 262;
            else if (numberPositionBase == 259)
                anotherPositionData = 263;
            // The speed value sits one slot after the common message fields, while acceleration
            // and deceleration share the first slot after them; the adjusted result is turned into
            // an integer by stripping the period, so "12.5" becomes 125.
            int[] operateDataPercentageSpeed = [int.Parse(AdjustResultCalculationSmartTuning(result[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1], dictionaryDataPositionSetting[numberPositionBase].AttributeItemPositions[TypeItemPositionData.Speed]).Replace(Resource_fll.StringPeriod, string.Empty))];
            int[] operateDataPercentageAcceleration = [int.Parse(AdjustResultCalculationSmartTuning(result[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)], dictionaryDataPositionSetting[numberPositionBase].AttributeItemPositions[TypeItemPositionData.Acceleration]).Replace(Resource_fll.StringPeriod, string.Empty))];
            int[] operateDataPercentageDeceleration = [int.Parse(AdjustResultCalculationSmartTuning(result[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)], dictionaryDataPositionSetting[numberPositionBase].AttributeItemPositions[TypeItemPositionData.Deceleration]).Replace(Resource_fll.StringPeriod, string.Empty))];
            // The upper limit for each item is worked out from the operate percentage and the
            // matching maximum parameter, then corrected against the companion entry's current
            // lower recommendation, so that entry must already hold at least one lower value.
            int[] upperRecommendationValuesSpeed = [CorrectValueConvertedRangeSettingSpeedAccelerationDecelerationEc16Word(GetValueUpperLimitRecommandDataPercentageEc16Word(operateDataPercentageSpeed[0], dictionaryParameterUsedCorrected[Resource_fll.SymbolMaxv]), dictionaryParameterUsedCorrected[Resource_fll.SymbolMaxv], operateDataPercentageSpeed[0], dictionaryDataPositionSetting[anotherPositionData].AttributeItemPositions[TypeItemPositionData.Speed].LowerRecommendationValues![0], true, true)];
            int[] upperRecommendationValuesAcceleration = [CorrectValueConvertedRangeSettingSpeedAccelerationDecelerationEc16Word(GetValueUpperLimitRecommandDataPercentageEc16Word(operateDataPercentageAcceleration[0], dictionaryParameterUsedCorrected[Resource_fll.SymbolMaxa]), dictionaryParameterUsedCorrected[Resource_fll.SymbolMaxa], operateDataPercentageAcceleration[0], dictionaryDataPositionSetting[anotherPositionData].AttributeItemPositions[TypeItemPositionData.Acceleration].LowerRecommendationValues![0], true, true)];
            int[] upperRecommendationValuesDeceleration = [CorrectValueConvertedRangeSettingSpeedAccelerationDecelerationEc16Word(GetValueUpperLimitRecommandDataPercentageEc16Word(operateDataPercentageDeceleration[0], dictionaryParameterUsedCorrected[Resource_fll.SymbolMaxd]), dictionaryParameterUsedCorrected[Resource_fll.SymbolMaxd], operateDataPercentageDeceleration[0], dictionaryDataPositionSetting[anotherPositionData].AttributeItemPositions[TypeItemPositionData.Deceleration].LowerRecommendationValues![0], true, true)];
            // Defaults to 256 and changes to 257 only when the base is 1, so bases 0 and 1 also
            // copy the operate values onto 256 and 257 respectively.
            int pos257 = 256;
            // The base entry receives the operate percentages and the companion entry the derived
            // upper values, both in the local setting table first.
            UpdateRangeRecommendationPositionTuningEc16Word(dictionaryDataPositionSetting[numberPositionBase], operateDataPercentageSpeed, operateDataPercentageAcceleration, operateDataPercentageDeceleration);
            UpdateRangeRecommendationPositionTuningEc16Word(dictionaryDataPositionSetting[anotherPositionData], upperRecommendationValuesSpeed, upperRecommendationValuesAcceleration, upperRecommendationValuesDeceleration);
            if (numberPositionBase == 0 || numberPositionBase == 1)
            {
                if (numberPositionBase == 1)
                    pos257 = 257;
                UpdateRangeRecommendationPositionTuningEc16Word(dictionaryDataPositionSetting[pos257], operateDataPercentageSpeed, operateDataPercentageAcceleration, operateDataPercentageDeceleration);
            }
            // The same updates are mirrored into the class-level table only when it exists and
            // holds the base key; the companion and 256/257 keys are then assumed present as well.
            if (dictionaryDataPosition != null && dictionaryDataPosition.ContainsKey(numberPositionBase))
            {
                UpdateRangeRecommendationPositionTuningEc16Word(dictionaryDataPosition[numberPositionBase], operateDataPercentageSpeed, operateDataPercentageAcceleration, operateDataPercentageDeceleration);
                UpdateRangeRecommendationPositionTuningEc16Word(dictionaryDataPosition[anotherPositionData], upperRecommendationValuesSpeed, upperRecommendationValuesAcceleration, upperRecommendationValuesDeceleration);
                if (numberPositionBase == 0 || numberPositionBase == 1)
                    UpdateRangeRecommendationPositionTuningEc16Word(dictionaryDataPosition[pos257], operateDataPercentageSpeed, operateDataPercentageAcceleration, operateDataPercentageDeceleration);
            }
        }
    }
    /// <summary>
    /// Replaces only the fifth range argument of each item; the nulls leave the other range
    /// settings as they are. The parameters are named upper, but the operate values are also passed
    /// through here.
    /// </summary>
    private void UpdateRangeRecommendationPositionTuningEc16Word(
        DataPosition dataPosition,
        int[] upperRecommendationValuesSpeed,
        int[] upperRecommendationValuesAcceleration,
        int[] upperRecommendationValuesDeceleration)
    {
        dataPosition.AttributeItemPositions[TypeItemPositionData.Speed].ChangeRange(null, null, null, null, upperRecommendationValuesSpeed);
        dataPosition.AttributeItemPositions[TypeItemPositionData.Acceleration].ChangeRange(null, null, null, null, upperRecommendationValuesAcceleration);
        dataPosition.AttributeItemPositions[TypeItemPositionData.Deceleration].ChangeRange(null, null, null, null, upperRecommendationValuesDeceleration);
    }
    /// <summary>
    /// Does nothing without a virtual slave; otherwise the functional extension must be set before
    /// the attribute items for the slave mode are read.
    /// </summary>
    private void UpdateAttributeItemPosition(string idSequence)
    {
        if (VirtualSlaveMachine != null)
        {
            SetTypeFunctionalExtensionEc(VirtualSlaveMachine);
            dictionaryAttributeItemPosition = GetAttributeItemPositionModeSlave(idSequence);
        }
    }
    /// <summary>
    /// Get TypeAxisUint.
    /// </summary>
    /// <param name="idSequence">ID string identifying the executed function.</param>
    /// <returns>Information that distinguishes the range setting unit axis type.</returns>
    protected override TypeAxisUnit GetTypeAxisUnit(string idSequence)
    {
        TypeAxisUnit result = TypeAxisUnit.Linear;
        MessageExchangeEventArgs e = new(IdTarget, IdFunctionFunctionLayer.ParameterControl.ToString(), idSequence, [Resource_fll.MessageRequestGet, Resource_fll.MessageRequestParameter, Resource_fll.MessageRequestStatus]);
        this.ExchangeMessageHasResponseCheck(this, e, Resource_fll.MessageResponseGot);
        // The first slot after the common fields holds a boolean saying whether the controller
        // answered with an axis unit; the next slot holds the unit name, matched
        // case-insensitively.
        if (bool.Parse(e.MessageResponse![Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]))
        {
            result = (TypeAxisUnit)Enum.Parse(typeof(TypeAxisUnit), e.MessageResponse![Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1], true);
        }
        else
        {
            // Fallback when the controller gives no unit: the header value is read as hex and its
            // low byte of 1 marks a rotary axis. A missing key keeps the linear default, and an
            // unparsable value throws.
            if (dictionaryFileInformationHeader.ContainsKey(Resource_fll.SymbolAkid))
            {
                uint akid = uint.Parse(dictionaryFileInformationHeader[Resource_fll.SymbolAkid], NumberStyles.HexNumber);
                if ((byte)GetMaskedValue(akid, 0, 8) == 1)
                    result = TypeAxisUnit.Rotation;
            }
        }
        return result;
    }
    /// <summary>
    /// Builds one slot per limit index; slots not assigned stay null. Block and position limits
    /// differ by which of auto servo-off and stop mode are supported, and when neither is supported
    /// both stay null too.
    /// </summary>
    private int[][] SetLimitValuesModeStop()
    {
        int[][] temp = new int[Enum.GetValues(typeof(IndexLimitValuesArray)).Length][];
        if (isSupportAutoServoOff && isSupportModeStop)
        {
            temp[(int)IndexLimitValuesArray.Block0] = [7];
            // new int() is zero, so the position limit is a single zero value.
            temp[(int)IndexLimitValuesArray.Position0] = [new int()];
        }
        else if (isSupportAutoServoOff)
        {
            temp[(int)IndexLimitValuesArray.Block0] = [3];
            temp[(int)IndexLimitValuesArray.Position0] = [new int()];
        }
        else if (isSupportModeStop)
        {
            temp[(int)IndexLimitValuesArray.Block0] = [0, 4];
            temp[(int)IndexLimitValuesArray.Position0] = [0, 4];
        }
        return temp;
    }
    /// <summary>
    /// It is determined from the product attribute whether it corresponds to collision detection.
    /// </summary>
    /// <param name="dictionaryInformationHeader">Information Header Information, Point Header container included in Dictionary</param>
    /// <returns>Return true if it corresponds to collision detection, otherwise false.</returns>
    private bool IsSupportCollisionDetectionAcServoFromInformationHeader(Dictionary<string, string> dictionaryInformationHeader)
    {
        bool result = false;
        if (dictionaryInformationHeader.ContainsKey(Resource_fll.SymbolMvpt))
        {
            try
            {
                // Bit 13 of the hex header value marks collision detection support, so "2000"
                // gives true.
                result = ((int.Parse(dictionaryInformationHeader[Resource_fll.SymbolMvpt], NumberStyles.HexNumber) & (1 << 13)) == (1 << 13)) ? true : false;
            }
            catch { }
        }
        return result;
    }
    /// <summary>
    /// Searches the unit locations in the listed order and keeps the code of the first extension
    /// that matches exactly; with no match, codeUnit is left unchanged.
    /// </summary>
    private void ConversionAdtbModelCode(string extensionFile)
    {
        List<byte> listCodeUnitLocation = [];
        // first column
        listCodeUnitLocation.Add(88);
        // second column
        listCodeUnitLocation.Add(68);
        // third column
        listCodeUnitLocation.Add(66);
        // fourth column
        listCodeUnitLocation.Add(79);
        bool isMatch = false;
        foreach (byte codeUnitLocation in listCodeUnitLocation)
        {
            foreach (ExtensionPositionFile extensionPositionFile in GetFileExtension((byte)174, codeUnitLocation))
            {
                if (extensionPositionFile.Extension == extensionFile)
                {
                    // A null code unit stores null rather than an empty string.
                    codeUnit = extensionPositionFile.CodeUnit?.ToString(Resource_fll.HexadecimalFormatString001);
                    isMatch = true;
                    break;
                }
            }
            // The inner break leaves only the extension loop, so this stops the location loop as
            // well.
            if (isMatch)
                break;
        }
    }

    /// <summary>
    /// Get TypeActuator.
    /// </summary>
    /// <param name="informationParameter">Parameter information.</param>
    /// <returns>actuator information if present, otherwise null.</returns>
    private TypeActuator? GetTypeActuator(Dictionary<string, int> informationParameter)
    {
        TypeActuator? result = null;
        if (informationParameter.ContainsKey(Resource_fll.SymbolAkid))
        {
            // The low byte of the parameter selects the actuator; a byte that names no defined
            // member gives null instead of an undefined enum value.
            uint akid = (uint)informationParameter[Resource_fll.SymbolAkid];
            byte actuatorValue = (byte)GetMaskedValue(akid, 0, 8);
            if (Enum.GetNames(typeof(TypeActuator)).Contains(((TypeActuator)actuatorValue).ToString()))
            {
                result = (TypeActuator)actuatorValue;
            }
        }
        return result;
    }
    /// <summary>
    /// The event that is triggered when the PTVL notifies you of a notification or completion. sender is the event issuer. e has a structure ControlCommandReceivedEventArgs.
    /// </summary>
    /// <param name="sender">Event issuer.</param>
    /// <param name="e">ControlCommandReceivedEventArgs structure.</param>
    /// <seealso cref="BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer.ControlCommandReceivedEventArgs"/>
    private void CommandResultNoticeEventHandler(object? sender, ControlCommandReceivedEventArgs e)
    {
        string idSequence = GetIdSequenceRoute(e.Route!, identifierCommunication!, e);
        CommandResultNotice(idSequence);
    }
    /// <summary>
    /// The event that is triggered when ControlCommand2() has been received from the slave, actuator controller, or actuator on the analog, serial communication, or field network side. sender is the event issuer. e has a ControlCommand2ReceivedEventArgs structure.
    /// </summary>
    /// <param name="sender">Event issuer.</param>
    /// <param name="e">ControlCommand2ReceivedEventArgs structure.</param>
    /// <seealso cref="ControlCommand2ReceivedEventArgs"/>
    private void Command2ResultNoticeEventHandler(object? sender, ControlCommand2ReceivedEventArgs e)
    {
        string idSequence = GetIdSequenceRoute(e.Route!, identifierCommunication!, e);
        CommandResultNotice(idSequence);
    }
    /// <summary>
    /// Ends the sequence once nothing is left to transfer; otherwise sends the remaining registers
    /// and reports progress.
    /// </summary>
    private void CommandResultNotice(string idSequence)
    {
        InformationSequencePositionControl? informationSequence = GetInformationSequence<InformationSequencePositionControl>(idSequence);
        if (informationSequence != null)
        {
            // With no pending transfer entries the sequence is removed before the cleared response
            // is sent, so later notices for this ID find nothing and are ignored.
            if (informationSequence.DictionaryDataTransfer.Keys.Count == 0)
            {
                RemoveInformationSequence(idSequence);
                ExchangeMessage(this,
                    new MessageExchangeEventArgs(
                    informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence,
                        [Resource_fll.MessageResponseCleared,
                    Resource_fll.MessageResponsePosition,
                    Resource_fll.MessageResponseData]));
            }
            else
            {
                // Set before the transfer so that completion of this transfer is handled as the
                // clearing phase.
                informationSequence.IsCompletionClearTransferring = true;
                try
                {
                    informationSequence.StatusProcessingSource = StatusProcessingSource.TransferingPosition;
                    VirtualSlaveMachine!.TransferRegisters(GenerateInformationRouteCommunication(informationSequence), 16u, informationSequence.DictionaryDataTransfer!, false);
                }
                catch (Exception ex)
                {
                    // A failed transfer is reported as an error, but the progress message below is
                    // still sent.
                    ExchangeMessage(this, CreateErrorMessage(ex, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ((ushort)51489).ToString(Resource_fll.HexadecimalFormatString003), string.Empty, [VirtualSlaveMachine!.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001)]));
                }
                // Progress is reported as a rounded rate of 5 whether or not the transfer
                // succeeded.
                ExchangeMessage(this,
                    new MessageExchangeEventArgs(
                    informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence,
                        [Resource_fll.MessageRequestSetting,
                    Resource_fll.MessageRequestPosition,
                    Resource_fll.MessageRequestData,
                        RoundMaximumRateProgress(5)]));
            }
        }
    }
}
#nullable disable
#pragma warning restore CA1731
#pragma warning restore CS1591
