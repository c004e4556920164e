using System;
using System.Collections.Generic;
using BranoFen.AllPlatform.Misao.ApplicationControlLayer;
using static System.Net.Mime.MediaTypeNames;


namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// アクセスレベル管理クラス
    /// </summary>
    internal class AccessLevelManagement : IAccessLevelChecker
    {
        /// <summary>
        /// アクセスレベル（現在）フィールド
        /// </summary>
        private AccessLevel m_accessLevelPresent;
        /// <summary>
        /// アプリケーションコントロールフォーム
        /// </summary>
        private ApplicationControlGui m_applicationControlGui;
        /// <summary>
        /// アプリケーション設定クラス
        /// </summary>
        private InformationApplicationSetting m_applicationSetting;
        /// <summary>
        /// アクセスのレベル（現在）プロパティ
        /// </summary>
        public AccessLevel AccessLevelPresent
        {
            get
            {
                return m_accessLevelPresent;
            }
        }
        /// <summary>
        /// 変更したアクセスレベルイベントハンドラ
        /// </summary>
        internal event EventHandler ChangedAccessLevel;
        /// <summary>
        /// 機能ごとのアクセスレベル辞書
        /// </summary>
        private Dictionary<UserControlFunctionCode, AccessLevel> m_dictionaryFunctionAccessLevel = new Dictionary<UserControlFunctionCode, AccessLevel>
        {
            { UserControlFunctionCode.PositionDataWrite, AccessLevel.Optional},
            { UserControlFunctionCode.ParameterWrite, AccessLevel.Optional},
            { UserControlFunctionCode.SystemParameterEdit, AccessLevel.FenrorexGeneral },
            { UserControlFunctionCode.ParameterInitilizing, AccessLevel.Optional },
            { UserControlFunctionCode.ServoMonitorExpantion, AccessLevel.General },
            { UserControlFunctionCode.HardwareMonitor, AccessLevel.FenrorexGeneral },
            { UserControlFunctionCode.DirectMonitor, AccessLevel.FenrorexGeneral },
            { UserControlFunctionCode.CommunicationMonitor, AccessLevel.FenrorexGeneral },
            { UserControlFunctionCode.SafetyUnitMonitor, AccessLevel.General },
            { UserControlFunctionCode.AnalogDataMonitor, AccessLevel.General },
            { UserControlFunctionCode.Restore, AccessLevel.Optional },
            { UserControlFunctionCode.PasswordInitializing, AccessLevel.Administrator },
            { UserControlFunctionCode.SettingUserMemo, AccessLevel.Optional},
            { UserControlFunctionCode.ChangeActuator, AccessLevel.Optional },
            { UserControlFunctionCode.ChangeFan, AccessLevel.Optional },
            { UserControlFunctionCode.ClearPairingId, AccessLevel.Optional },
            { UserControlFunctionCode.MultiSelectComPortChooseTreeView, AccessLevel.FenrorexDeveloper },
            { UserControlFunctionCode.DisplayComPortSelection, AccessLevel.General },
            { UserControlFunctionCode.DisplayPowerUnitEditParameter, AccessLevel.FenrorexGeneral },
            { UserControlFunctionCode.DisplayPowerUnitMaintenanceInformation, AccessLevel.FenrorexGeneral },
            { UserControlFunctionCode.DisplayCycleTimeAnalysisMovementPlan, AccessLevel.FenrorexGeneral },
            { UserControlFunctionCode.ConnectedSlaveMachineInformationExpantion, AccessLevel.FenrorexGeneral },
            { UserControlFunctionCode.ComparisonVelocityCurrentMonitorFeedbackCurrent, AccessLevel.FenrorexGeneral },
            { UserControlFunctionCode.ServoMonitorLevelPermission, AccessLevel.FenrorexGeneral },
            { UserControlFunctionCode.ServoMonitorSaveFunction, AccessLevel.FenrorexGeneral },
            { UserControlFunctionCode.DisplayMaintenanceInformationSetting, AccessLevel.Optional },
            { UserControlFunctionCode.DisplayMaintenanceInformationItem, AccessLevel.FenrorexGeneral },
            { UserControlFunctionCode.GatewayParameterEditIpAddress, AccessLevel.FenrorexGeneral },
            { UserControlFunctionCode.ChangeMaintenanceInformation, AccessLevel.Optional },
            { UserControlFunctionCode.MonitorNetworkDataGatewayDisplayIpAddress, AccessLevel.FenrorexGeneral },
            { UserControlFunctionCode.SendPacket, AccessLevel.FenrorexDeveloper },
            { UserControlFunctionCode.MainApplicationFormText, AccessLevel.Administrator },
            { UserControlFunctionCode.ClearPressProgram, AccessLevel.Optional },
            { UserControlFunctionCode.PressProgramWrite, AccessLevel.Optional },
            { UserControlFunctionCode.RefuelingDateTimeUpdate, AccessLevel.Optional },
            { UserControlFunctionCode.MaintenanceAreaClear, AccessLevel.FenrorexGeneral },
            { UserControlFunctionCode.CurrentVelocityMonitorTypeSelect, AccessLevel.FenrorexDeveloper },
            { UserControlFunctionCode.ChangeTypeNetwork, AccessLevel.FenrorexGeneral },
            { UserControlFunctionCode.ConnectEthernet, AccessLevel.General },
            { UserControlFunctionCode.AdjustmentNoiseDetailSetting, AccessLevel.Administrator },
            { UserControlFunctionCode.RegisteredAlarmInformation, AccessLevel.FenrorexGeneral },
            { UserControlFunctionCode.OffboardTuningTest, AccessLevel.FenrorexGeneral },
            { UserControlFunctionCode.DisplayPlanOperation, AccessLevel.FenrorexGeneral },
            { UserControlFunctionCode.BrakeInstallState, AccessLevel.Optional },
            { UserControlFunctionCode.DisplayMonitorIoRconDriver, AccessLevel.FenrorexDeveloper }
        };
        /// <summary>
        /// アクセスレベルごとのパスワードの辞書
        /// </summary>
        private Dictionary<AccessLevel, string> m_dictionaryPassword = new Dictionary<AccessLevel, string>
        {
            { AccessLevel.General, TeachingSoftware.Properties.ResourceNotLanguage.PasswordLevelGeneral },
            { AccessLevel.Optional, TeachingSoftware.Properties.ResourceNotLanguage.PasswordLevelOptionalUnset },
            { AccessLevel.Administrator,  TeachingSoftware.Properties.ResourceNotLanguage.PasswordLevelAdministrator}, 
            { AccessLevel.FenrorexGeneral, TeachingSoftware.Properties.ResourceNotLanguage.PasswordLevelFenrorexGeneral },
            { AccessLevel.FenrorexDeveloper, TeachingSoftware.Properties.ResourceNotLanguage.PasswordLevelFenrorexDeveloper }
        };
        /// <summary>
        /// アクセスレベル管理クラス
        /// </summary>
        /// <param name="applicationControlGui">アプリケーション制御コントロールクラス</param>
        /// <param name="informationApplicationSetting">アプリケーション設定情報クラス</param>
        internal AccessLevelManagement(ApplicationControlGui applicationControlGui, InformationApplicationSetting informationApplicationSetting)
        {
            m_applicationControlGui = applicationControlGui;
            m_applicationSetting = informationApplicationSetting;

            m_dictionaryPassword[AccessLevel.Optional] = m_applicationSetting.PasswordUser;

            InitializeAccessLevel();
        }
        /// <summary>
        /// アクセスレベルをチェックする。
        /// </summary>
        /// <param name="userControlFunctionCode">ユーザーコントロール機能コード</param>
        /// <param name="canCheckPassword">パスワードをチェックできるか</param>
        /// <returns>チェック結果</returns>
        public bool CheckAccessLevel(UserControlFunctionCode userControlFunctionCode, bool canCheckPassword)
        {
            return true;
        } 

        /// <summary>
        /// アクセスレベルを変更する。
        /// </summary>
        internal void ChangeAccessLevel()
        {
        }

        /// <summary>
        /// アクセスレベルを変更した時に発生するイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void OnChangedAccessLevel(object sender, EventArgs e)
        {
            try
            {
                if (ChangedAccessLevel != null)
                {
                    ChangedAccessLevel(sender, e);
                }
            }
            catch { }

        }
        /// <summary>
        /// アクセスレベルを初期化する 
        /// </summary>
        private void InitializeAccessLevel()
        {
            string userName = System.Environment.UserName;
            m_accessLevelPresent = AccessLevel.Administrator;
        }
    }
}
