namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary {
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using static FunctionProfile;
    using static PhysicalTargetVirtualizationLayer.VirtualSlaveMachine;
    using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
    using static System.Convert;
    using static System.Text.Encoding;
    using static System.Threading.Thread;
    using Properties = global::FunctionsLayerLibrary.Properties;

    public partial class FunctionPositionControl : FunctionProfileSlaveMachine {

        #region メソッド
        /// <summary>
        /// 処理の内容についてエラーコードに紐づけられた応答電文を作成する要求かどうか調べます。
        /// </summary>
        /// <param name="codeResult">エラーコード</param>
        /// <returns>処理の内容についてエラーコードに紐づけられた応答電文を作成する場合は真、そうでない場合は偽を戻します。</returns>
        private bool IsInternalOnlyCodeResult(int codeResult) {
            // Codes above 0xFFFF cannot travel in the ushort error field of a response, so they
            // are treated as internal only and have to be folded into a code the response side can
            // read.
            return codeResult > 0xFFFF;
        }

        /// <summary>
        /// 処理の内容についてエラーコードを応答先で識別できない値に変換します。
        /// </summary>
        /// <param name="resultsList">データ必須項目の確認結果</param>
        private void ConvertInternalOnlyCodeResult(List<DataCheckResult> resultsList) {
            Dictionary<string, DataCheckResult> resultsCodeResultCheckDataPositionDuplication = new Dictionary<string, DataCheckResult>() ;
        
            // Walk backwards so that RemoveAt does not shift the entries that are still to be
            // visited.
            for (int index = resultsList.Count - 1; 0 <= index; index--) {
                // Only duplicate-position-number results that name a target row are collapsed.
                // Results with an empty TargetNumber stay in the list unchanged.
                if (resultsList[index].CodeResultCheckData == (int)CodeResultCheckDataPosition.DuplicationPositionNumber
                        && resultsList[index].TargetNumber != string.Empty) {
                    // One entry is kept per TargetNumber. Because the walk runs backwards, the
                    // detail that is kept comes from the last matching entry in list order.
                    if (!resultsCodeResultCheckDataPositionDuplication.ContainsKey(resultsList[index].TargetNumber)) {
                        // The merged entry carries code 1 in place of the internal-only
                        // duplication code.
                        resultsCodeResultCheckDataPositionDuplication.Add(resultsList[index].TargetNumber
                                , new DataCheckResult(1, resultsList[index].TargetNumber, resultsList[index].DataDetail));
                    }
                    resultsList.RemoveAt(index);
                }
            }
            // Merged entries are appended after all the remaining results, so list order is not
            // preserved for them.
            resultsList.AddRange(resultsCodeResultCheckDataPositionDuplication.Values);
        }

        /// <summary>
        /// データ必須項目の確認結果を取捨選択してエラーの発行します。
        /// </summary>
        /// <param name="resultsList">データ必須項目の確認結果</param>
        /// <param name="targetProcessing">利用側の処理</param>
        /// <exception cref="MessageTriggerProcessingException">MessageTriggerProcessingException</exception>
        private void AnalysisCheckResult(List<DataCheckResult> resultsList, string targetProcessing) {
            // An empty list means the check passed and the method returns normally. Any entry at
            // all, including warnings, ends in an exception.
            if (resultsList.Count != 0) {
                List<string> codeResultList = new List<string>();

                codeResultList.Clear();

                foreach (var results in resultsList) {
                    // The string "-1" is used as a no-row marker and is blanked so the error text
                    // shows no row number.
                    if ((-1).ToString() == results.TargetNumber) {
                        results.TargetNumber = string.Empty;
                    }
                    codeResultList.Add(results.ToString(true));
                }
                // Every result is sent as one error with a single application code,
                // ErrorResponseAiseResultCheck. The individual results only appear as detail
                // strings.
                throw new MessageTriggerProcessingException(
                                           string.Empty
                                         , string.Empty
                                         , (ushort)ErrorApplication.ErrorResponseAiseResultCheck
                                         , targetProcessing
                                         , codeResultList.ToArray()
                );
            }
        }

        /// <summary>
        /// 「クリアコマンド」要求を処理します。
        /// </summary>
        /// <param name="idTargetSource">メッセージの発行元</param>
        /// <param name="idFunctionSource">発行元の識別子</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="messageRequest">メッセージ(要求)</param>
        /// <returns>コマンドを処理した結果の応答データ</returns>
        private string[] ExecuteClearPositionData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest) {
            List<string> messageResponse = new List<string>();

            messageResponse.Clear();

            // When the sequence is unknown, nothing is cleared and the request fails with
            // FailureGetInformationSequence.
            InformationSequencePositionControl informationSequence = GetInformationSequence<InformationSequencePositionControl>(idSequence);
            if (informationSequence != null) {
                try {
                    CheckInformationSequenceAsynchronousProcessing(messageRequest);

                    // The status is set before the clear runs so that the finally block can tell
                    // whether the clear handed the sequence on to a later stage.
                    informationSequence.StatusProcessingSource = StatusProcessingSource.SendingClearCommand;

                    ProcessClearPositionData(idSequence);

                    messageResponse.Add(Properties.Resource_fll.MessageResponseProcessing);
                    messageResponse.Add(Properties.Resource_fll.MessageResponsePosition);
                    messageResponse.Add(Properties.Resource_fll.MessageResponseData);
                }
                finally {
                    // The sequence is dropped only while its status is still SendingClearCommand.
                    // If ProcessClearPositionData moved it to another stage, the sequence stays
                    // registered, even when an exception escapes.
                    if (StatusProcessingSource.SendingClearCommand == informationSequence.StatusProcessingSource) {
                        RemoveInformationSequence(idSequence);
                    }
                }
            }
            else {
                throw new MessageTriggerProcessingException(
                                           (ushort)ErrorApplicationInternalOnly.FailureGetInformationSequence
                                         , messageRequest[(int)IndexMessageCommon.IdTargetProcess]
                                         , idSequence
                );
            }
            return messageResponse.ToArray();
        }

        /// <summary>
        /// 「変換」要求を処理します。
        /// </summary>
        /// <param name="idTargetSource">メッセージの発行元</param>
        /// <param name="idFunctionSource">発行元の識別子</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="messageRequest">メッセージ(要求)</param>
        /// <returns>コマンドを処理した結果の応答データ</returns>
        private string[] ExecuteConvertPositionData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest) {
            List<string> messageResponse = new List<string>();

            messageResponse.Clear();

            // A request that fills fields beyond Option5 is reported as an improper format.
            if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option5, false)){
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestUnit)) {

                // The response header is added before the Option2 kind is checked. An unknown kind
                // is reported through IssueErrorFormatMessageImpropriety.
                messageResponse.Add(Properties.Resource_fll.MessageResponseConverted);
                messageResponse.Add(Properties.Resource_fll.MessageResponsePosition);
                messageResponse.Add(Properties.Resource_fll.MessageResponseData);

                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Properties.Resource_fll.MessageRequestPosition)) {
                    ResultCheckCommand resultCheck = ProcessCheckPositionStatusConvert(idSequence);
                    CheckResultCheckCommand(resultCheck, messageRequest[(int)IndexMessageCommon.IdTargetProcess], true);

                    bool appendDecelerationPushingValue = false;
                    try {
                        // The field right after the common header plus two holds "True" or
                        // "False". Anything else is reported as an improper format.
                        appendDecelerationPushingValue = bool.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).Length + 2]);
                    }
                    catch (Exception e) {
                        IssueErrorFormatMessageImpropriety(e, idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }

                    Dictionary<string, int> usedParameter = GetParameterUsedConvertEc16Word(idSequence);
                    // The conversion works on a fresh set of rows built from the parameters
                    // currently in use. Rows already entered are copied in next.
                    Dictionary<int, DataPosition> dataTargetConvert = GetInstanceDataPositionEc16Word(usedParameter, dictionaryAttributeItemPosition, true, idSequence);

                    // 属性項目に変更があれば属性項目を差し替える
                    try {
                        // A row replaces the generated one only when its Number item is filled.
                        // Rows whose Number is blank keep the generated attributes.
                        if (dictionaryDataPosition != null) {
                            foreach (var numberRowData in dictionaryDataPosition.Keys) {
                                if (!string.IsNullOrEmpty(dictionaryDataPosition[numberRowData][TypeItemPositionData.Number])) {
                                    // A copy is stored so that the tuning below cannot change the
                                    // caller's position data.
                                    dataTargetConvert[numberRowData] = dictionaryDataPosition[numberRowData].CreateCopyInstance();
                                }
                            }
                        }
                        // Tuning failures are swallowed on purpose, because the parameter file was
                        // already checked when it was read. The conversion goes on with whatever
                        // attributes were set before the failure.
                        CorrectAttributePositionTuningEc16Word(idSequence, usedParameter, dataTargetConvert);
                    }
                    catch {
                        // パラメータファイルのチェックは、読込時に実施しているので、
                        // ここではcatch処理をスルーしています。
                    }
                    // Row 0 is never a valid target. Every accepted type below sets a row from 256
                    // upward.
                    int destinationNumberRow = 0;
                    try {
                        var listDataPositionItemDivided = GetListStringDataPositionItemDivided(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).Length + 3]);
                        // The first divided item picks the attribute row. Type 0 gives 256 or 260,
                        // type 1 gives 257 or 261, and type 2 gives 264 or 266. The lower row of
                        // each pair is used when deceleration and pushing values are appended.
                        switch (int.Parse(listDataPositionItemDivided[0])) {
                        case 0:
                            destinationNumberRow = appendDecelerationPushingValue
                                                 ? 256
                                                 : 260;
                            break;
                        case 1:
                            destinationNumberRow = appendDecelerationPushingValue
                                                 ? 257
                                                 : 261;
                            break;
                        case 2:
                            destinationNumberRow = appendDecelerationPushingValue
                                                 ? 264
                                                 : 266;
                            break;
                        default:
                            // A type other than 0, 1 or 2 is reported as an invalid position
                            // number.
                            throw new MessageTriggerProcessingException(
                                           (ushort)ErrorApplicationInternalOnly.BadFormatDataNumberRowsAttribute
                                         , messageRequest[(int)IndexMessageCommon.IdTargetProcess]
                                         , messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).Length + 3]
                                         , TypeFormatImpropriety.NumberPositionInvalid.ToString()
                            );
                        }
                    }
                    catch (MessageTriggerProcessingException e) {
                        throw e;
                    }
                    catch(Exception e) {
                        throw new MessageTriggerProcessingException(
                                           e
                                         , (ushort)ErrorApplicationInternalOnly.BadFormatDataNumberRowsAttribute
                                         , messageRequest[(int)IndexMessageCommon.IdTargetProcess]
                                         , messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).Length + 3]
                                         , TypeFormatImpropriety.DiscrepancyFormatDataPosition.ToString()
                        );
                    }

                    // Only writable items are checked and converted.
                    TypeItemPositionData[] conversionTargetList = GetTargetListTypeItemPositionData(null, TypeListItemPositionData.Writable);
                    // The entered values are validated against the attributes of the chosen row.
                    // The validation results drive which errors are thrown and which items are
                    // only flagged as outside the recommended range.
                    var resultsList = SetDataPositionEc16Word(
                          idSequence
                        , usedParameter
                        , messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).Length + 3]
                        , dataTargetConvert[destinationNumberRow]
                        , true
                        , null
                        , null
                        , conversionTargetList
                    );
                    var recommendMinimumCollection = new List<TypeItemPositionData>();
                    recommendMinimumCollection.Clear();
                    var recommendMaximumCollection = new List<TypeItemPositionData>();
                    recommendMaximumCollection.Clear();
                    if (resultsList.Count != 0) {
                        foreach (var result in resultsList) {
                            var code = (CodeResultCheckDataPosition)result.CodeResultCheckData;
                            string details = result.DataDetail;

                            // A format error or an undefined item ends the whole conversion,
                            // whatever item it concerns.
                            if (code == CodeResultCheckDataPosition.ErrorFormat
                                    || code == CodeResultCheckDataPosition.DesignationNotDefinedItem) {
                                throw new MessageTriggerProcessingException(
                                           (ushort)ErrorApplicationInternalOnly.BadFormatDataNumberRowsAttribute
                                         , messageRequest[(int)IndexMessageCommon.IdTargetProcess]
                                         , messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).Length + 3]
                                         , TypeFormatImpropriety.DiscrepancyFormatDataPosition.ToString()
                                );
                            }

                            // 速度・加速度・減速度・推力以外の項目は対象外
                            if (details != LowercaseFirstLetter(TypeItemPositionData.Speed.ToString())
                                && details != LowercaseFirstLetter(TypeItemPositionData.Acceleration.ToString())
                                && details != LowercaseFirstLetter(TypeItemPositionData.Deceleration.ToString())
                                && details != LowercaseFirstLetter(TypeItemPositionData.Pushing.ToString())) {
                                continue;
                            }

                            string valiueValiedPattern;
                            // A hard minimum or maximum violation aborts the request. The error
                            // text carries the valid range pattern of the item.
                            if (code == CodeResultCheckDataPosition.BelowingMinimumValue
                                || code == CodeResultCheckDataPosition.ExceedingMaximumValue) {
                                // Enum.Parse ignores case here, so the lower-cased detail maps
                                // back to the item.
                                valiueValiedPattern = GetPatternValidValue(dataTargetConvert[destinationNumberRow].AttributeItemPositions[(TypeItemPositionData)Enum.Parse(typeof(TypeItemPositionData), details, true)], false);

                                ErrorApplication codeArrow = ErrorApplication.Non;
                                if (code == CodeResultCheckDataPosition.BelowingMinimumValue) {
                                    codeArrow = ErrorApplication.UnderValueMinimum;
                                }
                                else {
                                    codeArrow = ErrorApplication.OverValueMaximum;
                                }

                                throw new MessageTriggerProcessingException(
                                          (ushort)codeArrow
                                        , messageRequest[(int)IndexMessageCommon.IdTargetProcess]
                                        , messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).Length + 3]
                                        , valiueValiedPattern
                                );
                            }
                            else if (code == CodeResultCheckDataPosition.BelowingRecommendMinimumValue) {
                                // Values outside the recommended range are not errors. They are
                                // collected and passed on to the conversion.
                                recommendMinimumCollection.Add((TypeItemPositionData)Enum.Parse(typeof(TypeItemPositionData), details, true));
                                continue;
                            }
                            else if (code == CodeResultCheckDataPosition.ExceedingRecommendMaximumValue) {
                                recommendMaximumCollection.Add((TypeItemPositionData)Enum.Parse(typeof(TypeItemPositionData), details, true));
                                continue;
                            }
                        }
                    }

                    var cancelTarget = new List<TypeItemPositionData>();
                    cancelTarget.Clear();
                    var decelerationPushingTarget = new List<TypeItemPositionData>();
                    decelerationPushingTarget.Clear();

                    // The same list, conversionTargetList, restricts both the check and the
                    // conversion, so an item is never converted without having been checked first.
                    string resultConvert = ConvertPositionDataUnitEc16Word(
                                                  idSequence
                                                , messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).Length + 3]
                                                , usedParameter
                                                , dataTargetConvert
                                                , appendDecelerationPushingValue
                                                , cancelTarget
                                                , decelerationPushingTarget
                                                , recommendMinimumCollection
                                                , recommendMaximumCollection
                                                , conversionTargetList
                                            );
                    messageResponse.Add(resultConvert);
                }
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Properties.Resource_fll.MessageRequestForce)) {
                    // The force-unit path needs only the system parameters and the pushing
                    // attribute, not the position rows.
                    ResultCheckCommand resultCheck = ProcessCheckPositionStatusConvertUnitForce(idSequence, Properties.Resource_fll.MessageRequestData);
                    CheckResultCheckCommand(resultCheck, messageRequest[(int)IndexMessageCommon.IdTargetProcess], true);

                    // The value is a usage rate in percent. uint.Parse rejects negative or
                    // non-numeric text with an exception that is not caught here.
                    uint dataConvert = uint.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).Length + 2]);

                    // The percentage is first scaled to 255 steps and rounded. It is then
                    // multiplied by MXPF/MXPP and rounded to a whole number. For example, 50 gives
                    // 128 steps, and with MXPP 100 and MXPF 200 this is 2 × 128/255 ≈ 1.004, which
                    // yields 1.
                    messageResponse.Add(ConvertDataPositionDataRegisterNumeric(
                          (uint)ConvertThresholdPushingUnitReal(
                              dataConvert
                            , dictionarySystemParameter[Properties.Resource_fll.SymbolMxpp]
                            , dictionarySystemParameter[Properties.Resource_fll.SymbolMxpf]
                        )
                        , dictionaryAttributeItemPosition[TypeItemPositionData.PushingUnitReal]
                    ));
                }
                else {
                    // Option2 is neither position nor force.
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
            }
            else {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }
            // The sequence is removed only when the request completes without an exception.
            RemoveInformationSequence(idSequence);
            return messageResponse.ToArray();
        }

        /// <summary>
        /// 使用率を換算単位値に変換します。
        /// </summary>
        /// <param name="dataConvert">使用率</param>
        /// <param name="parameterMxpp">システムパラメータ(MXPP)の値</param>
        /// <param name="parameterMxpf">システムパラメータ(MXPF)の値</param>
        /// <returns>換算単位値</returns>
        private long ConvertThresholdPushingUnitReal(uint dataConvert, int parameterMxpp, int parameterMxpf) {
            // 256段階相当の値に変換
            var to255 = (long)((double)dataConvert / 100 * 255 + 0.5);

            // 相対値を絶対値へ変換
            return (long)(((long)((double)parameterMxpf / (double)parameterMxpp * (to255 / (double)255) * 10) + 5) / (double)10);
        }

        /// <summary>
        /// 「パラメータ取得」要求を処理します。
        /// </summary>
        /// <param name="idTargetSource">メッセージの発行元</param>
        /// <param name="idFunctionSource">発行元の識別子</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="messageRequest">メッセージ(要求)</param>
        /// <returns>コマンドを処理した結果の応答データ</returns>
        private string[] ExecuteGotParameterData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest) {
            InformationSequencePositionControl informationSequence = GetInformationSequence<InformationSequencePositionControl>(idSequence);
            if (informationSequence != null) {
                try {
                    string idSequenceParameter = string.Empty;
                    // The first sequence that is waiting on a parameter inquiry receives the
                    // answer. With several such sequences, dictionary order decides which one it
                    // is.
                    Dictionary<string, InformationSequencePositionControl> informationSequenceList = GetInformationSequence<InformationSequencePositionControl>();
                    foreach (string idSequenceTarget in informationSequenceList.Keys) {
                        if (StatusProcessingSource.InquiryParameterNormal == informationSequenceList[idSequenceTarget].StatusProcessingSource
                            || StatusProcessingSource.InquiryParameterRegister == informationSequenceList[idSequenceTarget].StatusProcessingSource) {
                            idSequenceParameter = idSequenceTarget;
                            break;
                        }
                    }
                    InformationSequencePositionControl informationControlParameter = GetInformationSequence<InformationSequencePositionControl>(idSequenceParameter);

                    if (informationControlParameter != null) {
                        // The sequence moves on to the valid-position inquiry before the register
                        // read is sent. The normal and register flavours are kept apart so that
                        // the next stage knows which path it is on.
                        if (StatusProcessingSource.InquiryParameterNormal == informationControlParameter.StatusProcessingSource) {
                            informationControlParameter.StatusProcessingSource = StatusProcessingSource.InquiryInformationPositionValidNormal;
                        }
                        else {
                            informationControlParameter.StatusProcessingSource = StatusProcessingSource.InquiryInformationPositionValidRegister;
                        }
                        try {
                            VirtualSlaveMachine.ReadRegisters(
                                          GenerateInformationRouteCommunication(informationControlParameter)
                                        , (uint)IndexReadRegister.DataInquiryInformationPositionValid
                                        , false
                            );
                        }
                        catch (Exception exception) {
                            // A failed read is reported as an error message under code C920 and is
                            // not thrown, so the caller still gets an empty response.
                            ExchangeMessage(
                                           this
                                         , CreateErrorMessage(
                                                   exception
                                                 , informationSequence.InformationMessageCommunicationStart.IdTarget
                                                 , informationSequence.InformationMessageCommunicationStart.IdFunction
                                                 , idSequence
                                                 , ((ushort)0xC920).ToString(Properties.Resource_fll.HexadecimalFormatString003)
                                                 , informationSequence.TargetProcessing
                                                 , VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001)
                                               )
                            );
                        }
                    }
                }
                finally {
                    // The requesting sequence is dropped only if it is itself still in the normal
                    // inquiry state.
                    if (StatusProcessingSource.InquiryParameterNormal == informationSequence.StatusProcessingSource) {
                        RemoveInformationSequence(idSequence);
                    }
                }
            }
            // The answer is always empty. Results arrive later through the register read.
            return new string[] {
            };
        }

        /// <summary>
        /// マシンからのパラメータ取得に関する事前チェックを行います。
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        /// <returns>コマンドの事前チェック結果</returns>
        private ResultCheckCommand ProcessCheckPositionStatusGetMachine(string idSequence) {
            ResultCheckCommand resultCheck = ProcessCheckPositionStatus(idSequence);
            // The support check is made only when the general check passed and a machine is
            // connected. Offline, the general result is returned as it is.
            if (StatusResultCheck.True == resultCheck.Status
                && null != VirtualSlaveMachine) {
                resultCheck = GetResultCheckSupportFunctionPosition(idSequence);
            }
            return resultCheck;
        }

        /// <summary>
        /// ファイルからのパラメータ取得に関する事前チェックを行います。
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="typeData">種別(パラメータ)</param>
        /// <returns>コマンドの事前チェック結果</returns>
        private ResultCheckCommand ProcessCheckPositionStatusGetFile(string idSequence, string typeData) {
            ResultCheckCommand resultCheck = ProcessCheckPositionStatus(idSequence);

            StatusResultCheck status = resultCheck.Status;
            ErrorApplication codeError = ErrorApplication.Non;
            string target = Properties.Resource_fll.MessageRequestPosition;
            List<string> codeResult = new List<string>();
            codeResult.Clear();
            List<string> codeDetail = new List<string>();
            codeDetail.Clear();

            // Reading from a file is allowed only offline. A connected machine makes it forbidden.
            if (StatusResultCheck.True != resultCheck.Status) {
                codeError = resultCheck.CodeErrorApplication;
                codeDetail.AddRange(resultCheck.Details);
            }
            else if (null != VirtualSlaveMachine) {
                status = StatusResultCheck.False;
                codeError = ErrorApplication.ExecutionForbiddenProcessOnline;
                // The two empty entries keep the processing type in the third detail slot, which
                // is where the error text expects it.
                codeDetail.Add(string.Empty);
                codeDetail.Add(string.Empty);
                codeDetail.Add(
                    GetTypeProcessing(
                          Properties.Resource_fll.MessageRequestPosition
                        , Properties.Resource_fll.MessageRequestGet
                        , typeData
                    )
                );
            }
            else {
                status = StatusResultCheck.True;
            }

            return new ResultCheckCommand(status, codeError, target, codeDetail.ToArray(), codeResult.ToArray());
        }

        /// <summary>
        ///<para>パラメータデータ確認に関する事前チェックを行います。</para>
        ///<para>指定規則はProcessCheckPositionStatus()に準じます。</para>
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        /// <returns>コマンドの事前チェック結果</returns>
        private ResultCheckCommand ProcessCheckPositionStatusCheck(string idSequence) {
            return ProcessCheckPositionStatus(idSequence);
        }

        /// <summary>
        /// マシンへのパラメータ設定に関する事前チェックを行います。
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="typeData">種別(パラメータ)</param>
        /// <returns>コマンドの事前チェック結果</returns>
        private ResultCheckCommand ProcessCheckPositionStatusSetMachine(string idSequence, string typeData) {
            ResultCheckCommand resultCheck = ProcessCheckPositionStatus(idSequence);

            StatusResultCheck status = resultCheck.Status;
            ErrorApplication codeError = ErrorApplication.Non;
            string target = Properties.Resource_fll.MessageRequestPosition;
            List<string> codeResult = new List<string>();
            codeResult.Clear();
            List<string> codeDetail = new List<string>();
            codeDetail.Clear();

            // Writing to a machine requires a connection, support for the position function, an
            // operation status that allows the write, and a force unit that matches.
            if (StatusResultCheck.True != resultCheck.Status) {
                codeError = resultCheck.CodeErrorApplication;
                codeDetail.AddRange(resultCheck.Details);
            }
            else if (null != VirtualSlaveMachine) {
                resultCheck = GetResultCheckSupportFunctionPosition(idSequence);

                if (resultCheck.Status == StatusResultCheck.True) {
                    try {
                        var resultConnect = GetResultCheckFunctionOperationStatus<InformationSequencePositionControl>(
                            idSequence
                            , Properties.Resource_fll.MessageRequestPosition
                            , GetTypeProcessing(
                                  Properties.Resource_fll.MessageRequestPosition
                                , Properties.Resource_fll.MessageRequestSet
                                , typeData
                              )
                            , true
                            , true
                            , true);

                        status = resultConnect.Status;
                        if (status == StatusResultCheck.True) {
                            var resultUnitForce = GetResultCheckMatchingTypeUnitForce(idSequence);

                            status = resultUnitForce.Status;
                            if (status != StatusResultCheck.True) {
                                codeError = resultUnitForce.CodeErrorApplication;
                                target = resultUnitForce.HistoryTargetProcess;
                                codeDetail.AddRange(resultUnitForce.Details);
                            }
                        }
                        else {
                            codeError = resultConnect.CodeErrorApplication;
                            target = resultConnect.HistoryTargetProcess;
                            codeDetail.AddRange(resultConnect.Details);
                        }
                    }
                    catch (MessageTriggerProcessingException exceptionTrigger) {
                        status = StatusResultCheck.Failure;
                        codeError = (ErrorApplication)exceptionTrigger.CodeDecision;

                        // The exception's process history is appended after the default target,
                        // separated by a comma.
                        target = string.Join(Properties.Resource_fll.StringComma, new string[] { target, exceptionTrigger.HistoryTargetProcess });
                        codeDetail.AddRange(exceptionTrigger.Details);
                    }
                    // The final status depends only on codeError. A Failure set in the catch above
                    // therefore ends as False, and any path that leaves codeError at Non ends as
                    // True.
                    status = ErrorApplication.Non == codeError
                                ? StatusResultCheck.True
                                : StatusResultCheck.False;
                }
                else {
                    status = resultCheck.Status;
                    codeError = resultCheck.CodeErrorApplication;
                    codeDetail.AddRange(resultCheck.Details);
                }
            }
            else {
                // Setting to a machine while offline is forbidden.
                status = StatusResultCheck.False;
                codeError = ErrorApplication.ExecutionForbiddenProcessOffline;
                codeDetail.Add(string.Empty);
                codeDetail.Add(string.Empty);
                codeDetail.Add(
                    GetTypeProcessing(
                          Properties.Resource_fll.MessageRequestPosition
                        , Properties.Resource_fll.MessageRequestSet
                        , typeData
                    )
                );
            }
            return new ResultCheckCommand(status, codeError, target, codeDetail.ToArray(), codeResult.ToArray());
        }

        /// <summary>
        /// 単位値種別(推力)と属性アドレスの照合確認を行います。
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        /// <returns>単位値種別(推力)の照合結果</returns>
        private ResultCheckCommand GetResultCheckMatchingTypeUnitForce(string idSequence) {
            StatusResultCheck status = StatusResultCheck.True;
            ErrorApplication codeResult = ErrorApplication.Non;
            List<string> codeDetail = new List<string>();
            codeDetail.Clear();
            List<string> codeResultList = new List<string>();
            codeResultList.Clear();

            InformationSequencePositionControl informationSequenceParameter = GetInformationSequence<InformationSequencePositionControl>(idSequence);

            // 情報シーケンスが取得できなかったなら、終了
            if (informationSequenceParameter == null) {
                status = StatusResultCheck.False;
                codeResult = ErrorApplication.FailureGettingInformationSequence;
                codeResultList.Add(idSequence);
            }
            // 現状では新規作成もしくはファイル読込のみ照合確認
            else if (SourcePositionData.None.ToString() == informationSequenceParameter.StringSourcePositionData
                || SourcePositionData.FilePosition.ToString() == informationSequenceParameter.StringSourcePositionData) {
                // Only the Sc12Byte and Rc32Word formats carry a force unit that must be
                // confirmed.
                if (formatPositionData == FormatPositionData.Sc12Byte
                    || formatPositionData == FormatPositionData.Rc32Word) {
                    // The user picks the unit from Percent, Newton or Count. The answer is
                    // expected as the numeric enum value.
                    TypeUnitForce choiceUnitForce = (TypeUnitForce)uint.Parse(AskUserSelection(
                                              IdTarget
                                            , idFunction
                                            , idSequence
                                            , Properties.Resource_fll.MessageRequestPosition
                                            , Properties.Resource_fll.MessageCode920103
                                            , new string[] { 
                                                  ((int)TypeUnitForce.Percent).ToString()
                                                , ((int)TypeUnitForce.Newton).ToString()
                                                , ((int)TypeUnitForce.Count).ToString()
                                                }
                    ));

                    // The stored unit is refreshed before the comparison.
                    UpdatePushingThresholdSupportUnitReal(idSequence, false);
                    TypeUnitForce defaultTypeUnitForce = TypeUnitForce.Percent;
                    // With no stored unit, Percent is used as the expected unit.
                    if (typeUnitForce.HasValue) {
                        defaultTypeUnitForce = typeUnitForce.Value;
                    }

                    if (defaultTypeUnitForce != choiceUnitForce) {
                        status = StatusResultCheck.False;
                        codeResult = ErrorApplication.UnmatchTypeUnitForce;
                        codeResultList.AddRange(new string[] { typeUnitForce.ToString(), choiceUnitForce.ToString() });
                    }
                }
            }
            return new ResultCheckCommand(status, codeResult, Properties.Resource_fll.MessageRequestPosition, codeResultList.ToArray(), codeDetail.ToArray());
        }

        /// <summary>
        /// ファイルへのパラメータ設定に関する事前チェックを行います。
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="pathFile">保存先ファイルのパス</param>
        /// <returns>コマンドの事前チェック結果</returns>
        private ResultCheckCommand ProcessCheckPositionStatusSetFile(string idSequence, string pathFile) {
            ResultCheckCommand resultCheck = ProcessCheckPositionStatus(idSequence);

            StatusResultCheck status = resultCheck.Status;
            ErrorApplication codeError = ErrorApplication.Non;
            string target = Properties.Resource_fll.MessageRequestPosition;
            List<string> codeResult = new List<string>();
            codeResult.Clear();
            List<string> codeDetail = new List<string>();
            codeDetail.Clear();

            if (StatusResultCheck.True != resultCheck.Status) {
                codeError = resultCheck.CodeErrorApplication;
                codeDetail.AddRange(resultCheck.Details);
            }
            else {
                byte targetCodeSystem = 0;
                byte targetCodeUnit = 0;
                string targetCodeMachine = string.Empty;
                // The machine code is taken from the connected machine first, then from the
                // position-control machine, and last from the hexadecimal codeSystem and codeUnit
                // strings.
                if (null != VirtualSlaveMachine) {
                    targetCodeSystem = VirtualSlaveMachine.CodeSystem;
                    targetCodeUnit = VirtualSlaveMachine.CodeUnit;
                    targetCodeMachine = GetCodeMachine(VirtualSlaveMachine);
                }
                else if (null != virtualSlaveMachineFunctionControlPosition) {
                    targetCodeSystem = virtualSlaveMachineFunctionControlPosition.CodeSystem;
                    targetCodeUnit = virtualSlaveMachineFunctionControlPosition.CodeUnit;
                    targetCodeMachine = GetCodeMachine(virtualSlaveMachineFunctionControlPosition);
                }
                else if (string.Empty != codeSystem
                          && string.Empty != codeUnit) {
                    targetCodeSystem = byte.Parse(codeSystem, NumberStyles.HexNumber);
                    targetCodeUnit = byte.Parse(codeUnit, NumberStyles.HexNumber);
                    // A missing version is filled with zero in the three-digit hex format.
                    targetCodeMachine = codeSystem + codeUnit + (version != string.Empty? version : 0.ToString(Properties.Resource_fll.HexadecimalFormatString003));
                }

                List<ExtensionPositionFile> listExpectationExtension = GetFileExtension(targetCodeSystem, targetCodeUnit);
                // A null or empty extension list means that nothing can be written for this
                // machine code.
                if (listExpectationExtension != null
                    && 0 < listExpectationExtension.Count) {
                    string extension = string.Empty;
                    if (null != extensionRead) {
                        extension = extensionRead;
                    }

                    bool existSupportExtension = false;
                    for (int index = 0; index < listExpectationExtension.Count; index++) {
                        // With no read extension, any entry that allows writing is enough. With a
                        // read extension, only its own entry counts, and a write-disabled match
                        // stops the search.
                        if (extension == string.Empty
                            || extension == listExpectationExtension[index].Extension) {
                            if (!CheckAcceptingTypeRestrictionExtension(listExpectationExtension[index].TypeRestrictionExtension, TypeRestrictionExtension.DisabledWrite)) {
                                existSupportExtension = true;
                                break;
                            }
                            else if (extension != string.Empty) {
                                break;
                            }
                        }
                    }

                    if (!existSupportExtension) {
                        status = StatusResultCheck.False;
                        codeError = ErrorApplication.ExtensionFileNotSupport;
                        codeDetail.Add(string.Empty);
                        codeDetail.Add(string.Empty);
                        codeDetail.Add(
                            pathFile != string.Empty
                                ? pathFile
                                : listExpectationExtension[0].Extension
                        );
                        codeDetail.Add(targetCodeMachine);
                    }
                    else if (null != VirtualSlaveMachine) {
                        // Online, the function-support check still applies after the extension
                        // check has passed.
                        resultCheck = GetResultCheckSupportFunctionPosition(idSequence);
                        status = resultCheck.Status;

                        if (status != StatusResultCheck.True) {
                            codeError = resultCheck.CodeErrorApplication;
                            codeDetail.AddRange(resultCheck.Details);
                        }
                    }
                    else {
                        status = StatusResultCheck.True;
                    }
                }
                else {
                    status = StatusResultCheck.False;
                    codeError = ErrorApplication.ExtensionFileNotSupport;
                    codeDetail.Add(string.Empty);
                    codeDetail.Add(string.Empty);
                    // This path is reported as it was given, even when it is empty.
                    codeDetail.Add(pathFile);
                    codeDetail.Add(targetCodeMachine);
                }
            }

            return new ResultCheckCommand(status, codeError, target, codeDetail.ToArray(), codeResult.ToArray());
        }

        /// <summary>
        /// ローカルへのパラメータ設定に関する事前チェックを行います。
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="typeData">種別(パラメータ)</param>
        /// <returns>コマンドの事前チェック結果</returns>
        private ResultCheckCommand ProcessCheckPositionStatusSetLocal(string idSequence, string typeData) {
            ResultCheckCommand resultCheck = ProcessCheckPositionStatus(idSequence);

            StatusResultCheck status = resultCheck.Status;
            ErrorApplication codeError = ErrorApplication.Non;
            string target = Properties.Resource_fll.MessageRequestPosition;
            List<string> codeResult = new List<string>();
            codeResult.Clear();
            List<string> codeDetail = new List<string>();
            codeDetail.Clear();

            if (StatusResultCheck.True != resultCheck.Status) {
                codeError = resultCheck.CodeErrorApplication;
                codeDetail.AddRange(resultCheck.Details);
            }
            else if (null != VirtualSlaveMachine) {
                status = StatusResultCheck.False;
                codeError = ErrorApplication.ExecutionForbiddenProcessOnline;
                codeDetail.Add(string.Empty);
                codeDetail.Add(string.Empty);
                codeDetail.Add(
                    GetTypeProcessing(
                          Properties.Resource_fll.MessageRequestPosition
                        , Properties.Resource_fll.MessageRequestSet
                        , typeData
                    )
                );
            }
            else {
                status = StatusResultCheck.True;
            }

            return new ResultCheckCommand(status, codeError, target, codeDetail.ToArray(), codeResult.ToArray());
        }
        #endregion
    }
}
