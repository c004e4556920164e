using BranoFen.AllPlatform.Misao.ApplicationControlLayer;
using BranoFen.Windows.ElephantGui;
using TypeFormatData = BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.TypeFormatData;
using System;
using System.Collections.Generic;
using TeachingSoftware.Configuration.Configs;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftwareLibrary.Logger;

namespace TeachingSoftware.Services._00_FunctionBasicApplication
{
    /// <summary>
    /// Owns the monitor controls and the alarm form for the main screen. It also keeps the latest
    /// alarm text per controller for the side menu.
    /// </summary>
    public class MainFormService
    {
        internal AlarmMonitorControl m_alarmMonitorControl;
        internal ApplicationControlGui m_applicationControlGui;
        internal CommunicationDataManagement m_communicationDataManagement;
        internal AlarmInformationForm m_AlarmInformationForm;
        internal BasicInformation m_BasicInformation;
        internal TeachingSoftware.Services._40_FunctionCommunication.TypeCon.InfoConnectionService m_ConnectionInfoCon;
        internal TopControlMonitorControl m_TopControlMonitorControl;
        internal ActuatorStatusMonitorControl m_actuatorStatusMonitorControl;
        internal RealTimeMonitorControl m_realTimeMonitorControl;
        internal LoadcellMonitorControl m_loadcellMonitorControl;
        internal ManualActionMonitorControl m_manualActionMonitorControl;
        internal MaintenanceMonitorControl m_maintenanceMonitorControl;
        internal DiagnosisMonitorControl m_diagnosisMonitorControl;
        internal string m_UserId;
        /// <summary>
        /// Maps a controller ID to "field4,field5" taken from its latest alarm notice. Writes are
        /// locked on this dictionary.
        /// </summary>
        Dictionary<ushort, string> m_sideMenuDisplayAlarm = new Dictionary<ushort, string>();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="_applicationControlGui">アプリケーション制御画面クラス</param>
        internal MainFormService(ApplicationControlGui _applicationControlGui)
        {
            m_AlarmInformationForm = new AlarmInformationForm();
            m_applicationControlGui = _applicationControlGui;
            m_alarmMonitorControl = new AlarmMonitorControl(_applicationControlGui);
            m_TopControlMonitorControl = new TopControlMonitorControl(_applicationControlGui);
            m_actuatorStatusMonitorControl = new ActuatorStatusMonitorControl(_applicationControlGui);
            m_realTimeMonitorControl = new RealTimeMonitorControl(_applicationControlGui);
            m_loadcellMonitorControl = new LoadcellMonitorControl(_applicationControlGui);
            m_manualActionMonitorControl = new ManualActionMonitorControl(_applicationControlGui);
            m_communicationDataManagement = new CommunicationDataManagement();
            m_BasicInformation = new BasicInformation(_applicationControlGui);
            // BasicInformation shares this form instance, so the pop-up and service set later
            // through this class reach it too.
            m_BasicInformation.AlarmInformationForm = m_AlarmInformationForm;
            m_maintenanceMonitorControl = new MaintenanceMonitorControl(_applicationControlGui);
            m_diagnosisMonitorControl = new DiagnosisMonitorControl(_applicationControlGui);

            // Registers this instance back on the GUI object.
            _applicationControlGui.mainformService = this;
        }

        /// <summary> アラームポップアップ設定 </summary>
        /// <param name="alarmPopup">アラームポップアップ</param>
        internal void SetAlarmPopup(TeachingSoftware.Shared.Popup.AlarmPopup alarmPopup)
        {
            m_AlarmInformationForm.SetAlarmPopup(alarmPopup);
        }

        /// <summary> 警告情報処理クラスの設定 </summary>
        /// <param name="_InfoAlarmControlService">警告情報処理クラス</param>
        public void SetInfoAlarmControlService(TeachingSoftware.Services._90_AlarmInfoControl.TypeCon.InfoAlarmControlService _InfoAlarmControlService)
        {
            m_AlarmInformationForm.SetInfoAlarmControlService(_InfoAlarmControlService);
        }

        /// <summary>
        /// ユーザIDの設定
        /// </summary>
        /// <param name="_userId">ユーザID</param>
        internal void SetUserId(string _userId)
        {
            m_UserId = _userId;
            m_communicationDataManagement.UserId = _userId;
        }

        /// <summary>
        /// 接続中情報管理クラスの設定
        /// </summary>
        /// <param name="_ConnectionInfoCon">接続中情報管理クラス</param>
        internal void SetConnectionService(InfoConnectionService _ConnectionInfoCon)
        {
            m_ConnectionInfoCon = _ConnectionInfoCon;
        }

