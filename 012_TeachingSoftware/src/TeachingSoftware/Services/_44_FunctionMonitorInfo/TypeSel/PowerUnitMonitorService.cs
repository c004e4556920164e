using SelControllerLibrary.Ctrl;

namespace TeachingSoftware.Services._44_FunctionMonitorInfo.TypeSel;

/// <summary>
/// 動力ユニット監視情報の取得要求をSELコントローラへ送るサービス。結果はモニター関連の結果通知で届く。
/// </summary>
public class PowerUnitMonitorService
{
    private ControlSelManager? _controlSelManager;

    /// <summary>送信先のコントローラを設定する。</summary>
    public void SetControlSel(ControlSelManager controlSelManager) => _controlSelManager = controlSelManager;

    /// <summary>
    /// 先頭ユニット番号から指定数の動力ユニット監視情報を取得要求する。コントローラ未設定は false。
    /// </summary>
    public Task<bool> GetPowerUnitMonitorData(byte noUnitTop, byte countUnit)
        => _controlSelManager?.FuncMonitor.GetPowerUnitMonitorData(noUnitTop, countUnit) ?? Task.FromResult(false);
}
