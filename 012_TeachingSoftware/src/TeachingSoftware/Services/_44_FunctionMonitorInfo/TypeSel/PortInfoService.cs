using SelControllerLibrary.Ctrl;
using SelControllerLibrary.Enum;

namespace TeachingSoftware.Services._44_FunctionMonitorInfo.TypeSel;

/// <summary>
/// 入出力ポート情報の取得要求をSELコントローラへ送るサービス。結果はモニター関連の結果通知で届く。
/// </summary>
public class PortInfoService
{
    private ControlSelManager? _controlSelManager;

    /// <summary>送信先のコントローラを設定する。</summary>
    public void SetControlSel(ControlSelManager controlSelManager) => _controlSelManager = controlSelManager;

    /// <summary>
    /// 表示範囲のポート情報を、指定したコマンド(入力ポート、出力ポートなど)で取得要求する。コントローラ未設定は false。
    /// </summary>
    public Task<bool> GetPortInfoData(short noPortTop, short countPort, short noPortNextTop, NameCmd command)
        => _controlSelManager?.FuncMonitor.GetPorts(noPortTop, countPort, noPortNextTop, command) ?? Task.FromResult(false);
}
