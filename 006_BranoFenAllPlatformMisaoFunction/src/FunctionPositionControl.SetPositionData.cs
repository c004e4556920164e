using FunctionsLayerLibrary.Properties;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>機能 ポジション制御。</summary>
    public partial class FunctionPositionControl : FunctionProfileSlaveMachine
    {
        #region 定数

        /// <summary>チェック結果コード 通知対象とするローカル情報の上限。</summary>
        private const int CodeResultCheckLocalInformationMaximum = 0x1000;

        /// <summary>チェック結果コード 削除対象となる下限。</summary>
        private const int CodeResultCheckErrorMinimum = 0xC000;

        /// <summary>チェック結果コード 追加情報。</summary>
        private const int CodeResultCheckAdditionalInformation = 0x10001;

        #endregion

        #region メソッド

        /// <summary>設定ポジションデータ。</summary>
        /// <param name="pIdTargetSource">送信元の装置識別子。</param>
        /// <param name="pIdFunctionSource">送信元の機能識別子。</param>
        /// <param name="pIdSequence">シーケンス識別子。</param>
        /// <param name="pMessageRequest">要求電文。</param>
        /// <returns>応答電文。</returns>
        private string[] ExecuteSetPositionData(ushort? pIdTargetSource, string pIdFunctionSource,
                string pIdSequence, string[] pMessageRequest)
        {
            int lCountDataExceedMaximumNumber;
            // The request fields are laid out as the common fields, then the options; this count
            // is where the options begin.
            int lCountIndexMessageCommon = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0);
            List<string> lListStringAnswer = new List<string>();
            lListStringAnswer.Clear();

            // Every branch needs the sequence created for this request; without one the request
            // fails with a state-transition error.
            InformationSequencePositionControl lInformationSequence =
                    GetInformationSequence<InformationSequencePositionControl>(pIdSequence);

            if (lInformationSequence != null) {
                try {
                    //引数エラーチェック
                    if (!CheckMessageFillLength(pMessageRequest, OffsetIndexMessageRequest.Option2,
                            false)) {
                        IssueErrorFormatMessageImpropriety(pIdTargetSource, pIdFunctionSource,
                                IdTarget, IdFunction, pMessageRequest);
                    }

                    // The item attributes are refreshed first, so the checks below use the
                    // attributes of the current format.
                    UpdateAttributeItemPosition(pIdSequence);
                    if (CheckMessageOption(pMessageRequest, OffsetIndexMessageRequest.Option1,
                            Resource_fll.MessageRequestMachine)) {
                        //引数エラーチェック
                        if (dictionaryAttributeItemPositionDefault == null) {
                            throw new FunctionProfile.MessageTriggerProcessingException(
                                    (ushort)MessageCodeCommon.CodeStartedFunctionDeviceSpecify8025,
                                    pMessageRequest[(int)IndexMessageCommon.IdTargetProcess],
                                    new string[] { string.Empty });
                        }

                        //引数エラーチェック
                        if (!CheckMessageFillLength(pMessageRequest, OffsetIndexMessageRequest.Option4,
                                false)) {
                            IssueErrorFormatMessageImpropriety(pIdTargetSource, pIdFunctionSource,
                                    IdTarget, IdFunction, pMessageRequest);
                        }
                        // The source name is normalized to a leading capital so it can match the
                        // SourcePositionData names exactly.
                        string lSourcePositionData = CapitalizeFirstLetter(pMessageRequest[
                                lCountIndexMessageCommon + 2]);
                        lInformationSequence.StringSourcePositionData = lSourcePositionData;

                        // This runs before the status check, so the asynchronous-processing state
                        // of the sequence is settled first.
                        CheckInformationSequenceAsynchronousProcessing(pMessageRequest);

                        FunctionProfile.ResultCheckCommand lResultCheckCommand =
                                ProcessCheckPositionStatusSetMachine(pIdSequence,
                                Resource_fll.MessageRequestData);
                        CheckResultCheckCommand(lResultCheckCommand,
                                pMessageRequest[(int)IndexMessageCommon.IdTargetProcess], true);

                        List<string> lListDataPosition = new List<string>();
                        lListDataPosition.Clear();
                        lCountDataExceedMaximumNumber = 0;

                        if (CheckMessageOption(pMessageRequest, OffsetIndexMessageRequest.Option2,
                                Resource_fll.MessageRequestNormal)) {
                            if (Enum.GetNames(typeof(SourcePositionData)).Contains(lSourcePositionData)) {
                                int lIndexPositionDataStart = lCountIndexMessageCommon + 3;
                                // For Ec16Word the first option after the source is a boolean flag
                                // for updating the last data, so position rows start one field
                                // later. bool.Parse throws on any text other than true or false.
                                if (formatPositionData == FormatPositionData.Ec16Word) {
                                    lInformationSequence.IsUpdateLastData = bool.Parse(pMessageRequest[
                                            lCountIndexMessageCommon + 3]);
                                    lIndexPositionDataStart = lCountIndexMessageCommon + 4;
                                }
                                // Every remaining field of the request is one position row; zero
                                // rows is allowed here and is caught later by the maximum-number
                                // check.
                                for (int lIndex = lIndexPositionDataStart; lIndex < pMessageRequest.GetLength(0); lIndex++) {
                                    lListDataPosition.Add(pMessageRequest[lIndex]);
                                }
                            } else {
                                throw new FunctionProfile.MessageTriggerProcessingException(
                                        (ushort)MessageCodeCommon.CodeSuppliedValueImproper91BBF,
                                        pMessageRequest[(int)IndexMessageCommon.IdTargetProcess], new string[] {
                                                lSourcePositionData, TypeFormatImpropriety.TypeUnsupported.ToString() });
                            }

                            List<string> lListDataPositionNormalization = new List<string>();
                            lListDataPositionNormalization.Clear();
                            // Rc32Word rows are expanded using both the common writable items and
                            // the Rc16Word writable items. If expansion fails, the rows stay as
                            // given and the sequence is not marked expanded, which later triggers
                            // the unit-application question.
                            if (formatPositionData == FormatPositionData.Rc32Word) {
                                List<string> lListDataPositionExpansion = new List<string>();
                                lListDataPositionExpansion.Clear();
                                List<TypeItemPositionData[]> lListTypeItemPositionDataWork =
                                        new List<TypeItemPositionData[]>();
                                lListTypeItemPositionDataWork.Add(
                                        GetTargetListTypeItemPositionData(null,
                                                TypeListItemPositionData.Writable));
                                lListTypeItemPositionDataWork.Add(GetTargetListTypeItemPositionData(
                                                FormatPositionData.Rc16Word,
                                                TypeListItemPositionData.Writable));
                                if (StatusResultPositionDataExpanded.CompleteExpanded == ExpandDataPosition(
                                        pIdSequence, lListDataPosition.ToArray(),
                                        lListTypeItemPositionDataWork, lListDataPositionExpansion, null)) {
                                    lListDataPosition = lListDataPositionExpansion;
                                    lInformationSequence.SetStatusExpandedDataPosition();
                                }
                            }

                            List<DataCheckResult> lListDataCheckResultAll =
                                    CheckPositionDataAll(pIdSequence, lListDataPosition,
                                            lListDataPositionNormalization);
                            // Results caused only by the format difference are removed before
                            // filtering, so they do not count as errors.
                            RemoveCheckPositionResultFormatDifference(pIdSequence, lListDataPosition,
                                    lListDataCheckResultAll);

                            //要求された想定外項目以外のデータ(出力専用・リザーブ・機能対象外 など)をチェック結果から削除
                            TypeItemPositionData[] lListTypeItemPositionDataTransferable =
                                    GetTargetListTypeItemPositionData(
                                            null, TypeListItemPositionData.Transferable);
                            // The loop walks backwards so that RemoveAt on the current entry does
                            // not shift any entry still to be visited.
                            for (int lIndex = lListDataCheckResultAll.Count - 1; 0 <= lIndex; lIndex--) {
                                TypeItemPositionData? lTypeItemPositionDataWork = null;
                                try {
                                    // DataDetail may not name a position item; a parse failure
                                    // leaves the item type null, and the entry is then judged only
                                    // by its result code.
                                    lTypeItemPositionDataWork = (TypeItemPositionData)Enum.Parse(
                                            typeof(TypeItemPositionData),
                                            lListDataCheckResultAll[lIndex].DataDetail, true);
                                } catch {
                                    // A parse failure is rethrown only for an
                                    // additional-information result, because that code always has
                                    // to name a position item.
                                    if (lListDataCheckResultAll[lIndex].CodeResultCheckData ==
                                            CodeResultCheckAdditionalInformation) {
                                        throw;
                                    }
                                }
                                // Additional-information results for items outside the
                                // transferable list are dropped, so items such as output-only or
                                // reserved fields never reach the user.
                                if (null != lTypeItemPositionDataWork && !lListTypeItemPositionDataTransferable
                                        .Contains((TypeItemPositionData)lTypeItemPositionDataWork) &&
                                        lListDataCheckResultAll[lIndex].CodeResultCheckData ==
                                        CodeResultCheckAdditionalInformation) {
                                    lListDataCheckResultAll.RemoveAt(lIndex);
                                    continue;
                                }

                                // Results at or above the error threshold 0xC000 are dropped
                                // unless they are internal-only codes, which are kept so they can
                                // be converted below.
                                if (CodeResultCheckErrorMinimum <=
                                        lListDataCheckResultAll[lIndex].CodeResultCheckData &&
                                        !IsInternalOnlyCodeResult(
                                                lListDataCheckResultAll[lIndex].CodeResultCheckData)) {
                                    lListDataCheckResultAll.RemoveAt(lIndex);
                                    continue;
                                }

                                // Results on the position number itself are always dropped; the
                                // number only keys the rows and is not checked as a value.
                                if (TypeItemPositionData.Number == lTypeItemPositionDataWork) {
                                    lListDataCheckResultAll.RemoveAt(lIndex);
                                }
                            }

                            // Internal-only codes are converted only after the filtering, so the
                            // threshold test above still sees their raw values.
                            ConvertInternalOnlyCodeResult(lListDataCheckResultAll);

                            // AnalysisCheckResult runs on the filtered list and before the data is
                            // replaced by its normalized form, so only the remaining results can
                            // stop the request.
                            AnalysisCheckResult(lListDataCheckResultAll,
                                    pMessageRequest[(int)IndexMessageCommon.IdTargetProcess]);
                            // From here on the normalized rows returned by CheckPositionDataAll
                            // are used; the raw request rows are discarded.
                            lListDataPosition = lListDataPositionNormalization;
                            if (FormatPositionData.Ec16Word == formatPositionData) {
                                List<string> lListMovingDataEc16Word = new List<string>();
                                lListMovingDataEc16Word.Clear();
                                // Each Ec16Word row holds two parts split by a semicolon: the
                                // current data and the potential data. Each row becomes three
                                // entries: the combined moving entry, then the current part and
                                // the potential part, each with a renumbered position number.
                                foreach (string lMoving in lListDataPosition) {
                                    string[] lDataMoving = lMoving.Split(
                                            Resource_fll.StringSemicolon[0]);
                                    if (1 < lDataMoving.GetLength(0)) {
                                        string lMovingDataEc16Word = CreateDataPositionMovingEc16Word(
                                                lDataMoving[0], lDataMoving[1]);
                                        if (lMovingDataEc16Word != string.Empty) {
                                            lListMovingDataEc16Word.Add(lMovingDataEc16Word);
                                            int lIndexNumberPosition = Array.IndexOf(
                                                    GetTargetListTypeItemPositionData(null,
                                                            TypeListItemPositionData.Writable),
                                                    TypeItemPositionData.Number);
                                            string[] lValueNowData =
                                                    GetListStringDataPositionItemDivided(
                                                            lDataMoving[0]);
                                            string[] lValuePotential =
                                                    GetListStringDataPositionItemDivided(
                                                            lDataMoving[1]);
                                            NumberPositionEc16Word lNumberPositionEc16Word =
                                                    NumberPositionEc16Word.
                                                    ValueNowDataPositionMovingBackward;
                                            NumberPositionEc16Word lNumberPositionEc16WordPercentage =
                                                    NumberPositionEc16Word.
                                                    ValueNowDataPositionMovingBackward;
                                            // Position number 0 maps to the backward pair, 1 to
                                            // the forward pair and 2 to the middle pair. Any other
                                            // number stops the request with a format error that
                                            // names the row.
                                            if (lValueNowData[lIndexNumberPosition] == 0.ToString()) {
                                                lNumberPositionEc16Word =
                                                        NumberPositionEc16Word.
                                                        ValueNowDataPositionDisplayBackward;
                                                lNumberPositionEc16WordPercentage =
                                                        NumberPositionEc16Word.
                                                        ValueNowDataPositionDisplayPercentageBackward;
                                            } else if (lValueNowData[lIndexNumberPosition] == 1.ToString()) {
                                                lNumberPositionEc16Word =
                                                        NumberPositionEc16Word.
                                                        ValueNowDataPositionDisplayForward;
                                                lNumberPositionEc16WordPercentage =
                                                        NumberPositionEc16Word.
                                                        ValueNowDataPositionDisplayPercentageForward;
                                            } else if (lValueNowData[lIndexNumberPosition] == 2.ToString()) {
                                                lNumberPositionEc16Word =
                                                        NumberPositionEc16Word.
                                                        ValueNowDataPositionDisplayMiddle;
                                                lNumberPositionEc16WordPercentage =
                                                        NumberPositionEc16Word.
                                                        ValueNowDataPositionDisplayPercentageMiddle;
                                            } else {
                                                throw new FunctionProfile.MessageTriggerProcessingException(
                                                        (ushort)
                                                        MessageCodeCommon.
                                                        CodeFormatInvalid91BBD,
                                                        pMessageRequest[(int)IndexMessageCommon.IdTargetProcess],
                                                        new string[] {
                                                            lMoving,
                                                            TypeFormatImpropriety.
                                                                    NumberPositionInvalid.ToString()
                                                        });
                                            }
                                            // The position number is rewritten in place; the
                                            // divided arrays are joined again with commas, so the
                                            // other items keep their order.
                                            lValueNowData[lIndexNumberPosition] =
                                                    ((int)lNumberPositionEc16Word).ToString();
                                            lValuePotential[lIndexNumberPosition] =
                                                    ((int)lNumberPositionEc16WordPercentage).ToString();
                                            lListMovingDataEc16Word.Add(string.Join(
                                                    Resource_fll.StringComma, lValueNowData));
                                            lListMovingDataEc16Word.Add(string.Join(
                                                    Resource_fll.StringComma, lValuePotential));
                                        } else {
                                            IssueErrorFormatMessageImpropriety(pIdTargetSource,
                                                    pIdFunctionSource, IdTarget, IdFunction, pMessageRequest);
                                        }
                                    } else {
                                        IssueErrorFormatMessageImpropriety(pIdTargetSource,
                                                pIdFunctionSource, IdTarget, IdFunction, pMessageRequest);
                                    }
                                }
                                lListDataPosition.Clear();
                                lListDataPosition.AddRange(lListMovingDataEc16Word);
                            }
                        } else if (CheckMessageOption(pMessageRequest, OffsetIndexMessageRequest.Option2,
                                Resource_fll.MessageRequestRegister)) {
                            // Register mode builds an offline emulated device from the register
                            // settings in the request, instead of reading the live device.
                            if (Enum.GetNames(typeof(SourcePositionData)).Contains(lSourcePositionData)) {
                                //引数エラーチェック
                                string[] lValueSlaveMachinePositionController = pMessageRequest[
                                        lCountIndexMessageCommon + 3].Split(Resource_fll.StringComma[0]);
                                //引数エラーチェック
                                if ((lValueSlaveMachinePositionController.GetLength(0) != Enum.GetNames(typeof(
                                                IndexInformationSlaveMachine)).GetLength(0))
                                        || !Regex.IsMatch(lValueSlaveMachinePositionController[(int)
                                        IndexInformationSlaveMachine.AddressSlave],
                                        Resource_fll.RegexPatternStringHexadecimalLength02)
                                        || !Regex.IsMatch(lValueSlaveMachinePositionController[(int)
                                        IndexInformationSlaveMachine.CodeSystem],
                                        Resource_fll.RegexPatternStringHexadecimalLength02)
                                        || !Regex.IsMatch(lValueSlaveMachinePositionController[(int)
                                        IndexInformationSlaveMachine.Version],
                                        Resource_fll.RegexPatternStringHexadecimalLength04)
                                        || !Regex.IsMatch(lValueSlaveMachinePositionController[(int)
                                        IndexInformationSlaveMachine.CodeUnit],
                                        Resource_fll.RegexPatternStringHexadecimalLength02)) {
                                    IssueErrorFormatMessageImpropriety(pIdTargetSource,
                                            pIdFunctionSource, IdTarget, IdFunction, pMessageRequest);
                                }
                                // If the decimal-place field does not parse, the format error is
                                // raised, so the zero default is never used silently.
                                int lValueDigitDecimalPlace = 0;
                                //引数エラーチェック
                                if (!int.TryParse(pMessageRequest[
                                        lCountIndexMessageCommon + 4], out lValueDigitDecimalPlace)) {
                                    IssueErrorFormatMessageImpropriety(pIdTargetSource,
                                            pIdFunctionSource, IdTarget, IdFunction, pMessageRequest);
                                }

                                Dictionary<ushort, ushort> lDictionaryRegisterSubstitution =
                                        new Dictionary<ushort, ushort>();
                                lDictionaryRegisterSubstitution.Clear();
                                // Every field after the decimal-place field is one register
                                // substitution pair, "register,substitute", both hex. A repeated
                                // register address makes Dictionary.Add throw.
                                for (int lIndex = lCountIndexMessageCommon + 5;
                                        lIndex < pMessageRequest.GetLength(0);
                                        lIndex++) {
                                    //引数エラーチェック
                                    if (!Regex.IsMatch(pMessageRequest[lIndex],
                                            Resource_fll.RegexPatternString011)) {
                                        IssueErrorFormatMessageImpropriety(pIdTargetSource,
                                                pIdFunctionSource, IdTarget, IdFunction, pMessageRequest);
                                    }
                                    string[] lValueRegisterSubstitution = pMessageRequest[lIndex].Split(
                                            Resource_fll.StringComma.ToCharArray()[0]);
                                    ushort lAddressRegister = ushort.Parse(lValueRegisterSubstitution[0],
                                            System.Globalization.NumberStyles.HexNumber);
                                    ushort lSubstituteAddressRegister = ushort.Parse(lValueRegisterSubstitution[1],
                                            System.Globalization.NumberStyles.HexNumber);
                                    lDictionaryRegisterSubstitution.Add(lAddressRegister,
                                            lSubstituteAddressRegister);
                                }

                                // Processing errors from building the device pass through
                                // unchanged; any other exception is wrapped as a device-access
                                // error carrying the low byte of IdTarget in hex.
                                try {
                                    virtualSlaveMachineFunctionControlPosition =
                                            GenerateVirtualSlaveMachineOffline(GetAddressSlave(),
                                            lDictionaryRegisterSubstitution,
                                            byte.Parse(lValueSlaveMachinePositionController[
                                                    (int)IndexInformationSlaveMachine.CodeSystem],
                                                    System.Globalization.NumberStyles.HexNumber),
                                            byte.Parse(lValueSlaveMachinePositionController[
                                                    (int)IndexInformationSlaveMachine.CodeUnit],
                                                    System.Globalization.NumberStyles.HexNumber),
                                            ushort.Parse(lValueSlaveMachinePositionController[
                                                    (int)IndexInformationSlaveMachine.Version],
                                                    System.Globalization.NumberStyles.HexNumber));
                                } catch (FunctionProfile.MessageTriggerProcessingException pException) {
                                    throw pException;
                                } catch (Exception pException) {
                                    throw new FunctionProfile.MessageTriggerProcessingException(
                                            pException,
                                            (ushort)MessageCodeCommon.CodeAccessingServedFunctionDevice91B1C,
                                            pMessageRequest[(int)IndexMessageCommon.IdTargetProcess],
                                            new string[] { (IdTarget.Value & 0xFF).ToString(
                                                            Resource_fll.HexadecimalFormatString001) });
                                }
                                // The extension type must be set on the emulated device before its
                                // bits and file extensions are read below.
                                SetTypeFunctionalExtensionEc(virtualSlaveMachineFunctionControlPosition);
                                // When the decimal place is Unset, it is taken from the device:
                                // Unit and Psdn both set gives FileSCN, otherwise FileMetric.
                                if (lValueDigitDecimalPlace == (int)DigitDecimalPlace.Unset) {
                                    bool lIsUnit = virtualSlaveMachineFunctionControlPosition.GetBits(
                                            (uint)SymbolBitSerialNumberManagementCode.Unit,
                                            Resource_fll.BitSymbolUnit)[0].Value;
                                    bool lIsPsdn = virtualSlaveMachineFunctionControlPosition.GetBits(
                                            (uint)SymbolBitSerialNumberManagementCode.Psdn,
                                            Resource_fll.BitSymbolPsdn)[0].Value;
                                    lValueDigitDecimalPlace = lIsUnit & lIsPsdn ? (int)DigitDecimalPlace.FileSCN :
                                            (int)DigitDecimalPlace.FileMetric;
                                }

                                List<ExtensionPositionFile> lListExtensionPositionFile =
                                        GetFileExtension(
                                                virtualSlaveMachineFunctionControlPosition.CodeSystem,
                                                virtualSlaveMachineFunctionControlPosition.CodeUnit);

                                {
                                    // With no matching file extension the format defaults to
                                    // Rc16Word.
                                    FormatPositionData lFormatPositionData = FormatPositionData.Rc16Word;
                                    if (0 < lListExtensionPositionFile.Count) {
                                        lFormatPositionData = lListExtensionPositionFile[0].FormatPositionData;
                                    }
                                    //互換性制約
                                    FormatPositionData? lFormatPositionDataCompatibilityRestrictions = null;
                                    // A compatibility restriction is passed only when the device's
                                    // format differs from the current one; null means no
                                    // restriction.
                                    if (lFormatPositionData != formatPositionData) {
                                        lFormatPositionDataCompatibilityRestrictions = lFormatPositionData;
                                    }

                                    if (CheckVirtualSlaveMachineFunctionControlPosition(pIdSequence,
                                            lListDataPosition, lValueDigitDecimalPlace,
                                            lFormatPositionDataCompatibilityRestrictions)) {
                                        // The expansion depends on the device format found above,
                                        // not on the current format field.
                                        if (lFormatPositionData == FormatPositionData.Rc16Word) {
                                            List<string> lListDataPositionExpansion = new List<string>();
                                            lListDataPositionExpansion.Clear();
                                            List<TypeItemPositionData[]> lListTypeItemPositionDataWork =
                                                    new List<TypeItemPositionData[]>();
                                            lListTypeItemPositionDataWork.Add(
                                                    GetTargetListTypeItemPositionData(null,
                                                            TypeListItemPositionData.Writable));
                                            lListTypeItemPositionDataWork.Add(
                                                    GetTargetListTypeItemPositionData(
                                                            FormatPositionData.Rc16Word,
                                                            TypeListItemPositionData.Writable));

                                            if (StatusResultPositionDataExpanded.CompleteExpanded ==
                                                    ExpandDataPosition(pIdSequence, lListDataPosition.ToArray(),
                                                            lListTypeItemPositionDataWork,
                                                            lListDataPositionExpansion, null)) {
                                                lListDataPosition = lListDataPositionExpansion;
                                                lInformationSequence.SetStatusExpandedDataPosition();
                                            }
                                        }
                                    } else {
                                        // A failed check means the emulated device does not match
                                        // this function; the device address is shown in hex.
                                        throw new FunctionProfile.MessageTriggerProcessingException(
                                                        (ushort)MessageCodeCommon.CodeNotMatchFunctionTarget916C8,
                                                        pMessageRequest[(int)IndexMessageCommon.IdTargetProcess],
                                                        new string[] { virtualSlaveMachineFunctionControlPosition.
                                                                AddressSlave.ToString(Resource_fll.
                                                                        HexadecimalFormatString001) });
                                    }
                                }
                            } else {
                                throw new FunctionProfile.MessageTriggerProcessingException(
                                        (ushort)MessageCodeCommon.CodeSuppliedValueImproper91BBF,
                                        pMessageRequest[(int)IndexMessageCommon.IdTargetProcess], new string[] {
                                                lSourcePositionData, TypeFormatImpropriety.TypeUnsupported.ToString() });
                            }
                        } else {
                            IssueErrorFormatMessageImpropriety(pIdTargetSource, pIdFunctionSource,
                                    IdTarget, IdFunction, pMessageRequest);
                        }

                        // If every row exceeds the maximum position number, nothing can be
                        // transferred and the request fails at once. Zero rows also gives a count
                        // equal to the row count, so an empty request fails here too.
                        lCountDataExceedMaximumNumber =
                                    GetCountDataPositionExceedMaximumNumber(lListDataPosition);
                        if (lCountDataExceedMaximumNumber == lListDataPosition.Count) {
                            throw new FunctionProfile.MessageTriggerProcessingException(
                                    (ushort)MessageCodeCommon.
                                     CodeExceedMaximumNumberPositionDataCandidate91BC1,
                                     pMessageRequest[(int)IndexMessageCommon.IdTargetProcess], new string[] { });
                        }
                        // The state is set before the task starts, so the finally block below does
                        // not remove the sequence while the task still uses it.
                        lInformationSequence.StatusProcessingSource =
                                StatusProcessingSource.TransferingPosition;

                        // The transfer runs in a background task; the method returns the
                        // "processing" answer at once, and the task reports its own result or
                        // errors through ExchangeMessage.
                        Task lTask = new Task(() => {
                            bool lIsProcessing = true;
                            //膨大な数のポジション番号を含んでいる場合
                            if (0 != lCountDataExceedMaximumNumber) {
                                try {
                                    if (!AskUserApproval(pIdTargetSource, pIdFunctionSource,
                                            pIdSequence, Resource_fll.MessageRequestPosition,
                                            Resource_fll.MessageCode920301, null)) {
                                        RemoveInformationSequence(pIdSequence);

                                        MessageExchangeEventArgs lMessageExchangeEventArgs =
                                                new MessageExchangeEventArgs(
                                                    lInformationSequence.InformationMessageCommunicationStart.
                                                            IdTarget,
                                                    lInformationSequence.InformationMessageCommunicationStart.
                                                            IdFunction,
                                                    pIdSequence,
                                                    new string[]{
                                                        Resource_fll.MessageResponseSeted,
                                                        Resource_fll.MessageResponsePosition,
                                                        Resource_fll.MessageResponseData,
                                                        true.ToString().ToLower(),
                                                    });
                                        ExchangeMessage(this, lMessageExchangeEventArgs);
                                        lIsProcessing = false;
                                    }
                                } catch (FunctionProfile.MessageTriggerProcessingException pException) {
                                    MessageExchangeEventArgs lMessageExchangeEventArgsError =
                                            CreateErrorMessage(pIdTargetSource, pIdFunctionSource,
                                                        pIdSequence, pException);
                                    ExchangeMessage(this, lMessageExchangeEventArgsError);
                                    lIsProcessing = false;
                                }
                            }
                            if (lIsProcessing) {
                                try {
                                    // Normal requests transfer only the transferable items, while
                                    // register requests use all writable items.
                                    TypeListItemPositionData lTypeListItemPositionDataWrite =
                                            TypeListItemPositionData.Writable;
                                    if (CheckMessageOption(pMessageRequest,
                                            OffsetIndexMessageRequest.Option2,
                                            Resource_fll.MessageRequestNormal)) {
                                        lTypeListItemPositionDataWrite =
                                                TypeListItemPositionData.Transferable;
                                    }
                                    if (formatPositionData == FormatPositionData.Rc16Word) {
                                        lInformationSequence.DictionaryDataTransfer =
                                                ConvertDataTransferInformationPositionRc(pIdSequence,
                                                lListDataPosition, false, lTypeListItemPositionDataWrite);
                                    } else if (FormatPositionData.Rc32Word == formatPositionData) {
                                        lInformationSequence.DictionaryDataTransfer =
                                                ConvertDataTransferInformationPositionRc(pIdSequence,
                                                lListDataPosition, true, lTypeListItemPositionDataWrite);
                                    } else {
                                        if (CheckMessageOption(pMessageRequest,
                                                OffsetIndexMessageRequest.Option2,
                                                Resource_fll.MessageRequestNormal)) {
                                            // Ec16Word transfer needs data read from the device
                                            // first. If that data is not yet complete, the rows
                                            // are stored and a read is started below in place of
                                            // the transfer.
                                            if (ErrorApplication.Non ==
                                                    CheckStatusGettingDataPosition(new List<string>())) {
                                                lInformationSequence.DictionaryDataTransfer =
                                                        ConvertDataTransferInformationPositionEc16Word(
                                                                VirtualSlaveMachine, pIdSequence,
                                                                lInformationSequence, lListDataPosition);
                                            } else {
                                                lInformationSequence
                                                        .ListDataPositionTransferEc16Word.AddRange(
                                                                lListDataPosition);
                                                lInformationSequence.
                                                        IsReadingBeforeTransferringEc16Word = true;
                                                lIsProcessing = false;
                                            }
                                        } else {
                                            // Register-source Ec16Word data is taken straight from
                                            // the emulated device registers.
                                            Dictionary<string, ValueRegister[]> lDictionaryDataInformationVcmd =
                                                     virtualSlaveMachineFunctionControlPosition.GetRegisters(
                                                     16u, (string[])null);
                                            uint lNumberPositionCountData = 0;
                                            foreach (string lSymbolCategory in lDictionaryDataInformationVcmd.Keys) {
                                                // The count is fixed from the first category only:
                                                // 268, or that category's register count if it is
                                                // smaller. The same count is then used for every
                                                // later category.
                                                if (lNumberPositionCountData == 0) {
                                                    lNumberPositionCountData = 268u;
                                                    uint lCountData = (uint)lDictionaryDataInformationVcmd[lSymbolCategory].GetLength(0);
                                                    if (lCountData < lNumberPositionCountData) {
                                                        lNumberPositionCountData = lCountData;
                                                    }
                                                }
                                                if (!lInformationSequence.DictionaryDataTransfer.ContainsKey(lSymbolCategory)) {
                                                    // Each category array is sized to the smaller of
                                                    // that count and the category's own register count,
                                                    // so indexing up to the count stays in range for the
                                                    // first category.
                                                    lInformationSequence.DictionaryDataTransfer.Add(lSymbolCategory,
                                                            new uint?[Math.Min((long)lNumberPositionCountData,
                                                            (long)lDictionaryDataInformationVcmd[lSymbolCategory].GetLength(0))]);
                                                }
                                                GetNumberPositionEffectiveness(VirtualSlaveMachine != null);
                                                for (int lNumberPosition = 0; lNumberPosition < lNumberPositionCountData;
                                                        lNumberPosition++) {
                                                    // Only numbers defined in NumberPositionEc16Word are
                                                    // transferred, and only those whose Vcmd register
                                                    // value is above zero. Each one is added to the
                                                    // number list once per category.
                                                    if (Enum.IsDefined(typeof(NumberPositionEc16Word), lNumberPosition)) {
                                                        if (0 < lDictionaryDataInformationVcmd[Resource_fll.SymbolVcmd][lNumberPosition].Value) {
                                                            lInformationSequence.ListNumberPositionTransferEc16Word.Add(
                                                                    lNumberPosition);
                                                            lInformationSequence.DictionaryDataTransfer[lSymbolCategory][
                                                                    lNumberPosition] = lDictionaryDataInformationVcmd[lSymbolCategory][
                                                                    lNumberPosition].Value;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                catch (Exception lException) {
                                    // Any failure while building the transfer data is sent as a
                                    // cannot-write error naming the device address, and the
                                    // transfer is skipped.
                                    MessageExchangeEventArgs lMessageExchangeEventArgsError =
                                            CreateErrorMessage(lException, pIdTargetSource,
                                                    pIdFunctionSource, pIdSequence,
                                                    ((ushort)(MessageCodeCommon.CodeCanNotWriteTextMessage91B11))
                                                            .ToString(Resource_fll.HexadecimalFormatString003),
                                                    string.Empty, new string[] { VirtualSlaveMachine.
                                                            AddressSlave.ToString(Resource_fll.
                                                                    HexadecimalFormatString001) });
                                    ExchangeMessage(this, lMessageExchangeEventArgsError);
                                    lIsProcessing = false;
                                }
                                if (lIsProcessing) {
                                    // Rc32Word data from any source other than the device or a
                                    // backup file first clears the device's position data. If the
                                    // rows were not expanded, the user's unit-application choice
                                    // (0, 1 or 2) must equal the device's control flag, or the
                                    // request fails with a mode error.
                                    if (SourcePositionData.SlaveMachine.ToString() != lSourcePositionData &&
                                            SourcePositionData.FileBackup.ToString() != lSourcePositionData &&
                                            FormatPositionData.Rc32Word == formatPositionData) {
                                        try {
                                            if (!lInformationSequence.IsExpandedDataPosition) {
                                                uint lForceUnitApplication =
                                                        uint.Parse(AskUserSelection(
                                                                pIdTargetSource, pIdFunctionSource,
                                                                pIdSequence,
                                                                Resource_fll.MessageRequestPosition,
                                                                Resource_fll.MessageCode920102,
                                                                new string[]{
                                                                    0.ToString(),
                                                                    1.ToString(),
                                                                    2.ToString() }));
                                                // Other function data is fetched before the control
                                                // flag is read, so dictionarySystemParameter holds
                                                // the Ctlf value.
                                                GetDataOtherFunction(pIdSequence);
                                                uint lForceUnitApplicationData = GetValueBitFlagControl(
                                                        (uint)dictionarySystemParameter[Resource_fll.SymbolCtlf],
                                                        Resource_fll.BitSymbolExt0,
                                                        LengthBitsExtractingDataControlFlag.ModeStop, false);
                                                if (lForceUnitApplication != lForceUnitApplicationData) {
                                                    throw new FunctionProfile.MessageTriggerProcessingException(
                                                        (ushort)(MessageCodeCommon.
                                                        CodeNotExecutableModeMachine91BC2),
                                                        pMessageRequest[(int)IndexMessageCommon.IdTargetProcess],
                                                        new string[] { lForceUnitApplicationData.ToString(),
                                                        lForceUnitApplication.ToString() });
                                                }
                                            }
                                            // The clear command runs first; the transfer is
                                            // expected to follow once the clear is finished.
                                            lInformationSequence.StatusProcessingSource =
                                                        StatusProcessingSource.SendingClearCommand;
                                            ProcessClearPositionData(pIdSequence);
                                        } catch (FunctionProfile.MessageTriggerProcessingException pException) {
                                            MessageExchangeEventArgs lMessageExchangeEventArgsError =
                                                    CreateErrorMessage(pIdTargetSource,
                                                            pIdFunctionSource, pIdSequence, pException);
                                            ExchangeMessage(this, lMessageExchangeEventArgsError);
                                        }
                                    } else if (lSourcePositionData != SourcePositionData.SlaveMachine.ToString() &&
                                            (lSourcePositionData != SourcePositionData.FileBackup.ToString() &&
                                            formatPositionData == FormatPositionData.Rc16Word)) {
                                        lInformationSequence.StatusProcessingSource =
                                                        StatusProcessingSource.SendingClearCommand;
                                        ProcessClearPositionData(pIdSequence);
                                    } else {
                                        // Data read from the device or a backup file, and Ec16Word
                                        // data, is transferred directly.
                                        TransferDataPosition(pIdSequence);
                                    }
                                } else {
                                    // When the Ec16Word transfer is waiting for data, parameters
                                    // are requested first if missing; otherwise the position
                                    // validity registers are read. When processing stopped for any
                                    // other reason, the sequence is removed.
                                    if (lInformationSequence.IsReadingBeforeTransferringEc16Word) {
                                        if (CheckStatusGotParameter(pIdSequence)) {
                                            lInformationSequence.StatusProcessingSource =
                                                    StatusProcessingSource.
                                                    InquiryInformationPositionValidNormal;
                                            try {
                                                // A read failure is sent as a cannot-write error
                                                // message, naming the device address in hex.
                                                VirtualSlaveMachine.ReadRegisters(
                                                    GenerateInformationRouteCommunication(lInformationSequence),
                                                    3u, false);
                                            } catch (Exception pException) {
                                                MessageExchangeEventArgs lMessageExchangeEventArgsError =
                                                        CreateErrorMessage(
                                                            pException, pIdTargetSource, pIdFunctionSource,
                                                            pIdSequence,
                                                            ((ushort)(MessageCodeCommon.CodeCanNotWriteTextMessage91B11))
                                                                .ToString(Resource_fll.HexadecimalFormatString003),
                                                            string.Empty, new string[]{
                                                                VirtualSlaveMachine.AddressSlave.ToString(
                                                                        Resource_fll.HexadecimalFormatString001)});
                                                ExchangeMessage(this, lMessageExchangeEventArgsError);
                                            }
                                        } else {
                                            lInformationSequence.StatusProcessingSource =
                                                    StatusProcessingSource.InquiryParameterNormal;
                                            SendGetParameterData(pIdSequence);
                                        }
                                    } else {
                                        RemoveInformationSequence(pIdSequence);
                                    }
                                }
                            }
                        });
                        lTask.Start();

                        // This answer only acknowledges the request; the real outcome arrives
                        // later from the task.
                        lListStringAnswer.Add(Resource_fll.MessageResponseProcessing);
                        lListStringAnswer.Add(Resource_fll.MessageResponsePosition);
                        lListStringAnswer.Add(Resource_fll.MessageResponseData);
                    } else if (CheckMessageOption(pMessageRequest, OffsetIndexMessageRequest.Option1,
                            Resource_fll.MessageRequestFile)) {
                        //引数エラーチェック
                        if (dictionaryAttributeItemPositionDefault == null) {
                            throw new FunctionProfile.MessageTriggerProcessingException(
                                    (ushort)MessageCodeCommon.CodeStartedFunctionDeviceSpecify8025,
                                    pMessageRequest[(int)IndexMessageCommon.IdTargetProcess],
                                    new string[] { string.Empty });
                        }

                        //引数エラーチェック
                        if (!CheckMessageFillLength(pMessageRequest, OffsetIndexMessageRequest.Option3,
                                false)) {
                            IssueErrorFormatMessageImpropriety(pIdTargetSource, pIdFunctionSource,
                                    IdTarget, IdFunction, pMessageRequest);
                        }

                        //引数エラーチェック
                        if (!CheckMessageOption(pMessageRequest, OffsetIndexMessageRequest.Option2,
                                Resource_fll.MessageRequestNormal)) {
                            IssueErrorFormatMessageImpropriety(pIdTargetSource, pIdFunctionSource,
                                    IdTarget, IdFunction, pMessageRequest);
                        }

                        FunctionProfile.ResultCheckCommand lResultCheckCommandFile =
                                ProcessCheckPositionStatusSetFile(pIdSequence,
                                pMessageRequest[lCountIndexMessageCommon + 2]);
                        CheckResultCheckCommand(lResultCheckCommandFile,
                                pMessageRequest[(int)IndexMessageCommon.IdTargetProcess], true);

                        List<string> lListDataPosition = new List<string>();
                        lListDataPosition.Clear();

                        bool lIsTransferSource = false;

                        TypeItemPositionData[] lListTypeItemPositionDataWrite =
                                GetTargetListTypeItemPositionData(null,
                                        TypeListItemPositionData.Writable);
                        int lNumberPositionCategory = Array.IndexOf(lListTypeItemPositionDataWrite,
                                TypeItemPositionData.Number);

                        // Existing position data is the base of the file; rows given in the
                        // request replace or extend it below.
                        if (FormatPositionData.Ec16Word == formatPositionData ||
                                null != dictionaryDataPosition) {
                            lListDataPosition.AddRange(CreateResponseMessagePositionDataNormal(pIdSequence));
                        }

                        List<string> lListDataPositionFromFileHeader =
                                new List<string>();
                        lListDataPositionFromFileHeader.Clear();

                        // A request that ends right after the file name writes the transfer source
                        // data only, without a device field or rows.
                        if (CheckMessageFillLength(pMessageRequest, OffsetIndexMessageRequest.Option3,
                                true)) {
                            lIsTransferSource = true;
                        } else {
                            if (!CheckMessageFillLength(pMessageRequest, OffsetIndexMessageRequest.Option8,
                                    false)) {
                                IssueErrorFormatMessageImpropriety(pIdTargetSource, pIdFunctionSource,
                                        IdTarget, IdFunction, pMessageRequest);
                            }
                            // File rows start at the eighth field after the common part; the
                            // fields before them hold the file name, unit option, header texts and
                            // the device field.
                            int lIndexPositionDataStart = lCountIndexMessageCommon + 8;
                            for (int lIndex = lIndexPositionDataStart;
                                    lIndex < pMessageRequest.GetLength(0); lIndex++) {
                                if (FormatPositionData.Ec16Word == formatPositionData) {
                                    string[] lMoving = pMessageRequest[lIndex].Split(
                                            Resource_fll.StringSemicolon[0]);
                                    //引数エラーチェック
                                    if (lMoving.GetLength(0) < 2) {
                                        IssueErrorFormatMessageImpropriety(pIdTargetSource,
                                                pIdFunctionSource, IdTarget, IdFunction, pMessageRequest);
                                    }
                                    // An Ec16Word row fails only if neither part has the writable
                                    // item count; one part with the right count is enough.
                                    if (lListTypeItemPositionDataWrite.GetLength(0) !=
                                            GetListStringDataPositionItemDivided(lMoving[0]).GetLength(0) &&
                                            lListTypeItemPositionDataWrite.GetLength(0) !=
                                            GetListStringDataPositionItemDivided(lMoving[1]).GetLength(0)) {
                                        throw new FunctionProfile.MessageTriggerProcessingException(
                                                (ushort)MessageCodeCommon.CodeFormatInvalid91BBD,
                                                pMessageRequest[(int)IndexMessageCommon.IdTargetProcess],
                                                new string[] { pMessageRequest[lIndex], TypeFormatImpropriety.
                                                    MistakingCountItem.ToString() });
                                    }
                                }
                                lListDataPositionFromFileHeader.Add(pMessageRequest[lIndex]);
                            }

                            List<string> lListDataPositionFileInformationOnly = new List<string>();
                            lListDataPositionFileInformationOnly.Clear();
                            List<DataCheckResult> lListDataCheckResultAll =
                                    CheckPositionDataAll(pIdSequence, lListDataPositionFromFileHeader,
                                            lListDataPositionFileInformationOnly);
                            // The format difference is checked against the existing rows, not the
                            // file rows.
                            RemoveCheckPositionResultFormatDifference(pIdSequence, lListDataPosition,
                                    lListDataCheckResultAll);


                            //要求されたデータ(バッファ扱い も含む)をチェック結果に残す
                            //エラー発生の通知対象でないものをチェック結果に残す
                            List<DataCheckResult> lListDataCheckResult = new List<DataCheckResult>();
                            TypeItemPositionData[] lListTypeItemPositionData =
                                    GetTargetListTypeItemPositionData(null,
                                            TypeListItemPositionData.Writable);
                            foreach (DataCheckResult lDataCheckResult in lListDataCheckResultAll) {
                                // Local information codes up to 0x1000 are always kept. Above
                                // that, only additional-information results on writable items are
                                // kept, so errors and reserved items do not stop the file write.
                                if (lDataCheckResult.CodeResultCheckData <=
                                        CodeResultCheckLocalInformationMaximum) {
                                    lListDataCheckResult.Add(lDataCheckResult);
                                    continue;
                                }
                                // Enum.Parse here throws if DataDetail names no item, which ends
                                // the request.
                                if (lDataCheckResult.CodeResultCheckData ==
                                        CodeResultCheckAdditionalInformation &&
                                        lListTypeItemPositionData.Contains(
                                        (TypeItemPositionData)Enum.Parse(typeof(TypeItemPositionData),
                                        lDataCheckResult.DataDetail, true))) {
                                    lListDataCheckResult.Add(lDataCheckResult);
                                }
                            }

                            ConvertInternalOnlyCodeResult(lListDataCheckResult);

                            AnalysisCheckResult(lListDataCheckResult,
                                    pMessageRequest[(int)IndexMessageCommon.IdTargetProcess]);

                            lListDataPositionFromFileHeader = lListDataPositionFileInformationOnly;
                            // Ec16Word file rows are rebuilt in a fixed order: current backward,
                            // forward and, if position 3 is set, middle; then any register-derived
                            // current entries; then the potential entries in the same pattern.
                            if (FormatPositionData.Ec16Word == formatPositionData) {
                                Dictionary<string, ValueRegister[]> lDictionaryDataInformationRegister =
                                        new Dictionary<string, ValueRegister[]>();
                                lDictionaryDataInformationRegister.Clear();

                                List<string> lListMovingDataEc16Word = new List<string>();
                                lListMovingDataEc16Word.Clear();
                                foreach (string lMoving in lListDataPositionFromFileHeader) {
                                    string[] lDataMoving = lMoving.Split(
                                            Resource_fll.StringSemicolon[0]);
                                    //引数エラーチェック
                                    if (1 < lDataMoving.GetLength(0)) {
                                        string lMovingDataEc16Word =
                                                CreateDataPositionMovingEc16Word(
                                                        lDataMoving[0], lDataMoving[1]);
                                        //引数エラーチェック
                                        if (lMovingDataEc16Word != string.Empty) {
                                            lListMovingDataEc16Word.Add(lMovingDataEc16Word);
                                        } else {
                                            IssueErrorFormatMessageImpropriety(pIdTargetSource,
                                                    pIdFunctionSource, IdTarget, IdFunction,
                                                    pMessageRequest);
                                        }
                                    } else {
                                        IssueErrorFormatMessageImpropriety(pIdTargetSource,
                                                pIdFunctionSource, IdTarget, IdFunction,
                                                pMessageRequest);
                                    }
                                }

                                string lValueNowBackward = string.Empty;
                                string lValueNowForward = string.Empty;
                                string lValuePotentialBackward = string.Empty;
                                string lValuePotentialForward = string.Empty;
                                string lValueNowMiddle = string.Empty;
                                string lValuePotentialMiddle = string.Empty;
                                // The position number maps for current and potential entries: 0 to
                                // 256 and 260, 1 to 257 and 261, 2 to 264 and 266. Rows with other
                                // numbers are ignored, and a later row with the same number
                                // overwrites an earlier one.
                                foreach (string lMoving in lListDataPositionFromFileHeader) {
                                    string[] lDataMoving = lMoving.Split(
                                            Resource_fll.StringSemicolon[0]);
                                    string[] lValueNowData = GetListStringDataPositionItemDivided(
                                            lDataMoving[0]);
                                    string[] lValuePotential = GetListStringDataPositionItemDivided(
                                            lDataMoving[1]);
                                    if (0.ToString() == lValueNowData[lNumberPositionCategory]) {
                                        lValueNowData[lNumberPositionCategory] = 256.ToString();
                                        lValueNowBackward = string.Join(
                                                Resource_fll.StringComma, lValueNowData);
                                        lValuePotential[lNumberPositionCategory] = 260.ToString();
                                        lValuePotentialBackward = string.Join(
                                                Resource_fll.StringComma, lValuePotential);
                                    } else if (1.ToString() == lValueNowData[lNumberPositionCategory]) {
                                        lValueNowData[lNumberPositionCategory] = 257.ToString();
                                        lValueNowForward = string.Join(Resource_fll.StringComma,
                                                lValueNowData);
                                        lValuePotential[lNumberPositionCategory] = 261.ToString();
                                        lValuePotentialForward = string.Join(Resource_fll.StringComma,
                                                lValuePotential);
                                    } else if (2.ToString() == lValueNowData[lNumberPositionCategory]) {
                                        lValueNowData[lNumberPositionCategory] = 264.ToString();
                                        lValueNowMiddle = string.Join(Resource_fll.StringComma,
                                                lValueNowData);
                                        lValuePotential[lNumberPositionCategory] = 266.ToString();
                                        lValuePotentialMiddle = string.Join(Resource_fll.StringComma,
                                                lValuePotential);
                                    }
                                }

                                string lValueNowRegisterBackward = string.Empty;
                                string lValueNowRegisterForward = string.Empty;
                                string lValuePotentialRegisterBackward = string.Empty;
                                string lValuePotentialRegisterForward = string.Empty;
                                string lValueNowRegisterMiddle = string.Empty;
                                string lValuePotentialRegisterMiddle = string.Empty;
                                // Register-derived entries exist only with a live device; they are
                                // picked by position number 258, 259 and 265 for current values
                                // and 262, 263 and 267 for potential values.
                                if (VirtualSlaveMachine != null) {
                                    lDictionaryDataInformationRegister =
                                            VirtualSlaveMachine.GetRegisters(16u, (string[])null);
                                    Dictionary<int, DataPosition> lDictionaryDataPositionWork =
                                            GetInstanceDataPositionEc16Word(
                                                    GetParameterUsedConvertEc16Word(pIdSequence),
                                                    dictionaryAttributeItemPosition, true, pIdSequence);
                                    foreach (string lDataRegister in ConvertInformationPositionDataRegisterEc16Word(
                                            pIdSequence, true, lDictionaryDataInformationRegister,
                                            lDictionaryDataPositionWork)) {
                                        string[] lValueRegister =
                                                GetListStringDataPositionItemDivided(lDataRegister);
                                        if (258.ToString() == lValueRegister[lNumberPositionCategory]) {
                                            lValueNowRegisterBackward = lDataRegister;
                                        } else if (259.ToString() == lValueRegister[lNumberPositionCategory]) {
                                            lValueNowRegisterForward = lDataRegister;
                                        } else if (265.ToString() == lValueRegister[lNumberPositionCategory]) {
                                            lValueNowRegisterMiddle = lDataRegister;
                                        } else if (262.ToString() == lValueRegister[lNumberPositionCategory]) {
                                            lValuePotentialRegisterBackward = lDataRegister;
                                        } else if (263.ToString() == lValueRegister[lNumberPositionCategory]) {
                                            lValuePotentialRegisterForward = lDataRegister;
                                        } else if (267.ToString() == lValueRegister[lNumberPositionCategory]) {
                                            lValuePotentialRegisterMiddle = lDataRegister;
                                        }
                                    }
                                }
                                // Backward and forward entries are always added, even when empty
                                // because no row had that number.
                                lListMovingDataEc16Word.Add(lValueNowBackward);
                                lListMovingDataEc16Word.Add(lValueNowForward);
                                if (CheckSettingPosition3()) {
                                    lListMovingDataEc16Word.Add(lValueNowMiddle);
                                }
                                if (lValueNowRegisterBackward != string.Empty) {
                                    lListMovingDataEc16Word.Add(lValueNowRegisterBackward);
                                }
                                if (lValueNowRegisterForward != string.Empty) {
                                    lListMovingDataEc16Word.Add(lValueNowRegisterForward);
                                }
                                if (lValueNowRegisterMiddle != string.Empty) {
                                    lListMovingDataEc16Word.Add(lValueNowRegisterMiddle);
                                }
                                lListMovingDataEc16Word.Add(lValuePotentialBackward);
                                lListMovingDataEc16Word.Add(lValuePotentialForward);
                                if (CheckSettingPosition3()) {
                                    lListMovingDataEc16Word.Add(lValuePotentialMiddle);
                                }
                                if (lValuePotentialRegisterBackward != string.Empty) {
                                    lListMovingDataEc16Word.Add(lValuePotentialRegisterBackward);
                                }
                                if (lValuePotentialRegisterForward != string.Empty) {
                                    lListMovingDataEc16Word.Add(lValuePotentialRegisterForward);
                                }
                                if (lValuePotentialRegisterMiddle != string.Empty) {
                                    lListMovingDataEc16Word.Add(lValuePotentialRegisterMiddle);
                                }
                                lListDataPositionFromFileHeader.Clear();
                                lListDataPositionFromFileHeader.AddRange(lListMovingDataEc16Word);
                            }
                        }

                        // A file row with the same position number replaces the existing row in
                        // place; each file row is used at most once, and unmatched file rows are
                        // appended.
                        if (0 < lListDataPositionFromFileHeader.Count) {
                            for (int lIndex = 0; lIndex < lListDataPosition.Count; lIndex++) {
                                string[] lValuePosition = GetListStringDataPositionItemDivided(
                                        lListDataPosition[lIndex]);
                                for (int lIndexIn = 0;
                                        lIndexIn < lListDataPositionFromFileHeader.Count; lIndexIn++) {
                                    string[] lValuePositionFromFileHeader =
                                            GetListStringDataPositionItemDivided(
                                            lListDataPositionFromFileHeader[lIndexIn]);
                                    if (lValuePosition[lNumberPositionCategory].Equals(
                                            lValuePositionFromFileHeader[lNumberPositionCategory])) {
                                        lListDataPosition[lIndex] =
                                                lListDataPositionFromFileHeader[lIndexIn];
                                        lListDataPositionFromFileHeader.RemoveAt(lIndexIn);
                                        break;
                                    }
                                }
                            }
                            lListDataPosition.AddRange(lListDataPositionFromFileHeader);
                        }
                        // A copy is kept before sorting and filtering, because the stored data is
                        // later updated from every row, including those dropped from the file.
                        List<string> lListDataPositionNormalization = new List<string>(lListDataPosition);
                        int lIndexVelocityOfPositionData = Array.IndexOf(lListTypeItemPositionDataWrite,
                                TypeItemPositionData.Speed);
                        // This is the speed text for a zero register value, which marks a row as
                        // unset.
                        string lStringFrontOfDecimalPlaceNumberMetric = ConvertDataPositionDataRegisterNumeric(
                                0, dictionaryAttributeItemPosition[TypeItemPositionData.Speed]);
                        int lIndexModePositionData = Array.IndexOf(lListTypeItemPositionDataWrite,
                                    TypeItemPositionData.ModePositionData);

                        //位置番号の情報を参照して、分別に整列して差替えておく
                        List<int> lListNumberPosition = new List<int>();
                        lListNumberPosition.Clear();
                        Dictionary<int, string> lDictionaryNumberPositionListDataPosition =
                                new Dictionary<int, string>();
                        lDictionaryNumberPositionListDataPosition.Clear();
                        for (int lIndex = 0; lIndex < lListDataPosition.Count; lIndex++) {
                            string[] lListDataItem =
                                    GetListStringDataPositionItemDivided(
                                    lListDataPosition[lIndex]);
                            // Rows with no speed or zero speed are skipped, unless a mode item
                            // exists and is non-zero. When the mode is non-zero the row is always
                            // kept.
                            if (lListDataItem[lIndexVelocityOfPositionData] == string.Empty ||
                                    lListDataItem[lIndexVelocityOfPositionData] ==
                                    lStringFrontOfDecimalPlaceNumberMetric ||
                                    (0 <= lIndexModePositionData &&
                                    lListDataItem[lIndexModePositionData] != 0.ToString())) {
                                if (lIndexModePositionData < 0 ||
                                        lListDataItem[lIndexModePositionData] == 0.ToString()) {
                                    continue;
                                }
                            }
                            int lNumberPosition = int.Parse(lListDataItem[lNumberPositionCategory]);
                            // For a repeated position number only the first row is kept; the rows
                            // are then written in ascending number order, e.g. 5, 1, 5, 3 gives 1,
                            // 3, 5.
                            if (!lDictionaryNumberPositionListDataPosition.ContainsKey(lNumberPosition)) {
                                lListNumberPosition.Add(lNumberPosition);
                                lDictionaryNumberPositionListDataPosition.Add(lNumberPosition,
                                        lListDataPosition[lIndex]);
                            }
                        }
                        lListDataPosition.Clear();
                        lListNumberPosition.Sort();
                        foreach (int lNumberPositionSorted in lListNumberPosition) {
                            lListDataPosition.Add(
                                    lDictionaryNumberPositionListDataPosition[lNumberPositionSorted]);
                        }

                        List<string> lListDataPositionHeader = null;
                        List<string> lListDataPositionFile = null;
                        byte? lAddressSlave = null;
                        byte? lIdFunction = null;
                        // The device field is read only when rows were given; its system and unit
                        // codes select the extension. Parse failures leave them null, and the
                        // extension is then looked up without them.
                        if (!lIsTransferSource) {
                            //引数エラーチェック
                            string[] lValueSlaveMachinePositionController =
                                    pMessageRequest[lCountIndexMessageCommon + 7].Split(
                                            Resource_fll.StringComma[0]);
                            //引数エラーチェック
                            if ((lValueSlaveMachinePositionController.GetLength(0) != Enum.GetNames(typeof(
                                            IndexInformationSlaveMachine)).GetLength(0))
                                    || !Regex.IsMatch(lValueSlaveMachinePositionController[(int)
                                            IndexInformationSlaveMachine.AddressSlave],
                                            Resource_fll.RegexPatternStringHexadecimalLength02)
                                    || !Regex.IsMatch(lValueSlaveMachinePositionController[(int)
                                            IndexInformationSlaveMachine.CodeSystem],
                                            Resource_fll.RegexPatternStringHexadecimalLength02)
                                    || !Regex.IsMatch(lValueSlaveMachinePositionController[(int)
                                            IndexInformationSlaveMachine.Version],
                                            Resource_fll.RegexPatternStringHexadecimalLength04)
                                    || !Regex.IsMatch(lValueSlaveMachinePositionController[(int)
                                            IndexInformationSlaveMachine.CodeUnit],
                                            Resource_fll.RegexPatternStringHexadecimalLength02)) {
                                IssueErrorFormatMessageImpropriety(pIdTargetSource,
                                        pIdFunctionSource, IdTarget, IdFunction, pMessageRequest);
                            }
                            try {
                                lAddressSlave = byte.Parse(lValueSlaveMachinePositionController[
                                                (int)IndexInformationSlaveMachine.CodeSystem],
                                                System.Globalization.NumberStyles.HexNumber);
                                lIdFunction = byte.Parse(lValueSlaveMachinePositionController[
                                                (int)IndexInformationSlaveMachine.CodeUnit],
                                                System.Globalization.NumberStyles.HexNumber);
                            } catch {
                            }
                        }
                        string lExtensionForceUnitApplication = GetExtensionPathFile(pMessageRequest[
                                lCountIndexMessageCommon + 2]);
                        ExtensionPositionFile lExtensionPositionFile = GetExtensionSupported(lExtensionForceUnitApplication,
                                pMessageRequest[lCountIndexMessageCommon + 2],
                                pMessageRequest[(int)IndexMessageCommon.IdTargetProcess],
                                TypeRestrictionExtension.DisabledWrite,
                                lAddressSlave, lIdFunction);
                        {
                            FormatPositionData lFormatPositionData = lExtensionPositionFile.FormatPositionData;
                            // The file extension's format must equal the current format; otherwise
                            // a format-mismatch error names the extension's format.
                            if (lFormatPositionData != formatPositionData) {
                                throw new FunctionProfile.MessageTriggerProcessingException(
                                                (ushort)MessageCodeCommon.CodeFormatInvalid91BBD,
                                                pMessageRequest[(int)IndexMessageCommon.IdTargetProcess],
                                                new string[] { lFormatPositionData.ToString(),
                                                        TypeFormatImpropriety.
                                                        DiscrepancyFormatDataPosition.ToString() });
                            }

                            // The header comes from the live device if there is one, otherwise
                            // from the emulated device.
                            VirtualSlaveMachine lVirtualSlaveMachine = VirtualSlaveMachine;
                            if (VirtualSlaveMachine == null) {
                                lVirtualSlaveMachine = virtualSlaveMachineFunctionControlPosition;
                            }
                            List<string> lListInformationHeaderFileCommon =
                                    GetInformationHeaderFileCommon(
                                            pIdSequence, lExtensionPositionFile.TypeFormatFile,
                                            lVirtualSlaveMachine);
                            if (lFormatPositionData == FormatPositionData.Rc16Word) {
                                lListDataPositionHeader = SetDataHeaderRc16Word(
                                        pIdSequence, pMessageRequest[lCountIndexMessageCommon + 4],
                                        pMessageRequest[lCountIndexMessageCommon + 5],
                                        pMessageRequest[lCountIndexMessageCommon + 6],
                                        lListInformationHeaderFileCommon);
                                lListDataPositionFile = CreateDataPositionFileRc(
                                        lListDataPosition);
                            } else if (FormatPositionData.Rc32Word == lFormatPositionData) {
                                // Rc32Word files need the unit-application value from the field
                                // after the file name.
                                uint lForceUnitApplication = 0;
                                if (!uint.TryParse(
                                        pMessageRequest[lCountIndexMessageCommon + 3],
                                        out lForceUnitApplication)) {
                                    IssueErrorFormatMessageImpropriety(pIdTargetSource,
                                            pIdFunctionSource, IdTarget, IdFunction, pMessageRequest);
                                }
                                lListDataPositionHeader = SetDataHeaderRc32Word(
                                        pIdSequence, pMessageRequest[lCountIndexMessageCommon + 4],
                                        pMessageRequest[lCountIndexMessageCommon + 5],
                                        pMessageRequest[lCountIndexMessageCommon + 6],
                                        lForceUnitApplication,
                                        lExtensionPositionFile.PatternUnitForce,
                                        lListInformationHeaderFileCommon);
                                lListDataPositionFile = CreateDataPositionFileRc(
                                        lListDataPosition);
                            } else {
                                lListDataPositionHeader = SetDataHeaderEc16Word(
                                        pIdSequence, lListInformationHeaderFileCommon);
                                lListDataPositionFile = CreateDataPositionFileEc16Word(
                                        lListDataPosition, lIsTransferSource,
                                        pIdSequence);
                            }

                            if (null != lListDataPositionHeader) {
                                List<string> lListStringWriteFile = new List<string>();
                                lListStringWriteFile.Clear();
                                lListStringWriteFile.AddRange(lListDataPositionHeader);
                                lListStringWriteFile.AddRange(lListDataPositionFile);
                                try {
                                    // The file is written with the header lines first and the rows
                                    // after them. A write failure reports the path together with
                                    // the full text.
                                    VirtualFile.WriteText(
                                            pMessageRequest[lCountIndexMessageCommon + 2],
                                            lListStringWriteFile.ToArray(), false);
                                } catch (Exception pException) {
                                    throw new FunctionProfile.MessageTriggerProcessingException(
                                            pException, (ushort)MessageCodeCommon.
                                            CodeCanNotAccessEditTargetFile91BB2,
                                            pMessageRequest[(int)IndexMessageCommon.IdTargetProcess],
                                            new string[] {pMessageRequest[lCountIndexMessageCommon + 2],
                                                    string.Join(Resource_fll.StringNewLine,
                                                    lListStringWriteFile) });
                                }
                                // Without a live device, the in-memory position data is updated
                                // from the written rows so later requests see the same data.
                                // Transfer-source writes skip this because they wrote existing
                                // data.
                                if (null == VirtualSlaveMachine && !lIsTransferSource) {
                                    if (formatPositionData == FormatPositionData.Ec16Word) {
                                        Dictionary<string, int> lDictionaryArrayForWorkDataConvert =
                                                GetParameterUsedConvertEc16Word(pIdSequence);
                                        foreach (string lLineDataPositionNormalization in lListDataPositionNormalization) {
                                            SetDataPositionEc16Word(pIdSequence,
                                                    lDictionaryArrayForWorkDataConvert,
                                                    lLineDataPositionNormalization,
                                                    dictionaryDataPosition[GetNumberPosition(
                                                            lLineDataPositionNormalization,
                                                            lListTypeItemPositionDataWrite)],
                                                    true, null, null, lListTypeItemPositionDataWrite);
                                        }
                                    } else {
                                        GenerateDataPositionRc(
                                                pIdSequence, lListDataPositionNormalization, false);
                                    }
                                }
                            } else {
                                // A null header means this format cannot be written; the error
                                // names the file path.
                                throw new FunctionProfile.MessageTriggerProcessingException(
                                        (ushort)MessageCodeCommon.
                                        CodeUnfulfilledConditionExecution91B4F,
                                        pMessageRequest[(int)IndexMessageCommon.IdTargetProcess],
                                        new string[] {pMessageRequest[lCountIndexMessageCommon + 2]});
                            }
                            lListStringAnswer.Add(Resource_fll.MessageResponseSeted);
                            lListStringAnswer.Add(Resource_fll.MessageResponsePosition);
                            lListStringAnswer.Add(Resource_fll.MessageResponseData);
                        }
                    } else if (CheckMessageOption(pMessageRequest, OffsetIndexMessageRequest.Option1,
                            Resource_fll.MessageRequestLocal)) {
                        // Local mode prepares an offline device from register settings and resets
                        // the file-related state: format, attributes, decimal place and position
                        // data.
                        FunctionProfile.ResultCheckCommand lResultCheckCommandLocal =
                                ProcessCheckPositionStatusSetLocal(pIdSequence, 
                                Resource_fll.MessageRequestData);
                        CheckResultCheckCommand(lResultCheckCommandLocal,
                                pMessageRequest[(int)IndexMessageCommon.IdTargetProcess], true);

                        if (CheckMessageOption(pMessageRequest, OffsetIndexMessageRequest.Option2,
                                Resource_fll.MessageRequestRegister)) {
                            try {
                                //引数エラーチェック
                                string[] lValueSlaveMachinePositionController = pMessageRequest[
                                        lCountIndexMessageCommon + 2].Split(Resource_fll.StringComma[0]);
                                //引数エラーチェック
                                if ((lValueSlaveMachinePositionController.GetLength(0) !=
                                        Enum.GetNames(typeof(IndexInformationSlaveMachine)).GetLength(0))
                                        || !Regex.IsMatch(lValueSlaveMachinePositionController[(int)
                                        IndexInformationSlaveMachine.AddressSlave],
                                        Resource_fll.RegexPatternStringHexadecimalLength02)
                                        || !Regex.IsMatch(lValueSlaveMachinePositionController[(int)
                                        IndexInformationSlaveMachine.CodeSystem],
                                        Resource_fll.RegexPatternStringHexadecimalLength02)
                                        || !Regex.IsMatch(lValueSlaveMachinePositionController[(int)
                                        IndexInformationSlaveMachine.Version],
                                        Resource_fll.RegexPatternStringHexadecimalLength04)
                                        || !Regex.IsMatch(lValueSlaveMachinePositionController[(int)
                                        IndexInformationSlaveMachine.CodeUnit],
                                        Resource_fll.RegexPatternStringHexadecimalLength02)) {
                                    IssueErrorFormatMessageImpropriety(pIdTargetSource,
                                            pIdFunctionSource, IdTarget, IdFunction, pMessageRequest);
                                }
                                int lValueDigitDecimalPlace = 0;
                                //引数エラーチェック
                                if (!int.TryParse(pMessageRequest[lCountIndexMessageCommon + 3],
                                        out lValueDigitDecimalPlace)) {
                                    IssueErrorFormatMessageImpropriety(pIdTargetSource,
                                            pIdFunctionSource, IdTarget, IdFunction, pMessageRequest);
                                }

                                byte lAddressSlave = byte.Parse(lValueSlaveMachinePositionController[(int)
                                        IndexInformationSlaveMachine.CodeSystem],
                                        System.Globalization.NumberStyles.HexNumber);
                                byte lIdFunction = byte.Parse(lValueSlaveMachinePositionController[(int)
                                        IndexInformationSlaveMachine.CodeUnit],
                                        System.Globalization.NumberStyles.HexNumber);
                                ushort lIdRegister = ushort.Parse(lValueSlaveMachinePositionController[(int)
                                        IndexInformationSlaveMachine.Version],
                                        System.Globalization.NumberStyles.HexNumber);
                                byte lIdSubstituteRegister = byte.Parse(lValueSlaveMachinePositionController[(int)
                                        IndexInformationSlaveMachine.AddressSlave],
                                        System.Globalization.NumberStyles.HexNumber);

                                //該当するフォーマットの形式・および同パターンの拡張子の枝番を確認
                                List<ExtensionPositionFile> lListExtensionPositionFile =
                                        GetFileExtension(lAddressSlave, lIdFunction);
                                // No known file extension for these system and unit codes means the
                                // device is not supported; the error shows both hex parts joined.
                                if (0 == lListExtensionPositionFile.Count) {
                                    throw new FunctionProfile.MessageTriggerProcessingException(
                                                (ushort)MessageCodeCommon.CodeStartedFunctionDeviceSpecify8025,
                                                pMessageRequest[(int)IndexMessageCommon.IdTargetProcess],
                                                new string[] {
                                                    lValueSlaveMachinePositionController[(int)
                                                            IndexInformationSlaveMachine.CodeSystem] +
                                                    lValueSlaveMachinePositionController[(int)
                                                            IndexInformationSlaveMachine.CodeUnit]});
                                }
                                // The format is overwritten here, so every later check in this
                                // request and in later requests uses the device's format.
                                formatPositionData = lListExtensionPositionFile[0].FormatPositionData;

                                Dictionary<ushort, ushort> lDictionaryRegisterSubstitution =
                                        new Dictionary<ushort, ushort>();
                                lDictionaryRegisterSubstitution.Clear();
                                for (int lIndex = lCountIndexMessageCommon + 4;
                                        lIndex < pMessageRequest.GetLength(0); lIndex++) {
                                    //引数エラーチェック
                                    if (!Regex.IsMatch(pMessageRequest[lIndex],
                                            Resource_fll.RegexPatternString011)) {
                                        IssueErrorFormatMessageImpropriety(pIdTargetSource,
                                                pIdFunctionSource, IdTarget, IdFunction, pMessageRequest);
                                    }
                                    string[] lValueRegisterSubstitution = pMessageRequest[lIndex]
                                            .Split(Resource_fll.StringComma.ToCharArray()[0]);
                                    ushort lAddressRegister = ushort.Parse(lValueRegisterSubstitution[0],
                                            System.Globalization.NumberStyles.HexNumber);
                                    ushort lSubstituteAddressRegister = ushort.Parse(lValueRegisterSubstitution[1],
                                            System.Globalization.NumberStyles.HexNumber);
                                    lDictionaryRegisterSubstitution.Add(lAddressRegister,
                                            lSubstituteAddressRegister);
                                }

                                try {
                                    virtualSlaveMachineFunctionControlPosition =
                                            GenerateVirtualSlaveMachineOffline(lIdSubstituteRegister,
                                            lDictionaryRegisterSubstitution, lAddressSlave,
                                            lIdFunction, lIdRegister);
                                } catch (FunctionProfile.MessageTriggerProcessingException pException) {
                                    throw pException;
                                } catch (Exception pException) {
                                    throw new FunctionProfile.MessageTriggerProcessingException(
                                            pException,
                                            (ushort)MessageCodeCommon.CodeAccessingServedFunctionDevice91B1C,
                                            pMessageRequest[(int)IndexMessageCommon.IdTargetProcess],
                                            new string[] { (IdTarget.Value & 0xFF).
                                                        ToString(Resource_fll.
                                                        HexadecimalFormatString001) });
                                }

                                List<string> lListDataPosition = new List<string>();
                                lListDataPosition.Clear();
                                SetTypeFunctionalExtensionEc(virtualSlaveMachineFunctionControlPosition);
                                // The default attributes must follow the new format before the
                                // attribute dictionary is built from them.
                                dictionaryAttributeItemPositionDefault = GetAttributeItemPositionDefault(formatPositionData);

                                if (lValueDigitDecimalPlace == (int)DigitDecimalPlace.Unset) {
                                    // If the Unit and Psdn bits cannot be read, the decimal place
                                    // falls back to FileMetric.
                                    try {
                                        bool lIsUnitPsdn = virtualSlaveMachineFunctionControlPosition
                                                .GetBits((uint)SymbolBitSerialNumberManagementCode
                                                .Unit, Resource_fll.BitSymbolUnit)[0].Value &&
                                                virtualSlaveMachineFunctionControlPosition.GetBits(
                                                (uint)SymbolBitSerialNumberManagementCode
                                                .Psdn, Resource_fll.BitSymbolPsdn)[0].Value;
                                        lValueDigitDecimalPlace = lIsUnitPsdn ? (int)DigitDecimalPlace.FileSCN :
                                                (int)DigitDecimalPlace.FileMetric;
                                    } catch {
                                        lValueDigitDecimalPlace = (int)DigitDecimalPlace.FileMetric;
                                    }
                                }
                                digitDecimalPlaceFile = lValueDigitDecimalPlace;
                                // The unit system is on only for the FileSCN decimal place.
                                isUnitSystem = digitDecimalPlaceFile == (int)DigitDecimalPlace.FileSCN;

                                if (FormatPositionData.Rc16Word == formatPositionData ||
                                        FormatPositionData.Rc32Word == formatPositionData) {
                                    uint sellableAlarmNumber = 0;
                                    if (formatPositionData == FormatPositionData.Rc32Word) {
                                        // Rc32Word needs the area-select value; without it the
                                        // request fails, naming the device address, 8 in hex and
                                        // the Ctlf symbol.
                                        uint? lValue = GetTypeAreaSelectParameter(pIdSequence);
                                        if (lValue == null) {
                                            throw new FunctionProfile.MessageTriggerProcessingException(
                                                    (ushort)MessageCodeCommon.CodeFailedAbsoluteUnitProcess91B89,
                                                    pMessageRequest[(int)IndexMessageCommon.IdTargetProcess],
                                                    new string[] { virtualSlaveMachineFunctionControlPosition.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001),
                                                            8u.ToString(Resource_fll.HexadecimalFormatString003),
                                                            Resource_fll.SymbolCtlf });
                                        }
                                        sellableAlarmNumber = (uint)lValue;
                                        if (null != virtualSlaveMachineFunctionControlPosition) {
                                            Dictionary<string, IdCategoryModbus> lDictionaryIdCategoryModbus =
                                                    new Dictionary<string, IdCategoryModbus>();
                                            lDictionaryIdCategoryModbus.Add(
                                                    Resource_fll.SymbolSup2, IdCategoryModbus.Support);
                                            lDictionaryIdCategoryModbus.Add(
                                                    Resource_fll.SymbolFver, IdCategoryModbus.System);
                                            lDictionaryIdCategoryModbus.Add(
                                                    Resource_fll.SymbolAtyp, IdCategoryModbus.Axis);
                                            lDictionaryIdCategoryModbus.Add(
                                                    Resource_fll.SymbolCld0, IdCategoryModbus.Axis);
                                            lDictionaryIdCategoryModbus.Add(
                                                    Resource_fll.SymbolCld1, IdCategoryModbus.Axis);
                                            lDictionaryIdCategoryModbus.Add(
                                                    Resource_fll.SymbolMxpp, IdCategoryModbus.Axis);
                                            lDictionaryIdCategoryModbus.Add(
                                                    Resource_fll.SymbolStn1, IdCategoryModbus.Axis);
                                            lDictionaryIdCategoryModbus.Add(
                                                    Resource_fll.SymbolStn2, IdCategoryModbus.Axis);
                                            lDictionaryIdCategoryModbus.Add(
                                                    Resource_fll.SymbolCtlf, IdCategoryModbus.ControlController);
                                            lDictionaryIdCategoryModbus.Add(
                                                    Resource_fll.SymbolSup3, IdCategoryModbus.Support);
                                            lDictionaryIdCategoryModbus.Add(
                                                    Resource_fll.SymbolMxpf, IdCategoryModbus.Axis);
                                            lDictionaryIdCategoryModbus.Add(
                                                    Resource_fll.SymbolFfrc, IdCategoryModbus.ControlDriver);
                                            lDictionaryIdCategoryModbus.Add(
                                                    Resource_fll.SymbolMvpt, IdCategoryModbus.Support);

                                            // The header information is rebuilt from scratch.
                                            // Symbols whose register read fails or is missing are
                                            // skipped, so the dictionary can be partial.
                                            dictionaryFileInformationHeader.Clear();
                                            foreach (KeyValuePair<string, IdCategoryModbus>
                                                    loneIdCategoryModbus in lDictionaryIdCategoryModbus) {
                                                try {
                                                    Dictionary<string, ValueRegister[]> lDictionaryDataInformationWork = null;
                                                    lDictionaryDataInformationWork =
                                                            virtualSlaveMachineFunctionControlPosition.GetRegisters(
                                                            (uint)loneIdCategoryModbus.Value,
                                                            new string[] { loneIdCategoryModbus.Key });
                                                    if (null != lDictionaryDataInformationWork &&
                                                            lDictionaryDataInformationWork.ContainsKey(loneIdCategoryModbus.Key)) {
                                                        dictionaryFileInformationHeader.Add(loneIdCategoryModbus.Key,
                                                                lDictionaryDataInformationWork[loneIdCategoryModbus.Key][0].Value.Value.
                                                                ToString(Resource_fll.HexadecimalFormatString004));
                                                    }
                                                } catch {
                                                }
                                            }
                                        }
                                    }
                                    IsSupportCollisionDetectionACServo =
                                            IsSupportCollisionDetectionAcServoFromInformationHeader(
                                                    dictionaryFileInformationHeader);
                                    dictionaryAttributeItemPosition =
                                            GetAttributeItemPositionModeFileRc(
                                                (formatPositionData == FormatPositionData.Rc32Word),
                                                sellableAlarmNumber, lValueDigitDecimalPlace,
                                                dictionaryAttributeItemPositionDefault);
                                } else {
                                    dictionaryAttributeItemPosition = 
                                            CopyDictionaryAttributeItemPosition(dictionaryAttributeItemPositionDefault);
                                }
                                // Position data starts empty and is set back to null if the device
                                // check fails, so no half-built data remains.
                                dictionaryDataPosition = new Dictionary<int, DataPosition>();
                                dictionaryDataPosition.Clear();
                                if (!CheckVirtualSlaveMachineFunctionControlPosition(
                                        pIdSequence, lListDataPosition, lValueDigitDecimalPlace, null)) {
                                    dictionaryDataPosition = null;
                                    throw new FunctionProfile.MessageTriggerProcessingException(
                                            (ushort)MessageCodeCommon.CodeNotSupportedSlaveMachinePositionData,
                                            pMessageRequest[(int)IndexMessageCommon.IdTargetProcess],
                                            new string[] { });
                                }
                                codeSystem = virtualSlaveMachineFunctionControlPosition.CodeSystem.ToString(
                                        Resource_fll.HexadecimalFormatString001);
                                codeUnit = virtualSlaveMachineFunctionControlPosition.CodeUnit.ToString(
                                        Resource_fll.HexadecimalFormatString001);
                                version = virtualSlaveMachineFunctionControlPosition.Version.ToString(
                                        Resource_fll.HexadecimalFormatString003);

                                // For Ec16Word the tuning parameters are updated with the model
                                // codes and conversion values, and the positions are corrected.
                                // Failures here are ignored and do not fail the request.
                                if (FormatPositionData.Ec16Word == formatPositionData) {
                                    //機能チューニングの更新とポジションデータ再設定をしておく
                                    List<string> lListTuning = new List<string>();
                                    lListTuning.Clear();
                                    lListTuning.Add(Resource_fll.MessageRequestCodeModel);
                                    lListTuning.Add(virtualSlaveMachineFunctionControlPosition.CodeSystem.ToString(
                                            Resource_fll.HexadecimalFormatString001));
                                    lListTuning.Add(virtualSlaveMachineFunctionControlPosition.CodeUnit.ToString(
                                            Resource_fll.HexadecimalFormatString001));
                                    lListTuning.Add(virtualSlaveMachineFunctionControlPosition.Version.ToString(
                                            Resource_fll.HexadecimalFormatString003));
                                    Dictionary<string, int> lDictionaryArrayForWorkDataConvert =
                                            GetParameterUsedConvertEc16Word(pIdSequence);
                                    List<string> lListLineArrayForWorkDataConvert = new List<string>();
                                    lListLineArrayForWorkDataConvert.Clear();
                                    foreach (string lLineArrayForWorkDataConvert in lDictionaryArrayForWorkDataConvert.Keys) {
                                        lListLineArrayForWorkDataConvert.Add(lLineArrayForWorkDataConvert +
                                            Resource_fll.StringSemicolon + ((int)lDictionaryArrayForWorkDataConvert[
                                            lLineArrayForWorkDataConvert]).ToString(Resource_fll.HexadecimalFormatString004));
                                    }
                                    lListTuning.Add(string.Join(Resource_fll.StringComma,
                                            lListLineArrayForWorkDataConvert));
                                    try {
                                        UpdateParameterFunctionTuning(pIdSequence, lListTuning.ToArray());
                                        CorrectAttributePositionTuningEc16Word(pIdSequence,
                                                lDictionaryArrayForWorkDataConvert, dictionaryDataPosition);
                                    } catch {
                                    }
                                }

                                lListStringAnswer.Add(Resource_fll.MessageResponseSeted);
                                lListStringAnswer.Add(Resource_fll.MessageResponsePosition);
                                lListStringAnswer.Add(Resource_fll.MessageResponseData);
                            } catch (Exception pException) {
                                // Any failure in local mode clears the file-related state before
                                // the exception goes on, so a partly prepared device is never left
                                // in place.
                                ClearInformationFileFunctionPosition();
                                if (pException is FunctionProfile.MessageTriggerProcessingException) {
                                    throw (FunctionProfile.MessageTriggerProcessingException)pException;
                                } else {
                                    throw pException;
                                }
                            }
                        } else {
                            IssueErrorFormatMessageImpropriety(pIdTargetSource, pIdFunctionSource,
                                    IdTarget, IdFunction, pMessageRequest);
                        }
                    } else {
                        IssueErrorFormatMessageImpropriety(pIdTargetSource, pIdFunctionSource,
                                    IdTarget, IdFunction, pMessageRequest);
                    }
                } finally {
                    // The sequence is removed only if it is still in the accept state. Paths that
                    // handed it to the task changed the state first, so the task keeps it.
                    if (StatusProcessingSource.AcceptSetCommand == lInformationSequence.StatusProcessingSource) {
                        RemoveInformationSequence(pIdSequence);
                    }
                }
            } else {
                // An unknown sequence identifier means the request came in the wrong state; the
                // error names the identifier.
                throw new FunctionProfile.MessageTriggerProcessingException(
                        (ushort)MessageCodeCommon.CodeStateTransitionMiss91C40,
                        pMessageRequest[(int)IndexMessageCommon.IdTargetProcess], new string[] { pIdSequence });
            }

            return lListStringAnswer.ToArray();
        }
        #endregion
    }
}
