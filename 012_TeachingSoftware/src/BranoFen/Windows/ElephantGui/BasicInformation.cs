using TeachingSoftware.Services._00_FunctionBasicApplication;

namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// 基本情報: what the forms share, the application control, the application settings and the
    /// alarm information form.
    /// </summary>
    public class BasicInformation
    {
        /// <summary>アプリケーション制御</summary>
        internal ApplicationControlGui ControlData { get; }

        /// <summary>アプリケーション設定</summary>
        internal InformationApplicationSetting SettingData { get; }

        /// <summary>アラーム情報フォーム</summary>
        internal AlarmInformationForm AlarmInformationForm { get; set; }

        internal BasicInformation(ApplicationControlGui applicationControlGui)
        {
            ControlData = applicationControlGui;
            SettingData = new InformationApplicationSetting(applicationControlGui);
        }
    }
}
