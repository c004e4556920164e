using FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;

public partial class FunctionPositionControl
{
    /// <summary>Checks position data.</summary>
    /// <param name="idSequence">Identification of the sequence being executed.</param>
    /// <param name="dataPositionString">Position data.</param>
    /// <param name="informationsDataPositionCorrectedFormat">If an instance is specified, the data in the corrected format is added to it.</param>
    /// <param name="argTypeAreaSelectParameter">Specifies the number area of the selection parameter.</param>
    /// <returns>Check results for position data.</returns>
    /// <exception cref="FunctionProfile.MessageTriggerProcessingException">It is generated when an exception is recognized in the execution process.</exception>
    private List<DataCheckResult> CheckPositionData(string idSequence, string dataPositionString,
        List<string>? informationsDataPositionCorrectedFormat, uint? argTypeAreaSelectParameter = null)
    {
        var result = new List<DataCheckResult>();
        result.Clear();

        var listTypeItemPositionData = new List<TypeItemPositionData[]>();
        // Index 0 holds the item layout of the current format. For the 32-word format, the 16-word
        // layout is added at index 1 so that the expansion can also accept input in that shape.
        listTypeItemPositionData.Add(GetTargetListTypeItemPositionData(null, FunctionPositionControl.TypeListItemPositionData.All));
        if (this.formatPositionData == FormatPositionData.Rc32Word)
        {
            listTypeItemPositionData.Add(GetTargetListTypeItemPositionData(FormatPositionData.Rc16Word, FunctionPositionControl.TypeListItemPositionData.All));
        }
        var listTypeItemPositionDataNowCorrespondence = listTypeItemPositionData[0]; // Normally only 0 is used.

        string[]? stringsDataPositionEc16Word = null;
        if (FormatPositionData.Ec16Word == this.formatPositionData)
        {
            // The 16-word format expects exactly two entries separated by a semicolon. With fewer
            // than two, the method throws MistakingCountItem. Entries after the second are never
            // split off into a separate check here.
            stringsDataPositionEc16Word = dataPositionString.Split(Resource_fll.StringSemicolon[0]);
            if (1 < stringsDataPositionEc16Word.GetLength(0))
            {
                var cause1 = this.CreateDataPositionMovingEc16Word(stringsDataPositionEc16Word[0], stringsDataPositionEc16Word[1]);
                // An empty cause means the pair cannot form a moving data set. The reason reported
                // depends on whether the two number fields differ.
                if (string.Empty == cause1)
                {
                    var informations = new List<string>();
                    informations.Clear();
                    string targetSequenceName = string.Empty;
                    string targetSequenceId = string.Empty;
                    informations.Add(dataPositionString);
                    var strNumber1 = this.GetListStringDataPositionItemDivided(stringsDataPositionEc16Word[0])[
                        Array.IndexOf<TypeItemPositionData>(listTypeItemPositionDataNowCorrespondence, TypeItemPositionData.Number)];
                    var strNumber2 = this.GetListStringDataPositionItemDivided(stringsDataPositionEc16Word[1])[
                        Array.IndexOf<TypeItemPositionData>(listTypeItemPositionDataNowCorrespondence, TypeItemPositionData.Number)];
                    if (strNumber1 != strNumber2)
                    {
                        informations.Add(TypeFormatImpropriety.UnmatchNumberPosition.ToString());
                    }
                    else
                    {
                        informations.Add(TypeFormatImpropriety.MistakingCountItem.ToString());
                    }
                    // Both 16-word format errors throw the same code, 51493. Only the impropriety
                    // string added to the details tells them apart.
                    throw new FunctionProfile.MessageTriggerProcessingException(targetSequenceName, targetSequenceId, (ushort)51493,
                        Resource_fll.MessageRequestPosition, informations.ToArray());
                }
            }
            else
            {
                var informations = new List<string>();
                informations.Clear();
                string targetSequenceName = string.Empty;
                string targetSequenceId = string.Empty;

                informations.Add(dataPositionString);
                informations.Add(TypeFormatImpropriety.MistakingCountItem.ToString());
                throw new FunctionProfile.MessageTriggerProcessingException(targetSequenceName, targetSequenceId, (ushort)51493,
                    Resource_fll.MessageRequestPosition, informations.ToArray());
            }
        }

        DataPosition? informationDataPositionCorrectedFormat = null;
        // A format value of 0 and the 32-word format both take the expansion path. Every other
        // value, meaning the 16-word format, is handled in the else branch.
        if (0 == this.formatPositionData || this.formatPositionData == FormatPositionData.Rc32Word)
        {
            var listDataPositionBeforeExpansion = new List<string>();
            listDataPositionBeforeExpansion.Clear();
            // When the expansion reports a valid area select parameter, only the mismatch is
            // reported and no range check is run. No corrected format is produced either, because
            // informationDataPositionCorrectedFormat stays null.
            if (this.ExpandDataPosition(idSequence, new string[] { dataPositionString }, listTypeItemPositionData, listDataPositionBeforeExpansion,
                    argTypeAreaSelectParameter) == FunctionPositionControl.StatusResultPositionDataExpanded.ValidTypeAreaSelectParameter)
            {
                // Report the number area selection parameter of the sequence.
                this.AddResultSetInstanceDataPosition(result, CodeResultCheckDataPosition.MismatchTargetTypeAreaSelectParameter,
                    string.Empty, this.GetTypeAreaSelectParameter(idSequence)!.Value.ToString());
            }
            else
            {
                // Normalize the data and check in the same way.
                informationDataPositionCorrectedFormat = new DataPosition(this.dictionaryAttributeItemPosition.Values.ToArray());
                // The expanded pieces are joined with no separator before being checked as one
                // data string.
                result = this.CheckPositionDataRange(idSequence, string.Join(null, listDataPositionBeforeExpansion),
                    informationDataPositionCorrectedFormat, null, null, null, listTypeItemPositionDataNowCorrespondence);
            }
        }
        else // "EtherCAT 16 word"
        {
            var needCorrectPositionTuning = false;
            var parameterConvertEc16Word = this.GetParameterUsedConvertEc16Word(idSequence);
            var instanceDataPositionBundleEc16Word = this.GetInstanceDataPositionEc16Word(parameterConvertEc16Word, this.dictionaryAttributeItemPosition, true, idSequence);
            if (this.dictionaryDataPosition != null)
            {
                var listNumberOfGroup = new List<int>();
                // Only reached for the 16-word format, where the earlier split always assigned
                // this array, so the null-forgiving operator holds.
                foreach (var i in stringsDataPositionEc16Word!)
                {
                    try
                    {
                        var numberOfGroup = Int32.Parse(this.GetListStringDataPositionItemDivided(i)[
                            Array.IndexOf<TypeItemPositionData>(listTypeItemPositionDataNowCorrespondence, TypeItemPositionData.Number)], System.Globalization.NumberStyles.None);
                        // Each group number in the input claims two held data numbers: 0 maps to
                        // 256 and 260, 2 to 264 and 266, and any other value to 257 and 261. Held
                        // entries under these numbers are not carried over, because this check
                        // supplies them.
                        if (0 == numberOfGroup)
                        {
                            listNumberOfGroup.Add(256);
                            listNumberOfGroup.Add(260);
                        }
                        else if (2 == numberOfGroup)
                        {
                            listNumberOfGroup.Add(264);
                            listNumberOfGroup.Add(266);
                        }
                        else
                        {
                            listNumberOfGroup.Add(257);
                            listNumberOfGroup.Add(261);
                        }
                    }
                    catch
                    {
                    }
                }

                // Take over the held data of the numbers that are not part of this check.
                foreach (var i in this.dictionaryDataPosition.Keys)
                {
                    if (!string.IsNullOrEmpty(this.dictionaryDataPosition[i][TypeItemPositionData.Number]) &&
                        !listNumberOfGroup.Contains(i))
                    {
                        // Copies are taken so that later range changes on the bundle do not alter
                        // the held data.
                        instanceDataPositionBundleEc16Word[i] = this.dictionaryDataPosition[i].CreateCopyInstance();
                    }
                }

                // Check the "positional tuning" attribute value here.
                needCorrectPositionTuning = !this.CheckSettingPosition3();
            }

            // The list is created only when the caller asked for the corrected format. It stays
            // null otherwise, which turns off the normalization step further down.
            var listDataPositionBeforeExpansion = default(List<string>);
            if (informationsDataPositionCorrectedFormat != null)
            {
                // If the argument for reflecting the correction of the format is specified, generate the execution result storage and set the reference.
                listDataPositionBeforeExpansion = new List<string>();
                listDataPositionBeforeExpansion.Clear();
            }

            var targetActuator = this.GetTypeActuator(parameterConvertEc16Word);
            for (var i = 0; i < stringsDataPositionEc16Word!.GetLength(0); i++)
            {
                var strings = this.GetListStringDataPositionItemDivided(stringsDataPositionEc16Word[i]);
                var numberOfGroup = -1;
                try
                {
                    // Unlike the earlier parse, this one uses the default number styles, so a sign
                    // or surrounding whitespace is accepted. If the parse fails, numberOfGroup
                    // stays at -1 and the entry gets no further checks.
                    numberOfGroup = Int32.Parse(strings[Array.IndexOf<TypeItemPositionData>(listTypeItemPositionDataNowCorrespondence, TypeItemPositionData.Number)]);
                }
                catch (Exception)
                {
                    this.AddResultSetInstanceDataPosition(result, CodeResultCheckDataPosition.NonNumericTargetItem,
                        string.Empty, LowercaseFirstLetter(TypeItemPositionData.Number.ToString()));
                }

                if (numberOfGroup != -1)
                {
                    if (numberOfGroup == 0 || 2 == numberOfGroup || 1 == numberOfGroup)
                    {
                        // The first entry takes the lower data number and the second the higher
                        // one. For example, group 2 maps to 264 for entry 0 and to 266 for entry
                        // 1.
                        if (numberOfGroup == 0)
                        {
                            if (i == 0)
                            {
                                numberOfGroup = 256;
                            }
                            else
                            {
                                numberOfGroup = 260;
                            }
                        }
                        else if (2 == numberOfGroup)
                        {
                            if (i == 0)
                            {
                                numberOfGroup = 264;
                            }
                            else
                            {
                                numberOfGroup = 266;
                            }
                        }
                        else
                        {
                            if (i == 0)
                            {
                                numberOfGroup = 257;
                            }
                            else
                            {
                                numberOfGroup = 261;
                            }
                        }

                        // Determine the data numbers that are referred to.
                        int? dataNumberPosition = null;
                        int? dataNumberPushing = null;
                        // Middle numbers 264 and 266 refer to a position and pushing pair (256/257
                        // or 260/261). They are only used when both data numbers of the pair exist
                        // in the bundle.
                        if (this.CheckNumberPositionMiddleEc16Word(numberOfGroup))
                        {
                            if (numberOfGroup == 264)
                            {
                                if (instanceDataPositionBundleEc16Word.ContainsKey(256)
                                    && instanceDataPositionBundleEc16Word.ContainsKey(257))
                                {
                                    dataNumberPosition = 256;
                                    dataNumberPushing = 257;
                                }
                            }
                            else if (numberOfGroup == 266)
                            {
                                if (instanceDataPositionBundleEc16Word.ContainsKey(260)
                                    && instanceDataPositionBundleEc16Word.ContainsKey(261))
                                {
                                    dataNumberPosition = 260;
                                    dataNumberPushing = 261;
                                }
                            }
                        }
                        else
                        {
                            // Other numbers refer to a single reverse data number, and only if
                            // that entry already holds a position value.
                            var referNumber = this.GetNumberPositionReverse(numberOfGroup);
                            if (instanceDataPositionBundleEc16Word.ContainsKey(referNumber) &&
                                !string.IsNullOrEmpty(instanceDataPositionBundleEc16Word[referNumber][TypeItemPositionData.Position]))
                            {
                                dataNumberPosition = referNumber;
                            }
                        }

                        try
                        {
                            // When pushing cannot be parsed, it falls back to 0 and the range
                            // calculation still runs. A failure on the position field, by
                            // contrast, skips the range change entirely.
                            var pushing = 0L;
                            try
                            {
                                pushing = Int64.Parse(
                                    this.RemoveDecimalPoint(this.GetListStringDataPositionItemDivided(stringsDataPositionEc16Word[i])[
                                        Array.IndexOf<TypeItemPositionData>(listTypeItemPositionDataNowCorrespondence, TypeItemPositionData.Pushing)],
                                        instanceDataPositionBundleEc16Word[numberOfGroup].AttributeItemPositions[TypeItemPositionData.Pushing].DigitsDecimalPlaces));
                            }
                            catch
                            {
                            }
                            var threshold = Int32.Parse(
                                this.RemoveDecimalPoint(this.GetListStringDataPositionItemDivided(stringsDataPositionEc16Word[i])[
                                    Array.IndexOf<TypeItemPositionData>(listTypeItemPositionDataNowCorrespondence, TypeItemPositionData.Position)],
                                    instanceDataPositionBundleEc16Word[numberOfGroup].AttributeItemPositions[TypeItemPositionData.Position].DigitsDecimalPlaces));
                            var maximumRange = this.GetRangeWidthPositioningEc16Word(parameterConvertEc16Word,
                                instanceDataPositionBundleEc16Word[numberOfGroup].AttributeItemPositions[TypeItemPositionData.WidthPositioning].DigitsDecimalPlaces, idSequence,
                                targetActuator, true, numberOfGroup, pushing, threshold);
                            var minimumRange = this.GetRangeWidthPositioningEc16Word(parameterConvertEc16Word,
                                instanceDataPositionBundleEc16Word[numberOfGroup].AttributeItemPositions[TypeItemPositionData.WidthPositioning].DigitsDecimalPlaces, idSequence,
                                targetActuator, false, numberOfGroup, pushing, threshold);
                            // The width positioning range of this number is narrowed to the limits
                            // calculated from pushing and threshold before its range is checked.
                            instanceDataPositionBundleEc16Word[numberOfGroup].AttributeItemPositions[TypeItemPositionData.WidthPositioning].ChangeRange(null, new int[] { minimumRange }, new int[] { maximumRange }, null, null);
                        }
                        catch
                        {
                            // If there is a problem, do nothing.
                            // If the correct setting range cannot be calculated,
                            // It does not calculate and corresponds to a normal check.
                        }

                        if (needCorrectPositionTuning)
                        {
                            try
                            {
                                this.CorrectAttributePositionTuningEc16Word(idSequence, parameterConvertEc16Word, instanceDataPositionBundleEc16Word);
                            }
                            catch (FunctionProfile.MessageTriggerProcessingException exception)
                            {
                                // Codes 51859 and 51840 from the tuning correction are tolerated,
                                // and the check goes on. Any other code is rethrown.
                                if (51859 != exception.CodeDecision
                                    && 51840 != exception.CodeDecision)
                                {
                                    throw;
                                }
                            }
                        }

                        Dictionary<TypeItemPositionData, int>? dataNumberPositionMiddle = null;
                        Dictionary<TypeItemPositionData, int>? dataNumberPushingMiddle = null;
                        // If any referenced field fails to parse, the matching Middle dictionary
                        // stays null, or only the position one is set. The range check then runs
                        // as if there were no reference.
                        try
                        {
                            var numberOfGroupPosition = 0;
                            var threshold = 0;
                            var widthPositioning = 0;
                            var numberOfGroupPushing = 0;
                            var pushing = 0;
                            var computingGearRatio = 0;
                            if (dataNumberPosition.HasValue)
                            {
                                numberOfGroupPushing = Int32.Parse(this.RemoveDecimalPoint(instanceDataPositionBundleEc16Word[dataNumberPosition.Value][TypeItemPositionData.Pushing],
                                    instanceDataPositionBundleEc16Word[dataNumberPosition.Value].AttributeItemPositions[TypeItemPositionData.Pushing].DigitsDecimalPlaces));
                                numberOfGroupPosition = Int32.Parse(this.RemoveDecimalPoint(instanceDataPositionBundleEc16Word[dataNumberPosition.Value][TypeItemPositionData.Position],
                                    instanceDataPositionBundleEc16Word[dataNumberPosition.Value].AttributeItemPositions[TypeItemPositionData.Position].DigitsDecimalPlaces));
                                widthPositioning = Int32.Parse(this.RemoveDecimalPoint(instanceDataPositionBundleEc16Word[dataNumberPosition.Value][TypeItemPositionData.WidthPositioning],
                                    instanceDataPositionBundleEc16Word[dataNumberPosition.Value].AttributeItemPositions[TypeItemPositionData.WidthPositioning].DigitsDecimalPlaces));
                                dataNumberPositionMiddle = new Dictionary<TypeItemPositionData, int>();
                                dataNumberPositionMiddle.Add(TypeItemPositionData.Pushing, numberOfGroupPushing);
                                dataNumberPositionMiddle.Add(TypeItemPositionData.Position, numberOfGroupPosition);
                                dataNumberPositionMiddle.Add(TypeItemPositionData.Number, dataNumberPosition.Value);
                                dataNumberPositionMiddle.Add(TypeItemPositionData.WidthPositioning, widthPositioning);
                            }

                            if (dataNumberPushing.HasValue)
                            {
                                pushing = Int32.Parse(this.RemoveDecimalPoint(instanceDataPositionBundleEc16Word[dataNumberPushing.Value][TypeItemPositionData.Pushing],
                                    instanceDataPositionBundleEc16Word[dataNumberPushing.Value].AttributeItemPositions[TypeItemPositionData.Pushing].DigitsDecimalPlaces));
                                threshold = Int32.Parse(this.RemoveDecimalPoint(instanceDataPositionBundleEc16Word[dataNumberPushing.Value][TypeItemPositionData.Position],
                                    instanceDataPositionBundleEc16Word[dataNumberPushing.Value].AttributeItemPositions[TypeItemPositionData.Position].DigitsDecimalPlaces));
                                computingGearRatio = Int32.Parse(this.RemoveDecimalPoint(instanceDataPositionBundleEc16Word[dataNumberPushing.Value][TypeItemPositionData.WidthPositioning],
                                    instanceDataPositionBundleEc16Word[dataNumberPushing.Value].AttributeItemPositions[TypeItemPositionData.WidthPositioning].DigitsDecimalPlaces));
                                dataNumberPushingMiddle = new Dictionary<TypeItemPositionData, int>();
                                dataNumberPushingMiddle.Add(TypeItemPositionData.Pushing, pushing);
                                dataNumberPushingMiddle.Add(TypeItemPositionData.Position, threshold);
                                dataNumberPushingMiddle.Add(TypeItemPositionData.Number, dataNumberPushing.Value);
                                dataNumberPushingMiddle.Add(TypeItemPositionData.WidthPositioning, computingGearRatio);
                            }
                        }
                        catch
                        {
                            // If there is a problem, do nothing.
                            // If it is impossible to refer to the other group setting value,
                            // Continue as a check where it is determined that there is no reference.
                        }

                        var resultGroup = this.CheckPositionDataRange(idSequence, stringsDataPositionEc16Word[i], instanceDataPositionBundleEc16Word[numberOfGroup],
                            parameterConvertEc16Word, dataNumberPositionMiddle, dataNumberPushingMiddle, listTypeItemPositionDataNowCorrespondence);
                        // Only the first group whose result list is non-empty is kept. Results
                        // from later entries are discarded once result holds any entries.
                        if (result.Count == 0)
                        {
                            result = resultGroup;
                        }

                        // Items are written in the layout order of the current format, using the
                        // values held in the bundle entry. Entries are joined with commas, and
                        // groups with semicolons when the result is added to the caller's list.
                        if (listDataPositionBeforeExpansion != null) // List when normalized
                        {
                            var listDatailNormalization = new List<string>();
                            listDatailNormalization.Clear();
                            // Keep the normalized character string.
                            foreach (var i2 in listTypeItemPositionDataNowCorrespondence)
                            {
                                if (instanceDataPositionBundleEc16Word[numberOfGroup].AttributeItemPositions.ContainsKey(i2)
                                    && listTypeItemPositionDataNowCorrespondence.Contains(i2))
                                {
                                    listDatailNormalization.Add(instanceDataPositionBundleEc16Word[numberOfGroup][i2]);
                                }
                            }
                            listDataPositionBeforeExpansion.Add(string.Join(Resource_fll.StringComma, listDatailNormalization));
                        }
                    }
                    else
                    {
                        this.AddResultSetInstanceDataPosition(result, CodeResultCheckDataPosition.OutsideRangeTargetItemNumber,
                            numberOfGroup.ToString(), LowercaseFirstLetter(TypeItemPositionData.Number.ToString()));
                    }
                }
            }

            if (informationsDataPositionCorrectedFormat != null)
            {
                informationsDataPositionCorrectedFormat.Add(string.Join(Resource_fll.StringSemicolon, listDataPositionBeforeExpansion!));
            }
        }

        // Reflect the corrected format in the information on the data specified by the argument.
        if (informationsDataPositionCorrectedFormat != null && informationDataPositionCorrectedFormat != null && (FormatPositionData.Ec16Word != this.formatPositionData))
        {
            // Copy the described ones.
            var listDetail = new List<string>();
            listDetail.Clear();
            foreach (var item in listTypeItemPositionDataNowCorrespondence)
            {
                if (informationDataPositionCorrectedFormat.AttributeItemPositions.ContainsKey(item))
                {
                    if (item == TypeItemPositionData.Comment)
                    {
                        listDetail.Add(Resource_fll.StringDoubleQuotation + informationDataPositionCorrectedFormat[item] + Resource_fll.StringDoubleQuotation);
                    }
                    else
                    {
                        listDetail.Add(informationDataPositionCorrectedFormat[item]);
                    }
                }
            }
            informationsDataPositionCorrectedFormat.Add(string.Join(Resource_fll.StringComma, listDetail));
        }
        return result;
    }

