namespace TeachingSoftware.Pages._95_MaintenanceInfoControl.TypeSel;

/// <summary>
/// メンテナンス情報画面の警告ポップアップ（MaintenanceInfoAlertPopup）の種類
/// </summary>
public enum AlertType
{
    None,
    Info,
    Information,
    Warning,
    Error,
    Confirmation,
    /// <summary>メンテナンス情報の変更</summary>
    ChangeMaintenanceInfo,
}
