using Microsoft.AspNetCore.Components;
using SelControllerLibrary.Ctrl;
using SelControllerLibrary.Data;
using SelControllerLibrary.Enum;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._44_FunctionMonitorInfo.TypeSel;
using TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Pages._44_MonitorInfoControl.TypeSel;

/// <summary>
/// 電源ユニット情報画面のclassです。動力ユニットの監視情報を0.5秒毎に更新する。
/// </summary>
[Route("/monitor/sel/powerunit/{IpAddress}")]
public partial class PowerUnitMonitor : SelMonitorPageBase
{
    /// <summary>照会する動力ユニットの先頭番号と個数(コントローラは接続されているユニットを返す)</summary>
    private const byte UNIT_TOP = 1;
    private const byte UNIT_COUNT = 8;

    /// <summary>
    /// 表示する監視情報の名称と値
    /// </summary>
    private static readonly (string Name, Func<InfoPowerUnit, string> Value)[] ITEMS =
    {
        (ResourceJapanese.MonitorPowerUnitNameVOUT + " [V]", u => u.OutputVoltage.ToString("0.0")),
        (ResourceJapanese.MonitorPowerUnitNameVAUX + " [V]", u => u.AuxiliaryWindingVoltage.ToString("0.0")),
        (ResourceJapanese.MonitorPowerUnitNameVPAK + " [V]", u => u.PeakHoldVoltage.ToString("0.0")),
        (ResourceJapanese.MonitorPowerUnitNameIOUT + " [A]", u => u.OutputCurrent.ToString("0.000")),
        (ResourceJapanese.MonitorPowerUnitNameAPAK + " [A]", u => u.PeakHoldCurrent.ToString("0.000")),
        (ResourceJapanese.MonitorPowerUnitNameLOUT + " [%]", u => u.LoadFactor.ToString()),
        (ResourceJapanese.MonitorPowerUnitNameLPAK + " [%]", u => u.PeakHoldLoadFactor.ToString()),
        (ResourceJapanese.MonitorPowerUnitNameFANS + " [rpm]", u => u.FanSpeed.ToString()),
        (ResourceJapanese.MonitorPowerUnitNameTEMP + " [℃]", u => u.PcbTemperature.ToString()),
        (ResourceJapanese.MonitorPowerUnitNameVSTA, u => u.PowerSupplyStatus.ToString("X8")),
        (ResourceJapanese.MonitorPowerUnitNameTTIM, u => $"{(int)u.TotalPowerOnTime.TotalDays} {u.TotalPowerOnTime:hh\\:mm\\:ss}"),
    };

    private readonly PowerUnitMonitorService _powerUnitMonitorService = new();

    /// <summary>一度でも応答を受信したか</summary>
    private bool _isReceived;

    /// <summary>表示する動力ユニット(ユニット番号、監視情報)</summary>
    private List<(int NoUnit, InfoPowerUnit Unit)> _powerUnitList = new();

    protected override PageId PageIdMonitor => PageId.SEL_INFO_POWER_UNIT;

    protected override void ClearDisplayData()
    {
        _powerUnitList = new();
        _isReceived = false;
    }

    protected override void StartMonitor(ControlSelManager ctrlSelManager) => _powerUnitMonitorService.SetControlSel(ctrlSelManager);

    protected override async Task<bool> GetDisplayDataAsync(CancellationToken token)
    {
        if (!await RequestAsync(NameCmd.InqDatMonitPwrUnit, () => _powerUnitMonitorService.GetPowerUnitMonitorData(UNIT_TOP, UNIT_COUNT), token))
        {
            return false;
        }

        // The key is the first unit number of the reply; the units follow in order.
        _powerUnitList = InfoControllerCom!.InfoPowerUnitDict
            .SelectMany(units => units.Value.Select((unit, i) => (units.Key + i, unit)))
            .ToList();
        _isReceived = true;
        return true;
    }
}
