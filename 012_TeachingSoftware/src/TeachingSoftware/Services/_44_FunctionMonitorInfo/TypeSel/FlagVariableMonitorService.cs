using SelControllerLibrary.Ctrl;

namespace TeachingSoftware.Services._44_FunctionMonitorInfo.TypeSel;

/// <summary>
/// フラグの取得要求をSELコントローラへ送るサービス。結果はモニター関連の結果通知で届く。
/// </summary>
public class FlagVariableMonitorService
{
    private ControlSelManager? _controlSelManager;

    /// <summary>送信先のコントローラを設定する。</summary>
    public void SetControlSel(ControlSelManager controlSelManager) => _controlSelManager = controlSelManager;

    /// <summary>
    /// プログラムのフラグを開始番号から指定数だけ取得要求する。コントローラ未設定は false。
    /// </summary>
    public Task<bool> GetFlagVariables(short noProgram, short noFlagTop, short countFlag)
        => _controlSelManager?.FuncMonitor.GetFlags(noProgram, noFlagTop, countFlag) ?? Task.FromResult(false);
}
