using SelControllerLibrary.Ctrl;
using SelControllerLibrary.Enum;

namespace TeachingSoftware.Services._44_FunctionMonitorInfo.TypeSel;

/// <summary>
/// サーボ付加データの取得要求をSELコントローラへ送るサービス。結果はモニター関連の結果通知で届く。
/// </summary>
public class ServoAdditionalDataService
{
    private ControlSelManager? _controlSelManager;

    /// <summary>送信先のコントローラを設定する。</summary>
    public void SetControlSel(ControlSelManager controlSelManager) => _controlSelManager = controlSelManager;

    /// <summary>
    /// 軸グループの軸パターンの軸について、すべての種類のサーボ付加データを取得要求する。コントローラ未設定は false。
    /// </summary>
    public Task<bool> GetServoAdditionalData(byte noGrpAxis, uint ptnAxis)
        => _controlSelManager?.FuncMonitor.GetServoAdditionalData(ptnAxis, [noGrpAxis, (byte)ServoAdditionalDataType.TYPE_SRV_ADD_DAT_ALL]) ?? Task.FromResult(false);
}
