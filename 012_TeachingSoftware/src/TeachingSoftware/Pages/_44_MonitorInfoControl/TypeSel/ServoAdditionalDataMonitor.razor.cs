using Microsoft.AspNetCore.Components;
using SelControllerLibrary.Ctrl;
using SelControllerLibrary.Data;
using SelControllerLibrary.Enum;
using TeachingSoftware.Services._44_FunctionMonitorInfo.TypeSel;
using TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Pages._44_MonitorInfoControl.TypeSel;

/// <summary>
/// サーボ付加データ監視画面のclassです。各軸グループの有効軸のサーボ付加データを0.5秒毎に更新する。
/// </summary>
[Route("/monitor/sel/servo-add-data/{IpAddress}")]
public partial class ServoAdditionalDataMonitor : SelMonitorPageBase
{
    /// <summary>
    /// 表示するサーボ付加データの名称と値(未取得は null)
    /// </summary>
    private static readonly (string Name, Func<ServoAdditionalData, double?> Value)[] ITEMS =
    {
        ("モーター負荷率", d => d.MotorLoadFactor),
        ("モーター指令電流", d => d.MotorCommandCurrent),
        ("モーターフィードバック電流", d => d.MotorFeedbackCurrent),
        ("最大衝突検出値", d => d.MaxCollisionLevel),
        ("エンコーダー過熱監視温度", d => d.EncoderOverheatLevel),
        ("回生抵抗周囲温度", d => d.RegenResistorAmbientTemperature),
        ("衝突検出レベル", d => d.CollisionDetectionLevel),
        ("移動指令電流ピーク値", d => d.PeakMovingCommandCurrentValue_Modulus),
        ("移動指令電流ピーク時間", d => d.PeakMovingCommandCurrentDuration),
    };

    private readonly ServoAdditionalDataService _servoAdditionalDataService = new();

    /// <summary>表示するサーボ付加データ(軸グループ、軸、データ)</summary>
    private List<(byte NoGrpAxis, int NoAxis, ServoAdditionalData Data)> _servoAdditionalDataList = new();

    protected override PageId PageIdMonitor => PageId.SEL_SERVO_ADDITIONAL_DATA;

    protected override void ClearDisplayData() => _servoAdditionalDataList = new();

    protected override void StartMonitor(ControlSelManager ctrlSelManager) => _servoAdditionalDataService.SetControlSel(ctrlSelManager);

    /// <summary>
    /// 軸グループ毎にサーボ付加データを照会する
    /// </summary>
    protected override async Task<bool> GetDisplayDataAsync(CancellationToken token)
    {
        var list = new List<(byte NoGrpAxis, int NoAxis, ServoAdditionalData Data)>();
        foreach (var (noGrpAxis, infoAxisGrp) in InfoControllerCom!.InfoAxisGrp.OrderBy(group => group.Key).ToList())
        {
            if (!await RequestAsync(NameCmd.InqSrvAddDatSobal, () => _servoAdditionalDataService.GetServoAdditionalData(noGrpAxis, infoAxisGrp.PtnValidLogicAxis), token))
            {
                return false;
            }

            // Each reply holds one axis group.
            foreach (var (noGrpAxisReceived, axes) in InfoControllerCom.ServoAdditionalDataDict)
            {
                list.AddRange(axes.OrderBy(axis => axis.Key).Select(axis => (noGrpAxisReceived, axis.Key, axis.Value)));
            }
        }

        _servoAdditionalDataList = list;
        return true;
    }
}