    /// <summary>Checks a bundle of position data and returns the result.</summary>
    /// <param name="idSequence">Identification of the sequence being executed.</param>
    /// <param name="listDataPosition">Specifies a list of position data on the execution target.</param>
    /// <returns>If the state check fails or the format of the position data is unknown, the status is Failure and the cause of the error is reported.<br/>
    /// If the position data is wrong, the status is False and the check results are reported.
    /// </returns>
    private FunctionProfile.ResultCheckCommand ProcessCheckPositionDataBundle(string idSequence, List<string> listDataPosition)
    {
        var result = this.ProcessCheckPositionStatus(idSequence);
        var status = result.Status;
        var error = ErrorApplication.Non; // Set as a success result.
        var message = Resource_fll.MessageRequestPosition;

        var detailSelectData = new List<string>();
        detailSelectData.Clear();
        var details = new List<string>();
        details.Clear();

        // Two state checks run in order, and the position format must be known before any data is
        // checked. The first failure decides the error, and the check results stay empty.
        if (StatusResultCheck.True != result.Status)
        {
            status = StatusResultCheck.Failure;
            error = result.CodeErrorApplication;
            details.AddRange(result.Details);
        }
        else
        {
            result = this.ProcessCheckPositionStatusCheck(idSequence);
            if (StatusResultCheck.True != result.Status)
            {
                status = StatusResultCheck.Failure;
                error = result.CodeErrorApplication;
                details.AddRange(result.Details);
            }
            else if (this.dictionaryAttributeItemPositionDefault == null)
            {
                status = StatusResultCheck.Failure;
                error = ErrorApplication.FormatDataPositionUnknown;
                // Three empty details keep the same detail layout as the other failure results.
                details.Add(string.Empty); // Dummy
                details.Add(string.Empty); // Dummy
                details.Add(string.Empty); // Dummy
            }
            else
            {
                // Check the setting data.
                var listCheckResult = new List<DataCheckResult>();
                listCheckResult.Clear();
                try
                {
                    listCheckResult = this.CheckPositionDataAll(idSequence, listDataPosition, null);
                    this.RemoveCheckPositionResultFormatDifference(idSequence, listDataPosition, listCheckResult);
                    var stridableTypeItemPositionData = this.GetTargetListTypeItemPositionData(null,
                        FunctionPositionControl.TypeListItemPositionData.Writable);
                    // The loop runs backwards so that RemoveAt does not shift entries that are
                    // still to be visited.
                    for (var i = listCheckResult.Count - 1; 0 <= i; i--)
                    {
                        // In the check for movement, there is a missing item depending on the format in the comparison of the value of the item that cannot be checked.(Example: Comment)
                        if (listCheckResult[i].CodeResultCheckData == (uint)CodeResultCheckDataPosition.BelowMinimumSettingValue &&
                            !stridableTypeItemPositionData.Contains((TypeItemPositionData)Enum.Parse(typeof(TypeItemPositionData), listCheckResult[i].DataDetail, true)))
                        {
                            listCheckResult.RemoveAt(i);
                        }
                        // EtherCAT Check the area select parameters of 32 words.
                        else if (listCheckResult[i].CodeResultCheckData == (uint)CodeResultCheckDataPosition.UnsupportedTypeAreaSelectParameter)
                        {
                            // Check actions are performed first, so there is no need.
                            listCheckResult.RemoveAt(i);
                        }
                    }

                    this.ConvertInternalOnlyCodeResult(listCheckResult);
                }
                catch (FunctionProfile.MessageTriggerProcessingException exception)
                {
                    status = StatusResultCheck.Failure;
                    error = (ErrorApplication)exception.CodeDecision;
                    details.AddRange(exception.Details);
                }

                // A status of 0 is taken to be Failure here, so check results are only reported
                // when no exception occurred.
                if (0 != (int)status)
                {
                    // The detail information is stored in the return value of the check result.
                    if (0 < listCheckResult.Count)
                    {
                        status = StatusResultCheck.False;
                        error = ErrorApplication.WrongDataPosition;
                        // Two empty details come before the check results.
                        details.Add(string.Empty); // Dummy
                        details.Add(string.Empty); // Dummy
                        foreach (var j in listCheckResult)
                        {
                            // A target number of -1 means there is no target, so it is reported as
                            // empty.
                            if ((-1).ToString() == j.TargetNumber)
                            {
                                j.TargetNumber = string.Empty;
                            }
                            detailSelectData.Add(j.ToString(true));
                        }
                        details.AddRange(detailSelectData);
                    }
                    else
                    {
                        status = StatusResultCheck.True;
                        // On success, the single selection entry is 0 in the hexadecimal format,
                        // followed by two empty fields.
                        detailSelectData.Add(string.Join(Resource_fll.StringComma, 0.ToString(Resource_fll.HexadecimalFormatString003), string.Empty, string.Empty));
                    }
                }
            }
        }

        return new FunctionProfile.ResultCheckCommand(status, error, message, details.ToArray(), detailSelectData.ToArray());
    }