        private void DisconnectFromController(string userId)
        {
        }

        /// <summary>
        /// サイドメニュー表示用アプリケーション制御監視制御を開始する。
        /// </summary>
        internal void StartApplicationControlMonitor()
        {
        }

        /// <summary>
        /// サイドメニュー表示用アプリケーション制御監視制御を停止する。
        /// </summary>
        internal void StopApplicationControlMonitor()
        {
        }

        /// <summary>
        /// 警告メッセージ取得時のデリゲート関数
        /// </summary>
        /// <param name="normalMessage">受信した警告メッセージ</param>
        private void AnalyzeNormalMessageAlarmMonitor(InformationMessageNormal normalMessage)
        {
            string[] exchgMessage = ApplicationControlGui.JudgeExchangeMessage(normalMessage.Message, Properties.ResourceApplicationControl.ResponseNotice, Properties.ResourceApplicationControl.ResponseAlarm, Properties.ResourceApplicationControl.ResponseData);
            if (exchgMessage != null)
            {
                // Indexes 4 and 5 are read straight from the raw message, so it must have at least
                // six elements. Joined with a comma they become, for example, "A,B".
                string desplayMessage = normalMessage.Message[4];
                desplayMessage = desplayMessage + TeachingSoftware.Configuration.Configs.Settings.SplitterComma + normalMessage.Message[5];
                // The key check runs outside the lock, so two threads can both miss the key. Add
                // then throws on the duplicate key, where the indexer would not.
                if (m_sideMenuDisplayAlarm.ContainsKey(normalMessage.IdTarget.Value))
                {
                    lock (m_sideMenuDisplayAlarm)
                    {
                        m_sideMenuDisplayAlarm[normalMessage.IdTarget.Value] = desplayMessage;
                    }
                }
                else
                {
                    lock (m_sideMenuDisplayAlarm)
                    {
                        m_sideMenuDisplayAlarm.Add(normalMessage.IdTarget.Value, desplayMessage);
                    }
                }
            }
        }

        /// <summary>
        /// エラーメッセージ取得時のデリゲート関数
        /// </summary>
        /// <param name="errorMessage">受信したエラーメッセージ</param>
        private void AnalyzeErrorMessageAlarmMonitor(InformationMessageError errorMessage)
        {
            // Error messages from the monitor go straight to the pop-up with no extra error text.
            m_AlarmInformationForm.DisplayAlarmInformation(errorMessage, string.Empty);
        }

        /// <summary>
        /// アプリケーション制御通信監視を開始する。
        /// </summary>
        /// <param name="informationSlaveMachine">子機情報</param>
        internal void StartMonitorControlAllTheTime(InformationSlaveMachine informationSlaveMachine)
        {
            // Monitoring starts only for online controllers; for any other status this call does
            // nothing.
            if (informationSlaveMachine.StatusConnect == StatusConnection.OnLine)
            {
                m_alarmMonitorControl?.StartMonitor(informationSlaveMachine.IdTarget, AnalyzeNormalMessageAlarmMonitor, AnalyzeErrorMessageAlarmMonitor, null);
            }
        }

        /// <summary>
        /// アプリケーション制御通信監視を停止する。
        /// </summary>
        /// <param name="informationSlaveMachine">子機情報</param>
        internal void StopMonitorControlAllTheTime(InformationSlaveMachine? informationSlaveMachine)
        {
            if (informationSlaveMachine == null)
            {
                return;
            }
            // The same handler delegates must be passed as the ones given to StartMonitor so that
            // they match the registration.
            m_alarmMonitorControl?.StopMonitor(informationSlaveMachine.IdTarget, AnalyzeNormalMessageAlarmMonitor, AnalyzeErrorMessageAlarmMonitor, null, true);
        }

        /// <summary>子機情報の取得</summary>
        /// <param name="idTarget">コントローラID</param>
        /// <returns>全子機情報</returns>
        internal static List<InformationSlaveMachine> GetAllSlaveMachines(ushort idTarget)
        {
            // Collects every controller that shares the IP address of the given one, the given one
            // included if it is registered. IDs with no controller info are skipped; if none
            // match, the list is empty.
            List<InformationSlaveMachine> lstinformationSlaveMachines = new List<InformationSlaveMachine>();

            string ipAddress = ConnectionManager.Instance.GetIpAddressController(idTarget);
            List<ushort> lstTargetId = ConnectionManager.Instance.GetListIdTargetFunc(ipAddress);
            foreach (var targetId in lstTargetId)
            {
                InformationSlaveMachine informationSlaveMachine = ConnectionManager.Instance.GetInfoController(targetId);

                if (informationSlaveMachine != null)
                {
                    lstinformationSlaveMachines.Add(informationSlaveMachine);
                }
            }
            return lstinformationSlaveMachines;
        }

