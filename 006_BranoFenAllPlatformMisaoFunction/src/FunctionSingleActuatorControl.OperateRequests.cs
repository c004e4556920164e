#region Using Directives

using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
using Properties = FunctionsLayerLibrary.Properties;

#endregion

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    // 単軸制御 （<FG+101｜存在<FG+102｜制御<FG+151999）
    /// <summary>
    /// 単軸制御 （＜FG+101｜存在＜FG+102｜制御＜FG+151,999）
    /// </summary>
    public partial class FunctionSingleActuatorControl : FunctionProfileSlaveMachine
    {
        #region Protected Methods

        /// <summary>
        /// サーボ制御の実行
        /// </summary>
        /// <param name="idTargetSource">要求送信元同定</param>
        /// <param name="idFunctionSource">要求送信元機能名</param>
        /// <param name="idSequence">シーケンス名</param>
        /// <param name="messageRequest">メッセージ（要求）</param>
        /// <returns>メッセージ（応答）</returns>
        /// <legend>
        /// 1.00 メッセージ（応答）を作成する
        /// 2.00 シーケンス名の情報を取得する
        /// 3.00 処理を行う
        /// 3.10 このクラス処理で共通する部分を処理する
        /// 3.20 指定メッセージの項目数を確認する
        /// 3.30 ゲートウェイドライバに設定されたアドレスと制御対象のアドレスの整合を確認し更新する
        /// 3.40 既存設定項目と指定メッセージから２軸同時かどうかを判定する
        /// 3.50 指定メッセージの項目に設定されたオン／オフを確認する
        /// 3.60 指定メッセージのオン／オフを記録する
        /// 3.70 既存項目と指定メッセージからオン／オフ操作の可否を判定する
        /// 3.80 通信ルートを指定し情報要素の配列を作成する
        /// 3.90 処理条件を変更する
        /// 3.92 ２軸同時の場合はサーボ状態変更の待機時間を長い値に更新する
        /// 3.93 ２軸同時のサーボ状態変更指令を送信する
        /// 3.94 単軸のサーボ状態変更指令を送信する
        /// 4.00 メッセージ（応答）の作成
        /// 5.00 開始条件がない場合はシーケンス情報を除去する
        /// </legend>
        private string[] ExecuteOperateActuatorServo(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest)
        {
            // 1.00
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();
            messageResponse.Add(Properties.Resource_fll.MessageResponseProcessing);
            messageResponse.Add(Properties.Resource_fll.MessageResponseActuator);
            // The response echoes the request's action field. The fixed-response handlers return a
            // resource string instead.
            messageResponse.Add(messageRequest[(int)IndexMessageCommon.TypeData]);

            // 2.00
            InformationSequenceSingleActuatorControl informationSequence =
                GetInformationSequence<InformationSequenceSingleActuatorControl>(idSequence);
            // A sequence name with no stored information fails at once and nothing is sent.
            if (informationSequence != null)
            {
                try
                {
                    // 3.10
                    CheckCommonOperationAxisBeforeExecution(
                        idTargetSource,
                        idFunctionSource,
                        idSequence,
                        messageRequest,
                        informationSequence);

                    // 3.20
                    if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true))
                    {
                        // 操作／動作の項目数が異なるため異常終了とする
                        IssueErrorFormatMessageImpropriety(
                            idTargetSource,
                            idFunctionSource,
                            IdTarget,
                            IdFunction,
                            messageRequest);
                    }

                    // 3.30
                    UpdateAddressSlaveGatewayDriverStatus(idSequence);

                    // 3.40
                    byte[] attributeSlaveMachine = GetAttributeSlaveMachine(idSequence, IdTarget.Value);
                    // Two-axis mode is used only when all of these hold: the first attribute byte
                    // is above 1, the second byte, written in hex, is in the gateway's
                    // connected-address list, and the request's flag parses as true. Otherwise one
                    // axis is driven.
                    bool doubleAxis = false;
                    // The paired target keeps the high byte of IdTarget and takes its low byte
                    // from the second attribute byte. Example: IdTarget 0x1203 with byte 0x05
                    // gives 0x1205.
                    ushort? idTargetDouble = null;
                    // 既存設定項目の方法１、ゲートウェイ接続アドレスの変換値が１以下の場合として判定する
                    if (attributeSlaveMachine[00] > 1)
                    {
                        // アドレス変換の存在確認のため例外が出る可能性がある
                        try
                        {
                            // 既存設定項目の方法２、ゲートウェイ接続アドレスリストを加工し設定項目と同じ値であると判定する
                            if (GetListAddressSlaveConnected(idSequence)
                                .Contains(attributeSlaveMachine[01].ToString(Properties.Resource_fll.HexadecimalFormatString001)))
                            {
                                // 対象同定：プロファイル要求に埋め込む（上位バイト固定とする）
                                idTargetDouble = (ushort?)((IdTarget & 0xFF00) | attributeSlaveMachine[01]);

                                // No.626 ２軸同時項目の存在を確認する
                                doubleAxis = bool.Parse(
                                    messageRequest[
                                        Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 0]);
                            }
                        }
                        catch (Exception ex)
                        {
                            // エラー応答形式の不正を出力し異常終了とする
                            IssueErrorFormatMessageImpropriety(
                                ex,
                                idTargetSource,
                                idFunctionSource,
                                IdTarget,
                                IdFunction,
                                messageRequest);
                        }
                    }

                    // 3.50
                    if (!CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Properties.Resource_fll.MessageRequestOn) &&
                        !CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Properties.Resource_fll.MessageRequestOff))
                    {
                        // エラー応答形式の不正を出力し異常終了とする
                        IssueErrorFormatMessageImpropriety(
                            idTargetSource,
                            idFunctionSource,
                            IdTarget,
                            IdFunction,
                            messageRequest);
                    }

                    // 3.60
                    informationSequence.IsOperateServoOn =
                        messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1] == Properties.Resource_fll.MessageRequestOn
                            ? true
                            : false;

                    // 3.70
                    FunctionProfile.ResultCheckCommand resultCheckCommand =
                        ProcessCheckActuatorStatusOperateServo(
                            idSequence,
                            Properties.Resource_fll.MessageRequestOperate,
                            informationSequence.IsOperateServoOn);
                    // The servo state check runs after the on/off value is stored, because the
                    // check is given that value to decide whether the change is allowed.
                    CheckResultCheckCommand(resultCheckCommand, messageRequest[(int)IndexMessageCommon.IdTargetProcess], true);

                    // 3.80
                    List<object> routeCommunication = GenerateInformationRouteCommunication(informationSequence);

                    // 3.90
                    try
                    {
                        // The paired target is set whenever the address is found, even when the
                        // flag is false. It is used only on the two-axis path.
                        if (doubleAxis)
                        {
                            // The status is set before the command is sent, so a send failure
                            // keeps the sequence instead of the finally block removing it.
                            informationSequence.StatusProcessingSource =
                                StatusProcessingSource.OperateServo2Axis;

                            // 3.92
                            // 両軸のサーボ状態変更の待機時間を取得し大きい値を採用する
                            uint timeWaitChangeServoStatus1 =
                                GetTimeWaitChangeServoStatus(idSequence, IdTarget, informationSequence.IsOperateServoOn);
                            // Each axis may need a different settle time for the servo change. The
                            // longer one is kept so that neither axis is judged before it
                            // finishes.
                            uint timeWaitChangeServoStatus2 =
                                GetTimeWaitChangeServoStatus(idSequence, idTargetDouble, informationSequence.IsOperateServoOn);
                            // Example: waits of 300 and 500 give 500.
                            informationSequence.TimeWaitChangeServoStatus = Math.Max(timeWaitChangeServoStatus1, timeWaitChangeServoStatus2);

                            // 3.93
                            // ２軸同時のサーボ状態変更指令を送信する
                            VirtualSlaveMachine.CommandChangeServoStatus2Axis(
                                routeCommunication,
                                0,
                                informationSequence.IsOperateServoOn,
                                informationSequence.IsOperateServoOn,
                                true);
                        }
                        else
                        {
                            informationSequence.StatusProcessingSource =
                                StatusProcessingSource.OperateServo1Axis;

                            // 3.94
                            // 単軸のサーボ状態変更の待機時間を取得する
                            informationSequence.TimeWaitChangeServoStatus =
                                GetTimeWaitChangeServoStatus(idSequence, IdTarget, informationSequence.IsOperateServoOn);

                            // 3.94
                            // 単軸のサーボ状態変更指令を送信する
                            VirtualSlaveMachine.CommandChangeServoStatus(
                                routeCommunication,
                                0,
                                informationSequence.IsOperateServoOn,
                                true);
                        }
                    }
                    catch (Exception tssx)
                    {
                        // メッセージトリガ処理の所定の処理が例外発生以外で失敗
                        // 主な理由は指定された関数による読み書き失敗のため原因を追加する
                        throw new FunctionProfile.MessageTriggerProcessingException(
                            tssx,
                            (ushort)IdError.ErrorTargetCommunicationSend,
                            messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                            new[] { VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001) });
                    }
                }
                finally
                {
                    // No.564 error02 正常終了・実施が、エラー応答のためシーケンス情報を消去
                    // No.622 error03 正常終了・実施が、エラー応答のためシーケンス情報を消去
                    // 3.90の開始条件がない場合は正常時でも消去する
                    if (informationSequence.StatusProcessingSource == StatusProcessingSource.Invalid)
                    {
                        // If no step has set a status, the sequence is removed, whether the
                        // request failed or ended normally. Once a status is set, the sequence
                        // stays for the running operation.
                        RemoveInformationSequence(idSequence);
                    }
                }
            }
            else
            {
                // 記録されているシーケンス情報を見つけられない失敗
                throw new FunctionProfile.MessageTriggerProcessingException(
                    (ushort)IdError.ErrorFunctionProcessNotAvailable,
                    messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                    new[] { idSequence });
            }

            // The response is built before any processing. A normal return always carries these
            // three fields.
            return messageResponse.ToArray();
        }

        /// <summary>
        /// 原点復帰の実行
        /// </summary>
        /// <param name="idTargetSource">要求送信元同定</param>
        /// <param name="idFunctionSource">要求送信元機能名</param>
        /// <param name="idSequence">シーケンス名</param>
        /// <param name="messageRequest">メッセージ（要求）</param>
        /// <returns>メッセージ（応答）</returns>
        /// <legend>
        /// 1.00 メッセージ（応答）を作成する
        /// 2.00 シーケンス名の情報を取得する
        /// 3.00 処理を行う
        /// 3.10 このクラス処理で共通する部分を処理する
        /// 3.21 標準かどうかの確認をする
        /// 3.30 ゲートウェイドライバに設定されたアドレスと制御対象のアドレスの整合を確認し更新する
        /// 3.40 原点復帰について正常系処理をする
        /// 3.50 押付によるかどうかの確認をする
        /// 3.60 指定メッセージの項目数を確認する
        /// 3.70 指定メッセージの押付の強さを確認する
        /// 3.80 押付による原点復帰について正常系処理をする
        /// 4.00 メッセージ（応答）の作成
        /// 5.00 開始条件がない場合はシーケンス情報を除去する
        /// </legend>
        private string[] ExecuteOperateActuatorHome(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest)
        {
            // 1.00
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();
            messageResponse.Add(Properties.Resource_fll.MessageResponseProcessing);
            messageResponse.Add(Properties.Resource_fll.MessageResponseActuator);
            messageResponse.Add(messageRequest[(int)IndexMessageCommon.TypeData]);

            // 2.00
            InformationSequenceSingleActuatorControl informationSequence =
                GetInformationSequence<InformationSequenceSingleActuatorControl>(idSequence);
            // Same rule as above: an unknown sequence name fails before any check.
            if (informationSequence != null)
            {
                try
                {
                    // 3.10
                    CheckCommonOperationAxisBeforeExecution(
                        idTargetSource,
                        idFunctionSource,
                        idSequence,
                        messageRequest,
                        informationSequence);

                    // 3.21
                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestStandard))
                    {

                        // 3.30
                        UpdateAddressSlaveGatewayDriverStatus(idSequence);

                        // 3.40
                        ProcessOperateActuatorHome(idSequence);
                    }
                    // 3.50
                    else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestPress) &&
                        CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true))
                    {
                        // 3.70
                        byte pressMovement = 0;
                        try
                        {
                            // The press strength must fit a byte, from 0 to 255. If parsing fails
                            // it stays 0 when passed on.
                            pressMovement =
                                byte.Parse(
                                    messageRequest[
                                        Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]);
                        }
                        catch (Exception ex)
                        {
                            // エラー応答形式の不正を出力し異常終了とする
                            IssueErrorFormatMessageImpropriety(
                                ex,
                                idTargetSource,
                                idFunctionSource,
                                IdTarget,
                                IdFunction,
                                messageRequest);
                        }

                        // 3.80
                        ProcessOperateActuatorHomePress(idSequence, pressMovement);
                    }
                    else
                    {
                        // 操作／動作の項目数が異なるため異常終了とする
                        IssueErrorFormatMessageImpropriety(
                            idTargetSource,
                            idFunctionSource,
                            IdTarget,
                            IdFunction,
                            messageRequest);
                    }
                }
                finally
                {
                    // No.564 error02 正常終了・実施が、エラー応答のためシーケンス情報を消去
                    // No.622 error03 正常終了・実施が、エラー応答のためシーケンス情報を消去
                    // 3.40または3.80の開始条件がない場合は正常時でも消去する
                    if (informationSequence.StatusProcessingSource == StatusProcessingSource.Invalid)
                    {
                        // The sequence stays only if the homing process set a status. Otherwise it
                        // is removed, on errors as well.
                        RemoveInformationSequence(idSequence);
                    }
                }
            }
            else
            {
                // 記録されているシーケンス情報を見つけられない失敗
                throw new FunctionProfile.MessageTriggerProcessingException(
                    (ushort)IdError.ErrorFunctionProcessNotAvailable,
                    messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                    new[] { idSequence });
            }

            return messageResponse.ToArray();
        }

        /// <summary>
        /// ジョグ移動の実行
        /// </summary>
        /// <param name="idTargetSource">要求送信元同定</param>
        /// <param name="idFunctionSource">要求送信元機能名</param>
        /// <param name="idSequence">シーケンス名</param>
        /// <param name="messageRequest">メッセージ（要求）</param>
        /// <returns>メッセージ（応答）</returns>
        /// <legend>
        /// 2.00 シーケンス名の情報を取得する
        /// 3.00 処理を行う
        /// 3.10 このクラス処理で共通する部分を処理する
        /// 3.20 指定メッセージの項目数を確認する
        /// 3.30 指定メッセージの項目に設定された正負を確認する
        /// 3.40 指定メッセージの項目に設定された速度を確認する
        /// 3.50 既存項目と指定メッセージから操作の可否を判定する
        /// 3.60 操作指令の送信をする
        /// 4.00 メッセージ（応答）の作成
        /// 5.00 開始条件がない場合はシーケンス情報を除去する
        /// </legend>
        private string[] ExecuteOperateActuatorJog(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest)
        {
            // 2.00
            InformationSequenceSingleActuatorControl informationSequence =
                GetInformationSequence<InformationSequenceSingleActuatorControl>(idSequence);
            // Same rule as above: an unknown sequence name fails before any check.
            if (informationSequence != null)
            {
                try
                {
                    // 3.10
                    CheckCommonOperationAxisBeforeExecution(
                        idTargetSource,
                        idFunctionSource,
                        idSequence,
                        messageRequest,
                        informationSequence);

                    // 3.20
                    if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true))
                    {
                        // 操作／動作の項目数が異なるため異常終了とする
                        IssueErrorFormatMessageImpropriety(
                            idTargetSource,
                            idFunctionSource,
                            IdTarget,
                            IdFunction,
                            messageRequest);
                    }

                    // 3.30
                    if (!CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.StringPlus) &&
                        !CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.StringMinus))
                    {
                        // エラー応答形式の不正を出力し異常終了とする
                        IssueErrorFormatMessageImpropriety(
                            idTargetSource,
                            idFunctionSource,
                            IdTarget,
                            IdFunction,
                            messageRequest);
                    }

                    // 3.40
                    try
                    {
                        // The parsed speed is not kept. This parse only confirms that the second
                        // option, once its decimal point is removed, is a non-negative integer.
                        uint.Parse(RemoveDecimalPoint(
                            messageRequest[
                            Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1], 2));
                    }
                    catch
                    {
                        // エラー応答形式の不正を出力し異常終了とする
                        IssueErrorFormatMessageImpropriety(
                            idTargetSource,
                            idFunctionSource,
                            IdTarget,
                            IdFunction,
                            messageRequest);
                    }

                    // 3.50
                    FunctionProfile.ResultCheckCommand resultCheckCommand =
                        ProcessCheckActuatorStatusOperateCommon(
                            idSequence,
                            Properties.Resource_fll.MessageRequestOperate,
                            TypeOperationActuator.Jog);
                    CheckResultCheckCommand(resultCheckCommand, messageRequest[(int)IndexMessageCommon.IdTargetProcess], true);

                    // 3.60
                    OperateCommandJogMove(
                        idTargetSource,
                        idFunctionSource,
                        idSequence,
                        messageRequest);
                }
                finally
                {
                    // No.564 error02 正常終了・実施が、エラー応答のためシーケンス情報を消去
                    // No.622 error03 正常終了・実施が、エラー応答のためシーケンス情報を消去
                    // 3.60の開始条件がない場合は正常時でも消去する
                    if (informationSequence.StatusProcessingSource == StatusProcessingSource.Invalid)
                    {
                        // The sequence is removed here unless the jog command set a status.
                        RemoveInformationSequence(idSequence);
                    }
                }
            }
            else
            {
                // 記録されているシーケンス情報を見つけられない失敗
                throw new FunctionProfile.MessageTriggerProcessingException(
                    (ushort)IdError.ErrorFunctionProcessNotAvailable,
                    messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                    new[] { idSequence });
            }

            // 4.00
            return new[] {
                Properties.Resource_fll.MessageResponseProcessing,
                Properties.Resource_fll.MessageResponseActuator,
                Properties.Resource_fll.MessageRequestJog
                };
        }

        /// <summary>
        /// インチング移動の実行
        /// </summary>
        /// <param name="idTargetSource">要求送信元同定</param>
        /// <param name="idFunctionSource">要求送信元機能名</param>
        /// <param name="idSequence">シーケンス名</param>
        /// <param name="messageRequest">メッセージ（要求）</param>
        /// <returns>メッセージ（応答）</returns>
        /// <legend>
        /// 2.00 シーケンス名の情報を取得する
        /// 3.00 処理を行う
        /// 3.10 このクラス処理で共通する部分を処理する
        /// 3.20 指定メッセージの項目数を確認する
        /// 3.30 指定メッセージの項目に設定された正負を確認する
        /// 3.40 指定メッセージの項目に設定された距離を確認する
        /// 3.50 既存項目と指定メッセージから操作の可否を判定する
        /// 3.60 操作指令の送信をする
        /// 4.00 メッセージ（応答）の作成
        /// 5.00 開始条件がない場合はシーケンス情報を除去する
        /// </legend>
        private string[] ExecuteOperateActuatorInching(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest)
        {
            // 2.00
            InformationSequenceSingleActuatorControl informationSequence =
                GetInformationSequence<InformationSequenceSingleActuatorControl>(idSequence);
            // Same rule as above: an unknown sequence name fails before any check.
            if (informationSequence != null)
            {
                try
                {
                    // 3.10
                    CheckCommonOperationAxisBeforeExecution(
                        idTargetSource,
                        idFunctionSource,
                        idSequence,
                        messageRequest,
                        informationSequence);

                    // 3.20
                    if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true))
                    {
                        // 操作／動作の項目数が異なるため異常終了とする
                        IssueErrorFormatMessageImpropriety(
                            idTargetSource,
                            idFunctionSource,
                            IdTarget,
                            IdFunction,
                            messageRequest);
                    }

                    // 3.30
                    if (!CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.StringPlus) &&
                        !CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.StringMinus))
                    {
                        // エラー応答形式の不正を出力し異常終了とする
                        IssueErrorFormatMessageImpropriety(
                            idTargetSource,
                            idFunctionSource,
                            IdTarget,
                            IdFunction,
                            messageRequest);
                    }

                    // 3.40
                    try
                    {
                        // The distance is only checked for decimal format here. The inching
                        // command reads it again from the request.
                        CheckValueFormatDecimal(
                            messageRequest[
                            Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]);
                    }
                    catch (Exception ex)
                    {
                        // エラー応答形式の不正を出力し異常終了とする
                        IssueErrorFormatMessageImpropriety(
                            ex,
                            idTargetSource,
                            idFunctionSource,
                            IdTarget,
                            IdFunction,
                            messageRequest);
                    }

                    // 3.50
                    FunctionProfile.ResultCheckCommand resultCheckCommand =
                        ProcessCheckActuatorStatusOperateCommon(
                            idSequence,
                            Properties.Resource_fll.MessageRequestOperate,
                            TypeOperationActuator.Inching);
                    CheckResultCheckCommand(resultCheckCommand, messageRequest[(int)IndexMessageCommon.IdTargetProcess], true);

                    // 3.60
                    OperateCommandInchingMove(
                        idSequence,
                        messageRequest);
                }
                finally
                {
                    // No.564 error02 正常終了・実施が、エラー応答のためシーケンス情報を消去
                    // No.622 error03 正常終了・実施が、エラー応答のためシーケンス情報を消去
                    // 3.60の開始条件がない場合は正常時でも消去する
                    if (informationSequence.StatusProcessingSource == StatusProcessingSource.Invalid)
                    {
                        // The sequence is removed here unless the inching command set a status.
                        RemoveInformationSequence(idSequence);
                    }
                }
            }
            else
            {
                // 記録されているシーケンス情報を見つけられない失敗
                throw new FunctionProfile.MessageTriggerProcessingException(
                    (ushort)IdError.ErrorFunctionProcessNotAvailable,
                    messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                    new[] { idSequence });
            }

            // 4.00
            return new[] {
                Properties.Resource_fll.MessageResponseProcessing,
                Properties.Resource_fll.MessageResponseActuator,
                Properties.Resource_fll.MessageRequestInching
                };
        }

        /// <summary>
        /// 移動の実行
        /// </summary>
        /// <param name="idTargetSource">要求送信元同定</param>
        /// <param name="idFunctionSource">要求送信元機能名</param>
        /// <param name="idSequence">シーケンス名</param>
        /// <param name="messageRequest">メッセージ（要求）</param>
        /// <returns>メッセージ（応答）</returns>
        /// <legend>
        /// 2.00 シーケンス名の情報を取得する
        /// 3.00 処理を行う
        /// 3.10 このクラス処理で共通する部分を処理する
        /// 3.20 指定メッセージの項目数を確認する
        /// 3.30 既存項目から操作の可否を判定する
        /// 3.40 ゲートウェイドライバに設定されたアドレスと制御対象のアドレスの整合を確認し更新する
        /// 3.50 移動指令の送信をする
        /// 4.00 メッセージ（応答）の作成
        /// 5.00 開始条件がない場合はシーケンス情報を除去する
        /// </legend>
        private string[] ExecuteOperateActuatorMove(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest)
        {
            // 2.00
            InformationSequenceSingleActuatorControl informationSequence =
                GetInformationSequence<InformationSequenceSingleActuatorControl>(idSequence);
            // Same rule as above: an unknown sequence name fails before any check.
            if (informationSequence != null)
            {
                try
                {
                    // 3.10
                    CheckCommonOperationAxisBeforeExecution(
                        idTargetSource,
                        idFunctionSource,
                        idSequence,
                        messageRequest,
                        informationSequence);

                    // 3.20
                    if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option17, true))
                    {
                        // 操作／動作の項目数が異なるため異常終了とする
                        IssueErrorFormatMessageImpropriety(
                            idTargetSource,
                            idFunctionSource,
                            IdTarget,
                            IdFunction,
                            messageRequest);
                    }

                    // 3.30
                    FunctionProfile.ResultCheckCommand resultCheckCommand =
                        ProcessCheckActuatorStatusOperateCommon(
                            idSequence,
                            Properties.Resource_fll.MessageRequestOperate,
                            TypeOperationActuator.Move);
                    // The move check runs before the gateway address update, so a refused move
                    // never touches the gateway state.
                    CheckResultCheckCommand(resultCheckCommand, messageRequest[(int)IndexMessageCommon.IdTargetProcess], true);

                    // 3.40
                    UpdateAddressSlaveGatewayDriverStatus(idSequence);

                    // 3.50
                    OperateCommandMoveMove(
                        idTargetSource,
                        idFunctionSource,
                        idSequence,
                        messageRequest);
                }
                finally
                {
                    // No.564 error02 正常終了・実施が、エラー応答のためシーケンス情報を消去
                    // No.622 error03 正常終了・実施が、エラー応答のためシーケンス情報を消去
                    // 3.50の開始条件がない場合は正常時でも消去する
                    if (informationSequence.StatusProcessingSource == StatusProcessingSource.Invalid)
                    {
                        // The sequence is removed here unless the move command set a status.
                        RemoveInformationSequence(idSequence);
                    }
                }
            }
            else
            {
                // 記録されているシーケンス情報を見つけられない失敗
                throw new FunctionProfile.MessageTriggerProcessingException(
                    (ushort)IdError.ErrorFunctionProcessNotAvailable,
                    messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                    new[] { idSequence });
            }

            // 4.00
            return new[] {
                Properties.Resource_fll.MessageResponseProcessing,
                Properties.Resource_fll.MessageResponseActuator,
                Properties.Resource_fll.MessageRequestMove
                };
        }

        /// <summary>
        /// 位置決め移動の実行
        /// </summary>
        /// <param name="idTargetSource">要求送信元同定</param>
        /// <param name="idFunctionSource">要求送信元機能名</param>
        /// <param name="idSequence">シーケンス名</param>
        /// <param name="messageRequest">メッセージ（要求）</param>
        /// <returns>メッセージ（応答）</returns>
        /// <legend>
        /// 2.00 シーケンス名の情報を取得する
        /// 3.00 処理を行う
        /// 3.10 このクラス処理で共通する部分を処理する
        /// 3.20 指定メッセージの項目数を確認する
        /// 3.30 指定メッセージの項目に設定されたステップ／連続を確認する
        /// 3.40 指定メッセージの項目に設定されたポジション番号を確認する
        /// 3.50 有効なポジション番号を取得し指定番号を確認する
        /// 3.60 既存項目と指定メッセージからイージー言語プログラムの実行開始位置情報を算出する
        /// 3.70 既存項目から操作の可否を判定する
        /// 3.80 イージー言語プログラムの操作指令をする
        /// 4.00 メッセージ（応答）の作成
        /// 5.00 開始条件がない場合はシーケンス情報を除去する
        /// </legend>
        private string[] ExecuteOperateActuatorPosition(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest)
        {
            // 2.00
            InformationSequenceSingleActuatorControl informationSequence =
                GetInformationSequence<InformationSequenceSingleActuatorControl>(idSequence);
            // Same rule as above: an unknown sequence name fails before any check.
            if (informationSequence != null)
            {
                try
                {
                    // 3.10
                    CheckCommonOperationAxisBeforeExecution(
                        idTargetSource,
                        idFunctionSource,
                        idSequence,
                        messageRequest,
                        informationSequence);

                    // 3.20
                    if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true))
                    {
                        // 操作／動作の項目数が異なるため異常終了とする
                        IssueErrorFormatMessageImpropriety(
                            idTargetSource,
                            idFunctionSource,
                            IdTarget,
                            IdFunction,
                            messageRequest);
                    }

                    // 3.30
                    if (!CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestStep) &&
                        !CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestContinuous))
                    {
                        // エラー応答形式の不正を出力し異常終了とする
                        IssueErrorFormatMessageImpropriety(
                            idTargetSource,
                            idFunctionSource,
                            IdTarget,
                            IdFunction,
                            messageRequest);
                    }

                    // 3.40
                    int numberPosition = 0;
                    try
                    {
                        // The position is the second option field (common fields + 1). If parsing
                        // fails, numberPosition stays 0 and is then checked against the valid list
                        // like any other value.
                        numberPosition = int.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]);
                    }
                    catch (Exception ex)
                    {
                        // エラー応答形式の不正を出力し異常終了とする
                        IssueErrorFormatMessageImpropriety(
                            ex,
                            idTargetSource,
                            idFunctionSource,
                            IdTarget,
                            IdFunction,
                            messageRequest);
                    }

                    // 3.50

                    // 施設としてのポジション番号範囲を確認し、設定値の範囲外ならば異常とする
                    List<int> numberPositionValid = GetNumberPositionValid(idSequence);
                    // The number must be in the facility's valid-position list. An out-of-range
                    // number is reported with its parsed value, not the raw text.
                    if (!numberPositionValid.Contains(numberPosition))
                    {
                        // 実施要求に設定したポジション番号が不正
                        throw new FunctionProfile.MessageTriggerProcessingException(
                            (ushort)IdError.ErrorNumberPositionNotAvailable,
                            messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                            new[] { numberPosition.ToString() });
                    }

                    // 3.60
                    List<string> easyProgramCommand = new List<string>();
                    easyProgramCommand.Clear();
                    // Step mode keeps this at 0 because its program holds only the requested
                    // number.
                    int indexInformationPosition = 00;
                    // ステップの場合は単一ポジション情報のみの値を作成する
                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestStep))
                    {
                        // The raw request text is added, not numberPosition.ToString(), so leading
                        // zeros or a sign stay as typed. In continuous mode the start index is
                        // found by the parsed number's text instead.
                        easyProgramCommand.Add(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]);
                        indexInformationPosition = 0;
                    }
                    // 連続の場合は順方向と逆方向のポジション情報を作成する
                    else
                    {
                        // For a continuous run, the program walks from the requested number
                        // upward, then downward from number-1. Each walk stops at the first number
                        // that is not valid, so only the unbroken block around the request is
                        // used. Example: valid {1,2,3,5,6} with request 2 gives 2,3 then 1, which
                        // sorts to 1,2,3; 5 and 6 are left out.
                        List<int> productProgram = new List<int>();
                        productProgram.Clear();
                        // The loop bound is the count of valid numbers, so a block can never be
                        // longer than that list.
                        for (int indexPosition = 00; indexPosition < numberPositionValid.Count; indexPosition++)
                        {
                            if (!numberPositionValid.Contains(numberPosition + indexPosition))
                            {
                                break;
                            }
                            productProgram.Add(numberPosition + indexPosition);
                        }
                        // This loop starts at 1 so the requested number, already added by the
                        // upward walk, is not added twice.
                        for (int indexPosition = 01; indexPosition < numberPositionValid.Count; indexPosition++)
                        {
                            if (!numberPositionValid.Contains(numberPosition - indexPosition))
                            {
                                break;
                            }
                            productProgram.Add(numberPosition - indexPosition);
                        }
                        // Sorting puts the block in ascending order whatever order the two walks
                        // produced. The start index below is looked up in this sorted order.
                        productProgram.Sort();

                        // ポジション番号のプログラムを作成
                        foreach (int numberItem in productProgram)
                        {
                            easyProgramCommand.Add(numberItem.ToString());
                        }
                        // 複数の場合は記号Rを追加
                        if (productProgram.Count != 1)
                        {
                            easyProgramCommand.Add(SymbolSpecificEasyProgram.R.ToString());
                        }

                        // 既存項目と指定メッセージからイージー言語プログラムの実行開始位置情報としてポジション番号の要素番号を算出する
                        indexInformationPosition = easyProgramCommand.IndexOf(numberPosition.ToString());
                    }

                    // 3.70
                    FunctionProfile.ResultCheckCommand resultCheckCommand =
                        ProcessCheckActuatorStatusOperateCommon(
                            idSequence,
                            Properties.Resource_fll.MessageRequestOperate,
                            TypeOperationActuator.Position,
                            numberPosition.ToString());
                    CheckResultCheckCommand(resultCheckCommand, messageRequest[(int)IndexMessageCommon.IdTargetProcess], true);

                    // 3.80
                    informationSequence.StatusProcessingSource = StatusProcessingSource.OperatePosition;
                    // Positioning passes five zero arguments and no stop wait time. The program or
                    // start index is passed where the program command passes its run count, both
                    // cast to uint.
                    OperateCommandEasyProgramMove(
                        idSequence,
                        easyProgramCommand,
                        (uint)indexInformationPosition,
                        new List<int>{ 0, 0, 0, 0, 0, },
                        null);
                }
                finally
                {
                    // No.564 error02 正常終了・実施が、エラー応答のためシーケンス情報を消去
                    // No.622 error03 正常終了・実施が、エラー応答のためシーケンス情報を消去
                    // 3.80の開始条件がない場合は正常時でも消去する
                    if (informationSequence.StatusProcessingSource == StatusProcessingSource.Invalid)
                    {
                        // The sequence is removed when a check failed before the positioning
                        // status was set.
                        RemoveInformationSequence(idSequence);
                    }
                }
            }
            else
            {
                // 記録されているシーケンス情報を見つけられない失敗
                throw new FunctionProfile.MessageTriggerProcessingException(
                    (ushort)IdError.ErrorFunctionProcessNotAvailable,
                    messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                    new[] { idSequence });
            }

            // 4.00
            return new[] {
                Properties.Resource_fll.MessageResponseProcessing,
                Properties.Resource_fll.MessageResponseActuator,
                Properties.Resource_fll.MessageRequestPosition
                };
        }

        /// <summary>
        /// プログラム移動の実行
        /// </summary>
        /// <param name="idTargetSource">要求送信元同定</param>
        /// <param name="idFunctionSource">要求送信元機能名</param>
        /// <param name="idSequence">シーケンス名</param>
        /// <param name="messageRequest">メッセージ（要求）</param>
        /// <returns>メッセージ（応答）</returns>
        /// <legend>
        /// 2.00 シーケンス名の情報を取得する
        /// 3.00 処理を行う
        /// 3.10 このクラス処理で共通する部分を処理する
        /// 3.20 イージー言語かどうかの確認をする
        /// 3.30 指定メッセージの項目数を確認する
        /// 3.50 指定メッセージの項目に設定されたプログラム、実行回数、引数、待機時間を確認する
        /// 3.60 プログラムの数を確認し、16より多い場合は異常終了
        /// 3.80 既存項目から操作の可否を判定する
        /// 3.90 イージー言語プログラムの操作指令をする
        /// 3.92 押付かどうかと指定メッセージの項目数を確認する
        /// 3.94 指定メッセージの項目に設定された押付プログラム番号と自己解除を確認する
        /// 3.98 既存項目から操作が可能かを判定する
        /// 3.99 押付プログラムの実行開始番号を取得する
        /// 4.00 押付プログラムの実行に必要な情報を取得する
        /// 4.01 取得情報が条件を満たすかを確認する
        /// 4.02 押付プログラムの開始指令をする
        /// 5.00 メッセージ（応答）の作成
        /// 6.00 開始条件がない場合はシーケンス情報を除去する
        /// </legend>
        private string[] ExecuteOperateActuatorProgram(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest)
        {
            // 2.00
            InformationSequenceSingleActuatorControl informationSequence =
                GetInformationSequence<InformationSequenceSingleActuatorControl>(idSequence);
            // Same rule as above: an unknown sequence name fails before any check.
            if (informationSequence != null)
            {
                try
                {
                    // 3.10
                    CheckCommonOperationAxisBeforeExecution(
                        idTargetSource,
                        idFunctionSource,
                        idSequence,
                        messageRequest,
                        informationSequence);

                    // 3.20
                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestEasy))
                    {
                        // 3.30
                        if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option4, true) ||
                            CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option5, true))
                        {
                            // 3.50
                            List<string> commandProgram = new List<string>();
                            commandProgram.Clear();
                            uint useCountProgram = 0;
                            List<int> argumentProgram = new List<int>();
                            argumentProgram.Clear();
                            uint? timeWaitCommonOperateStop = null;
                            try
                            {
                                // The program list is the first option split on a comma. An empty
                                // field still yields one empty item. More than 16 items are
                                // rejected after parsing.
                                commandProgram.AddRange(
                                    messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1].Split(Properties.Resource_fll.StringComma[0]));
                                // The run count must parse as a non-negative integer, so a
                                // negative count is a format error.
                                useCountProgram =
                                    uint.Parse(
                                        messageRequest[
                                            Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2]);
                                string[] argument =
                                    (messageRequest[
                                        Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3].Split(
                                            Properties.Resource_fll.StringComma[0]));
                                // Each argument must parse as an int. An empty argument field
                                // fails here because splitting it gives one empty string.
                                foreach (string numberPosition in argument)
                                {
                                    argumentProgram.Add(int.Parse(numberPosition));
                                }
                                // The stop wait time exists only in the five-option form. In the
                                // four-option form it stays null.
                                if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option5, true))
                                {
                                    timeWaitCommonOperateStop =
                                        uint.Parse(
                                            messageRequest[
                                                Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 4]);
                                }
                            }
                            catch (Exception ex)
                            {
                                // エラー応答形式の不正を出力し異常終了とする
                                IssueErrorFormatMessageImpropriety(
                                    ex,
                                    idTargetSource,
                                    idFunctionSource,
                                    IdTarget,
                                    IdFunction,
                                    messageRequest);
                            }
                            // 3.60
                            if (commandProgram.Count > 16)
                            {
                                // エラー応答形式の不正を出力し異常終了とする
                                IssueErrorFormatMessageImpropriety(
                                    idTargetSource,
                                    idFunctionSource,
                                    IdTarget,
                                    IdFunction,
                                    messageRequest);
                            }
                            // 3.80
                            FunctionProfile.ResultCheckCommand resultCheckCommand =
                                ProcessCheckActuatorStatusOperateCommon(
                                    idSequence,
                                    Properties.Resource_fll.MessageRequestOperate,
                                    TypeOperationActuator.ProgramEasy);
                            CheckResultCheckCommand(resultCheckCommand, messageRequest[(int)IndexMessageCommon.IdTargetProcess], true);

                            // 3.90
                            informationSequence.StatusProcessingSource = StatusProcessingSource.OperateProgram;
                            OperateCommandEasyProgramMove(
                                idSequence,
                                commandProgram,
                                useCountProgram,
                                argumentProgram,
                                timeWaitCommonOperateStop);
                        }
                        else
                        {
                            // エラー応答形式の不正を出力し異常終了とする
                            IssueErrorFormatMessageImpropriety(
                                idTargetSource,
                                idFunctionSource,
                                IdTarget,
                                IdFunction,
                                messageRequest);
                        }
                    }
                    // 3.92
                    else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestPress) &&
                        CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, true))
                    {
                        // 3.94
                        byte numberPressProgram = 0;
                        bool isSelfRelese = false;
                        try
                        {
                            // Both fields are parsed here. The program number must fit a byte,
                            // from 0 to 255, and the self-release flag must be the text true or
                            // false, in any case.
                            numberPressProgram = byte.Parse(
                                messageRequest[
                                    Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]);
                            isSelfRelese = bool.Parse(
                                messageRequest[
                                    Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2]);
                        }
                        catch (Exception ex)
                        {
                            // エラー応答形式の不正を出力し異常終了とする
                            IssueErrorFormatMessageImpropriety(
                                ex,
                                idTargetSource,
                                idFunctionSource,
                                IdTarget,
                                IdFunction,
                                messageRequest);
                        }

                        // 3.98
                        FunctionProfile.ResultCheckCommand resultCheckCommand =
                            ProcessCheckActuatorStatusOperateCommon(
                                idSequence,
                                Properties.Resource_fll.MessageRequestOperate,
                                TypeOperationActuator.ProgramPress);
                        CheckResultCheckCommand(resultCheckCommand, messageRequest[(int)IndexMessageCommon.IdTargetProcess], true);

                        // 3.99
                        // 4.00
                        MessageExchangeEventArgs eventArgs =
                            new MessageExchangeEventArgs(
                                IdTarget,
                                IdFunctionFunctionLayer.PressProgramControl.ToString(),
                                idSequence,
                                new[]
                                {
                                    Properties.Resource_fll.MessageRequestGet,
                                    Properties.Resource_fll.MessageRequestPress,
                                    Properties.Resource_fll.MessageRequestData,
                                    Properties.Resource_fll.MessageRequestMachine,
                                    Properties.Resource_fll.MessageRequestNormal,
                                    false.ToString().ToLower(),   // No.717
                                    numberPressProgram.ToString(),
                                });
                        // The reply must carry MessageResponseGot before its data field is read.
                        ExchangeMessageHasResponseCheck(this, eventArgs, Properties.Resource_fll.MessageResponseGot);

                        // 4.01
                        string[] respondList =
                            eventArgs.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)].Split(Properties.Resource_fll.StringComma[0]);
                        // The second comma-separated field of the reply decides whether the press
                        // program can run. If it reads -1 or 0, the request fails with
                        // ErrorNumberPressProgramNotAvailable and nothing is sent to the axis. Any
                        // other value lets the start command go out.
                        if (respondList[1] == (-1).ToString() || respondList[1] == 0.ToString())
                        {
                            // 押付プログラムの情報が無効のため異常終了とする
                            throw new FunctionProfile.MessageTriggerProcessingException(
                                (ushort)IdError.ErrorNumberPressProgramNotAvailable,
                                messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                                new[] { string.Empty });
                        }

                        // 4.02
                        informationSequence.StatusProcessingSource = StatusProcessingSource.OperatePressProgram;
                        // The program number is stored before the bit transfer. The sequence then
                        // holds it even if the transfer fails.
                        informationSequence.NumberStartPressProgram = numberPressProgram;
                        List<object> routeCommunication = GenerateInformationRouteCommunication(informationSequence);
                        try
                        {
                            // The self-release flag from the request is the value written with the
                            // SSTP bit symbol.
                            VirtualSlaveMachine.TransferBit(
                                routeCommunication,
                                Properties.Resource_fll.BitSymbolSstp,
                                13,
                                0,
                                isSelfRelese);
                        }
                        catch (Exception tssx)
                        {
                            // メッセージトリガ処理の所定の処理が例外発生以外で失敗
                            // 主な理由は指定された関数による読み書き失敗のため原因を追加する
                            throw new FunctionProfile.MessageTriggerProcessingException(
                                tssx,
                                (ushort)IdError.ErrorTargetCommunicationSend,
                                messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                                new[] { VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001) });
                        }
                    }
                    else
                    {
                        // エラー応答形式の不正を出力し異常終了とする
                        IssueErrorFormatMessageImpropriety(
                            idTargetSource,
                            idFunctionSource,
                            IdTarget,
                            IdFunction,
                            messageRequest);
                    }
                }
                finally
                {
                    // No.564 error02 正常終了・実施が、エラー応答のためシーケンス情報を消去
                    // No.622 error03 正常終了・実施が、エラー応答のためシーケンス情報を消去
                    // 3.90または4.02の開始条件がない場合は正常時でも消去する
                    if (informationSequence.StatusProcessingSource == StatusProcessingSource.Invalid)
                    {
                        // The sequence stays only when the program or press start has set a
                        // status.
                        RemoveInformationSequence(idSequence);
                    }
                }
            }
            else
            {
                // 記録されているシーケンス情報を見つけられない失敗
                throw new FunctionProfile.MessageTriggerProcessingException(
                    (ushort)IdError.ErrorFunctionProcessNotAvailable,
                    messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                    new[] { idSequence });
            }

            // 5.00
            return new[] {
                Properties.Resource_fll.MessageResponseProcessing,
                Properties.Resource_fll.MessageResponseActuator,
                Properties.Resource_fll.MessageRequestProgram
                };
        }

        /// <summary>
        /// 停止の実行
        /// </summary>
        /// <param name="idTargetSource">要求送信元同定</param>
        /// <param name="idFunctionSource">要求送信元機能名</param>
        /// <param name="idSequence">シーケンス名</param>
        /// <param name="messageRequest">メッセージ（要求）</param>
        /// <returns>メッセージ（応答）</returns>
        /// <legend>
        /// 1.00 メッセージ（応答）を作成する
        /// 2.00 シーケンス名の情報を取得する
        /// 3.00 処理を行う
        /// 3.10 全シーケンス情報を取得する
        /// 3.20 実行中の別シーケンスを中断しタイマーを停止
        /// 3.30 既存項目から操作の可否を判定する
        /// 3.40 停止指令の送信をする
        /// 4.00 メッセージ（応答）の作成
        /// 5.00 開始条件がない場合はシーケンス情報を除去する
        /// </legend>
        private string[] ExecuteOperateActuatorStop(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest)
        {
            // 1.00
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();
            messageResponse.Add(Properties.Resource_fll.MessageResponseProcessing);
            messageResponse.Add(Properties.Resource_fll.MessageResponseActuator);
            // The stop response echoes the request's action, as the servo and homing responses do.
            messageResponse.Add(messageRequest[(int)IndexMessageCommon.TypeData]);

            // 2.00
            InformationSequenceSingleActuatorControl informationSequence =
                GetInformationSequence<InformationSequenceSingleActuatorControl>(idSequence);
            // Stop still needs its own stored sequence before it aborts any others.
            if (informationSequence != null)
            {
                try
                {
                    // 3.10
                    Dictionary<string, InformationSequenceSingleActuatorControl> informationSequenceAll =
                        GetInformationSequence<InformationSequenceSingleActuatorControl>();

                    // 3.20
                    foreach (var informationSequenceOne in informationSequenceAll)
                    {
                        if (informationSequenceOne.Value.TypeDataOperationActuator !=
                            TypeOperationActuator.Invalid)
                        {
                            // 別のシーケンスに記載がある中断処理を行う
                            Abort(informationSequenceOne.Key);
                            break;
                        }
                    }
                    // The abort and the timer stops run before the stop-state check. They happen
                    // even when that check then refuses the stop.
                    if (timerMonitorEasyProgram != null)
                    {
                        // Setting both times to Infinite stops further callbacks. Clearing the
                        // field afterwards lets a later operation know no monitor is running.
                        timerMonitorEasyProgram.Change(Timeout.Infinite, Timeout.Infinite);
                        timerMonitorEasyProgram = null;
                    }
                    if (timerWaitCommonOperateFinish != null)
                    {
                        // Same as above for the finish-wait timer.
                        timerWaitCommonOperateFinish.Change(Timeout.Infinite, Timeout.Infinite);
                        timerWaitCommonOperateFinish = null;
                    }

                    // 3.30
                    FunctionProfile.ResultCheckCommand resultCheckCommand =
                        ProcessCheckActuatorStatusOperateStop(
                            idSequence,
                            Properties.Resource_fll.MessageRequestOperate);
                    CheckResultCheckCommand(resultCheckCommand, messageRequest[(int)IndexMessageCommon.IdTargetProcess], true);

                    // 3.40
                    informationSequence.StatusProcessingSource = StatusProcessingSource.OperateStop;
                    try
                    {
                        VirtualSlaveMachine.TransferBit(
                            GenerateInformationRouteCommunication(informationSequence),
                            Properties.Resource_fll.BitSymbolStop,
                            13,
                            0,
                            true,
                            true);
                    }
                    catch (Exception tssx)
                    {
                        // メッセージトリガ処理の所定の処理が例外発生以外で失敗
                        // 主な理由は指定された関数による読み書き失敗のため原因を追加する
                        throw new FunctionProfile.MessageTriggerProcessingException(
                            tssx,
                            (ushort)IdError.ErrorTargetCommunicationSend,
                            messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                            new[] { VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001) });
                    }
                }
                finally
                {
                    // 3.40の開始条件がない場合は正常時でも消去する
                    if (informationSequence.StatusProcessingSource == StatusProcessingSource.Invalid)
                    {
                        // タイマを破棄し情報を削除する
                        informationSequence.DisposeInstanceTimerStop();
                        // The sequence's stop timer is disposed before the entry is removed, so no
                        // callback runs against a removed sequence.
                        RemoveInformationSequence(idSequence);
                    }
                }
            }
            else
            {
                // 記録されているシーケンス情報を見つけられない失敗
                throw new FunctionProfile.MessageTriggerProcessingException(
                    (ushort)IdError.ErrorFunctionProcessNotAvailable,
                    messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                    new[] { idSequence });
            }

            // 4.00
            return messageResponse.ToArray();
        }
        #endregion
    }
}