    /// <summary>Delete position data from a controller.</summary>
    /// <param name="idSequence">Specifies the ID of the sequence being executed.</param>
    private void ProcessClearPositionData(string idSequence)
    {
        // Perform a state check.
        var result = this.ProcessCheckPositionStatusClear(idSequence, Resource_fll.MessageRequestData);
        // Passing true lets a failed state check stop the clear before any command is sent.
        this.CheckResultCheckCommand(result, Resource_fll.MessageRequestPosition, true);

        var instanceSequence = this.GetInformationSequence<InformationSequencePositionControl>(idSequence);
        if (instanceSequence != null)
        {
            try
            {
                // The 0 and false arguments are passed unchanged to the clear command.
                VirtualSlaveMachine.CommandClearPositionData(this.GenerateInformationRouteCommunication(instanceSequence), 0, false);
            }
            catch (Exception exception)
            {
                // The processing source is reset before the failure is raised, so the sequence is
                // not left marked as busy.
                instanceSequence.StatusProcessingSource = StatusProcessingSource.None;
                throw new FunctionProfile.MessageTriggerProcessingException(exception, (ushort)51499,
                    Resource_fll.MessageRequestPosition);
            }
        }
        else
        {
            // When no position-control sequence is registered under the ID, the result is 52480,
            // with the ID as detail.
            throw new FunctionProfile.MessageTriggerProcessingException((ushort)52480, Resource_fll.MessageRequestPosition,
                idSequence);
        }
    }

