using System.Globalization;
using System.Text.RegularExpressions;

using FunctionsLayerLibrary.Properties;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// 位置データ制御機能
    /// </summary>
    public partial class FunctionPositionControl : FunctionProfileSlaveMachine
    {
        #region Method section

        /// <summary>
        /// スレーブ位置データ情報を取得します。
        /// </summary>
        /// <param name="idTargetSource">送信元エンドポイントを特定するError Source Identifier（ポート番号）（0x0～0x7FFF）</param>
        /// <param name="idFunctionSource">送信元機能ID</param>
        /// <param name="idSequence">問い合わせ元のシーケンスID</param>
        /// <param name="messageRequest">データ要求</param>
        /// <returns>応答メッセージデータセット</returns>
        /// <exception cref="FunctionProfile.FunctionsLayerLibraryException">実行結果</exception>
        /// <exception cref="FunctionProfile.MessageReceiverLayerLibraryException">実行結果</exception>
        /// <exception cref="FunctionProfile.MessageTriggerProcessingException">実行結果</exception>
        private string[] ExecuteGetPositionAttribute(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // Order matters: the first three entries are the response header, and the handlers
            // append the payload fields after them.
            var result = new List<string>();
            result.Clear();

            result.Add(Resource_fll.MessageResponseGot);
            result.Add(Resource_fll.MessageResponsePosition);
            result.Add(Resource_fll.MessageResponseAttribute);

            // No option word means a summary request: format, point count, decimal places and
            // supported option formats.
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
            {
                // The summary needs the default attribute table. If it has not been set up yet,
                // the request cannot be answered and is rejected as a specification inconsistency.
                if (dictionaryAttributeItemPositionDefault == null)
                {
                    throw new FunctionProfile.MessageTriggerProcessingException((ushort)MessageTriggerProcessingType.SpecificationInconsistency, messageRequest[(int)IndexMessageCommon.IdTargetProcess], [string.Empty]);
                }
                result.Add(LowercaseFirstLetter(formatPositionData.ToString()));

                if (VirtualSlaveMachine != null)
                {
                    // For Ec16Word the attribute table is refreshed before it is read. The highest
                    // allowed record number plus one gives the count, e.g. an upper limit of 63
                    // reports 64 points.
                    if (formatPositionData == FormatPositionData.Ec16Word)
                    {
                        UpdateAttributeItemPosition(idSequence);
                        result.Add((dictionaryAttributeItemPosition![TypeItemPositionData.Number].UpperLimitValues[0] + 1).ToString());
                    }
                    else
                    {
                        result.Add(GetMaximumCountPosition().ToString());
                    }
                    // Refreshes data from other functions so that isUnitSystem is current before
                    // the decimal places are chosen.
                    GetDataOtherFunction(idSequence);
                    // The decimal places depend on the unit system flag: 3 when it is set, 2
                    // otherwise.
                    result.Add((isUnitSystem ? 3 : 2).ToString());
                }
                else
                {
                    // With no virtual slave machine, the maximum count is computed only when a
                    // position-control virtual machine exists and the format is not Ec16Word.
                    // Otherwise it is read from the attribute table.
                    if (virtualSlaveMachineFunctionControlPosition != null
                        && formatPositionData != FormatPositionData.Ec16Word)
                    {
                        result.Add(GetMaximumCountPosition().ToString());
                    }
                    else
                    {
                        result.Add((dictionaryAttributeItemPosition![TypeItemPositionData.Number].UpperLimitValues[0] + 1).ToString());
                    }
                    // Without a virtual slave machine, the decimal places come from the Position
                    // item of the table rather than from the unit system flag.
                    result.Add(dictionaryAttributeItemPosition![TypeItemPositionData.Position].DigitsDecimalPlaces.ToString());
                }

                var supportOptionFields = new List<string>();
                // Only Rc32Word advertises an alternative. Its data can also be offered in
                // Rc16Word form.
                if (formatPositionData == FormatPositionData.Rc32Word)
                {
                    supportOptionFields.Add(LowercaseFirstLetter(FormatPositionData.Rc16Word.ToString()));
                }

                // When there are no options, this adds an empty field, so the field count of the
                // response stays fixed.
                result.Add(string.Join(Resource_fll.StringComma, supportOptionFields));
            }
            else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestRecord))
            {
                // The table is refreshed before the null check, so a table that becomes available
                // during the refresh is accepted.
                UpdateAttributeItemPosition(idSequence);
                if (dictionaryAttributeItemPositionDefault == null)
                {
                    throw new FunctionProfile.MessageTriggerProcessingException((ushort)MessageTriggerProcessingType.SpecificationInconsistency, messageRequest[(int)IndexMessageCommon.IdTargetProcess], [string.Empty]);
                }

                // Branches are chosen by how many option fields are filled. Option1 alone asks for
                // record attributes only, and Option2 adds a designated value number.
                if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
                {
                    result.AddRange(CreateInformationAttributeResponse(idSequence, formatPositionData, null, null, [null]));
                }
                else if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true)
                      && (FormatPositionData.Rc16Word == formatPositionData || FormatPositionData.Rc32Word == formatPositionData))
                {
                    result.AddRange(CreateInformationAttributeResponse(idSequence,
                                                                       formatPositionData,
                                                                       null,
                                                                       dataPosition: messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + (int)IndexMessageRequestAttributeRecord.DesignatedValueNumber],
                                                                       [null]));
                }
                else if ((CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option4, true)
                      || CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option5, true)
                      || CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option6, true))
                      && FormatPositionData.Ec16Word == formatPositionData)
                {
                    // The optional fields stay null when the request does not carry them, so the
                    // builder can tell "absent" from an empty string.
                    string? designatedEnableForWrite = null;
                    string? designatedStopPositionDataZone = null;
                    if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option5, false))
                    {
                        designatedEnableForWrite = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + (int)IndexMessageRequestAttributeRecord.DesignatedEnableForWrite];
                    }
                    if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option6, false))
                    {
                        designatedStopPositionDataZone = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + (int)IndexMessageRequestAttributeRecord.DesignatedStopPositionDataZone];
                    }
                    result.AddRange(CreateInformationAttributeResponseEc16Word(idSequence,
                                                                               formatPositionData,
                                                                               null,
                                                                               dataPosition: messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + (int)IndexMessageRequestAttributeRecord.DesignatedValueNumber],
                                                                               dataPositionCorrection1: messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + (int)IndexMessageRequestAttributeRecord.DesignatedIdResponseMessage],
                                                                               dataPositionCorrection2: messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + (int)IndexMessageRequestAttributeRecord.DesignatedMaximumCountPositionData],
                                                                               designatedEnableForWrite,
                                                                               designatedStopPositionDataZone));
                }
                else
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
            }
            else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestConversion))
            {
                UpdateAttributeItemPosition(idSequence);
                if (dictionaryAttributeItemPositionDefault == null)
                {
                    throw new FunctionProfile.MessageTriggerProcessingException((ushort)MessageTriggerProcessingType.SpecificationInconsistency, messageRequest[(int)IndexMessageCommon.IdTargetProcess], [string.Empty]);
                }
                // Rc16Word is the fallback if the designated format cannot be parsed and the error
                // call returns.
                var conversionFormatPositionData = FormatPositionData.Rc16Word;
                try
                {
                    // Parsing ignores case, so "rc32word" and "Rc32Word" are both accepted.
                    conversionFormatPositionData = (FormatPositionData)Enum.Parse(typeof(FormatPositionData), messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + (int)IndexMessageRequestAttributeConversion.DesignatedFormatPositionData], true);
                }
                catch (Exception e)
                {
                    IssueErrorFormatMessageImpropriety(e, idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                // Option2 asks for the conversion to the target format. Option3 also converts one
                // designated value number.
                if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true))
                {
                    result.AddRange(CreateInformationAttributeResponse(idSequence,
                                                                       formatPositionData,
                                                                       conversionFormatPositionData,
                                                                       null,
                                                                       [null]));
                }
                else if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, true))
                {
                    result.AddRange(CreateInformationAttributeResponse(idSequence,
                                                                       formatPositionData,
                                                                       conversionFormatPositionData,
                                                                       dataPosition: messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + (int)IndexMessageRequestAttributeConversion.DesignatedValueNumber],
                                                                       [null]));
                }
                else
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
            }
            else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestFile))
            {
                // A file query needs all four fields: extension, code system, code unit and one
                // more through Option4.
                if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option4, true))
                {
                    var codeSystem = (byte)0;
                    var codeUnit = (byte)0;
                    var extension = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + (int)IndexMessageRequestAttributeFile.DesignatedExtension];
                    try
                    {
                        // The codes are parsed as two-digit hexadecimal values, e.g. "1A" gives
                        // 26. If the error call returns, a failed parse leaves the code at 0.
                        codeSystem = byte.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + (int)IndexMessageRequestAttributeFile.DesignatedCodeSystem], NumberStyles.HexNumber);
                    }
                    catch (Exception e)
                    {
                        IssueErrorFormatMessageImpropriety(e, idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }

                    try
                    {
                        codeUnit = byte.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + (int)IndexMessageRequestAttributeFile.DesignatedCodeUnit], NumberStyles.HexNumber);
                    }
                    catch (Exception e)
                    {
                        IssueErrorFormatMessageImpropriety(e, idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }
                    var requestFormatPositionData = FormatPositionData.Rc16Word;
                    // The extension is looked up together with the codes. The entry found fixes
                    // the format, the default decimal places and the maximum count for this file.
                    var extensionPositionFileSelect = GetExtensionSupported(extension, extension, messageRequest[(int)IndexMessageCommon.IdTargetProcess], null, codeSystem, codeUnit);
                    requestFormatPositionData = extensionPositionFileSelect.FormatPositionData;
                    // This local table is separate from the instance field of the same name. It is
                    // built for the requested file format and does not touch the current state
                    // unless adopted below.
                    var dictionaryAttributeItemPositionDefault = GetAttributeItemPositionDefault(requestFormatPositionData);
                    Dictionary<TypeItemPositionData, AttributeItemPosition>? dictionaryAttributeItemPosition = null;

                    // A unit force choice applies only to the Rc formats and only when the
                    // extension has a pattern.
                    if (extensionPositionFileSelect.PatternUnitForce != PatternUnitForce.None
                        && (FormatPositionData.Rc16Word == requestFormatPositionData || FormatPositionData.Rc32Word == requestFormatPositionData))
                    {
                        // The user is asked only once. After typeUnitForce is set, later file
                        // queries reuse it.
                        if (!typeUnitForce.HasValue)
                        {
                            string[]? selectableValues = null;

                            // Only Pattern1 offers a choice, between values 0, 1 and 2. Any other
                            // pattern is set to Percent without asking.
                            if (extensionPositionFileSelect.PatternUnitForce == PatternUnitForce.Pattern1)
                            {
                                selectableValues = [0.ToString(), 1.ToString(), 2.ToString()];
                            }

                            if (selectableValues == null)
                            {
                                typeUnitForce = TypeUnitForce.Percent;
                            }
                            else
                            {
                                // The user's answer is parsed as an unsigned number and cast
                                // straight to TypeUnitForce.
                                typeUnitForce = (TypeUnitForce)uint.Parse(AskUserSelection(idTargetSource,
                                                                                           idFunctionSource,
                                                                                           idSequence,
                                                                                           Resource_fll.MessageRequestPosition,
                                                                                           Resource_fll.MessageCode920103,
                                                                                           selectableValues));
                            }
                        }
                    }

                    // With no virtual slave machine and no loaded defaults, this query defines a
                    // new file. The collision detection support is then taken from the extension
                    // entry.
                    if (this.VirtualSlaveMachine == null && this.dictionaryAttributeItemPositionDefault == null)
                    {
                        isNewFile = true;
                        IsSupportCollisionDetectionACServo = extensionPositionFileSelect.CollisionDetectionAcServo == CollisionDetectionAcServo.Enabled;
                    }

                    // This count comes from the extension entry. Only the Ec branch below may
                    // replace it.
                    var maximumCountPositionData = extensionPositionFileSelect.MaximumCountPositionData;

                    if (requestFormatPositionData == FormatPositionData.Rc16Word)
                    {
                        dictionaryAttributeItemPosition = GetAttributeItemPositionModeFileRc(false,
                                                                                             0,
                                                                                             extensionPositionFileSelect.DigitsDecimalPlacesDefault,
                                                                                             dictionaryAttributeItemPositionDefault);
                    }
                    else if (FormatPositionData.Rc32Word == requestFormatPositionData)
                    {
                        // Rc32Word needs an area selection. It comes from the parameters of this
                        // sequence when available; otherwise the user chooses 0, 1 or 2.
                        var typeAreaSelectParameter = GetTypeAreaSelectParameter(idSequence);
                        if (typeAreaSelectParameter == null)
                        {
                            typeAreaSelectParameter = uint.Parse(AskUserSelection(idTargetSource,
                                                                                  idFunctionSource,
                                                                                  idSequence,
                                                                                  Resource_fll.MessageRequestPosition,
                                                                                  Resource_fll.MessageCode920102,
                                                                                  [0.ToString(), 1.ToString(), 2.ToString()]));
                            // The chosen area is put into the file header once, shifted into the
                            // upper 16 bits, e.g. area 2 gives 2 << 16 = 131072 (0x20000). An
                            // existing entry is never overwritten.
                            if (!dictionaryFileInformationHeader.ContainsKey(Resource_fll.SymbolCtlf))
                            {
                                dictionaryFileInformationHeader.Add(Resource_fll.SymbolCtlf,
                                                                    (typeAreaSelectParameter.Value << 16).ToString(Resource_fll.HexadecimalFormatString004));
                            }
                        }

                        dictionaryAttributeItemPosition = GetAttributeItemPositionModeFileRc(true,
                                                                                             typeAreaSelectParameter.Value,
                                                                                             extensionPositionFileSelect.DigitsDecimalPlacesDefault,
                                                                                             dictionaryAttributeItemPositionDefault);
                    }
                    else
                    {
                        // Ec formats work on a copy, so the default table stays unchanged.
                        dictionaryAttributeItemPosition = CopyDictionaryAttributeItemPosition(dictionaryAttributeItemPositionDefault);
                        // When CheckSettingPosition3 fails, the count is taken from the Number
                        // item's upper limit as it is, with no plus one.
                        if (!CheckSettingPosition3())
                        {
                            maximumCountPositionData = dictionaryAttributeItemPosition[TypeItemPositionData.Number].UpperLimitValues[0];
                        }
                    }

                    // Order: format, count, decimal places, then the attribute details, all for
                    // the requested file and not the current state.
                    result.Add(LowercaseFirstLetter(extensionPositionFileSelect.FormatPositionData.ToString()));
                    result.Add(maximumCountPositionData.ToString());
                    result.Add(extensionPositionFileSelect.DigitsDecimalPlacesDefault.ToString());
                    result.AddRange(CreateInformationAttributeResponse(idSequence,
                                                                       extensionPositionFileSelect.FormatPositionData,
                                                                       null,
                                                                       dataPosition: string.Empty,
                                                                       [string.Empty, string.Empty]));
                    // The same condition as above is checked again. The new file's format and
                    // tables become the instance state only when nothing was loaded before.
                    if (this.VirtualSlaveMachine == null && this.dictionaryAttributeItemPositionDefault == null)
                    {
                        formatPositionData = requestFormatPositionData;
                        this.dictionaryAttributeItemPositionDefault = dictionaryAttributeItemPositionDefault;
                        this.dictionaryAttributeItemPosition = dictionaryAttributeItemPosition;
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

            // Sequence information is released only when the method reaches this point.
            RemoveInformationSequence(idSequence);

            return result.ToArray();
        }

        /// <summary>
        /// ファイル情報拡張情報を取得します。
        /// </summary>
        /// <param name="idTargetSource">送信元エンドポイントを特定するError Source Identifier（ポート番号）（0x0～0x7FFF）</param>
        /// <param name="idFunctionSource">送信元機能ID</param>
        /// <param name="idSequence">問い合わせ元のシーケンスID</param>
        /// <param name="messageRequest">データ要求</param>
        /// <returns>応答メッセージデータセット</returns>
        /// <exception cref="FunctionProfile.FunctionsLayerLibraryException">実行結果</exception>
        /// <exception cref="FunctionProfile.MessageReceiverLayerLibraryException">実行結果</exception>
        /// <exception cref="FunctionProfile.MessageTriggerProcessingException">実行結果</exception>
        private string[] ExecuteGetPositionExtension(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // The header is added after validation, so a rejected request adds nothing to the
            // result.
            var result = new List<string>();
            result.Clear();

            try
            {
                // Null codes mean "not designated", and the extension list is then not filtered by
                // them.
                var codeSystem = default(byte?);
                var codeUnit = default(byte?);
                // The code fields are optional. With none, every supported extension is listed.
                if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
                {
                    // The two-digit hexadecimal pattern is checked first, so the parse below
                    // cannot fail on format.
                    if (Regex.IsMatch(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + (int)IndexMessageRequestExtension.DesignatedCodeSystem], Resource_fll.RegexPatternStringHexadecimalLength02))
                    {
                        codeSystem = byte.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + (int)IndexMessageRequestExtension.DesignatedCodeSystem], NumberStyles.HexNumber);
                        // A code unit is read only when exactly the Option2 fields are filled.
                        // With only the code system given, the unit stays null.
                        if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true))
                        {
                            if (Regex.IsMatch(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + (int)IndexMessageRequestExtension.DesignatedCodeUnit], Resource_fll.RegexPatternStringHexadecimalLength02))
                            {
                                codeUnit = byte.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + (int)IndexMessageRequestExtension.DesignatedCodeUnit], NumberStyles.HexNumber);
                            }
                            else
                            {
                                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                            }
                        }
                        else if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, false))
                        {
                            IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                        }
                    }
                    else
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }
                }

                var listFileExtension = GetFileExtension(codeSystem, codeUnit);
                result.Add(Resource_fll.MessageResponseGot);
                result.Add(Resource_fll.MessageResponsePosition);
                result.Add(Resource_fll.MessageResponseExtension);
                foreach (var resulti in listFileExtension)
                {
                    // Entries with a maximum count of zero are left out of the list.
                    if (resulti.MaximumCountPositionData != 0)
                    {
                        // Each line is a comma-separated record: extension, code system, code
                        // unit, slave machine name and restriction types.
                        result.Add(string.Join(Resource_fll.StringComma,
                                               resulti.Extension,
                                               resulti.CodeSystem!.Value.ToString(Resource_fll.HexadecimalFormatString001),
                                               resulti.CodeUnit!.Value.ToString(Resource_fll.HexadecimalFormatString001),
                                               resulti.NameSlaveMachine,
                                               GetListTypeRestrictionExtension(resulti.TypeRestrictionExtension)));
                    }
                }
            }
            finally
            {
                // The finally block releases the sequence information even when a request is
                // rejected by an exception.
                RemoveInformationSequence(idSequence);
            }
            return result.ToArray();
        }

        #endregion
    }
}
