using System;
using System.Linq;

namespace TeachingSoftware.Services._00_FunctionBasicApplication
{
    /// <summary>
    /// Turns controller alarm data into pop-up calls. Both setters must run before any display
    /// method, since the fields are used without null checks.
    /// </summary>
    public class AlarmInformationForm
    {
        private TeachingSoftware.Shared.Popup.AlarmPopup m_AlarmPopup;
        private TeachingSoftware.Services._90_AlarmInfoControl.TypeCon.InfoAlarmControlService m_InfoAlarmControlService;

        /// <summary> アラームポップアップ設定 </summary>
        /// <param name="_AlarmPopup">アラームポップアップ</param>
        public void SetAlarmPopup(TeachingSoftware.Shared.Popup.AlarmPopup _AlarmPopup)
        {
            m_AlarmPopup = _AlarmPopup;
        }

        /// <summary> 警告情報処理クラスの設定 </summary>
        /// <param name="_InfoAlarmControlService">警告情報処理クラス</param>
        public void SetInfoAlarmControlService(TeachingSoftware.Services._90_AlarmInfoControl.TypeCon.InfoAlarmControlService _InfoAlarmControlService)
        {
            m_InfoAlarmControlService = _InfoAlarmControlService;
        }

        /// <summary>
        /// アラーム・インフォメーション情報表示
        /// </summary>
        /// <param name="idTarget">表示を行うターゲット機器(コントローラーのみ)ID</param>
        /// <param name="idFunction">機能ID</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="resultMessage">返値メッセージ</param>
        /// <param name="errorMessage">表示するエラーメッセージ</param>
        public void DisplayAlarmInformation(ushort? idTarget, string idFunction, string idSequence, string[] resultMessage, string errorMessage)
        {
            // A missing function ID falls back to the source function ID; a missing sequence ID
            // becomes empty, so neither is ever passed on as null.
            if (string.IsNullOrEmpty(idFunction))
            {
                idFunction = TeachingSoftware.Properties.ResourceApplicationControl.IdFunctionSource;
            }

            if (string.IsNullOrEmpty(idSequence))
            {
                idSequence = string.Empty;
            }

            BranoFen.AllPlatform.Misao.ApplicationControlLayer.RequestMessageReceivedEventArgs commandMessage = new BranoFen.AllPlatform.Misao.ApplicationControlLayer.RequestMessageReceivedEventArgs(idTarget, idFunction, idSequence, resultMessage);

            DisplayAlarmInformation(new BranoFen.Windows.ElephantGui.InformationMessageError(commandMessage), errorMessage);
        }

        /// <summary>
        /// アラーム・インフォメーション情報表示
        /// </summary>
        /// <param name="idTarget">表示を行うターゲット機器(コントローラーのみ)ID</param>
        /// <param name="codeAlarmApplication">アプリケーション用アラームコード</param>
        /// <param name="informationDetail">表示するエラーのアドレス詳細</param>
        /// <param name="errorMessage">表示するエラーメッセージ</param>
        public void DisplayAlarmInformation(ushort? idTarget, ushort codeAlarmApplication, string[] informationDetail, string errorMessage)
        {
            // The alarm code is formatted with the Hexa4 resource format and upper-cased before it
            // goes into the failed-response message.
            string alarmCode = codeAlarmApplication.ToString(TeachingSoftware.Properties.ResourceNotLanguage.Hexa4).ToUpper();

            // A null detail array is treated as empty, so the message then has just the five fixed
            // slots.
            if (informationDetail == null)
            {
                informationDetail = new string[0];
            }

            // The message starts with five fixed slots: slot 0 holds the failed response, slot 3
            // the alarm code, and the rest are empty. The detail strings follow from slot 5. For
            // example, two details give a seven-element array with the details at 5 and 6.
            string[] resultMessage = new string[5 + informationDetail.Count()];
            resultMessage[0] = TeachingSoftware.Properties.ResourceApplicationControl.ResponseFailed;
            resultMessage[1] = string.Empty;
            resultMessage[2] = string.Empty;
            resultMessage[3] = alarmCode;
            resultMessage[4] = string.Empty;
            Array.Copy(informationDetail, 0, resultMessage, 5, informationDetail.Count());

            BranoFen.AllPlatform.Misao.ApplicationControlLayer.RequestMessageReceivedEventArgs commandMessage = new BranoFen.AllPlatform.Misao.ApplicationControlLayer.RequestMessageReceivedEventArgs(idTarget, TeachingSoftware.Properties.ResourceApplicationControl.IdFunctionSource, string.Empty, resultMessage);
            DisplayAlarmInformation(new BranoFen.Windows.ElephantGui.InformationMessageError(commandMessage), errorMessage);
        }

        /// <summary>
        /// アラーム、インフォメーションポップアップ表示処理
        /// </summary>
        /// <param name="informationMessageError">エラーメッセージ</param>
        /// <param name="errorMessage">基本応答メッセージ以外の時に表示するエラーメッセージ</param>
        internal void DisplayAlarmInformation(BranoFen.Windows.ElephantGui.InformationMessageError informationMessageError, string errorMessage)
        {
            // A missing target ID is passed on as 0.
            TeachingSoftware.Data._90_AlarmInfoControl.TypeCon.EventArgs.ReceivedInfoAlarmFailedEventArgs receivedInfoAlarmFailedEventArgs = new TeachingSoftware.Data._90_AlarmInfoControl.TypeCon.EventArgs.ReceivedInfoAlarmFailedEventArgs(informationMessageError.IdTarget.HasValue ? informationMessageError.IdTarget.Value : (ushort)0, informationMessageError, errorMessage, null, true);
            m_AlarmPopup.DisplayAlarmPopup(receivedInfoAlarmFailedEventArgs);
        }

        /// <summary>
        /// アラーム・インフォメーションポップアップ表示処理
        /// </summary>
        /// <param name="idTarget">アラームやインフォメーションを発生したターゲット機器のID</param>
        /// <param name="alarmInformation">アラームやインフォメーションの情報</param>
        /// <param name="errorMessage">基本応答メッセージ以外の時に表示するエラーメッセージ</param>
        internal void DisplayAlarmInformation(ushort? idTarget, TeachingSoftware.Data._90_AlarmInfoControl.TypeCon.AlarmInformationCallano alarmInformation, string errorMessage)
        {
            try
            {
                string alarmName = "";

                // idTarget.Value throws when the ID is null; the catch below then swallows it, and
                // no pop-up is shown.
                TeachingSoftware.Data._90_AlarmInfoControl.TypeCon.AlarmDataTable alarmTable = m_InfoAlarmControlService.GetAlarmDataTable(idTarget.Value);

                if (alarmTable != null)
                {
                    TeachingSoftware.Data._90_AlarmInfoControl.TypeCon.AlarmDisplayData[] alarmDisplayData = alarmTable.GetAlarmDisplayData(alarmInformation.AlarmCode, string.Empty);
                    // Only the first matching display entry gives the name. If there is no table
                    // or no entry, the name stays empty and the pop-up still opens.
                    if (alarmDisplayData != null)
                    {
                        alarmName = alarmDisplayData.First().Name;
                    }
                }

                bool judgeAlarmReset = m_InfoAlarmControlService.JudgeAlarmReset(idTarget.Value, alarmInformation.AlarmCode);

                m_AlarmPopup.ShowPopup(alarmInformation.AlarmCode, alarmName, judgeAlarmReset, idTarget.Value, alarmInformation, errorMessage);
            }
            catch (Exception ex)
            {
                // Every failure here is swallowed without logging, so a missing service or pop-up
                // shows nothing.
                ex.ToString();
            }
        }
    }
}