        /// <summary> 文字列返還 </summary>
        /// <param name="res">画像名</param>
        internal static string GetImageBlob(string res)
        {
            string blob = "";
            try
            {
                // Builds a web path, for example "logo" gives "/images/logo.png". A null name
                // gives "/images/.png".
                blob = "/images/" + res + ".png";

                return blob;
            }
            catch (Exception ex)
            {
                LogService.ErrorLogger.Error(ex.ToString());
            }

            return blob;
        }

        /// <summary>ユーザーパラメーターの属性を取得する</summary>
        /// <param name="idTarget">ターゲット固有ID</param>
        internal Dictionary<int, UserParameterAttribute>? GetUserParameterAttribute(ushort? idTarget)
        {
            Dictionary<int, UserParameterAttribute>? dicUserAttribute = null;

            string[] sendMessage = { TeachingSoftware.Properties.ResourceApplicationControl.OptionUser };

            string[] resGetMessage = m_BasicInformation.ControlData.SendRequestMessage(ParameterControl.MessageGetParameterAttribute, idTarget, m_BasicInformation.ControlData.GetIdSequence(), sendMessage);

            string[] resMessage = ApplicationControlGui.JudgeExchangeMessage(resGetMessage, Properties.ResourceApplicationControl.ResponseGot, Properties.ResourceApplicationControl.ResponseParameter, Properties.ResourceApplicationControl.ResponseAttribute);

            // Returns null when the reply does not match or has no entries. Otherwise each entry
            // is a comma-separated record: number, writable, user-parameter flag, format, range.
            if (resMessage != null && resMessage.Length > Configuration.Configs.Settings.IndexZero)
            {
                Dictionary<int, UserParameterAttribute> dicAttribute = new Dictionary<int, UserParameterAttribute>();

                foreach (string msg in resMessage)
                {
                    //要素数
                    string[] resValue = msg.Split(Configuration.Configs.Settings.SplitterComma);
                    int number = 0;
                    // A number or writable flag that will not parse becomes 0 or false.
                    int.TryParse(resValue[0], out number);
                    //可読、可書属性
                    bool attributeWrite = false;
                    bool.TryParse(resValue[1], out attributeWrite);
                    TypeFormatData typeFormat;
                    ApplicationControlGui.ConvertTypeFormatData(resValue[3], out typeFormat);
                    List<BranoFen.Windows.ElephantGui.Range> rangeValue = ApplicationControlGui.AnalyzeRangeData(resValue[4], typeFormat);
                    int decimalDegit = Configuration.Configs.Settings.IndexZero;
                    // The decimal digit count is the number of characters after the decimal point
                    // in the first range's maximum. For example, "100.25" gives 2, and a value
                    // with no point gives 0.
                    if (rangeValue[Configuration.Configs.Settings.IndexZero].Maximum.IndexOf(Configuration.Configs.Settings.DecimalPoint) >= Configuration.Configs.Settings.IndexZero)
                    {
                        int index = Configuration.Configs.Settings.IndexZero;
                        string[] resRange = rangeValue[index].Maximum.Split(Configuration.Configs.Settings.DecimalPoint);
                        index++;
                        decimalDegit = resRange[index].Length;
                    }

                    // Unlike the writable flag, this uses Convert.ToBoolean, so a value that is
                    // not "True" or "False" throws instead of defaulting.
                    bool flgUserParameter = Convert.ToBoolean(resValue[2]);

                    // When a parameter number repeats, the later entry replaces the earlier one.
                    if (dicAttribute.ContainsKey(number))
                    {
                        dicAttribute[number] = new UserParameterAttribute(typeFormat, rangeValue, decimalDegit, attributeWrite, flgUserParameter);
                    }
                    else
                    {
                        dicAttribute.Add(number, new UserParameterAttribute(typeFormat, rangeValue, decimalDegit, attributeWrite, flgUserParameter));
                    }
                }
                dicUserAttribute = new Dictionary<int, UserParameterAttribute>(dicAttribute);
            }

            return dicUserAttribute;
        }
    }
}
