namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    using global::FunctionsLayerLibrary.Properties;
    using System;
    using System.Collections.Generic;

    public partial class FunctionSingleActuatorControl : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// 処理種別：アクチュエータパラメータ設定 の要求処理
        /// メッセージの構成（要求）：｛TWIN・アクチュエータ・制御対象機能Id・シーケンスId,
        ///         Task種別：サスペンドリジューム中－リジューム,
        ///         処理種別：アクチュエータパラメータ設定,
        ///         速度オーバーライド率設定,
        ///         サイクルタイム定期更新}
        /// メッセージの構成（応答）：｛TWIN・アクチュエータ・制御対象機能Id, 設定済, アクチュエータ, パラメータ }
        /// </summary>
        private string[] ExecuteSetActuatorParameter(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            List<string> response = new List<string>();
            // This Clear has no effect on a new list.
            response.Clear();

            // 応答メッセージ部の取得
            response.Add(Resource_fll.MessageResponseSeted);
            response.Add(Resource_fll.MessageResponseActuator);
            response.Add(Resource_fll.MessageResponseParameter);

            // Both option slots must be present even if empty; an empty slot means that setting is
            // left unchanged.
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2))
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            // Task種別：実行禁止中による実行禁止チェック
            ResultCheckCommand resultCheckCommand = ProcessCheckActuatorStatusSet(idSequence);
            CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);

            // 速度オーバーライド率設定
            if (!string.IsNullOrEmpty(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]))
            {
                SetRateSpeedOverride(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]);
            }

            // サイクルタイム定期更新
            if (!string.IsNullOrEmpty(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]))
            {
                bool isServoSwitchOn = false;
                try
                {
                    // The value is named as a servo flag but it only switches periodic cycle time
                    // updates; a non-boolean value is reported as a format error.
                    isServoSwitchOn = bool.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]);
                }
                catch (Exception exception)
                {
                    IssueErrorFormatMessageImpropriety(exception, idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                SetIsUpdateCycletimePeriodic(isServoSwitchOn);
            }

            // The sequence is removed unconditionally because this request finishes synchronously,
            // with no driver reply pending.
            RemoveInformationSequence(idSequence);
            return response.ToArray();
        }
    }
}
