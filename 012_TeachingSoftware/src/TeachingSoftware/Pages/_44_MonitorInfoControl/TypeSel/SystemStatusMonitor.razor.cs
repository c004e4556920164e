using Microsoft.AspNetCore.Components;
using SelControllerLibrary.Ctrl;
using SelControllerLibrary.Data;
using SelControllerLibrary.Enum;
using TeachingSoftware.Data._76_FunctionCommon;
using TeachingSoftware.Data._76_FunctionCommon.EventArgs;
using TeachingSoftware.Services._40_FunctionCommunication.TypeSel;
using TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Pages._44_MonitorInfoControl.TypeSel;

/// <summary>
/// システム状態監視画面のclassです。システム状態を0.5秒毎に照会して表示する。
/// </summary>
[Route("/monitor/sel/system/{IpAddress}")]
public partial class SystemStatusMonitor : SelMonitorPageBase
{
    [Inject]
    private InfoConnectionService InfoConnectionService { get; set; } = null!;

    /// <summary>
    /// システムステータスのビットの名称と値
    /// </summary>
    private static readonly (string Name, Func<InfoSystemStatus, bool> Value)[] STATUS_BITS =
    {
        ("AUTOモード", s => s.IsModeAuto),
        ("ティーチングボックス イネーブルスイッチON", s => s.IsOnTPEnableSwitch),
        ("安全ゲート開", s => s.IsOpenSafetyGate),
        ("非常停止入力", s => s.IsInputEMGStop),
        ("電源エラー", s => s.IsErrorPower),
        ("バッテリー残量低下警報", s => s.IsWarningLowBattery),
        ("バッテリー電圧回復エラー", s => s.IsErrorBattery),
        ("FlashROM書込・消去中", s => s.IsWriteEraseFlashRom),
        ("サーボドライバー、I/Oユニットのパラメータ書込中", s => s.IsWriteSlaveParameter),
        ("内部サーボロック解除禁止中", s => s.IsLockInterServo),
        ("内部入出力信号のロック中", s => s.IsLockInterIO),
        ("起動待ち", s => s.IsWaitingReboot),
        ("プログラム実行中", s => s.IsExecuteProgram),
        ("位置速度モニタデータ更新完了", s => s.IsCompletedMonitorPosSpeed),
        ("ドライバモニタデータ更新完了", s => s.IsCompletedMonitorDriver),
        ("シャットアウト回路動力源遮断", s => s.IsShutoutDriveSrc),
        ("オート運転中", s => s.IsAutoRunSystem),
        ("システム操作可能", s => s.IsReadySystem),
        ("機能動作要求中", s => s.IsReqFuncController),
        ("ポジショナーモード", s => s.IsModePositioner),
        ("機能動作要求中(リアルタイムOS用)", s => s.IsReqFuncController2),
        ("スレーブボードFROM書込中", s => s.IsWriteDataSlaveBoardFROM),
        ("バージョンチェック要求中", s => s.IsReqSetVersionCode),
        ("衝突検出機能ON", s => s.IsOnFuncDetectingImpact),
        ("機能動作要求中(現場調整用)", s => s.IsReqFuncController3),
    };

    protected override PageId PageIdMonitor => PageId.SEL_SYSTEM_STATUS;

    protected override void ClearDisplayData()
    {
    }

    protected override void StartMonitor(ControlSelManager ctrlSelManager)
    {
        InfoConnectionService.ReceivedResultAsyncProcess += ReceivedResultSystemMonitor;
    }

    protected override void StopMonitor()
    {
        base.StopMonitor();
        InfoConnectionService.ReceivedResultAsyncProcess -= ReceivedResultSystemMonitor;
    }

    protected override Task<bool> GetDisplayDataAsync(CancellationToken token)
        => RequestAsync(NameCmd.InqStatSys, () => InfoConnectionService.MonitorOnceAsyncSystemStutas(IpAddress), token);

    /// <summary>
    /// このコントローラのシステム状態の照会結果(エラーを含む)を受信する
    /// </summary>
    private void ReceivedResultSystemMonitor(object? sender, ReceivedResultAsyncProcessEventArgs e)
    {
        if ((e.NameProcess == NameAsyncProcess.UpdateSystemMonitor || e.NameProcess == NameAsyncProcess.OccurredErrorSystemMonitor)
            && e.IdTarget == InfoConnectionService.ConnectionManagerSel.GetIdTargetFunc(IpAddress))
        {
            ReceivedResultAsyncProcess(this, NameCmd.InqStatSys);
        }
    }

    /// <summary>
    /// モード、エラー番号などの表示項目(名称、値、エラー表示か)
    /// </summary>
    private IEnumerable<(string Name, string Value, bool IsError)> MonitorPartItems()
    {
        if (InfoControllerCom == null)
        {
            yield break;
        }

        InfoSystemStatus status = InfoControllerCom.InfoSystemStatus;
        yield return ("システム動作モード", status.ModeSystem.ToString(), false);
        yield return ("システムエラー番号", status.NumberSystemErrorMostSerious.ToString("X3"), status.NumberSystemErrorMostSerious != 0);
        yield return ("システム過去エラー番号", status.NumberSystemErrorLast.ToString("X3"), status.NumberSystemErrorLast != 0);
        yield return ("ユーザーエラー番号", status.NumberSystemUserErrorMostSerious.ToString("X3"), status.NumberSystemUserErrorMostSerious != 0);
        yield return ("ユーザー過去エラー番号", status.NumberSystemUserErrorLast.ToString("X3"), status.NumberSystemUserErrorLast != 0);
        yield return ("コンプライアント制御状態", status.StatusControlCompliance.ToString(), false);
    }

    /// <summary>
    /// システムステータスのビットの表示項目(名称、ON/OFF)
    /// </summary>
    private IEnumerable<(string Name, bool IsOn)> StatusBitItems()
    {
        if (InfoControllerCom == null)
        {
            return [];
        }

        InfoSystemStatus status = InfoControllerCom.InfoSystemStatus;
        return STATUS_BITS.Select(bit => (bit.Name, bit.Value(status)));
    }
}
