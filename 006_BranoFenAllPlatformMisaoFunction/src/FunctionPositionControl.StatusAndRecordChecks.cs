using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using Properties = global::FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// 位置データ制御に関する機能を提供するクラス
    /// </summary>
    public partial class FunctionPositionControl : FunctionProfileSlaveMachine
    {
        #region メソッド(非公開)

        /// <summary>
        /// 消去・移動不可の位置データのステータスチェック
        /// </summary>
        /// <param name="idSequence">ID-トリガーシーケンス処理</param>
        /// <param name="typeData">メッセージにて指定されたデータ種類</param>
        /// <returns>チェック結果</returns>
        private ResultCheckCommand ProcessCheckPositionStatusClear(string idSequence, string typeData)
        {
            //ステータスチェック
            ResultCheckCommand resultCheckCommand = ProcessCheckPositionStatus(idSequence);

            //ステータス
            StatusResultCheck statusResultCheck = resultCheckCommand.Status;

            #region 結果を格納するプロパティの初期化

            ErrorApplication codeErrorApplication = ErrorApplication.Non;

            string historyTargetProcess = Properties.Resource_fll.MessageRequestPosition;

            List<string> sortedStringDataProcessCommand = new List<string>();
            sortedStringDataProcessCommand.Clear();

            List<string> details = new List<string>();
            details.Clear();

            #endregion

            // A failed base status check is passed through. Its own status, code and details are
            // returned as they are.
            if (StatusResultCheck.True != resultCheckCommand.Status)
            {
                codeErrorApplication = resultCheckCommand.CodeErrorApplication;

                details.AddRange(resultCheckCommand.Details);
            }
            else
            {
                // A null actuator means it is offline. Clearing is refused with
                // ExecutionForbiddenProcessOffline, and the processing type goes in the third
                // detail slot.
                if (null != VirtualSlaveMachine)
                {
                    //機能内部のパラメータチェック
                    resultCheckCommand = GetResultCheckSupportFunctionPosition(idSequence);

                    if (StatusResultCheck.True == resultCheckCommand.Status)
                    {
                        //稼動状態の確認
                        try
                        {
                            resultCheckCommand = GetResultCheckFunctionOperationStatus<InformationSequencePositionControl>(idSequence, Properties.Resource_fll.MessageRequestPosition, GetTypeProcessing(Properties.Resource_fll.MessageRequestPosition, Properties.Resource_fll.MessageRequestClear, typeData), true, true, true);

                            statusResultCheck = resultCheckCommand.Status;

                            if (statusResultCheck != StatusResultCheck.True)
                            {
                                codeErrorApplication = resultCheckCommand.CodeErrorApplication;

                                historyTargetProcess = resultCheckCommand.HistoryTargetProcess;

                                details.AddRange(resultCheckCommand.Details);
                            }
                        }
                        catch (MessageTriggerProcessingException exception)
                        {
                            statusResultCheck = StatusResultCheck.Failure;

                            codeErrorApplication = (ErrorApplication)exception.CodeDecision;

                            // The failing step is appended to the request name, separated by a
                            // comma, so the history shows both.
                            historyTargetProcess = string.Join(Properties.Resource_fll.StringComma, new string[] { historyTargetProcess, exception.HistoryTargetProcess });

                            details.AddRange(exception.Details);
                        }

                        // Any error code, including one set in the catch, forces the result to
                        // False. This overrides the Failure status set on an exception.
                        if (ErrorApplication.Non != codeErrorApplication)
                        {
                            statusResultCheck = StatusResultCheck.False;
                        }
                        else
                        {
                            // For this series, clearing is refused even after all other checks
                            // pass. The details carry the address as hexadecimal, the machine code
                            // and the series name after two empty slots.
                            if (SeriesSlaveMachine.ESeriesMotionController == VirtualSlaveMachine.SeriesSlaveMachine)
                            {
                                statusResultCheck = StatusResultCheck.False;

                                codeErrorApplication = ErrorApplication.SeriesSlaveMachineImpropriety;

                                details.Add(string.Empty);

                                details.Add(string.Empty);

                                details.Add(VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));

                                details.Add(GetCodeMachine(VirtualSlaveMachine));

                                details.Add(VirtualSlaveMachine.SeriesSlaveMachine.ToString());
                            }
                            else
                            {
                                statusResultCheck = StatusResultCheck.True;
                            }
                        }
                    }
                    else
                    {
                        statusResultCheck = resultCheckCommand.Status;

                        codeErrorApplication = resultCheckCommand.CodeErrorApplication;

                        details.AddRange(resultCheckCommand.Details);
                    }
                }
                else
                {
                    statusResultCheck = StatusResultCheck.False;

                    codeErrorApplication = ErrorApplication.ExecutionForbiddenProcessOffline;

                    details.Add(string.Empty);

                    details.Add(string.Empty);

                    details.Add(GetTypeProcessing(Properties.Resource_fll.MessageRequestPosition, Properties.Resource_fll.MessageRequestClear, typeData));
                }
            }

            return new ResultCheckCommand(statusResultCheck,
                                          codeErrorApplication,
                                          historyTargetProcess,
                                          details.ToArray(),
                                          sortedStringDataProcessCommand.ToArray());
        }

        /// <summary>
        /// 相対と絶対の位置データ変換のステータスチェック
        /// </summary>
        /// <param name="idSequence">ID-トリガーシーケンス処理</param>
        /// <returns>チェック結果</returns>
        private ResultCheckCommand ProcessCheckPositionStatusConvert(string idSequence)
        {
            //ステータスチェック
            ResultCheckCommand resultCheckCommand = ProcessCheckPositionStatus(idSequence);

            //ステータス
            StatusResultCheck statusResultCheck = resultCheckCommand.Status;

            #region 結果を格納するプロパティの初期化

            ErrorApplication codeErrorApplication = ErrorApplication.Non;

            string historyTargetProcess = Properties.Resource_fll.MessageRequestPosition;

            List<string> sortedStringDataProcessCommand = new List<string>();
            sortedStringDataProcessCommand.Clear();

            List<string> details = new List<string>();
            details.Clear();

            #endregion

            if (StatusResultCheck.True != resultCheckCommand.Status)
            {
                codeErrorApplication = resultCheckCommand.CodeErrorApplication;

                details.AddRange(resultCheckCommand.Details);
            }
            else
            {
                // Conversion between relative and absolute is allowed only in the 16-word format.
                // Other formats return FormatDataPositionImpropriety along with the current format
                // name.
                if (FormatPositionData.Ec16Word == formatPositionData)
                {
                    if (null != VirtualSlaveMachine)
                    {
                        //機能内部のパラメータチェック
                        resultCheckCommand = GetResultCheckSupportFunctionPosition(idSequence);

                        statusResultCheck = resultCheckCommand.Status;

                        if (statusResultCheck != StatusResultCheck.True)
                        {
                            codeErrorApplication = resultCheckCommand.CodeErrorApplication;

                            details.AddRange(resultCheckCommand.Details);
                        }
                    }
                    else
                    {
                        // When offline in the 16-word format, conversion is allowed without the
                        // parameter check.
                        statusResultCheck = StatusResultCheck.True;
                    }
                }
                else
                {
                    statusResultCheck = StatusResultCheck.False;

                    codeErrorApplication = ErrorApplication.FormatDataPositionImpropriety;

                    details.Add(string.Empty);

                    details.Add(string.Empty);

                    details.Add(formatPositionData.ToString());

                    details.Add(TypeFormatImpropriety.DiscrepancyFormatDataPosition.ToString());
                }
            }

            return new ResultCheckCommand(statusResultCheck,
                                          codeErrorApplication,
                                          historyTargetProcess,
                                          details.ToArray(),
                                          sortedStringDataProcessCommand.ToArray());
        }

        /// <summary>
        /// 押し当て指令時の強制値単位変換のステータスチェック
        /// </summary>
        /// <param name="idSequence">ID-トリガーシーケンス処理</param>
        /// <param name="typeData">メッセージにて指定されたデータ種類</param>
        /// <returns>チェック結果</returns>
        private ResultCheckCommand ProcessCheckPositionStatusConvertUnitForce(string idSequence, string typeData)
        {
            //ステータスチェック
            ResultCheckCommand resultCheckCommand = ProcessCheckPositionStatus(idSequence);

            //ステータス
            StatusResultCheck statusResultCheck = resultCheckCommand.Status;

            #region 結果を格納するプロパティの初期化

            ErrorApplication codeErrorApplication = ErrorApplication.Non;

            string historyTargetProcess = Properties.Resource_fll.MessageRequestPosition;

            List<string> details = new List<string>();
            details.Clear();

            #endregion

            if (StatusResultCheck.True == resultCheckCommand.Status)
            {
                // Force-unit conversion accepts both the 16-word and 32-word formats, and it
                // requires a connected actuator.
                if (FormatPositionData.Ec16Word == formatPositionData || FormatPositionData.Rc32Word == formatPositionData)
                {
                    if (null == VirtualSlaveMachine)
                    {
                        statusResultCheck = StatusResultCheck.False;

                        codeErrorApplication = ErrorApplication.ExecutionForbiddenProcessOffline;

                        details.Add(string.Empty);

                        details.Add(string.Empty);

                        details.Add(GetTypeProcessing(Properties.Resource_fll.MessageRequestPosition, Properties.Resource_fll.MessageRequestConvert, typeData));
                    }
                    else
                    {
                        //押し当て時に対応出来る実値単位の更新
                        UpdatePushingThresholdSupportUnitReal(idSequence, true);

                        // Conversion is allowed only when pushing supports the reference value
                        // unit. Any other unit returns ExecutionNotSupportProcess.
                        if (SupportUnitReal.ReferenceValue != pushingSupportUnitReal)
                        {
                            statusResultCheck = StatusResultCheck.False;

                            codeErrorApplication = ErrorApplication.ExecutionNotSupportProcess;

                            details.Add(string.Empty);

                            details.Add(string.Empty);

                            details.Add(GetTypeProcessing(Properties.Resource_fll.MessageRequestPosition, Properties.Resource_fll.MessageRequestConvert, typeData));
                        }
                    }
                }
                else
                {
                    statusResultCheck = StatusResultCheck.False;

                    codeErrorApplication = ErrorApplication.FormatDataPositionImpropriety;

                    details.Add(string.Empty);

                    details.Add(string.Empty);

                    details.Add(formatPositionData.ToString());

                    details.Add(TypeFormatImpropriety.DiscrepancyFormatDataPosition.ToString());
                }
            }
            else
            {
                codeErrorApplication = resultCheckCommand.CodeErrorApplication;

                details.AddRange(resultCheckCommand.Details);
            }

            return new ResultCheckCommand(statusResultCheck,
                                          codeErrorApplication,
                                          historyTargetProcess,
                                          details.ToArray(),
                                          new string[0]);
        }

        /// <summary>
        /// 位置記録・書込のデータのチェック
        /// </summary>
        /// <param name="idSequence">ID-トリガーシーケンス処理</param>
        /// <param name="stringDataPosition">一時位置データ</param>
        /// <param name="listStringDataPositionCorrectedFormat">フォーマット訂正後の一時位置データのリスト</param>
        /// <param name="listArrayTypeItemPositionData">スレーブ機器依存"Advanced"による書込状態の位置データ項目のリスト</param>
        /// <returns>チェック結果</returns>
        private ResultCheckCommand ProcessCheckPositionDataRecord(string idSequence, string stringDataPosition, List<string> listStringDataPositionCorrectedFormat, List<TypeItemPositionData[]> listArrayTypeItemPositionData)
        {
            List<DataCheckResult> dataCheckResults = new List<DataCheckResult>();
            dataCheckResults.Clear();

            //ステータス
            StatusResultCheck statusResultCheck = StatusResultCheck.True;

            #region 結果を格納するプロパティの初期化

            ErrorApplication codeErrorApplication = ErrorApplication.Non;

            string historyTargetProcess = Properties.Resource_fll.MessageRequestPosition;

            List<string> sortedStringDataProcessCommand = new List<string>();
            sortedStringDataProcessCommand.Clear();

            List<string> details = new List<string>();
            details.Clear();

            #endregion

            // Only the first set of item types is used. A null or empty list ends the check with
            // FailureGettingAttributeItemDataPosition.
            if (null != listArrayTypeItemPositionData && 0 != listArrayTypeItemPositionData.Count)
            {
                TypeItemPositionData[] typeItemPositionData = listArrayTypeItemPositionData[0];

                if (null == dictionaryAttributeItemPositionDefault)
                {
                    statusResultCheck = StatusResultCheck.Failure;

                    codeErrorApplication = ErrorApplication.FormatDataPositionUnknown;

                    details.Add(string.Empty);

                    details.Add(string.Empty);

                    details.Add(string.Empty);
                }
                else
                {
                    if (statusResultCheck == StatusResultCheck.True)
                    {
                        try
                        {
                            // In the 16-word format, the row is first written into the two
                            // internal entries that match its number, which are 256/260, 264/266
                            // or 257/261. The format checks then see its pushing values too.
                            if (formatPositionData == FormatPositionData.Ec16Word)
                            {
                                List<int> numberPositions = new List<int>();

                                int numberPosition = GetNumberPosition(stringDataPosition, typeItemPositionData);

                                if (numberPosition == 0)
                                {
                                    numberPositions.Add(256);

                                    numberPositions.Add(260);
                                }
                                else if (numberPosition == 2)
                                {
                                    numberPositions.Add(264);

                                    numberPositions.Add(266);
                                }
                                else
                                {
                                    numberPositions.Add(257);

                                    numberPositions.Add(261);
                                }

                                Dictionary<string, int> keyValuePairs = GetParameterUsedConvertEc16Word(idSequence);

                                foreach (int number in numberPositions)
                                {
                                    SetDataPositionEc16Word(idSequence, keyValuePairs, stringDataPosition, dictionaryDataPosition[number], true, null, null, typeItemPositionData);
                                }
                            }

                            List<DataCheckResult> informationResults = CheckPositionData(idSequence, stringDataPosition, listStringDataPositionCorrectedFormat, null);

                            // Findings caused only by a difference in format are removed before
                            // the row is judged.
                            RemoveCheckPositionResultFormatDifference(idSequence, new List<string>() { stringDataPosition }, informationResults);

                            TypeItemPositionData[] typeItemPositionDatas = GetTargetListTypeItemPositionData(null, TypeListItemPositionData.Writable);

                            // The loop walks backward so that RemoveAt does not shift entries
                            // still to be visited. 0x10001 findings are kept only for items that
                            // are writable. DataDetail must name a TypeItemPositionData value, or
                            // Enum.Parse throws.
                            for (int i = informationResults.Count - 1; 0 <= i; i--)
                            {
                                if ((informationResults[i].CodeResultCheckData == 0x10001) && typeItemPositionDatas.Contains((TypeItemPositionData)Enum.Parse(typeof(TypeItemPositionData), informationResults[i].DataDetail, true)) == false)
                                {
                                    informationResults.RemoveAt(i);
                                }
                            }

                            if (0 < informationResults.Count)
                            {
                                statusResultCheck = StatusResultCheck.False;

                                codeErrorApplication = ErrorApplication.WrongDataPosition;

                                details.Add(string.Empty);

                                details.Add(string.Empty);

                                // If any remaining finding is 0x10001, all findings are replaced
                                // by a single code 1 result. The caller then sees one generic
                                // error instead of the item list.
                                for (int i = 0; i < informationResults.Count; i++)
                                {
                                    if ((informationResults[i].CodeResultCheckData == 0x10001))
                                    {
                                        informationResults.Clear();

                                        informationResults.Add(new DataCheckResult(1,
                                                                                   string.Empty,
                                                                                   string.Empty));
                                        break;
                                    }
                                }

                                foreach (DataCheckResult dataCheckResult in informationResults)
                                {
                                    sortedStringDataProcessCommand.Add(dataCheckResult.ToString(false));
                                }

                                dataCheckResults.AddRange(informationResults);
                                details.AddRange(sortedStringDataProcessCommand);
                            }
                            else
                            {
                                statusResultCheck = StatusResultCheck.True;

                                // On success the sorted output still carries one "0 formatted,
                                // empty" entry, so that readers always find a result code.
                                sortedStringDataProcessCommand.Add(string.Join(Properties.Resource_fll.StringComma, new string[] { 0.ToString(Properties.Resource_fll.HexadecimalFormatString003), string.Empty }));
                            }
                        }
                        catch (MessageTriggerProcessingException exception)
                        {
                            // Errors thrown by the conversion or the checks end the check with
                            // Failure and the exception's code. The details are taken from the
                            // exception unchanged.
                            statusResultCheck = StatusResultCheck.Failure;

                            codeErrorApplication = (ErrorApplication)exception.CodeDecision;

                            details.AddRange(exception.Details);
                        }
                    }
                }
            }
            else
            {
                statusResultCheck = StatusResultCheck.Failure;

                codeErrorApplication = ErrorApplication.FailureGettingAttributeItemDataPosition;

                details.Add(string.Empty);

                details.Add(string.Empty);

                details.Add(string.Empty);
            }

            return new ResultCheckCommand(statusResultCheck,
                                          codeErrorApplication,
                                          historyTargetProcess,
                                          details.ToArray(),
                                          sortedStringDataProcessCommand.ToArray());
        }

        /// <summary>
        /// 全てのデータのチェック
        /// </summary>
        /// <param name="idSequence">ID-トリガーシーケンス処理</param>
        /// <param name="informationsDataPosition">一時位置データのフォーマット情報のリスト</param>
        /// <param name="informationsDataPositionCorrectedFormat">フォーマット訂正後の一時位置データの情報リスト</param>
        /// <returns>チェック結果</returns>
        private List<DataCheckResult> CheckPositionDataAll(string idSequence, List<string> informationsDataPosition, List<string> informationsDataPositionCorrectedFormat)
        {
            List<DataCheckResult> dataCheckResults = new List<DataCheckResult>();
            dataCheckResults.Clear();

            //行データの項目情報
            TypeItemPositionData[] typeItemPositionDatas = GetTargetListTypeItemPositionData(null, TypeListItemPositionData.All);

            //位置データNo用リスト
            List<int> numbers = new List<int>();
            numbers.Clear();

            //対象情報保持用
            int numberPositionNo0 = int.MinValue;
            int numberPositionNo1 = int.MinValue;
            int numberPositionNo2 = int.MinValue;
            int numberPushingNo0 = 0;
            int numberPushingNo1 = 0;

            //検査文配列の位置データの項目の中での位置
            int indexNumber = Array.IndexOf(typeItemPositionDatas, TypeItemPositionData.Number);

            //指定パレット有効時の項目数
            uint? countItemDesignatedPalletEffect = null;

            if (FormatPositionData.Ec16Word == formatPositionData)
            {
                //位置データ・押し当て・押し当て電流制限値への値の対応付けが可能なように、同じ内容の位置データをベースに"位置データNo,押し当て,押し当て電流制限値"が同じ値の疑似データを作成
                List<string> stringDatas = new List<string>();
                stringDatas.Clear();

                foreach (string informationDataPosition in informationsDataPosition)
                {
                    string[] informationDataPositions = informationDataPosition.Split(Properties.Resource_fll.StringSemicolon[0]);

                    // Entries without a semicolon part have no counterpart, so no pseudo row can
                    // be built and they are skipped here. The main loop below still checks them as
                    // plain rows.
                    if (1 < informationDataPositions.GetLength(0))
                    {
                        string stringData = CreateDataPositionMovingEc16Word(informationDataPositions[0], informationDataPositions[1]);

                        // An empty result means the pair could not be merged. Nothing is added for
                        // it, and the main loop falls back to dividing the raw entry.
                        if (stringData != string.Empty)
                        {
                            //疑似データを格納
                            stringDatas.Add(stringData);

                            string[] pseudoInformations = GetListStringDataPositionItemDivided(stringData);

                            string[] targetInformations = GetListStringDataPositionItemDivided(informationDataPositions[0]);

                            string[] targetCounterpartInformations = GetListStringDataPositionItemDivided(informationDataPositions[1]);

                            //疑似データの位置データNoに応じて押し当て・押し当て電流制限値の位置データNoを設定
                            if (pseudoInformations[indexNumber] == 0.ToString())
                            {
                                targetInformations[indexNumber] = 256.ToString();

                                targetCounterpartInformations[indexNumber] = 260.ToString();
                            }
                            else if (pseudoInformations[indexNumber] == 2.ToString())
                            {
                                targetInformations[indexNumber] = 264.ToString();

                                targetCounterpartInformations[indexNumber] = 266.ToString();
                            }
                            else
                            {
                                targetInformations[indexNumber] = 257.ToString();

                                targetCounterpartInformations[indexNumber] = 261.ToString();
                            }

                            //検査文格納
                            stringDatas.Add(string.Join(Properties.Resource_fll.StringComma, targetInformations));

                            stringDatas.Add(string.Join(Properties.Resource_fll.StringComma, targetCounterpartInformations));
                        }
                    }
                }
            }
            else if (FormatPositionData.Rc32Word == formatPositionData)
            {
                //指定パレット有効時の項目数取得
                countItemDesignatedPalletEffect = GetTypeAreaSelectParameter(idSequence);
            }

            //属性情報の更新
            UpdateAttributeItemPosition(idSequence);

            foreach (string informationDataPosition in informationsDataPosition)
            {
                string[] informationDataPositions = null;

                int numberPosition;

                if (FormatPositionData.Ec16Word != formatPositionData)
                {
                    informationDataPositions = GetListStringDataPositionItemDivided(informationDataPosition);
                }
                else
                {
                    string[] targetInformation = informationDataPosition.Split(Properties.Resource_fll.StringSemicolon[0]);

                    if (1 < targetInformation.GetLength(0))
                    {
                        string stringData = CreateDataPositionMovingEc16Word(targetInformation[0], targetInformation[1]);

                        if (stringData != string.Empty)
                        {
                            informationDataPositions = GetListStringDataPositionItemDivided(stringData);
                        }
                        else
                        {
                            informationDataPositions = GetListStringDataPositionItemDivided(informationDataPosition);
                        }
                    }
                    else
                    {
                        informationDataPositions = GetListStringDataPositionItemDivided(informationDataPosition);
                    }
                }

                // -1 marks a row whose number is missing or not an integer. Findings without a
                // target number get this -1, and the row is left out of the cross-row collection.
                numberPosition = 0;

                // int.Parse throws on null or non-numeric text, and the index can be out of range
                // for a short row. Both cases fall to -1.
                try
                {
                    numberPosition = int.Parse(informationDataPositions[indexNumber]);
                }
                catch
                {
                    numberPosition = -1;
                }

                List<DataCheckResult> informationResults = new List<DataCheckResult>();
                informationResults.Clear();

                // The check runs on the raw entry string, not on the divided or pseudo row. Only
                // the number and values collected below come from the pseudo row.
                foreach (DataCheckResult informationResult in CheckPositionData(idSequence, informationDataPosition, informationsDataPositionCorrectedFormat, countItemDesignatedPalletEffect))
                {
                    if (string.IsNullOrEmpty(informationResult.TargetNumber))
                    {
                        informationResult.TargetNumber = numberPosition.ToString();
                    }

                    dataCheckResults.Add(informationResult);
                }

                // Only position numbers 0, 1 and 2 of the 16-word format feed the cross-row rules.
                // Other numbers are checked row by row only.
                if (numberPosition != -1 && FormatPositionData.Ec16Word == formatPositionData)
                {
                    switch (numberPosition)
                    {
                        case 0:
                        case 2:
                        case 1:

                            if (!numbers.Contains(numberPosition))
                            {
                                numbers.Add(numberPosition);
                            }

                            int indexPosition = Array.IndexOf(typeItemPositionDatas, TypeItemPositionData.Position);

                            // A short row that lacks the position column leaves that number's
                            // position at int.MinValue. A value that fails to parse does the same,
                            // because the empty catch swallows the error.
                            if (indexPosition < informationDataPositions.GetLength(0))
                            {
                                try
                                {
                                    // The position is compared as a scaled integer. The decimal
                                    // point is dropped with 3 places when isUnitSystem is set and
                                    // 2 otherwise. For example, with 2 places "12.50" becomes
                                    // 1250, so both rows must use the same scale.
                                    int numberPositionTarget = int.Parse(RemoveDecimalPoint(informationDataPositions[indexPosition], (true == isUnitSystem) ? 3 : 2));

                                    if (numberPosition == 0)
                                    {
                                        numberPositionNo0 = numberPositionTarget;
                                    }
                                    else if (2 == numberPosition)
                                    {
                                        numberPositionNo2 = numberPositionTarget;
                                    }
                                    else
                                    {
                                        numberPositionNo1 = numberPositionTarget;
                                    }
                                }
                                catch { }
                            }

                            int indexPushing = Array.IndexOf(typeItemPositionDatas, TypeItemPositionData.Pushing);

                            if (indexPushing < informationDataPositions.GetLength(0))
                            {
                                try
                                {
                                    // Pushing uses the decimal places from the refreshed
                                    // attribute. A missing or unparsable value leaves the number
                                    // at 0, which these rules treat as no pushing. Pushing for
                                    // number 2 is not collected.
                                    int numberPushingNoTargetPosition = int.Parse(RemoveDecimalPoint(informationDataPositions[indexPushing], dictionaryAttributeItemPosition[TypeItemPositionData.Pushing].DigitsDecimalPlaces));

                                    if (numberPosition == 0)
                                    {
                                        numberPushingNo0 = numberPushingNoTargetPosition;
                                    }
                                    else if (numberPosition == 1)
                                    {
                                        numberPushingNo1 = numberPushingNoTargetPosition;
                                    }
                                }
                                catch { }
                            }

                            break;
                    }
                }
            }

            // Cross-row rules for the 16-word format, applied once after all rows are read.
            // Numbers 0 and 1 must both be present. Each missing one adds a single 0x1000 finding
            // with target number -1 instead of one per row.
            if (FormatPositionData.Ec16Word == formatPositionData)
            {
                //"0,1" or "0,1,2"が含まれていない場合は任意の値が入力されたと判断
                if (!numbers.Contains(0)
                    || !numbers.Contains(1)
                    //3点の位置データを使用する設定が有効かつ位置データの行数が3かつ位置データNo2が含まれていない場合は任意の値が入力されたと判断
                    || (CheckSettingPosition3() && 3 == informationsDataPosition.Count && !numbers.Contains(2)))
                {
                    dataCheckResults.Add(new DataCheckResult(0x1000,
                                                             (-1).ToString(),
                                                             string.Empty));
                }

                // The ordering rule applies only when both positions were parsed. int.MinValue
                // marks a position that was never read, so a missing or unparsable row skips the
                // comparison and does not count as a violation.
                if (int.MinValue != numberPositionNo0 && int.MinValue != numberPositionNo1)
                {
                    // Ordering is enforced only while at least one of the two rows has no pushing.
                    // For example, position 0 = 5000 and position 1 = 3000 with no pushing on both
                    // adds 0x1100. With pushing set on both rows, that same pair is accepted.
                    if (0 == numberPushingNo0 || 0 == numberPushingNo1)
                    {
                        // Position 1 may equal position 0. Only a strictly smaller position 1 is
                        // reported.
                        if (numberPositionNo1 < numberPositionNo0)
                        {
                            dataCheckResults.Add(new DataCheckResult(0x1100,
                                                                     (-1).ToString(),
                                                                     string.Empty));
                        }
                    }
                }

                // With the three-point setting and exactly three rows, position 2 must lie between
                // positions 0 and 1 on each side that has no pushing. If position 2 was never
                // parsed, it stays int.MinValue and, when pushing 0 is zero, compares as less than
                // position 0.
                if (CheckSettingPosition3() && 3 == informationsDataPosition.Count)
                {
                    // The left side checks 2 against 0 and depends only on pushing 0. The right
                    // side checks 1 against 2 and depends only on pushing 1. Each rule is dropped
                    // when its own row has pushing, not when both rows do.
                    if ((0 == numberPushingNo0 && numberPositionNo2 < numberPositionNo0) || (0 == numberPushingNo1 && numberPositionNo1 < numberPositionNo2))
                    {
                        dataCheckResults.Add(new DataCheckResult(0x1101,
                                                                 (-1).ToString(),
                                                                 string.Empty));
                    }
                }
            }

            return dataCheckResults;
        }
        #endregion
    }
}
