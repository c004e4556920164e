using SelControllerLibrary.Ctrl;

namespace TeachingSoftware.Services._44_FunctionMonitorInfo.TypeSel;

/// <summary>
/// 整数・実数・文字列変数の取得要求をSELコントローラへ送るサービス。結果はモニター関連の結果通知で届く。
/// </summary>
public class VariableMonitorService
{
    private ControlSelManager? _controlSelManager;

    /// <summary>送信先のコントローラを設定する。</summary>
    public void SetControlSel(ControlSelManager controlSelManager) => _controlSelManager = controlSelManager;

    /// <summary>
    /// プログラム(0:グローバル)の整数変数を開始番号から指定数だけ取得要求する。コントローラ未設定は false。
    /// </summary>
    public Task<bool> GetIntegerVariables(short noProgram, short noVarTop, short countVar)
        => _controlSelManager?.FuncMonitor.GetIntegerVariables(noVarTop, noProgram, noVarTop, countVar) ?? Task.FromResult(false);

    /// <summary>
    /// プログラム(0:グローバル)の実数変数を開始番号から指定数だけ取得要求する。コントローラ未設定は false。
    /// </summary>
    public Task<bool> GetRealVariables(short noProgram, short noVarTop, short countVar)
        => _controlSelManager?.FuncMonitor.GetRealNumberVariables(noVarTop, noProgram, noVarTop, countVar) ?? Task.FromResult(false);

    /// <summary>
    /// プログラム(0:グローバル)の文字列変数を開始カラムから指定数だけ取得要求する。コントローラ未設定は false。
    /// </summary>
    public Task<bool> GetStringVariables(short noProgram, long noVarTop, long countVar)
        => _controlSelManager?.FuncMonitor.GetStringVariables(noVarTop, noProgram, noVarTop, countVar) ?? Task.FromResult(false);
}
