using System;
using System.Collections.Generic;
using System.Linq;

using FunctionsLayerLibrary;
using Properties = FunctionsLayerLibrary.Properties;

using FamDll;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// チューニング機能クラス
    /// </summary>
    public partial class FunctionTuning:FunctionProfileSlaveMachine
    {
        /// <summary>
        /// 計画推奨状態を確認する。
        /// </summary>
        /// <param name="idTargetSource">
        /// 申請元識別コード。
        /// </param>
        /// <param name="idFunctionSource">
        /// 申請機能名。
        /// </param>
        /// <param name="idSequence">
        /// シーケンスに一意なIDを文字列で格納する。
        /// </param>
        /// <param name="messageRequest">
        /// 要求メッセージ。
        /// </param>
        /// <returns>
        /// 応答メッセージ。
        /// </returns>
        private string[] ExecuteCheckPlanRecommendStatus(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // リクエストフォーマットが正しく、要求される処理に存在しないならエラー
            if (CheckMessageFillLength(messageRequest,
                OffsetIndexMessageRequest.Option2, false))
            {
                // 想定しない
                IssueErrorFormatMessageImpropriety(
                    idTargetSource, idFunctionSource,
                    IdTarget, IdFunction, messageRequest);
            }

            // option1 stays empty when there is no option. The response builder then sends a null
            // options array.
            string option1 = string.Empty;
            FunctionProfile.ResultCheckCommand resultCheckCommand = null;
            // With an option, only Calculate is accepted. Without one, the plain status check
            // runs.
            if (CheckMessageFillLength(messageRequest,
                OffsetIndexMessageRequest.Option1, false))
            {
                // 先頭以降をその他情報として格納
                option1 = messageRequest[
                    System.Enum.GetNames(typeof(IndexMessageCommon)).Length];

                // 要求される処理を実施
                if (CheckMessageOption(messageRequest,
                    OffsetIndexMessageRequest.Option1,
                    Properties.Resource_fll.MessageRequestCalculate))
                {
                    resultCheckCommand =
                        ProcessCheckPlanRecommendStatusCalculate(idSequence);
                }
                else
                {
                    // 想定しない
                    IssueErrorFormatMessageImpropriety(
                        idTargetSource, idFunctionSource,
                        IdTarget, IdFunction, messageRequest);
                }
            }
            else
            {
                // 要求される処理を実施
                resultCheckCommand =
                    ProcessCheckPlanRecommendStatus(idSequence);
            }
            // The sequence information is released here, for every branch, before the response is
            // built.
            RemoveInformationSequence(idSequence);

            // 応答メッセージ内容の生成
            return CreateMessageResponseCommandCheckStatusTuning(
                resultCheckCommand, messageRequest[(int)
                    IndexMessageCommon.IdTargetProcess],
                    option1, idTargetSource, idFunctionSource,
                    messageRequest);
        }

        private string[] ExecuteCheckOffboardtuningStatus(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // リクエストフォーマットが正しく、要求される処理に存在しないならエラー
            if (CheckMessageFillLength(messageRequest,
                OffsetIndexMessageRequest.Option3, false))
            {
                // 想定しない
                IssueErrorFormatMessageImpropriety(
                    idTargetSource, idFunctionSource,
                    IdTarget, IdFunction, messageRequest);
            }

            string option1 = string.Empty;
            FunctionProfile.ResultCheckCommand resultCheckCommand = null;
            if (CheckMessageFillLength(messageRequest,
                OffsetIndexMessageRequest.Option1, false))
            {
                // 先頭以降をその他情報として格納
                option1 = messageRequest[
                    System.Enum.GetNames(typeof(IndexMessageCommon)).Length];

                // 要求される処理を実施
                if (CheckMessageOption(messageRequest,
                    OffsetIndexMessageRequest.Option1,
                    Properties.Resource_fll.MessageRequestGet))
                {
                    resultCheckCommand =
                        ProcessCheckOffboardtuningStatusGet(idSequence);
                }
                else if (CheckMessageOption(messageRequest,
                    OffsetIndexMessageRequest.Option1,
                    Properties.Resource_fll.MessageRequestSet))
                {
                    resultCheckCommand =
                        ProcessCheckOffboardtuningStatusSet(idSequence);
                }
                else if(CheckMessageOption(messageRequest,
                    OffsetIndexMessageRequest.Option1,
                    Properties.Resource_fll.MessageRequestCheck))
                {
                    resultCheckCommand =
                        ProcessCheckOffboardtuningStatusCheck(idSequence);
                }
                else if(CheckMessageOption(messageRequest,
                    OffsetIndexMessageRequest.Option1,
                    Properties.Resource_fll.MessageRequestCalculate))
                {
                    resultCheckCommand =
                        ProcessCheckOffboardtuningStatusCalculate(idSequence);
                }
                else if (CheckMessageOption(messageRequest,
                    OffsetIndexMessageRequest.Option1,
                    Properties.Resource_fll.MessageRequestOperate))
                {
                    // Operate needs Option2 present. The chosen sub-operation is identified,
                    // tested or stopped with an empty argument.
                    if (!CheckMessageFillLength(messageRequest,
                        OffsetIndexMessageRequest.Option2, true))
                    {
                        // 想定しない
                        IssueErrorFormatMessageImpropriety(
                            idTargetSource, idFunctionSource,
                            IdTarget, IdFunction, messageRequest);
                    }

                    if (CheckMessageOption(messageRequest,
                        OffsetIndexMessageRequest.Option2,
                        Properties.Resource_fll.MessageRequestIdentification))
                    {

                        resultCheckCommand =
                            ProcessCheckOffboardtuningStatusOperateIdentification(
                                idSequence, string.Empty);
                    }
                    else if (CheckMessageOption(messageRequest,
                        OffsetIndexMessageRequest.Option2,
                        Properties.Resource_fll.MessageRequestTest))
                    {
                        resultCheckCommand =
                            ProcessCheckOffboardtuningStatusOperateTest(
                                idSequence, string.Empty);
                    }
                    else if (CheckMessageOption(messageRequest,
                        OffsetIndexMessageRequest.Option2,
                        Properties.Resource_fll.MessageRequestStop))
                    {
                        resultCheckCommand =
                            ProcessCheckOffboardtuningStatusOperateStop(
                                idSequence, string.Empty);
                    }
                    else
                    {
                        // 想定しない
                        IssueErrorFormatMessageImpropriety(
                            idTargetSource, idFunctionSource,
                            IdTarget, IdFunction, messageRequest);
                    }
                }
                else
                {
                    // 想定しない
                    IssueErrorFormatMessageImpropriety(
                        idTargetSource, idFunctionSource,
                        IdTarget, IdFunction, messageRequest);
                }
            }
            else
            {
                // 要求される処理を実施
                resultCheckCommand =
                    ProcessCheckOffboardtuningStatus(idSequence);
            }
            // The sequence information is released before the response is built, so the response
            // builder must not depend on it.
            RemoveInformationSequence(idSequence);

            // 応答メッセージ内容の生成
            return CreateMessageResponseCommandCheckStatusTuning(
                resultCheckCommand, messageRequest[(int)
                    IndexMessageCommon.IdTargetProcess],
                    option1, idTargetSource, idFunctionSource,
                    messageRequest);
        }

        private string[] ExecuteCheckOffboardtuningData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // The response collects string fields in order and is returned as an array.
            List<string> response = new List<string>();
            response.Clear();

            // 識別するためのデータ整理
            GetInformationSequence<InformationSequenceTuning>(idSequence);

            // リクエストフォーマットが正しくなければエラー
            if (!CheckMessageFillLength(messageRequest,
                OffsetIndexMessageRequest.Option6, true))
            {
                // 想定しない
                IssueErrorFormatMessageImpropriety(
                    idTargetSource, idFunctionSource,
                    IdTarget, IdFunction, messageRequest);
            }

            // 要求される処理を実施
            FunctionProfile.ResultCheckCommand resultCheckCommandCheck =
                ProcessCheckOffboardtuningStatusCheck(idSequence);

            // A failed status check is handled here, before any response field is added.
            CheckResultCheckCommand(
                resultCheckCommandCheck, messageRequest[
                    (int)IndexMessageCommon.IdTargetProcess], true);

            // 応答メッセージ内容の生成
            response.Add(Properties.Resource_fll.MessageResponseChecked);
            // The response starts with these three fixed header fields, followed by six result
            // fields in this order: position 1, position 2, speed, acceleration, deceleration and
            // gain set.
            response.Add(Properties.Resource_fll.MessageRequestOffboardtuning);
            response.Add(Properties.Resource_fll.MessageResponseData);

            // 座標系は対象外とする
            UpdateAttributePatternMoving(
                    idSequence,
                    messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                    null,
                    true);

            // 属性値の採用（1ポジション目）
            Dictionary<TypeCheckOffboardtuning,
                CodeResultCheckOffboardtuning>
                typeCheckOffboardtuning1stPosition =
            // 特別なケース（オフボードチューニング対象かの確認）
            CheckOffboardtuningData(
                idSequence,
                messageRequest[
                    System.Enum.GetNames(typeof(IndexMessageCommon)).Length],
                messageRequest[
                    System.Enum.GetNames(typeof(IndexMessageCommon)).Length + 2],
                messageRequest[
                    System.Enum.GetNames(typeof(IndexMessageCommon)).Length + 3],
                messageRequest[
                    System.Enum.GetNames(typeof(IndexMessageCommon)).Length + 4],
                messageRequest[
                    System.Enum.GetNames(typeof(IndexMessageCommon)).Length + 5]);

            // 属性値の採用（2ポジション目）
            Dictionary<TypeCheckOffboardtuning,
                CodeResultCheckOffboardtuning>
                typeCheckOffboardtuning2ndPosition =
            // 特別なケース（オフボードチューニング対象かの確認）
            CheckOffboardtuningData(
                idSequence,
                messageRequest[
                    System.Enum.GetNames(typeof(IndexMessageCommon)).Length + 1],
                messageRequest[
                    System.Enum.GetNames(typeof(IndexMessageCommon)).Length + 2],
                messageRequest[
                    System.Enum.GetNames(typeof(IndexMessageCommon)).Length + 3],
                messageRequest[
                    System.Enum.GetNames(typeof(IndexMessageCommon)).Length + 4],
                messageRequest[
                    System.Enum.GetNames(typeof(IndexMessageCommon)).Length + 5]);

            // 位置（1ポジション目）
            response.Add(GetResultCheckOffboardtuningData(
                typeCheckOffboardtuning1stPosition[
                    TypeCheckOffboardtuning.Position],
                attributePatternMoving[TypeItemPatternMoving.Position]));

            // 位置（2ポジション目）
            response.Add(GetResultCheckOffboardtuningData(
                typeCheckOffboardtuning2ndPosition[
                    TypeCheckOffboardtuning.Position],
                attributePatternMoving[TypeItemPatternMoving.Position]));

            // 速度（1ポジション目）
            response.Add(GetResultCheckOffboardtuningData(
                typeCheckOffboardtuning1stPosition[
                    TypeCheckOffboardtuning.Speed],
                attributePatternMoving[TypeItemPatternMoving.Speed]));

            // 加速度
            response.Add(GetResultCheckOffboardtuningData(
                typeCheckOffboardtuning1stPosition[
                    TypeCheckOffboardtuning.Acceleration],
                attributePatternMoving[
                    TypeItemPatternMoving.Acceleration]));

            // 減速度
            response.Add(GetResultCheckOffboardtuningData(
                typeCheckOffboardtuning1stPosition[
                    TypeCheckOffboardtuning.Deceleration],
                attributePatternMoving[
                    TypeItemPatternMoving.Deceleration]));

            // 設定ゲイン
            response.Add(GetResultCheckOffboardtuningData(
                typeCheckOffboardtuning1stPosition[
                    TypeCheckOffboardtuning.NumberGainSet],
                attributePatternMoving[
                    TypeItemPatternMoving.SetGain]));

            // The sequence information is released only after every field that reads it has been
            // built.
            RemoveInformationSequence(idSequence);

            return response.ToArray();
        }

        /// <summary>
        /// 指令の要求の応答と状態確認の応答を織り交ぜたメッセージ応答を行う。
        /// </summary>
        /// <param name="dataCheckResult">
        /// チェック結果を行うデータ処理。
        /// </param>
        /// <param name="targetProcessing">
        /// 要求された処理。
        /// </param>
        /// <param name="option1">
        /// オプション要求領域1には特別な意味がある文字列を指定する。領域数には依存しない。
        /// </param>
        /// <param name="idTargetSource">
        /// 申請元識別コード。
        /// </param>
        /// <param name="idFunctionSource">
        /// 申請機能名。
        /// </param>
        /// <param name="messageRequest">
        /// 要求メッセージ。
        /// </param>
        /// <returns>
        /// 応答メッセージ。
        /// </returns>
        private string[] CreateMessageResponseCommandCheckStatusTuning(
            FunctionProfile.ResultCheckCommand dataCheckResult,
            string targetProcessing, string option1,
            ushort? idTargetSource, string idFunctionSource,
            string[] messageRequest)
        {
            string[] options = null;
            // An empty option1 is passed on as a null options array rather than as an array
            // holding one empty string.
            if (option1 != string.Empty)
            {
                options = new string[] { option1 };
            }

            return CreateMessageResponseCommandCheckStatusTuning(
                dataCheckResult, targetProcessing,
                options, idTargetSource, idFunctionSource,
                messageRequest);
        }

        /// <summary>
        /// 指令の要求の応答と状態確認の応答を織り交ぜたメッセージ応答を行う。
        /// </summary>
        /// <param name="dataCheckResult">
        /// チェック結果を行うデータ処理。
        /// </param>
        /// <param name="targetProcessing">
        /// 要求された処理。
        /// </param>
        /// <param name="options">
        /// オプション要求領域には特別な意味がある文字列配列を指定する。領域数には依存しない。
        /// </param>
        /// <param name="idTargetSource">
        /// 申請元識別コード。
        /// </param>
        /// <param name="idFunctionSource">
        /// 申請機能名。
        /// </param>
        /// <param name="messageRequest">
        /// 要求メッセージ。
        /// </param>
        /// <returns>
        /// 応答メッセージ。
        /// </returns>
        private string[] CreateMessageResponseCommandCheckStatusTuning(
            FunctionProfile.ResultCheckCommand dataCheckResult,
            string targetProcessing, string[] options,
            ushort? idTargetSource, string idFunctionSource,
            string[] messageRequest)
        {
            FunctionProfile.ResultCheckCommand resultCheckCommand =
                dataCheckResult;
            // An uninitialized tuning area is reported to the requester as
            // ExecutionNotSupportProcess. The two leading empty fields and the processing type
            // form the appended contents of that error.
            if (resultCheckCommand.CodeErrorApplication ==
                ErrorApplication.NotInitializationAreaActuatorFunctionTuning)
            {
                List<string> appendContents = new List<string>();
                appendContents.Clear();
                appendContents.Add(string.Empty);
                appendContents.Add(string.Empty);
                appendContents.Add(GetTypeProcessing(targetProcessing,
                    string.Empty, string.Empty));

                resultCheckCommand = new FunctionProfile.ResultCheckCommand(
                    dataCheckResult.Status,
                    ErrorApplication.ExecutionNotSupportProcess,
                    dataCheckResult.HistoryTargetProcess,
                    appendContents.ToArray(), new string[] {});
            }

            return CreateMessageResponseCommandCheckStatus(
                resultCheckCommand,
                targetProcessing,
                options,
                idTargetSource, idFunctionSource,
                messageRequest);
        }

        /// <summary>
        /// オフボードチューニングのポジションデータを解析する
        /// </summary>
        /// <param name="idSequence">
        /// シーケンスに一意なIDを文字列で格納する。
        /// </param>
        /// <param name="position">
        /// ポジション
        /// </param>
        /// <param name="speed">
        /// 移動速度
        /// </param>
        /// <param name="acceleration">
        /// 加速度
        /// </param>
        /// <param name="deceleration">
        /// 減速度
        /// </param>
        /// <param name="numberGainSet">
        /// ゲイン設定番号
        /// </param>
        /// <returns>
        /// チェック結果フォーマット
        /// </returns>
        private Dictionary<TypeCheckOffboardtuning, CodeResultCheckOffboardtuning>
            CheckOffboardtuningData(string idSequence, string position,
            string speed, string acceleration, string deceleration,
            string numberGainSet)
        {
            // The position data format decides which of the two check paths below is used.
            FormatPositionData formatPositionData =
                GetPositionDataFormat(idSequence);

            Dictionary<TypeCheckOffboardtuning,
            CodeResultCheckOffboardtuning> resultCheckOffboardtuning =
                new Dictionary<TypeCheckOffboardtuning,
                    CodeResultCheckOffboardtuning>();
            resultCheckOffboardtuning.Clear();

            // Only the Ec16Word format is range-checked locally, item by item, against
            // attributePatternMoving. Every other format builds one comma-joined position record
            // and has the position-control side check it through CheckPositionData.
            if (formatPositionData == FormatPositionData.Ec16Word)
            {
                foreach (TypeCheckOffboardtuning valueTypeCheckOffboardtuning
                    in Enum.GetValues(typeof(TypeCheckOffboardtuning)))
                {
                    // データ整理を行う
                    TypeItemPatternMoving typeItemPatternMoving;
                    string value = string.Empty;
                    if (valueTypeCheckOffboardtuning ==
                        TypeCheckOffboardtuning.Position)
                    {
                        typeItemPatternMoving =
                            TypeItemPatternMoving.Position;
                        value = position;
                    }
                    else if (valueTypeCheckOffboardtuning ==
                        TypeCheckOffboardtuning.Speed)
                    {
                        typeItemPatternMoving =
                            TypeItemPatternMoving.Speed;
                        value = speed;
                    }
                    else if (valueTypeCheckOffboardtuning ==
                        TypeCheckOffboardtuning.Acceleration)
                    {
                        typeItemPatternMoving =
                            TypeItemPatternMoving.Acceleration;
                        value = acceleration;
                    }
                    else if (valueTypeCheckOffboardtuning ==
                        TypeCheckOffboardtuning.Deceleration)
                    {
                        typeItemPatternMoving =
                            TypeItemPatternMoving.Deceleration;
                        value = deceleration;
                    }
                    else
                    {
                        typeItemPatternMoving =
                            TypeItemPatternMoving.SetGain;
                        value = numberGainSet;
                    }

                    // データチェック
                    TypeCheckResult typeCheckResult =
                        attributePatternMoving[typeItemPatternMoving].
                            CheckValueRange(value);

                    // Only results strictly between Ok and ErrorFormat in the TypeCheckResult
                    // ordering are recorded. ErrorFormat and anything numbered above it count as
                    // passing here and end up as Ok in the fill loop below.
                    if (typeCheckResult != TypeCheckResult.Ok &&
                        (int)typeCheckResult < (int)
                            TypeCheckResult.ErrorFormat)
                    {
                        // 正常以外の場合は、対象に追加
                        resultCheckOffboardtuning.Add(
                            valueTypeCheckOffboardtuning,
                            GetCodeResultCheckOffboardtuning(
                                typeCheckResult));
                    }
                }
            }
            else
            {
                // データ整理を行う
                string[] attributesPosition =
                    GetPositionDataAttributeRecord(idSequence,
                    new string[]{string.Empty});

                // 格納するデータ整理
                List<string> cycleTimeData = new List<string>();
                cycleTimeData.Clear();
                for (int indexAttributesPosition = 0;
                    indexAttributesPosition < attributesPosition.GetLength(0);
                    indexAttributesPosition++)
                {
                    // カンマ区切りのデータを整理する
                    string[] section = attributesPosition[
                        indexAttributesPosition].Split(
                        Properties.Resource_fll.StringComma[0]);

                    // The range field (section[2]) has its semicolons turned into the range-join
                    // character, so range[0] is the first value of the allowed range. It needs at
                    // least three comma fields per attribute record, or indexing section[2]
                    // throws.
                    string[] range = section[2].Replace(
                        Properties.Resource_fll.StringSemicolon,
                        Properties.Resource_fll.StringInputRangeJoin).
                        Split(
                            Properties.Resource_fll.StringInputRangeJoin[0]);

                    // 項目に合わせた情報を登録していく
                    string stringTypeItemPositionData = CapitalizeFirstLetter(
                        section[0]);
                    // Fields are appended in the order of the attribute records, so the joined
                    // record follows the device's own column order, not TypeCheckOffboardtuning
                    // order.
                    if (stringTypeItemPositionData ==
                        TypeItemPositionData.Position.ToString())
                    {
                        // ポジションを代表変数に格納
                        cycleTimeData.Add(position);
                    }
                    else if (stringTypeItemPositionData ==
                        TypeItemPositionData.Speed.ToString())
                    {
                        // 速度を代表変数に格納
                        cycleTimeData.Add(speed);
                    }
                    else if (stringTypeItemPositionData ==
                        TypeItemPositionData.Acceleration.ToString())
                    {
                        // 加速度を代表変数に格納
                        cycleTimeData.Add(acceleration);
                    }
                    else if (stringTypeItemPositionData ==
                        TypeItemPositionData.Deceleration.ToString())
                    {
                        // 減速度を代表変数に格納
                        cycleTimeData.Add(deceleration);
                    }
                    else if (stringTypeItemPositionData ==
                        TypeItemPositionData.NumberGainSet.ToString())
                    {
                        // ゲイン設定番号を代表変数に格納
                        cycleTimeData.Add(numberGainSet);
                    }
                    else if (stringTypeItemPositionData ==
                        TypeItemPositionData.Pushing.
                            ToString())
                    {
                        // 未使用項目は0を格納
                        cycleTimeData.Add(0.ToString());
                    }
                    else if (stringTypeItemPositionData ==
                        TypeItemPositionData.TypeCoordinate.
                            ToString())
                    {
                        // 座標系は0を格納
                        cycleTimeData.Add(0.ToString());
                    }
                    else if (stringTypeItemPositionData ==
                        TypeItemPositionData.Comment.
                            ToString())
                    {
                        // 未使用項目は空文字を格納
                        cycleTimeData.Add(string.Empty);
                    }
                    else
                    {
                        // 何らかの数値が入っていることを期待（処理項目）
                        cycleTimeData.Add(range[0]);
                    }
                }

                // 対象ポジションのデータ重複検索
                Dictionary<TypeItemPositionData,
                    TypeCheckResult>
                    checkPositionData =
                        CheckPositionData(idSequence,
                        string.Join(Properties.Resource_fll.StringComma,
                            cycleTimeData.ToArray()));

                // 存在する場合は対象への追加を行う
                foreach (TypeItemPositionData valueTypeItemPositionData in
                    checkPositionData.Keys)
                {

                    // Only the five items that have a TypeCheckOffboardtuning counterpart are
                    // reported. Results for any other column of the record are dropped.
                    if (valueTypeItemPositionData !=
                            TypeItemPositionData.Position &&
                        valueTypeItemPositionData !=
                            TypeItemPositionData.Speed &&
                        valueTypeItemPositionData !=
                            TypeItemPositionData.Acceleration &&
                        valueTypeItemPositionData !=
                            TypeItemPositionData.Deceleration &&
                        valueTypeItemPositionData !=
                            TypeItemPositionData.NumberGainSet)
                    {
                        continue;
                    }

                    // 位置、速度、加速度、減速度、設定ゲインだけを使用している
                    TypeCheckOffboardtuning typeCheckOffboardtuning;
                    if (valueTypeItemPositionData ==
                        TypeItemPositionData.Position)
                    {
                        typeCheckOffboardtuning =
                            TypeCheckOffboardtuning.Position;
                    }
                    else if (valueTypeItemPositionData ==
                        TypeItemPositionData.Speed)
                    {
                        typeCheckOffboardtuning =
                            TypeCheckOffboardtuning.Speed;
                    }
                    else if (valueTypeItemPositionData ==
                        TypeItemPositionData.Acceleration)
                    {
                        typeCheckOffboardtuning =
                            TypeCheckOffboardtuning.Acceleration;
                    }
                    else if (valueTypeItemPositionData ==
                        TypeItemPositionData.Deceleration)
                    {
                        typeCheckOffboardtuning =
                            TypeCheckOffboardtuning.Deceleration;
                    }
                    else
                    {
                        typeCheckOffboardtuning =
                            TypeCheckOffboardtuning.NumberGainSet;
                    }

                    // 正常以外の場合は、対象に追加
                    resultCheckOffboardtuning.Add(
                        typeCheckOffboardtuning,
                        GetCodeResultCheckOffboardtuning(
                            checkPositionData[valueTypeItemPositionData]));
                }
            }

            // Every TypeCheckOffboardtuning key is filled with Ok when no failure was recorded for
            // it. Callers index the result directly by Position, Speed, Acceleration, Deceleration
            // and NumberGainSet, so a missing key would throw there.
            foreach (TypeCheckOffboardtuning valueTypeCheckOffboardtuning
                in Enum.GetValues(
                    typeof(TypeCheckOffboardtuning)))
            {
                if (!resultCheckOffboardtuning.ContainsKey(
                    valueTypeCheckOffboardtuning))
                {
                    resultCheckOffboardtuning.Add(
                        valueTypeCheckOffboardtuning,
                        CodeResultCheckOffboardtuning.Ok);
                }
            }

            return resultCheckOffboardtuning;
        }

        /// <summary>
        /// オフボードチューニングの
        /// ポジションデータを解析する
        /// </summary>
        /// <param name="idSequence">
        /// シーケンスに一意なIDを文字列で格納する。
        /// </param>
        /// <param name="dataPosition">
        /// ポジションデータ。
        /// </param>
        /// <returns>
        /// ポジションデータの重複検索が可能な場合の
        /// 位置、速度、加速度、減速度、ゲイン設定番号
        /// オフボードチューニングに入っているデータタイプとそのデータのチェック結果。
        /// </returns>
        private Dictionary<TypeItemPositionData, TypeCheckResult>
            CheckPositionData(string idSequence, string dataPosition)
        {
            // 1行1ポジションデータの情報完結した情報が来る想定
            Dictionary<TypeItemPositionData, TypeCheckResult>
                typeCheckResultPositionData =
                    new Dictionary<TypeItemPositionData, TypeCheckResult>();
            typeCheckResultPositionData.Clear();

            foreach (string checkResultPositionData in
                CheckPositionDataRecord(idSequence, dataPosition))
            {
                // 1行の中のデータを整理する
                string[] section = checkResultPositionData.Split(
                    Properties.Resource_fll.StringComma[0]);

                // データの種類とその値の整理
                TypeCheckResult typeCheckResult =
                    (TypeCheckResult)int.Parse(section[0],
                    System.Globalization.NumberStyles.HexNumber);

                if (typeCheckResult != TypeCheckResult.Ok &&
                    (int)typeCheckResult <
                    (int)TypeCheckResult.ErrorFormat)
                {
                    // チェック結果が正常以外の状況を許可
                    try
                    {
                        TypeItemPositionData valueTypeItemPositionData =
                            (TypeItemPositionData)Enum.Parse(
                            typeof(TypeItemPositionData),
                            section[1], true);

                        // When a second line reports the same item, Add throws, and the catch
                        // below swallows it. The first result for an item wins.
                        typeCheckResultPositionData.Add(
                            valueTypeItemPositionData, typeCheckResult);
                    }
                    catch
                    {
                        // データタイプが存在しない場合は無視する
                    }
                }
            }

            return typeCheckResultPositionData;
        }

        /// <summary>
        /// オフボードチューニングのポジションデータ群の
        /// ポジションデータを解析する
        /// </summary>
        /// <param name="idSequence">
        /// シーケンスに一意なIDを文字列で格納する。
        /// </param>
        /// <param name="dataStartPosition">
        /// ポジションの開始データ
        /// </param>
        /// <param name="dataEndPosition">
        /// ポジションの終了データ
        /// </param>
        /// <returns>
        /// ポジションデータの重複検索が可能な場合の
        /// 位置、速度、加速度、減速度、ゲイン設定番号
        /// オフボードチューニングに入っているデータタイプとそのデータのチェック結果。
        /// </returns>
        private Dictionary<int, Dictionary<TypeItemPositionData, TypeCheckResult>>
            CheckPositionDataBundle(string idSequence,
            string dataStartPosition, string dataEndPosition)
        {
            Dictionary<int, Dictionary<TypeItemPositionData, TypeCheckResult>>
                typeCheckResultPositionData =
                    new Dictionary<int,
                        Dictionary<TypeItemPositionData, TypeCheckResult>>();
            typeCheckResultPositionData.Clear();

            MessageExchangeEventArgs messageExchangeEventArgs =
                new MessageExchangeEventArgs(IdTarget,
                    IdFunctionFunctionLayer.PositionControl.ToString(),
                    idSequence,
                    new string[] {Properties.Resource_fll.MessageRequestCheck,
                        Properties.Resource_fll.MessageRequestPosition,
                        Properties.Resource_fll.MessageRequestData,
                        Properties.Resource_fll.MessageRequestBundle,
                        dataStartPosition, dataEndPosition});

            // 法則上のポジションで対象となるデータ
            ExchangeMessageHasResponseCheck(
                this, messageExchangeEventArgs,
                Properties.Resource_fll.MessageResponseChecked);

            // Scanning starts after the common header fields, one per IndexMessageCommon name, so
            // only the data lines are parsed.
            for (int indexResponse =
                System.Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0);
                indexResponse < messageExchangeEventArgs.MessageResponse.
                    GetLength(0);
                indexResponse++)
            {
                // 「,」区切りで対象を取りだす
                string[] section = messageExchangeEventArgs.MessageResponse[
                    indexResponse].Split(
                        Properties.Resource_fll.StringComma[0]);

                // データの管理位置「,」
                if (section[1] != string.Empty)
                {
                    // データの管理位置
                    int numberRecord = int.Parse(section[1]);

                    // データの種類とその値の整理
                    TypeCheckResult typeCheckResult =
                        (TypeCheckResult)int.Parse(section[0],
                        System.Globalization.NumberStyles.HexNumber);

                    if (typeCheckResult != TypeCheckResult.Ok &&
                        (int)typeCheckResult <
                        (int)TypeCheckResult.ErrorFormat)
                    {
                        // チェック結果が正常以外の状況を許可
                        try
                        {
                            TypeItemPositionData valueTypeItemPositionData =
                                (TypeItemPositionData)Enum.Parse(
                                typeof(TypeItemPositionData), section[2],
                                    true);

                            if (!typeCheckResultPositionData.ContainsKey(
                                numberRecord))
                            {
                                typeCheckResultPositionData.Add(
                                    numberRecord,
                                    new Dictionary<TypeItemPositionData, TypeCheckResult>());
                            }

                            // For a repeated item within the same record, Add throws into the
                            // catch below, so the first result is kept.
                            typeCheckResultPositionData[numberRecord].Add(
                                valueTypeItemPositionData, typeCheckResult);
                        }
                        catch
                        {
                            // データタイプが存在しない場合は無視する
                        }
                    }
                }
            }

            return typeCheckResultPositionData;
        }

        /// <summary>
        /// サイクルタイムデータを解析する
        /// </summary>
        /// <param name="idSequence">
        /// シーケンスに一意なIDを文字列で格納する。
        /// </param>
        /// <param name="targetsCheckData">
        /// チェック対象のデータ群。
        /// </param>
        /// <param name="formatPositionData">
        /// ポジションデータのフォーマット。
        /// </param>
        /// <param name="attributesPosition">
        /// 項目別データ群。
        /// </param>
        /// <returns>
        /// 項目別データ群のチェック結果。
        /// </returns>
        private Dictionary<IndexCheckCycletimeData,
            Dictionary<TypeItemPatternMoving,
                InformationResultCheckCalculateCycletime>>
            CheckCycletimeData(string idSequence,
            Dictionary<IndexCheckCycletimeData,
                Dictionary<TypeItemPatternMoving, string>>
                targetsCheckData, FormatPositionData formatPositionData,
            string[] attributesPosition)
        {
            Dictionary<IndexCheckCycletimeData,
                Dictionary<TypeItemPatternMoving,
                    InformationResultCheckCalculateCycletime>>
                cycleTimeTuning = new Dictionary<
                IndexCheckCycletimeData,
                Dictionary<TypeItemPatternMoving,
                    InformationResultCheckCalculateCycletime>>();

            cycleTimeTuning.Clear();
            cycleTimeTuning.Add(
                IndexCheckCycletimeData.StartPosition,
                new Dictionary<TypeItemPatternMoving,
                    InformationResultCheckCalculateCycletime>());
            cycleTimeTuning.Add(
                IndexCheckCycletimeData.EndPosition,
                new Dictionary<TypeItemPatternMoving,
                    InformationResultCheckCalculateCycletime>());

            // The bundle check runs only with a virtual slave machine and a non-Ec16Word format.
            // Otherwise cycleTimeTuning stays empty here and every item is judged by the local
            // range check that follows.
            if (VirtualSlaveMachine != null &&
                formatPositionData != FormatPositionData.Ec16Word)
            {
                List<string> dataAssociationAxisCheckPositionData =
                    new List<string>();
                dataAssociationAxisCheckPositionData.Clear();

                // One record is built for the start position and one for the end position, each
                // laid out in the column order of the attribute records.
                foreach (IndexCheckCycletimeData valueIndexCheckCycletimeData
                    in Enum.GetValues(typeof(IndexCheckCycletimeData)))
                {
                    // 全てポジションの開始データになることはない
                    List<string>
                        containsInformationPositionData = new List<string>();
                    containsInformationPositionData.Clear();
                    for (int indexAttributesPosition = 0;
                        indexAttributesPosition <
                        attributesPosition.GetLength(0);
                        indexAttributesPosition++)
                    {
                        string[] section = attributesPosition[
                            indexAttributesPosition].Split(
                            Properties.Resource_fll.StringComma[0]);

                        string[] range = section[2].Replace(
                            Properties.Resource_fll.StringSemicolon,
                            Properties.Resource_fll.StringInputRangeJoin).
                            Split(
                                Properties.Resource_fll.
                                    StringInputRangeJoin[0]);

                        // An item name that is not a TypeItemPositionData member makes Enum.Parse
                        // throw here. Unlike CheckPositionData, this call is not wrapped in a
                        // catch.
                        TypeItemPositionData returnValueTypeItemPositionData =
                            (TypeItemPositionData)Enum.Parse(
                            typeof(TypeItemPositionData), CapitalizeFirstLetter(
                                section[0]), true);

                        Nullable<TypeItemPatternMoving> returnValueTypeItemPatternMoving =
                            GetTypeItemPatternMoving(returnValueTypeItemPositionData);

                        // Requested items take the caller's value. Unrequested ones fall through
                        // to the fixed placeholders below.
                        if (returnValueTypeItemPatternMoving != null &&
                            targetsCheckData[valueIndexCheckCycletimeData].
                                ContainsKey(
                                returnValueTypeItemPatternMoving.Value))
                        {
                            containsInformationPositionData.Add(
                                targetsCheckData[valueIndexCheckCycletimeData][
                                    returnValueTypeItemPatternMoving.Value]);
                        }
                        else if (returnValueTypeItemPositionData ==
                            TypeItemPositionData.Pushing)
                        {
                            // 未使用項目は0を格納
                            containsInformationPositionData.Add(
                                0.ToString());
                        }
                        else if (returnValueTypeItemPositionData ==
                            TypeItemPositionData.TypeCoordinate)
                        {
                            // 未使用項目は0を格納
                            containsInformationPositionData.Add(
                                0.ToString());
                        }
                        else if (returnValueTypeItemPositionData ==
                            TypeItemPositionData.Comment)
                        {
                            // 未使用項目は空文字を格納
                            containsInformationPositionData.Add(
                                string.Empty);
                        }
                        else if (returnValueTypeItemPositionData ==
                            TypeItemPositionData.Position)
                        {
                            // ポジション位置だけは、特別に意味を持たせる
                            containsInformationPositionData.Add(
                                ((int)valueIndexCheckCycletimeData).
                                    ToString()); // 0は開始 1は終了
                        }
                        else
                        {
                            // 何らかの数値が入っていることを期待する
                            containsInformationPositionData.Add(
                                range[0]);
                        }
                    }

                    dataAssociationAxisCheckPositionData.Add(
                        string.Join(
                            Properties.Resource_fll.StringComma,
                            containsInformationPositionData.ToArray()));
                }

                // The list was filled in Enum.GetValues order, so indexing it by
                // (int)StartPosition and (int)EndPosition holds only while those enum values are 0
                // and 1 and the enum is iterated in that order.
                Dictionary<int, Dictionary<TypeItemPositionData,
                    TypeCheckResult>> informationResultDataAssociationAxisCheck =
                    CheckPositionDataBundle(idSequence,
                    dataAssociationAxisCheckPositionData[
                        ((int)IndexCheckCycletimeData.StartPosition)],
                    dataAssociationAxisCheckPositionData[
                        ((int)IndexCheckCycletimeData.EndPosition)]);

                foreach (IndexCheckCycletimeData valueIndexCheckCycletimeData in
                    Enum.GetValues(typeof(IndexCheckCycletimeData)))
                {
                    // 存在する項目を対象に結果を格納する
                    if (informationResultDataAssociationAxisCheck.
                        ContainsKey(((int)valueIndexCheckCycletimeData)))
                    {
                        // The keys are TypeItemPositionData values read back as int and converted
                        // back to the enum before lookup.
                        foreach (int nowTypeItemPositionData in
                            informationResultDataAssociationAxisCheck[
                                ((int)valueIndexCheckCycletimeData)].Keys)
                        {
                            TypeItemPositionData formatTypeItemPositionData =
                                (TypeItemPositionData)nowTypeItemPositionData;

                            // データ項目として合致した場合（想定では、ポジション、速度、加速度、減速度）
                            // 割当先
                            Nullable<TypeItemPatternMoving> typeItemPatternMoving =
                                GetTypeItemPatternMoving(
                                    formatTypeItemPositionData);

                            // A result is stored only for items the caller asked to check, paired
                            // with that item's current attributes.
                            if (typeItemPatternMoving != null &&
                                // チューニング中のデータ項目と合致した場合
                                targetsCheckData[valueIndexCheckCycletimeData].
                                    ContainsKey(typeItemPatternMoving.Value))
                            {
                                CodeResultCheckCalculateCycletime
                                    codeCheckCalculateCycletimeData =
                                        GetCodeResultCheckCalculateCycletime(
                                        informationResultDataAssociationAxisCheck[
                                            ((int)valueIndexCheckCycletimeData)][
                                                formatTypeItemPositionData]);

                                cycleTimeTuning[valueIndexCheckCycletimeData].
                                    Add(typeItemPatternMoving.Value,
                                    new InformationResultCheckCalculateCycletime(
                                        codeCheckCalculateCycletimeData,
                                        attributePatternMoving[
                                            typeItemPatternMoving.Value]));
                            }
                        }
                    }
                }
            }

            // エラーになったものが整合しない場合は、その設定で再検索を行う
            foreach (IndexCheckCycletimeData valueIndexCheckCycletimeData in
                Enum.GetValues(typeof(IndexCheckCycletimeData)))
            {
                // 終了ポジションの場合は座標系を反映する
                if (valueIndexCheckCycletimeData ==
                    IndexCheckCycletimeData.EndPosition)
                {
                    // The coordinate system is applied only when the end position's
                    // CoordinateSystem value parses to exactly 1. A value that does not parse as
                    // an int is swallowed, and the attributes are left as they were.
                    try
                    {
                        if (targetsCheckData[valueIndexCheckCycletimeData].
                            ContainsKey(
                            TypeItemPatternMoving.CoordinateSystem) &&
                            int.Parse(
                                targetsCheckData[valueIndexCheckCycletimeData][
                                    TypeItemPatternMoving.CoordinateSystem]) ==
                                        1)
                        {
                            UpdateAttributePatternMoving(
                                idSequence,
                                Properties.Resource_fll.
                                    MessageRequestCycletime,
                                null,
                                true,
                                targetsCheckData[
                                    valueIndexCheckCycletimeData][
                                        TypeItemPatternMoving.CoordinateSystem]);
                        }
                    }
                    catch
                    {
                    }
                }

                foreach (TypeItemPatternMoving valueTypeItemPatternMoving in
                    Enum.GetValues(typeof(TypeItemPatternMoving)))
                {
                    // An item is re-checked locally when the remote check gave it no result or
                    // gave it ErrorFormat. Items already holding BelowingMinimumValue or
                    // ExceedingMaximumValue keep their remote result.
                    if (targetsCheckData[valueIndexCheckCycletimeData]
                        .ContainsKey(valueTypeItemPatternMoving) &&
                        (!cycleTimeTuning[valueIndexCheckCycletimeData].
                            ContainsKey(valueTypeItemPatternMoving) ||
                            (cycleTimeTuning[valueIndexCheckCycletimeData].
                            ContainsKey(valueTypeItemPatternMoving) &&
                            cycleTimeTuning[valueIndexCheckCycletimeData][
                                valueTypeItemPatternMoving].CodeResultCheckCalculateCycletime ==
                                    CodeResultCheckCalculateCycletime.ErrorFormat)))
                    {
                        // 属性値データの検査を行う
                        TypeCheckResult typeCheckResult =
                            attributePatternMoving[valueTypeItemPatternMoving].
                                CheckValueRange(
                                    targetsCheckData[valueIndexCheckCycletimeData][
                                        valueTypeItemPatternMoving]);

                        // As in the offboard check, only results strictly between Ok and
                        // ErrorFormat count as failures.
                        if (typeCheckResult != TypeCheckResult.Ok &&
                            (int)typeCheckResult < (int)
                                TypeCheckResult.ErrorFormat)
                        {
                            CodeResultCheckCalculateCycletime
                                codeCheckCalculateCycletimeData =
                                    GetCodeResultCheckCalculateCycletime(
                                        typeCheckResult);

                            // 再検査の場合は、上書きを行う
                            if (cycleTimeTuning[valueIndexCheckCycletimeData].
                                ContainsKey(valueTypeItemPatternMoving))
                            {
                                // フォーマットエラー以外の結果の場合だけ上書き
                                if (codeCheckCalculateCycletimeData !=
                                    CodeResultCheckCalculateCycletime.
                                        ErrorFormat)
                                {
                                    cycleTimeTuning[
                                        valueIndexCheckCycletimeData][
                                            valueTypeItemPatternMoving] =
                                        new InformationResultCheckCalculateCycletime(
                                            codeCheckCalculateCycletimeData,
                                            attributePatternMoving[
                                                valueTypeItemPatternMoving]);
                                }
                            }
                            else
                            {
                                cycleTimeTuning[
                                    valueIndexCheckCycletimeData].Add(
                                    valueTypeItemPatternMoving,
                                    new InformationResultCheckCalculateCycletime(
                                        codeCheckCalculateCycletimeData,
                                        attributePatternMoving[
                                            valueTypeItemPatternMoving]));
                            }
                        }
                    }
                }

                // Every requested item that still has no entry is marked Ok, so the result holds
                // exactly one entry per key of targetsCheckData for both start and end.
                foreach (TypeItemPatternMoving valueTypeItemPatternMoving in
                    Enum.GetValues(typeof(
                        TypeItemPatternMoving)))
                {
                    if (!cycleTimeTuning[valueIndexCheckCycletimeData].
                        ContainsKey(valueTypeItemPatternMoving) &&
                        targetsCheckData[valueIndexCheckCycletimeData].
                            ContainsKey(valueTypeItemPatternMoving))
                    {
                        cycleTimeTuning[valueIndexCheckCycletimeData].Add(
                            valueTypeItemPatternMoving,
                            new InformationResultCheckCalculateCycletime(
                                CodeResultCheckCalculateCycletime.Ok,
                                    attributePatternMoving[
                                        valueTypeItemPatternMoving]));
                    }
                }
            }

            return cycleTimeTuning;
        }

        /// <summary>
        /// 項目別データ群の型を取得する
        /// </summary>
        /// <param name="typeItemPositionData">
        /// ポジションデータ型。
        /// </param>
        /// <returns>
        /// 項目別データ群の型、この処理対象でなければnull。
        /// </returns>
        private Nullable<TypeItemPatternMoving> GetTypeItemPatternMoving(
            TypeItemPositionData typeItemPositionData)
        {
            // Only the eight listed position items map to a pattern item. Pushing, Comment and any
            // other item return null and are skipped by the callers.
            Nullable<TypeItemPatternMoving> typeItemPatternMoving = null;

            if (typeItemPositionData == TypeItemPositionData.Position)
            {
                typeItemPatternMoving = TypeItemPatternMoving.Position;
            }
            else if (typeItemPositionData == TypeItemPositionData.Speed)
            {
                typeItemPatternMoving = TypeItemPatternMoving.Speed;
            }
            else if (typeItemPositionData == TypeItemPositionData.Acceleration)
            {
                typeItemPatternMoving = TypeItemPatternMoving.Acceleration;
            }
            else if (typeItemPositionData == TypeItemPositionData.Deceleration)
            {
                typeItemPatternMoving = TypeItemPatternMoving.Deceleration;
            }
            else if (typeItemPositionData == TypeItemPositionData.WidthPositioning)
            {
                typeItemPatternMoving = TypeItemPatternMoving.WidthPositioning;
            }
            else if (typeItemPositionData == TypeItemPositionData.ModeAccelerationDeceleration)
            {
                // ModeAccelerationDeceleration is stored under the TypeDrive pattern item, and
                // TypeCoordinate under CoordinateSystem.
                typeItemPatternMoving = TypeItemPatternMoving.TypeDrive;
            }
            else if (typeItemPositionData == TypeItemPositionData.TypeCoordinate)
            {
                typeItemPatternMoving = TypeItemPatternMoving.CoordinateSystem;
            }
            else if (typeItemPositionData == TypeItemPositionData.NumberGainSet)
            {
                typeItemPatternMoving = TypeItemPatternMoving.SetGain;
            }

            return typeItemPatternMoving;
        }

        /// <summary>
        /// チェック結果を、オフボードチューニングのチェック結果へ変換する
        /// </summary>
        /// <param name="typeCheckResult">
        /// チェック結果。
        /// </param>
        /// <returns>
        /// オフボードチューニングのチェック結果
        ///  最小値未満 または 最大値越え 以外は、
        /// フォーマットエラーとする
        /// </returns>
        private CodeResultCheckOffboardtuning
            GetCodeResultCheckOffboardtuning(
            TypeCheckResult typeCheckResult)
        {
            // Any result other than under-minimum or over-maximum, including Ok, maps to
            // ErrorFormat, so callers filter out Ok before calling this.
            CodeResultCheckOffboardtuning ret;

            if (typeCheckResult == TypeCheckResult.UnderMinimumValue)
            {
                ret = CodeResultCheckOffboardtuning.BelowingMinimumValue;
            }
            else if (typeCheckResult == TypeCheckResult.ExcessMaximumValue)
            {
                ret = CodeResultCheckOffboardtuning.ExceedingMaximumValue;
            }
            else
            {
                ret = CodeResultCheckOffboardtuning.ErrorFormat;
            }

            return ret;
        }

        /// <summary>
        /// チェック結果を、サイクルタイム算出のチェック結果へ変換する
        /// </summary>
        /// <param name="typeCheckResult">
        /// チェック結果。
        /// </param>
        /// <returns>
        /// サイクルタイム算出のチェック結果
        ///  最小値未満 または 最大値越え 以外は、
        /// フォーマットエラーとする
        /// </returns>
        private CodeResultCheckCalculateCycletime GetCodeResultCheckCalculateCycletime(TypeCheckResult typeCheckResult)
        {
            // As with the offboard mapping, everything except the two range violations becomes
            // ErrorFormat.
            CodeResultCheckCalculateCycletime ret;

            if (typeCheckResult == TypeCheckResult.UnderMinimumValue)
            {
                ret = CodeResultCheckCalculateCycletime.BelowingMinimumValue;
            }
            else if (typeCheckResult == TypeCheckResult.ExcessMaximumValue)
            {
                ret = CodeResultCheckCalculateCycletime.ExceedingMaximumValue;
            }
            else
            {
                ret = CodeResultCheckCalculateCycletime.ErrorFormat;
            }

            return ret;
        }

        private string GetResultCheckOffboardtuningData(FunctionTuning.CodeResultCheckOffboardtuning codeResultCheckOffboardtuning, AttributeParameterTuning attributeParameterTuning)
        {
            string values = string.Empty;
            // Only the two out-of-range codes carry limits. ErrorFormat and Ok report no range.
            if (codeResultCheckOffboardtuning == FunctionTuning.CodeResultCheckOffboardtuning.BelowingMinimumValue ||
                codeResultCheckOffboardtuning == FunctionTuning.CodeResultCheckOffboardtuning.ExceedingMaximumValue)
            {
                values = string.Join(
                    Properties.Resource_fll.StringInputRangeJoin, new string[] { attributeParameterTuning.ValueMinimum, attributeParameterTuning.ValueMaximum });
            }

            // The output has the form "code,values". values holds minimum and maximum joined by
            // the range-join string only when the value fell below the minimum or exceeded the
            // maximum. Otherwise the field after the comma is empty.
            return string.Join(
                        Properties.Resource_fll.StringComma,
                        new string[]
                        {
                             ((int)codeResultCheckOffboardtuning).ToString(
                                 Properties.Resource_fll.HexadecimalFormatString003),
                             // 範囲外の場合は有効範囲
                             values
                        });
        }
    }
}