    /// <summary>Gets the default attributes of the position data items for the 16-word format.</summary>
    /// <returns>Dictionary of the default attributes by item.</returns>
    private Dictionary<TypeItemPositionData, AttributeItemPosition> GetAttributeItemPositionDefaultRc16Word()
    {
        var result = new Dictionary<TypeItemPositionData, AttributeItemPosition>();
        result.Clear();
        // The fourth argument is taken as the decimal places. For example, position with 3 places
        // turns 1.000 into 1000 before it is compared with its limits.
        result.Add(TypeItemPositionData.Number, new AttributeItemPosition(TypeItemPositionData.Number, TypeFormatData.Decimal, 0, 0,
            new int[] { 0 }, new int[] { 999 }, null, null, true, true));
        result.Add(TypeItemPositionData.Position, new AttributeItemPosition(TypeItemPositionData.Position, TypeFormatData.Decimal, 0, 3,
            new int[] { ValueMinimumTypePositionSettingDefault }, new int[] { ValueMaximumTypePositionSettingDefault }, null, null, true, true));
        result.Add(TypeItemPositionData.Speed, new AttributeItemPosition(TypeItemPositionData.Speed, TypeFormatData.Decimal, 0, 2,
            new int[] { 1 }, new int[] { ValueMaximumTypeSpeedSettingDefault }, null, null, true, true));
        result.Add(TypeItemPositionData.Acceleration, new AttributeItemPosition(TypeItemPositionData.Acceleration, TypeFormatData.Decimal, 0, 2,
            new int[] { 1 }, new int[] { 999 }, null, null, true, true));
        result.Add(TypeItemPositionData.Deceleration, new AttributeItemPosition(TypeItemPositionData.Deceleration, TypeFormatData.Decimal, 0, 2,
            new int[] { 1 }, new int[] { 999 }, null, null, true, true));

        // Pushing and threshold share the same three-way selection by force unit. Digit2Newton
        // adds a trailing value of 10 that the other cases lack.
        if (this.typeUnitForce == TypeUnitForce.Digit1Newton)
        {
            result.Add(TypeItemPositionData.Pushing, new AttributeItemPosition(TypeItemPositionData.Pushing, TypeFormatData.Decimal, 0, 0,
                new int[] { 0 }, new int[] { 655350 }, null, null, true, true));
        }
        else if (this.typeUnitForce == TypeUnitForce.Digit2Newton)
        {
            result.Add(TypeItemPositionData.Pushing, new AttributeItemPosition(TypeItemPositionData.Pushing, TypeFormatData.Decimal, 0, 0,
                new int[] { 0 }, new int[] { 655350 }, null, null, true, true, new int[] { 10 }));
        }
        else
        {
            result.Add(TypeItemPositionData.Pushing, new AttributeItemPosition(TypeItemPositionData.Pushing, TypeFormatData.Decimal, 0, 0,
                new int[] { 0 }, new int[] { 999 }, null, null, true, true));
        }

        if (this.typeUnitForce == TypeUnitForce.Digit1Newton)
        {
            result.Add(TypeItemPositionData.Threshold, new AttributeItemPosition(TypeItemPositionData.Threshold, TypeFormatData.Decimal, 0, 0,
                new int[] { 0 }, new int[] { 655350 }, null, null, true, true));
        }
        else if (this.typeUnitForce == TypeUnitForce.Digit2Newton)
        {
            result.Add(TypeItemPositionData.Threshold, new AttributeItemPosition(TypeItemPositionData.Threshold, TypeFormatData.Decimal, 0, 0,
                new int[] { 0 }, new int[] { 655350 }, null, null, true, true, new int[] { 10 }));
        }
        else
        {
            result.Add(TypeItemPositionData.Threshold, new AttributeItemPosition(TypeItemPositionData.Threshold, TypeFormatData.Decimal, 0, 0,
                new int[] { 0 }, new int[] { ValueMaximumThresholdSettingDefault }, null, null, true, true));
        }

        result.Add(TypeItemPositionData.WidthPositioning, new AttributeItemPosition(TypeItemPositionData.WidthPositioning, TypeFormatData.Decimal, 0, 3,
            new int[] { ValueMinimumTypePositionSettingDefault }, new int[] { ValueMaximumTypePositionSettingDefault }, null, null, true, true));
        result.Add(TypeItemPositionData.ZonePlus, new AttributeItemPosition(TypeItemPositionData.ZonePlus, TypeFormatData.Decimal, 0, 3,
            new int[] { ValueMinimumTypePositionSettingDefault }, new int[] { ValueMaximumTypePositionSettingDefault }, null, null, true, true));
        result.Add(TypeItemPositionData.ZoneMinus, new AttributeItemPosition(TypeItemPositionData.ZoneMinus, TypeFormatData.Decimal, 0, 3,
            new int[] { ValueMinimumTypePositionSettingDefault }, new int[] { ValueMaximumTypePositionSettingDefault }, null, null, true, true));
        result.Add(TypeItemPositionData.ModeAccelerationDeceleration, new AttributeItemPosition(TypeItemPositionData.ModeAccelerationDeceleration, TypeFormatData.Decimal, 0, 0,
            new int[] { 0 }, new int[] { 2 }, null, null, true, true));
        result.Add(TypeItemPositionData.TypeCoordinate, new AttributeItemPosition(TypeItemPositionData.TypeCoordinate, TypeFormatData.Binary, 0, 0,
            new int[] { 0 }, new int[] { 1 }, null, null, true, true));
        result.Add(TypeItemPositionData.NumberGainSet, new AttributeItemPosition(TypeItemPositionData.NumberGainSet, TypeFormatData.Decimal, 0, 0,
            new int[] { 0 }, new int[] { 3 }, null, null, true, true));
        result.Add(TypeItemPositionData.ModeStop, new AttributeItemPosition(TypeItemPositionData.ModeStop, TypeFormatData.Decimal, 0, 0,
            new int[] { 0 }, new int[] { 7 }, null, null, true, true));
        result.Add(TypeItemPositionData.NumberVibrationControlSet, new AttributeItemPosition(TypeItemPositionData.NumberVibrationControlSet, TypeFormatData.Decimal, 0, 0,
            new int[] { 0 }, new int[] { 3 }, null, null, true, true));
        // The comment item is a string of length 30 with a range of 0 to 0. Its last flag is
        // false, unlike every other item.
        result.Add(TypeItemPositionData.Comment, new AttributeItemPosition(TypeItemPositionData.Comment, TypeFormatData.String, 30, 0,
            new int[] { 0 }, new int[] { 0 }, null, null, true, false));
        return result;
    }
}
