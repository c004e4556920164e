using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using Properties = global::FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    public partial class FunctionPressProgramControl : FunctionProfileSlaveMachine
    {
        #region Function


        /// <summary>
        /// 圧入プログラムのデータ書込み要求のチェック処理を行う
        /// </summary>
        /// <param name="idSequence">情報シーケンスの識別子</param>
        /// <param name="listStringDataPress">圧入プログラムのデータの文字列のリスト</param>
        /// <returns>チェックコマンドの実行結果</returns>
        FunctionProfile.ResultCheckCommand ProcessCheckPressData(string idSequence,
                                                                 List<string> listStringDataPress)
        {
            // Each gate runs only when the one before it returned True. If any gate fails, that
            // gate's result is returned unchanged, so the caller sees which check stopped the
            // write.
            FunctionProfile.ResultCheckCommand result = ProcessCheckPressStatus(idSequence);

            //圧入プログラム制御の状態が完了状態[Done]か判定する
            if (result.Status == StatusResultCheck.True)
            {
                //圧入プログラムの状態の正当性を検査し、結果を取得する
                result = ProcessCheckPressStatusCheck(idSequence);

                //圧入プログラムの状態の正当性の検査をする
                if (result.Status == StatusResultCheck.True)
                {
                    // This fails only when both the virtual slave machine and the press program
                    // control machine are null. With either one present, the attribute ranges
                    // below can still be built.
                    if (VirtualSlaveMachine == null &&
                        virtualSlaveMachineFunctionControlPressProgram == null)
                    {
                        //アプリケーション対象外エラーから、チェックコマンドの実行結果を生成して返す
                        return new FunctionProfile.ResultCheckCommand(StatusResultCheck.Failure,
                                                                      ErrorApplication.FailureGettingInformationAttributePressProgram,
                                                                      Properties.Resource_fll.MessageRequestPress,
                                                                      new string[3] { string.Empty, string.Empty, string.Empty },
                                                                      new string[1] { string.Empty });
                    }

                    // The Clear on a new list has no effect, but it sets the rule that each check
                    // collects results from scratch and never reuses an earlier call's results.
                    List<DataCheckResult> listDataCheckResult = new List<DataCheckResult>();
                    listDataCheckResult.Clear();

                    //圧入プログラムの項目属性を設定する
                    SetAttributeItemPressProgram(idSequence, null);

                    //圧入プログラムの項目属性のマスタから、圧入プログラムのデータを生成する
                    DataPressProgram dataPressProgram = new DataPressProgram(dictionaryAttributeItemPressProgramMaster.Values.ToArray());

                    //データチェックの検査結果
                    StatusResultCheck statusResultCheck = StatusResultCheck.True;

                    // The summary messages and the detail messages are kept in separate lists. On
                    // failure they hold the same text; on success only the detail list is
                    // replaced.
                    List<string> listStringMessageData = new List<string>();
                    listStringMessageData.Clear();
                    List<string> listStringMessageDataDetail = new List<string>();
                    listStringMessageDataDetail.Clear();

                    // Every line is checked, even after an earlier line fails, so one reply
                    // reports the errors of all programs at once. An empty input list produces no
                    // errors and is therefore reported as success.
                    foreach (string stringDataPress in listStringDataPress)
                    {
                        // Each line is checked against the same dataPressProgram object, so the
                        // checks share one set of ranges.
                        List<DataCheckResult> listError = SetInstanceDataPressProgram(stringDataPress, dataPressProgram);

                        // The program number is the first comma-separated field. If that field is
                        // not an integer, int.Parse throws and the whole check stops, with no
                        // partial result.
                        int number = int.Parse(stringDataPress.Split(Properties.Resource_fll.StringComma[0])[0]);
                        foreach (DataCheckResult error in listError)
                        {
                            // An error that already names its own target number keeps it. Only
                            // errors with no number are tagged with the number of the line they
                            // came from, so each error can still be traced to its program after
                            // the lines are merged.
                            if (string.IsNullOrEmpty(error.TargetNumber))
                            {
                                error.TargetNumber = number.ToString();
                            }
                            listDataCheckResult.Add(error);
                        }
                    }

                    // Any single error from any line makes the whole request False. There is no
                    // per-line pass or fail.
                    if (listDataCheckResult.Count != 0)
                    {
                        statusResultCheck = StatusResultCheck.False;

                        foreach (DataCheckResult errorDataCheckResult in listDataCheckResult)
                        {
                            // ToString(true) sets the text form used for each error in the reply.
                            listStringMessageDataDetail.Add(errorDataCheckResult.ToString(true));
                        }

                        // The failure summary is a copy of the detail lines. Both arrays sent to
                        // the caller carry the same list of errors.
                        listStringMessageData.AddRange(listStringMessageDataDetail);
                    }
                    else
                    {
                        // This branch repeats the value set at declaration. It keeps both outcomes
                        // written out side by side.
                        statusResultCheck = StatusResultCheck.True;
                    }

                    // On success the detail list is replaced by one line of three comma-separated
                    // fields. The first is zero formatted with HexadecimalFormatString003, and the
                    // other two are empty. The summary list stays empty on success.
                    if (statusResultCheck != StatusResultCheck.False)
                    {
                        List<string> listStringMessageDataSuccess = new List<string>();
                        listStringMessageDataSuccess.Add(string.Join(Properties.Resource_fll.StringComma,
                                                                     new string[3] { 0.ToString(Properties.Resource_fll.HexadecimalFormatString003),
                                                                                     string.Empty,
                                                                                     string.Empty }));
                        // This reassignment drops the empty detail list. Only the success line
                        // reaches the result built below.
                        listStringMessageDataDetail = listStringMessageDataSuccess;
                    }

                    //チェックコマンドの実行結果を生成
                    result = new FunctionProfile.ResultCheckCommand(statusResultCheck,
                                                                    ErrorApplication.Non,
                                                                    Properties.Resource_fll.MessageRequestPress,
                                                                    listStringMessageData.ToArray(),
                                                                    listStringMessageDataDetail.ToArray());
                }
            }

            // Reached both when a gate failed and when the data check ran. In both cases result
            // holds the most recent check outcome.
            return result;
        }


        /// <summary>
        /// 圧入プログラムの消去要求の処理を行う
        /// </summary>
        /// <param name="idSequence">情報シーケンスの識別子</param>
        /// <param name="listNumbersClearPressProgram">消去対象の圧入プログラムのプログラム番号のリスト</param>
        void ProcessClearPressData(string idSequence, List<byte> listNumbersClearPressProgram)
        {
            // The clear-specific state check runs first. CheckResultCheckCommand is called with
            // true, so a failed check is handled there before any sequence state is changed below.
            FunctionProfile.ResultCheckCommand resultCheckCommand = ProcessCheckPressStatusClear(idSequence,
                                                                                                 Properties.Resource_fll.MessageRequestData);
            CheckResultCheckCommand(resultCheckCommand, Properties.Resource_fll.MessageRequestPress, true);

            //情報シーケンスを取得する
            InformationSequencePressProgramControl informationSequencePressProgramControl = GetInformationSequence<InformationSequencePressProgramControl>(idSequence);
            // A missing sequence is an error and not a silent no-op. It falls through to the
            // exception carrying the sequence id.
            if (informationSequencePressProgramControl != null)
            {
                // Any failure while sending is wrapped in one processing exception with code
                // 51593, so the caller sees a single error type for this request.
                try
                {
                    //ソースの処理状態を更新する
                    informationSequencePressProgramControl.StatusProcessingSource = StatusProcessingSource.SendingClearCommand;

                    // The requested numbers are appended to the sequence's list, not put in its
                    // place. Entries already in that list stay in front.
                    informationSequencePressProgramControl.ListTargetPressProgramNumber.AddRange(listNumbersClearPressProgram);

                    //仮想スレーブマシンに消去命令を送信する
                    VirtualSlaveMachine.CommandDeletePressProgram(GenerateInformationRouteCommunication(informationSequencePressProgramControl),
                                                                  0,
                                                                  informationSequencePressProgramControl.ListTargetPressProgramNumber[0],
                                                                  false);
                }
                catch (Exception ex)
                {
                    // The original exception is passed as the inner exception, so its details stay
                    // with the wrapped error.
                    throw new FunctionProfile.MessageTriggerProcessingException(ex,
                                                                                51593,
                                                                                Properties.Resource_fll.MessageRequestPress);
                }
            }
            else
            {
                // Code 52480 marks a sequence id that could not be resolved. The id is passed
                // along so the message can name it.
                throw new FunctionProfile.MessageTriggerProcessingException(52480,
                                                                            Properties.Resource_fll.MessageRequestPress,
                                                                            idSequence);
            }
        }

        /// <summary>
        /// 圧入プログラムの項目属性の初期値を設定する
        /// </summary>
        /// <returns>圧入プログラムの項目属性の初期値</returns>
        Dictionary<TypeItemPressProgram, AttributeItemPressProgram> SetAttributeItemPressProgramDefault()
        {
            // This builds the fallback ranges for every program item. It is used whenever the
            // master dictionary is empty, and it does not depend on a connected controller. Each
            // call returns a new dictionary, so callers never share instances.
            Dictionary<TypeItemPressProgram, AttributeItemPressProgram> dictionarResult = new Dictionary<TypeItemPressProgram, AttributeItemPressProgram>();
            dictionarResult.Clear();

            //プログラム項目属性：番号
            AttributeItemPressProgram attributeNumber = new AttributeItemPressProgram(TypeItemPressProgram.Number,
                                                                                      TypeFormatData.Decimal,
                                                                                      0,
                                                                                      0,
                                                                                      new int[1] { 0 },
                                                                                      new int[1] { 255 },
                                                                                      null,
                                                                                      null);
            dictionarResult.Add(TypeItemPressProgram.Number, attributeNumber);

            //プログラム項目属性：モード動作
            AttributeItemPressProgram attributeProgramModeAction = new AttributeItemPressProgram(TypeItemPressProgram.ProgramModeAction,
                                                                                                 TypeFormatData.Decimal,
                                                                                                 0,
                                                                                                 0,
                                                                                                 new int[1] { -1 },
                                                                                                 new int[1] { 9 },
                                                                                                 null,
                                                                                                 null);
            dictionarResult.Add(TypeItemPressProgram.ProgramModeAction, attributeProgramModeAction);

            //プログラム項目属性：原点位置
            AttributeItemPressProgram attributeProgramPositionHome = new AttributeItemPressProgram(TypeItemPressProgram.ProgramPositionHome,
                                                                                                   TypeFormatData.Decimal,
                                                                                                   0,
                                                                                                   3,
                                                                                                   new int[1] { -9999999 },
                                                                                                   new int[1] { 9999999 },
                                                                                                   null,
                                                                                                   null);
            dictionarResult.Add(TypeItemPressProgram.ProgramPositionHome, attributeProgramPositionHome);

            //プログラム項目属性：アラーム時復帰動作
            AttributeItemPressProgram attributeProgramActionRetryCount = new AttributeItemPressProgram(TypeItemPressProgram.ProgramActionReturnAlarm,
                                                                                                       TypeFormatData.Binary,
                                                                                                       0,
                                                                                                       0,
                                                                                                       new int[1] { 0 },
                                                                                                       new int[1] { 1 },
                                                                                                       null,
                                                                                                       null);
            dictionarResult.Add(TypeItemPressProgram.ProgramActionReturnAlarm, attributeProgramActionRetryCount);

            //プログラム項目属性：プログラム番号(組付動作連結)
            AttributeItemPressProgram attributeItemPressProgramLink = new AttributeItemPressProgram(TypeItemPressProgram.ProgramNumberProgramLink,
                                                                                                     TypeFormatData.Decimal,
                                                                                                     0,
                                                                                                     0,
                                                                                                     new int[1] { -1 },
                                                                                                     new int[1] { 255 },
                                                                                                     null,
                                                                                                     null);
            dictionarResult.Add(TypeItemPressProgram.ProgramNumberProgramLink, attributeItemPressProgramLink);

            //プログラム項目属性：ゲインセット番号
            AttributeItemPressProgram attributeProgramNumberGainSet = new AttributeItemPressProgram(TypeItemPressProgram.ProgramNumberGainSet,
                                                                                                     TypeFormatData.Decimal,
                                                                                                     0,
                                                                                                     0,
                                                                                                     new int[1] { 0 },
                                                                                                     new int[1] { 3 },
                                                                                                     null,
                                                                                                     null);
            dictionarResult.Add(TypeItemPressProgram.ProgramNumberGainSet, attributeProgramNumberGainSet);

            //プログラム項目属性：滞在時間
            AttributeItemPressProgram attributeProgramTimeWait = new AttributeItemPressProgram(TypeItemPressProgram.ProgramTimeWait,
                                                                                               TypeFormatData.Decimal,
                                                                                               0,
                                                                                               1,
                                                                                               new int[1] { 0 },
                                                                                               new int[1] { 9999 },
                                                                                               null,
                                                                                               null);
            dictionarResult.Add(TypeItemPressProgram.ProgramTimeWait, attributeProgramTimeWait);

            //プログラム項目属性：実行猶予時間
            AttributeItemPressProgram attributeProgramTimeAllowanceAction = new AttributeItemPressProgram(TypeItemPressProgram.ProgramTimeAllowanceAction,
                                                                                                          TypeFormatData.Decimal,
                                                                                                          0,
                                                                                                          1,
                                                                                                          new int[1] { 0 },
                                                                                                          new int[1] { 9999 },
                                                                                                          null,
                                                                                                          null);
            dictionarResult.Add(TypeItemPressProgram.ProgramTimeAllowanceAction, attributeProgramTimeAllowanceAction);

            //判定属性：位置判定タイプ
            AttributeItemPressProgram attributeJudgmentTypePosition = new AttributeItemPressProgram(TypeItemPressProgram.JudgmentTypePosition,
                                                                                                    TypeFormatData.Binary,
                                                                                                    0,
                                                                                                    0,
                                                                                                    new int[1] { 0 },
                                                                                                    new int[1] { 1 },
                                                                                                    null,
                                                                                                    null);
            dictionarResult.Add(TypeItemPressProgram.JudgmentTypePosition, attributeJudgmentTypePosition);

            //判定属性：位置判定値下限
            AttributeItemPressProgram attributeJudgmentPositionLimitLower = new AttributeItemPressProgram(TypeItemPressProgram.JudgmentPositionLimitLower,
                                                                                                           TypeFormatData.Decimal,
                                                                                                           0,
                                                                                                           3,
                                                                                                           new int[1] { -9999999 },
                                                                                                           new int[1] { 9999999 },
                                                                                                           null,
                                                                                                           null);
            dictionarResult.Add(TypeItemPressProgram.JudgmentPositionLimitLower, attributeJudgmentPositionLimitLower);

            //判定属性：位置判定値上限
            AttributeItemPressProgram attributeJudgmentPositionLimitUpper = new AttributeItemPressProgram(TypeItemPressProgram.JudgmentPositionLimitUpper,
                                                                                                           TypeFormatData.Decimal,
                                                                                                           0,
                                                                                                           3,
                                                                                                           new int[1] { -9999999 },
                                                                                                           new int[1] { 9999999 },
                                                                                                           null,
                                                                                                           null);
            dictionarResult.Add(TypeItemPressProgram.JudgmentPositionLimitUpper, attributeJudgmentPositionLimitUpper);

            //判定属性：移動量判定値下限
            AttributeItemPressProgram attributeJudgmentDistanceLimitLower = new AttributeItemPressProgram(TypeItemPressProgram.JudgmentDistanceLimitLower,
                                                                                                          TypeFormatData.Decimal,
                                                                                                          0,
                                                                                                          3,
                                                                                                          new int[1] { -9999999 },
                                                                                                          new int[1] { 9999999 },
                                                                                                          null,
                                                                                                          null);
            dictionarResult.Add(TypeItemPressProgram.JudgmentDistanceLimitLower, attributeJudgmentDistanceLimitLower);

            //判定属性：移動量判定値上限
            AttributeItemPressProgram attributeJudgmentDistanceLimitUpper = new AttributeItemPressProgram(TypeItemPressProgram.JudgmentDistanceLimitUpper,
                                                                                                          TypeFormatData.Decimal,
                                                                                                          0,
                                                                                                          3,
                                                                                                          new int[1] { -9999999 },
                                                                                                          new int[1] { 9999999 },
                                                                                                          null,
                                                                                                          null);
            dictionarResult.Add(TypeItemPressProgram.JudgmentDistanceLimitUpper, attributeJudgmentDistanceLimitUpper);

            //判定属性：荷重判定値下限
            AttributeItemPressProgram attributeJudgmentLoadLimitLower = new AttributeItemPressProgram(TypeItemPressProgram.JudgmentLoadLimitLower,
                                                                                                      TypeFormatData.Decimal,
                                                                                                      0,
                                                                                                      2,
                                                                                                      new int[1] { 0 },
                                                                                                      new int[1] { 99999999 },
                                                                                                      null,
                                                                                                      null);
            dictionarResult.Add(TypeItemPressProgram.JudgmentLoadLimitLower, attributeJudgmentLoadLimitLower);

            //判定属性：荷重判定値上限
            AttributeItemPressProgram attributeJudgmentLoadLimitUpper = new AttributeItemPressProgram(TypeItemPressProgram.JudgmentLoadLimitUpper,
                                                                                                      TypeFormatData.Decimal,
                                                                                                      0,
                                                                                                      2,
                                                                                                      new int[1] { 0 },
                                                                                                      new int[1] { 109999999 },
                                                                                                      null,
                                                                                                      null);
            dictionarResult.Add(TypeItemPressProgram.JudgmentLoadLimitUpper, attributeJudgmentLoadLimitUpper);

            //アプローチ属性：実行有無
            AttributeItemPressProgram attributeApproachEnable = new AttributeItemPressProgram(TypeItemPressProgram.ApproachEnable,
                                                                                              TypeFormatData.Binary,
                                                                                              0,
                                                                                              0,
                                                                                              new int[1] { 0 },
                                                                                              new int[1] { 1 },
                                                                                              null,
                                                                                              null);
            dictionarResult.Add(TypeItemPressProgram.ApproachEnable, attributeApproachEnable);

            //アプローチ属性：速度
            AttributeItemPressProgram attributeApproachVelocity = new AttributeItemPressProgram(TypeItemPressProgram.ApproachVelocity,
                                                                                                TypeFormatData.Decimal,
                                                                                                0,
                                                                                                2,
                                                                                                new int[1] { 1 },
                                                                                                new int[1] { 999999 },
                                                                                                null,
                                                                                                null);
            dictionarResult.Add(TypeItemPressProgram.ApproachVelocity, attributeApproachVelocity);

            //アプローチ属性：加速度
            AttributeItemPressProgram attributeApproachAcceleration = new AttributeItemPressProgram(TypeItemPressProgram.ApproachAcceleration,
                                                                                                    TypeFormatData.Decimal,
                                                                                                    0,
                                                                                                    2,
                                                                                                    new int[1] { 1 },
                                                                                                    new int[1] { 999 },
                                                                                                    null,
                                                                                                    null);
            dictionarResult.Add(TypeItemPressProgram.ApproachAcceleration, attributeApproachAcceleration);

            //アプローチ属性：減速度
            AttributeItemPressProgram attributeApproachDeceleration = new AttributeItemPressProgram(TypeItemPressProgram.ApproachDeceleration,
                                                                                                     TypeFormatData.Decimal,
                                                                                                     0,
                                                                                                     2,
                                                                                                     new int[1] { 1 },
                                                                                                     new int[1] { 999 },
                                                                                                     null,
                                                                                                     null);
            dictionarResult.Add(TypeItemPressProgram.ApproachDeceleration, attributeApproachDeceleration);

            //アプローチ属性：終点位置
            AttributeItemPressProgram attributeApproachPositionEnd = new AttributeItemPressProgram(TypeItemPressProgram.ApproachPositionEnd,
                                                                                                   TypeFormatData.Decimal,
                                                                                                   0,
                                                                                                   3,
                                                                                                   new int[1] { -9999999 },
                                                                                                   new int[1] { 9999999 },
                                                                                                   null,
                                                                                                   null);
            dictionarResult.Add(TypeItemPressProgram.ApproachPositionEnd, attributeApproachPositionEnd);

            //アプローチ属性：終点荷重最大
            AttributeItemPressProgram attributeApproachLoadMaximum = new AttributeItemPressProgram(TypeItemPressProgram.ApproachLoadMaximum,
                                                                                                    TypeFormatData.Decimal,
                                                                                                    0,
                                                                                                    2,
                                                                                                    new int[1] { 1 },
                                                                                                    new int[1] { 99999999 },
                                                                                                    null,
                                                                                                    null);
            dictionarResult.Add(TypeItemPressProgram.ApproachLoadMaximum, attributeApproachLoadMaximum);

            //探り属性：実行有無
            AttributeItemPressProgram attributeExplorationEnable = new AttributeItemPressProgram(TypeItemPressProgram.ExplorationEnable,
                                                                                                 TypeFormatData.Binary,
                                                                                                 0,
                                                                                                 0,
                                                                                                 new int[1] { 0 },
                                                                                                 new int[1] { 1 },
                                                                                                 null,
                                                                                                 null);
            dictionarResult.Add(TypeItemPressProgram.ExplorationEnable, attributeExplorationEnable);

            //探り属性：速度
            AttributeItemPressProgram attributeExplorationVelocity = new AttributeItemPressProgram(TypeItemPressProgram.ExplorationVelocity,
                                                                                                   TypeFormatData.Decimal,
                                                                                                   0,
                                                                                                   2,
                                                                                                   new int[1] { 1 },
                                                                                                   new int[1] { 999999 },
                                                                                                   null,
                                                                                                   null);
            dictionarResult.Add(TypeItemPressProgram.ExplorationVelocity, attributeExplorationVelocity);

            //探り属性：加速度
            AttributeItemPressProgram attributeExplorationAcceleration = new AttributeItemPressProgram(TypeItemPressProgram.ExplorationAcceleration,
                                                                                                       TypeFormatData.Decimal,
                                                                                                       0,
                                                                                                       2,
                                                                                                       new int[1] { 1 },
                                                                                                       new int[1] { 999 },
                                                                                                       null,
                                                                                                       null);
            dictionarResult.Add(TypeItemPressProgram.ExplorationAcceleration, attributeExplorationAcceleration);

            //探り属性：減速度
            AttributeItemPressProgram attributeExplorationDeceleration = new AttributeItemPressProgram(TypeItemPressProgram.ExplorationDeceleration,
                                                                                                        TypeFormatData.Decimal,
                                                                                                        0,
                                                                                                        2,
                                                                                                        new int[1] { 1 },
                                                                                                        new int[1] { 999 },
                                                                                                        null,
                                                                                                        null);
            dictionarResult.Add(TypeItemPressProgram.ExplorationDeceleration, attributeExplorationDeceleration);

            //探り属性：終了荷重
            AttributeItemPressProgram attributeExplorationLoadEnd = new AttributeItemPressProgram(TypeItemPressProgram.ExplorationLoadEnd,
                                                                                                  TypeFormatData.Decimal,
                                                                                                  0,
                                                                                                  2,
                                                                                                  new int[1] { 1 },
                                                                                                  new int[1] { 99999999 },
                                                                                                  null,
                                                                                                  null);
            dictionarResult.Add(TypeItemPressProgram.ExplorationLoadEnd, attributeExplorationLoadEnd);

            //探り属性：位置規制
            AttributeItemPressProgram attributeExplorationPositionRestriction = new AttributeItemPressProgram(TypeItemPressProgram.ExplorationPositionRestriction,
                                                                                                               TypeFormatData.Decimal,
                                                                                                               0,
                                                                                                               3,
                                                                                                               new int[1] { -9999999 },
                                                                                                               new int[1] { 9999999 },
                                                                                                               null,
                                                                                                               null);
            dictionarResult.Add(TypeItemPressProgram.ExplorationPositionRestriction, attributeExplorationPositionRestriction);

            //加圧属性：速度
            AttributeItemPressProgram attributePressurizationVelocity = new AttributeItemPressProgram(TypeItemPressProgram.PressurizationVelocity,
                                                                                                       TypeFormatData.Decimal,
                                                                                                       0,
                                                                                                       2,
                                                                                                       new int[1] { 1 },
                                                                                                       new int[1] { 999999 },
                                                                                                       null,
                                                                                                       null);
            dictionarResult.Add(TypeItemPressProgram.PressurizationVelocity, attributePressurizationVelocity);

            //加圧属性：加速度
            AttributeItemPressProgram attributePressurizationAcceleration = new AttributeItemPressProgram(TypeItemPressProgram.PressurizationAcceleration,
                                                                                                           TypeFormatData.Decimal,
                                                                                                           0,
                                                                                                           2,
                                                                                                           new int[1] { 1 },
                                                                                                           new int[1] { 999 },
                                                                                                           null,
                                                                                                           null);
            dictionarResult.Add(TypeItemPressProgram.PressurizationAcceleration, attributePressurizationAcceleration);

            //加圧属性：減速度
            AttributeItemPressProgram attributePressurizationDeceleration = new AttributeItemPressProgram(TypeItemPressProgram.PressurizationDeceleration,
                                                                                                           TypeFormatData.Decimal,
                                                                                                           0,
                                                                                                           2,
                                                                                                           new int[1] { 1 },
                                                                                                           new int[1] { 999 },
                                                                                                           null,
                                                                                                           null);
            dictionarResult.Add(TypeItemPressProgram.PressurizationDeceleration, attributePressurizationDeceleration);

            //加圧属性：終点荷重最大
            AttributeItemPressProgram attributePressurizationLoadMaximum = new AttributeItemPressProgram(TypeItemPressProgram.PressurizationLoadMaximum,
                                                                                                          TypeFormatData.Decimal,
                                                                                                          0,
                                                                                                          2,
                                                                                                          new int[1] { 1 },
                                                                                                          new int[1] { 99999999 },
                                                                                                          null,
                                                                                                          null);
            dictionarResult.Add(TypeItemPressProgram.PressurizationLoadMaximum, attributePressurizationLoadMaximum);

            //加圧属性：終了荷重
            AttributeItemPressProgram attributePressurizationLoadEnd = new AttributeItemPressProgram(TypeItemPressProgram.PressurizationLoadEnd,
                                                                                                     TypeFormatData.Decimal,
                                                                                                     0,
                                                                                                     2,
                                                                                                     new int[1] { 1 },
                                                                                                     new int[1] { 99999999 },
                                                                                                     null,
                                                                                                     null);
            dictionarResult.Add(TypeItemPressProgram.PressurizationLoadEnd, attributePressurizationLoadEnd);

            //加圧属性：内駆動終了荷重
            AttributeItemPressProgram attributePressurizationIncrementalLoadEnd = new AttributeItemPressProgram(TypeItemPressProgram.PressurizationIncrementalLoadEnd,
                                                                                                                TypeFormatData.Decimal,
                                                                                                                0,
                                                                                                                2,
                                                                                                                new int[1] { 1 },
                                                                                                                new int[1] { 99999999 },
                                                                                                                null,
                                                                                                                null);
            dictionarResult.Add(TypeItemPressProgram.PressurizationIncrementalLoadEnd, attributePressurizationIncrementalLoadEnd);

            //加圧属性：終点荷重目標
            AttributeItemPressProgram attributePressurizationLoadTarget = new AttributeItemPressProgram(TypeItemPressProgram.PressurizationLoadTarget,
                                                                                                         TypeFormatData.Decimal,
                                                                                                         0,
                                                                                                         2,
                                                                                                         new int[1] { 1 },
                                                                                                         new int[1] { 99999999 },
                                                                                                         null,
                                                                                                         null);
            dictionarResult.Add(TypeItemPressProgram.PressurizationLoadTarget, attributePressurizationLoadTarget);

            //加圧属性：内駆動終了荷重目標
            AttributeItemPressProgram attributePressurizationIncrementalLoadTarget = new AttributeItemPressProgram(TypeItemPressProgram.PressurizationIncrementalLoadTarget,
                                                                                                                    TypeFormatData.Decimal,
                                                                                                                    0,
                                                                                                                    2,
                                                                                                                    new int[1] { 1 },
                                                                                                                    new int[1] { 99999999 },
                                                                                                                    null,
                                                                                                                    null);
            dictionarResult.Add(TypeItemPressProgram.PressurizationIncrementalLoadTarget, attributePressurizationIncrementalLoadTarget);

            //加圧属性：終点位置
            AttributeItemPressProgram attributePressurizationPositionEnd = new AttributeItemPressProgram(TypeItemPressProgram.PressurizationPositionEnd,
                                                                                                         TypeFormatData.Decimal,
                                                                                                         0,
                                                                                                         3,
                                                                                                         new int[1] { -9999999 },
                                                                                                         new int[1] { 9999999 },
                                                                                                         null,
                                                                                                         null);
            dictionarResult.Add(TypeItemPressProgram.PressurizationPositionEnd, attributePressurizationPositionEnd);

            //加圧属性：終点移動量
            AttributeItemPressProgram attributePressurizationDistanceEnd = new AttributeItemPressProgram(TypeItemPressProgram.PressurizationDistanceEnd,
                                                                                                         TypeFormatData.Decimal,
                                                                                                         0,
                                                                                                         3,
                                                                                                         new int[1] { -9999999 },
                                                                                                         new int[1] { 9999999 },
                                                                                                         null,
                                                                                                         null);
            dictionarResult.Add(TypeItemPressProgram.PressurizationDistanceEnd, attributePressurizationDistanceEnd);

            //加圧属性：位置規制
            AttributeItemPressProgram attributePressurizationPositionRestriction = new AttributeItemPressProgram(TypeItemPressProgram.PressurizationPositionRestriction,
                                                                                                                 TypeFormatData.Decimal,
                                                                                                                 0,
                                                                                                                 3,
                                                                                                                 new int[1] { -9999999 },
                                                                                                                 new int[1] { 9999999 },
                                                                                                                 null,
                                                                                                                 null);
            dictionarResult.Add(TypeItemPressProgram.PressurizationPositionRestriction, attributePressurizationPositionRestriction);

            //加圧属性：停止時間
            AttributeItemPressProgram attributePressurizationTimeStop = new AttributeItemPressProgram(TypeItemPressProgram.PressurizationTimeStop,
                                                                                                      TypeFormatData.Decimal,
                                                                                                      0,
                                                                                                      1,
                                                                                                      new int[1] { 0 },
                                                                                                      new int[1] { 9999 },
                                                                                                      null,
                                                                                                      null);
            dictionarResult.Add(TypeItemPressProgram.PressurizationTimeStop, attributePressurizationTimeStop);

            //加圧属性：実行猶予時間
            AttributeItemPressProgram attributePressurizationTimeAllowanceAction = new AttributeItemPressProgram(TypeItemPressProgram.PressurizationTimeAllowanceAction,
                                                                                                                  TypeFormatData.Decimal,
                                                                                                                  0,
                                                                                                                  1,
                                                                                                                  new int[1] { 0 },
                                                                                                                  new int[1] { 9999 },
                                                                                                                  null,
                                                                                                                  null);
            dictionarResult.Add(TypeItemPressProgram.PressurizationTimeAllowanceAction, attributePressurizationTimeAllowanceAction);

            //加圧属性：荷重切替速度
            AttributeItemPressProgram attributePressurizationLoadSwitchVelocity = new AttributeItemPressProgram(TypeItemPressProgram.PressurizationLoadSwitchVelocity,
                                                                                                                 TypeFormatData.Decimal,
                                                                                                                 0,
                                                                                                                 2,
                                                                                                                 new int[1] { 1 },
                                                                                                                 new int[1] { 99999999 },
                                                                                                                 null,
                                                                                                                 null);
            dictionarResult.Add(TypeItemPressProgram.PressurizationLoadSwitchVelocity, attributePressurizationLoadSwitchVelocity);


            //加圧属性：荷重切替
            AttributeItemPressProgram attributePressurizationIncrementalLoadSwitchVelocity = new AttributeItemPressProgram(TypeItemPressProgram.PressurizationIncrementalLoadSwitchVelocity,
                                                                                                                           TypeFormatData.Decimal,
                                                                                                                           0,
                                                                                                                           2,
                                                                                                                           new int[1] { 1 },
                                                                                                                           new int[1] { 99999999 },
                                                                                                                           null,
                                                                                                                           null);
            dictionarResult.Add(TypeItemPressProgram.PressurizationIncrementalLoadSwitchVelocity, attributePressurizationIncrementalLoadSwitchVelocity);

            //加圧属性：位置切替速度
            AttributeItemPressProgram attributePressurizationPositionSwitchVelocity = new AttributeItemPressProgram(TypeItemPressProgram.PressurizationPositionSwitchVelocity,
                                                                                                                    TypeFormatData.Decimal,
                                                                                                                    0,
                                                                                                                    3,
                                                                                                                    new int[1] { -9999999 },
                                                                                                                    new int[1] { 9999999 },
                                                                                                                    null,
                                                                                                                    null);
            dictionarResult.Add(TypeItemPressProgram.PressurizationPositionSwitchVelocity, attributePressurizationPositionSwitchVelocity);

            //加圧属性：移動量切替速度
            AttributeItemPressProgram attributePressurizationDistanceSwitchVelocity = new AttributeItemPressProgram(TypeItemPressProgram.PressurizationDistanceSwitchVelocity,
                                                                                                                     TypeFormatData.Decimal,
                                                                                                                     0,
                                                                                                                     3,
                                                                                                                     new int[1] { -9999999 },
                                                                                                                     new int[1] { 9999999 },
                                                                                                                     null,
                                                                                                                     null);
            dictionarResult.Add(TypeItemPressProgram.PressurizationDistanceSwitchVelocity, attributePressurizationDistanceSwitchVelocity);

            //加圧属性：速度切替
            AttributeItemPressProgram attributePressurizationVelocitySwitch = new AttributeItemPressProgram(TypeItemPressProgram.PressurizationVelocitySwitch,
                                                                                                             TypeFormatData.Decimal,
                                                                                                             0,
                                                                                                             2,
                                                                                                             new int[1] { 1 },
                                                                                                             new int[1] { 999999 },
                                                                                                             null,
                                                                                                             null);
            dictionarResult.Add(TypeItemPressProgram.PressurizationVelocitySwitch, attributePressurizationVelocitySwitch);

            //減圧属性：実行有無
            AttributeItemPressProgram attributeReducedPressureEnable = new AttributeItemPressProgram(TypeItemPressProgram.ReducedPressureEnable,
                                                                                                      TypeFormatData.Binary,
                                                                                                      0,
                                                                                                      0,
                                                                                                      new int[1] { 0 },
                                                                                                      new int[1] { 1 },
                                                                                                      null,
                                                                                                      null);
            dictionarResult.Add(TypeItemPressProgram.ReducedPressureEnable, attributeReducedPressureEnable);

            //減圧属性：速度
            AttributeItemPressProgram attributeReducedPressureVelocity = new AttributeItemPressProgram(TypeItemPressProgram.ReducedPressureVelocity,
                                                                                                        TypeFormatData.Decimal,
                                                                                                        0,
                                                                                                        2,
                                                                                                        new int[1] { 1 },
                                                                                                        new int[1] { 999999 },
                                                                                                        null,
                                                                                                        null);
            dictionarResult.Add(TypeItemPressProgram.ReducedPressureVelocity, attributeReducedPressureVelocity);

            //減圧属性：加速度
            AttributeItemPressProgram attributeReducedPressureAcceleration = new AttributeItemPressProgram(TypeItemPressProgram.ReducedPressureAcceleration,
                                                                                                            TypeFormatData.Decimal,
                                                                                                            0,
                                                                                                            2,
                                                                                                            new int[1] { 1 },
                                                                                                            new int[1] { 999 },
                                                                                                            null,
                                                                                                            null);
            dictionarResult.Add(TypeItemPressProgram.ReducedPressureAcceleration, attributeReducedPressureAcceleration);

            //減圧属性：減速度
            AttributeItemPressProgram attributeReducedPressureDeceleration = new AttributeItemPressProgram(TypeItemPressProgram.ReducedPressureDeceleration,
                                                                                                            TypeFormatData.Decimal,
                                                                                                            0,
                                                                                                            2,
                                                                                                            new int[1] { 1 },
                                                                                                            new int[1] { 999 },
                                                                                                            null,
                                                                                                            null);
            dictionarResult.Add(TypeItemPressProgram.ReducedPressureDeceleration, attributeReducedPressureDeceleration);

            //減圧属性：終了荷重
            AttributeItemPressProgram attributeReducedPressureLoadEnd = new AttributeItemPressProgram(TypeItemPressProgram.ReducedPressureLoadEnd,
                                                                                                       TypeFormatData.Decimal,
                                                                                                       0,
                                                                                                       2,
                                                                                                       new int[1] { 1 },
                                                                                                       new int[1] { 99999999 },
                                                                                                       null,
                                                                                                       null);
            dictionarResult.Add(TypeItemPressProgram.ReducedPressureLoadEnd, attributeReducedPressureLoadEnd);

            //復帰属性：実行
            AttributeItemPressProgram attributeReturnEnable = new AttributeItemPressProgram(TypeItemPressProgram.ReturnEnable,
                                                                                            TypeFormatData.Binary,
                                                                                            0,
                                                                                            0,
                                                                                            new int[1] { 0 },
                                                                                            new int[1] { 1 },
                                                                                            null,
                                                                                            null);
            dictionarResult.Add(TypeItemPressProgram.ReturnEnable, attributeReturnEnable);

            //復帰属性：速度
            AttributeItemPressProgram attributeReturnVelocity = new AttributeItemPressProgram(TypeItemPressProgram.ReturnVelocity,
                                                                                              TypeFormatData.Decimal,
                                                                                              0,
                                                                                              2,
                                                                                              new int[1] { 1 },
                                                                                              new int[1] { 999999 },
                                                                                              null,
                                                                                              null);
            dictionarResult.Add(TypeItemPressProgram.ReturnVelocity, attributeReturnVelocity);

            //復帰属性：加速度
            AttributeItemPressProgram attributeReturnAcceleration = new AttributeItemPressProgram(TypeItemPressProgram.ReturnAcceleration,
                                                                                                   TypeFormatData.Decimal,
                                                                                                   0,
                                                                                                   2,
                                                                                                   new int[1] { 1 },
                                                                                                   new int[1] { 999 },
                                                                                                   null,
                                                                                                   null);
            dictionarResult.Add(TypeItemPressProgram.ReturnAcceleration, attributeReturnAcceleration);

            //復帰属性：減速度
            AttributeItemPressProgram attributeReturnDeceleration = new AttributeItemPressProgram(TypeItemPressProgram.ReturnDeceleration,
                                                                                                   TypeFormatData.Decimal,
                                                                                                   0,
                                                                                                   2,
                                                                                                   new int[1] { 1 },
                                                                                                   new int[1] { 999 },
                                                                                                   null,
                                                                                                   null);
            dictionarResult.Add(TypeItemPressProgram.ReturnDeceleration, attributeReturnDeceleration);

            //コメント
            AttributeItemPressProgram attributeComment = new AttributeItemPressProgram(TypeItemPressProgram.Comment,
                                                                                       TypeFormatData.String,
                                                                                       64,
                                                                                       0,
                                                                                       new int[1] { 0 },
                                                                                       new int[1] { 0 },
                                                                                       null,
                                                                                       null);
            dictionarResult.Add(TypeItemPressProgram.Comment, attributeComment);

            // Every item type must be added here. SetAttributeItemPressProgram indexes the master
            // dictionary by every enum value, so a missing key throws.
            return dictionarResult;
        }
        #endregion Function

        /// <summary>
        /// Narrows each item's range to the limits of the connected controller, or to the extension
        /// limits when there is none. A digit count, when given, is applied to the position and
        /// distance items. A null digit count keeps their decimal places.
        /// </summary>
        void SetAttributeItemPressProgram(string idSequence, int? digitsDecimalPlaces = null)
        {
            //システムパラメータのリスト
            Dictionary<string, int> dictionaryParameter = new Dictionary<string, int>();
            dictionaryParameter.Clear();

            //レジスタのリスト
            Dictionary<string, ValueRegister[]> dictionaryRegister = new Dictionary<string, ValueRegister[]>();
            dictionaryRegister.Clear();

            // Clear is called on dictionaryRegister here, not on the new dictionary. Both are new
            // and empty, so nothing changes.
            Dictionary<string, ValueRegister[]> dictionaryRegisterNumbers = new Dictionary<string, ValueRegister[]>();
            dictionaryRegister.Clear();

            // Both limits stay 0 when there is no virtual slave machine. They are only read inside
            // the branches guarded by the same null check.
            int valueLimitMinimum = 0;
            int valueLimitMaximum = 0;

            if (VirtualSlaveMachine != null)
            {
                //システムパラメータの一覧の値を取得する
                dictionaryParameter = GetSystemParameterInteger(idSequence,
                                                                null,
                                                                0);
                // The stroke limits are moved inward by ValueAdjustmentLimitPressProgram on each
                // side and then multiplied by 10 to reach the program's unit. For example, with
                // Liml 0, Limm 100 and an adjustment of 1, the range is 10 to 990.
                valueLimitMinimum = ((dictionaryParameter[Properties.Resource_fll.SymbolLiml] + ValueAdjustmentLimitPressProgram) * 10);
                valueLimitMaximum = ((dictionaryParameter[Properties.Resource_fll.SymbolLimm] - ValueAdjustmentLimitPressProgram) * 10);

                //圧入プログラムの管理の現在設定されているデータ属性に、圧入プログラムを書き込むために必要なレジスタを溜め込む
                dictionaryRegister = VirtualSlaveMachine.GetRegisters(3,
                                                                      new[] { Properties.Resource_fll.SymbolMxpg,
                                                                      Properties.Resource_fll.SymbolMinv });

                // This is a separate read with a different first argument. It supplies the value
                // used to derive the minimum end load for pressure reduction.
                dictionaryRegisterNumbers =
                    VirtualSlaveMachine.GetRegisters(4,
                                                     new[] { Properties.Resource_fll.SymbolLcap });
            }

            //圧入プログラム項目属性のマスタが記録できていなければ、スレーブマシン機能のコンストラクタで保持したデフォルト情報を取得する
            if (dictionaryAttributeItemPressProgramMaster.Count() == 0)
            {
                // The master dictionary is filled once with the defaults. Later calls only narrow
                // ranges on the existing entries.
                dictionaryAttributeItemPressProgramMaster = SetAttributeItemPressProgramDefault();
            }

            int? digits = null;
            int[] arrayMaximumValue = null;
            int[] arrayMinimumValue = null;

            //項目ごとに、属性を設定する
            foreach (TypeItemPressProgram item in Enum.GetValues(typeof(TypeItemPressProgram)))
            {
                // The values are reset on every item, so a limit set for one item never carries
                // over to the next.
                digits = null;
                arrayMinimumValue = null;
                arrayMaximumValue = null;

                //位置と移動量の項目には、引数で指定された桁数を適用する
                if (item == TypeItemPressProgram.ProgramPositionHome ||
                    item == TypeItemPressProgram.JudgmentPositionLimitLower ||
                    item == TypeItemPressProgram.JudgmentPositionLimitUpper ||
                    item == TypeItemPressProgram.JudgmentDistanceLimitLower ||
                    item == TypeItemPressProgram.JudgmentDistanceLimitUpper ||
                    item == TypeItemPressProgram.ApproachPositionEnd ||
                    item == TypeItemPressProgram.ExplorationPositionRestriction ||
                    item == TypeItemPressProgram.PressurizationPositionEnd ||
                    item == TypeItemPressProgram.PressurizationDistanceEnd ||
                    item == TypeItemPressProgram.PressurizationPositionRestriction ||
                    item == TypeItemPressProgram.PressurizationPositionSwitchVelocity ||
                    item == TypeItemPressProgram.PressurizationDistanceSwitchVelocity)
                {
                    // A null digitsDecimalPlaces leaves digits null here as well, so the position
                    // items keep their default decimal places.
                    digits = digitsDecimalPlaces;
                }

                if (VirtualSlaveMachine != null)
                {
                    if (item == TypeItemPressProgram.Number ||
                        item == TypeItemPressProgram.ProgramNumberProgramLink)
                    {
                        // Program numbers start at 0, so the highest allowed number is one less
                        // than the count. For example, a count of 64 gives a maximum of 63.
                        arrayMaximumValue = new int[1] { ((int)(dictionaryRegister[Properties.Resource_fll.SymbolMxpg][0].Value.Value)) - 1 };
                    }
                    else if (item == TypeItemPressProgram.ProgramPositionHome ||
                             item == TypeItemPressProgram.JudgmentPositionLimitLower ||
                             item == TypeItemPressProgram.JudgmentPositionLimitUpper ||
                             item == TypeItemPressProgram.ApproachPositionEnd ||
                             item == TypeItemPressProgram.ExplorationPositionRestriction ||
                             item == TypeItemPressProgram.PressurizationPositionEnd ||
                             item == TypeItemPressProgram.PressurizationPositionRestriction ||
                             item == TypeItemPressProgram.PressurizationPositionSwitchVelocity)
                    {
                        // Every absolute position shares the adjusted stroke window computed
                        // above.
                        arrayMinimumValue = new int[1] { valueLimitMinimum };
                        arrayMaximumValue = new int[1] { valueLimitMaximum };
                    }
                    else if (item == TypeItemPressProgram.JudgmentDistanceLimitLower ||
                             item == TypeItemPressProgram.JudgmentDistanceLimitUpper)
                    {
                        // A distance limit can span the full window in either direction. For
                        // example, with a window of 10 to 990, it runs from -980 to 980.
                        arrayMaximumValue = new int[1] { (valueLimitMaximum - valueLimitMinimum) };
                        arrayMinimumValue = new int[1] { (valueLimitMinimum - valueLimitMaximum) };
                    }
                    else if (item == TypeItemPressProgram.JudgmentLoadLimitUpper)
                    {
                        // The upper load judgment may exceed the maximum force, scaled by a
                        // coefficient and divided by 10. This matches the wider default for this
                        // item.
                        arrayMaximumValue = new int[1] { (dictionaryParameter[Properties.Resource_fll.SymbolMxpf] * CoefficientValueAdjustmentMinimumJudgmentLoadLimitUpper) / 10 };
                    }
                    else if (item == TypeItemPressProgram.JudgmentLoadLimitLower ||
                             item == TypeItemPressProgram.ApproachLoadMaximum ||
                             item == TypeItemPressProgram.ExplorationLoadEnd ||
                             item == TypeItemPressProgram.PressurizationLoadMaximum ||
                             item == TypeItemPressProgram.PressurizationLoadEnd ||
                             item == TypeItemPressProgram.PressurizationIncrementalLoadEnd ||
                             item == TypeItemPressProgram.PressurizationLoadTarget ||
                             item == TypeItemPressProgram.PressurizationIncrementalLoadTarget ||
                             item == TypeItemPressProgram.PressurizationLoadSwitchVelocity ||
                             item == TypeItemPressProgram.PressurizationIncrementalLoadSwitchVelocity)
                    {
                        arrayMaximumValue = new int[1] { dictionaryParameter[Properties.Resource_fll.SymbolMxpf] };
                    }
                    else if (item == TypeItemPressProgram.ApproachVelocity ||
                             item == TypeItemPressProgram.ReturnVelocity)
                    {
                        arrayMaximumValue = new int[1] { dictionaryParameter[Properties.Resource_fll.SymbolMaxv] };
                        // Every velocity item takes the controller's minimum velocity as its
                        // minimum, in place of the default 1.
                        arrayMinimumValue = new int[1] { (int)dictionaryRegister[Properties.Resource_fll.SymbolMinv][0].Value.Value };
                    }
                    else if (item == TypeItemPressProgram.ApproachAcceleration ||
                             item == TypeItemPressProgram.ExplorationAcceleration ||
                             item == TypeItemPressProgram.PressurizationAcceleration ||
                             item == TypeItemPressProgram.ReducedPressureAcceleration ||
                             item == TypeItemPressProgram.ReturnAcceleration)
                    {
                        arrayMaximumValue = new int[1] { dictionaryParameter[Properties.Resource_fll.SymbolMaxa] };
                    }
                    else if (item == TypeItemPressProgram.ApproachDeceleration ||
                             item == TypeItemPressProgram.ExplorationDeceleration ||
                             item == TypeItemPressProgram.PressurizationDeceleration ||
                             item == TypeItemPressProgram.ReducedPressureDeceleration ||
                             item == TypeItemPressProgram.ReturnDeceleration)
                    {
                        arrayMaximumValue = new int[1] { dictionaryParameter[Properties.Resource_fll.SymbolMaxd] };
                    }
                    else if (item == TypeItemPressProgram.ExplorationVelocity)
                    {
                        arrayMaximumValue = new int[1] { dictionaryParameter[Properties.Resource_fll.SymbolMxph] };
                        arrayMinimumValue = new int[1] { (int)dictionaryRegister[Properties.Resource_fll.SymbolMinv][0].Value.Value };
                    }
                    else if (item == TypeItemPressProgram.PressurizationVelocity ||
                             item == TypeItemPressProgram.PressurizationVelocitySwitch ||
                             item == TypeItemPressProgram.ReducedPressureVelocity)
                    {
                        arrayMaximumValue = new int[1] { dictionaryParameter[Properties.Resource_fll.SymbolMxpv] };
                        arrayMinimumValue = new int[1] { (int)dictionaryRegister[Properties.Resource_fll.SymbolMinv][0].Value.Value };
                    }
                    else if (item == TypeItemPressProgram.PressurizationDistanceEnd ||
                             item == TypeItemPressProgram.PressurizationDistanceSwitchVelocity)
                    {
                        // Relative end distances must be positive. The maximum is the full width
                        // of the window.
                        arrayMaximumValue = new int[1] { (valueLimitMaximum - valueLimitMinimum) };
                        arrayMinimumValue = new int[1] { 1 };
                    }
                    else if (item == TypeItemPressProgram.ReducedPressureLoadEnd)
                    {
                        arrayMaximumValue = new int[1] { dictionaryParameter[Properties.Resource_fll.SymbolMxpf] };
                        // The minimum end load is the register value divided by a fixed divisor.
                        // Integer division drops the remainder.
                        arrayMinimumValue = new int[1] { (int)dictionaryRegisterNumbers[Properties.Resource_fll.SymbolLcap][0].Value.Value / DivisorValueAdjustmentMinimumReducedPressureLoadEnd };
                    }
                }
                else
                {
                    // Without a virtual slave machine, ranges come from extensionRead. Only the
                    // limits listed in this block change; the rest keep their defaults.
                    if (item == TypeItemPressProgram.Number)
                    {
                        arrayMaximumValue = new int[1] { extensionRead.MaximumCountPressProgram - 1 };
                    }
                    // This is a separate if and not an else-if. For Number it falls through the
                    // else-if chain, which changes nothing for that item.
                    if (item == TypeItemPressProgram.ProgramNumberProgramLink)
                    {
                        arrayMaximumValue = new int[1] { extensionRead.MaximumCountPressProgram - 1 };
                    }
                    else if (item == TypeItemPressProgram.PressurizationDistanceEnd)
                    {
                        arrayMinimumValue = new int[1] { 1 };
                    }
                    else if (item == TypeItemPressProgram.PressurizationDistanceSwitchVelocity)
                    {
                        arrayMinimumValue = new int[1] { 1 };
                    }
                }

                //属性の引数が少なくとも1つでも有効化(初期値から変更されている)していることを状態に取り込めていれば、取り込んだ状態で属性を設定する
                if (arrayMaximumValue != null)
                {
                    // Raw limits are adjusted against the untouched default attribute, not the
                    // master. Repeated calls therefore start from the same base every time.
                    arrayMaximumValue =
                        AdjustLimitValue(dictionaryAttributeItemPressProgramDefault[item],
                                         arrayMaximumValue,
                                         digits,
                                         true);
                }
                if (arrayMinimumValue != null)
                {
                    arrayMinimumValue =
                        AdjustLimitValue(dictionaryAttributeItemPressProgramDefault[item],
                                         arrayMinimumValue,
                                         digits,
                                         false);
                }

                // An item is only changed when it has a new limit or a digit count. Items with
                // neither keep whatever range the master already holds.
                if (arrayMaximumValue != null ||
                    arrayMinimumValue != null ||
                    digits.HasValue == true)
                {
                    dictionaryAttributeItemPressProgramMaster[item].ChangeRange(digits,
                                                                                arrayMinimumValue,
                                                                                arrayMaximumValue,
                                                                                null,
                                                                                null);
                }
            }
        }

    }
}
