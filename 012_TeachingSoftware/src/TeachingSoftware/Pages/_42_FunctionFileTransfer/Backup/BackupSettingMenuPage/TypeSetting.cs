namespace TeachingSoftware.Pages._42_FunctionFileTransfer.Backup.BackupSettingMenuPage;

/// <summary>
/// バックアップ設定メニューから開く設定の種別。値は設定画面（/settings/{settingid}）の設定の区分の番号
/// </summary>
public enum TypeSetting
{
    /// <summary>通信の設定</summary>
    PrgGeneralSetting = 0,
    /// <summary>データ収集（連続バックアップ）の設定</summary>
    ContinuousBackupSetting = 1,
}
