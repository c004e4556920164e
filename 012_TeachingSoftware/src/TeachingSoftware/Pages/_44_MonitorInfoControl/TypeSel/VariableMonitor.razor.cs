using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using SelControllerLibrary.Ctrl;
using SelControllerLibrary.Data;
using SelControllerLibrary.Define;
using SelControllerLibrary.Enum;
using TeachingSoftware.Data._44_MonitorInfoControl.TypeSel;
using TeachingSoftware.Data._76_FunctionCommon;
using TeachingSoftware.Services._44_FunctionMonitorInfo.TypeSel;
using TeachingSoftware.Shared.Routing;
using TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Pages._44_MonitorInfoControl.TypeSel;

/// <summary>
/// 整数・実数・文字列変数の監視画面のclassです。プログラム番号(0:グローバル)の変数を0.5秒毎に更新する。
/// 画面(ルート)は変数の種類ごとの派生classです。
/// </summary>
public abstract partial class VariableMonitor : SelMonitorPageBase
{
    /// <summary>プログラム番号(0:グローバル)</summary>
    [Parameter]
    public int pNo { get; set; }

    /// <summary>監視する変数の種類</summary>
    protected abstract ETypeVariableMonitor TypeVariable { get; }

    /// <summary>
    /// ローカル変数の番号範囲 {先頭, 最終}(グローバルは DefineValue の範囲)
    /// </summary>
    private static readonly (int Top, int Max)[] INTEGER_LOCAL_INQ = { (1, 99), (1001, 1099) };
    private static readonly (int Top, int Max)[] REAL_LOCAL_INQ = { (100, 199), (1100, 1199) };
    private static readonly (int Top, int Max)[] STRING_LOCAL_INQ = { (1, 299) };

    /// <summary>変数の種類ごとの照会コマンド</summary>
    private static readonly Dictionary<ETypeVariableMonitor, NameCmd> NAME_CMD = new()
    {
        [ETypeVariableMonitor.Integer] = NameCmd.InqVarItg,
        [ETypeVariableMonitor.Real] = NameCmd.InqVarReal,
        [ETypeVariableMonitor.String] = NameCmd.InqVarStr,
    };

    public BaseNumberGridDisplay GridDetail = new();
    public IgbGrid? VariableListGrid;

    private readonly VariableMonitorService _variableMonitorService = new();

    /// <summary>受信した変数(番号、整数・文字の値、実数の値)</summary>
    private List<(int No, uint Word, double Real)> _values = new();

    protected override string PageTitle => GetPageName();

    protected override string MonitorTarget => IpAddress + "/" + pNo;

    protected VariableMonitor()
    {
        // 整数変数は符号付き10進数で表示を始める
        GridDetail.ChangeRadix(10);
        GridDetail.ChangeSign(1);
    }

    protected override void ClearDisplayData()
    {
        _values = new();
        CreateTableData();
    }

    protected override void StartMonitor(ControlSelManager ctrlSelManager) => _variableMonitorService.SetControlSel(ctrlSelManager);

    /// <summary>
    /// すべての範囲の変数を照会する
    /// </summary>
    protected override async Task<bool> GetDisplayDataAsync(CancellationToken token)
    {
        var values = new List<(int No, uint Word, double Real)>();
        foreach (var (top, max) in GetRanges())
        {
            // The controller may answer fewer variables than asked: the rest is asked from the next
            // number on.
            int next = top;
            while (next <= max)
            {
                int count = max - next + 1;
                if (!await RequestAsync(NAME_CMD[TypeVariable], () => RequestVariables(next, count), token))
                {
                    return false;
                }

                int received = ReadReceivedVariables(values);
                if (received == 0)
                {
                    break;
                }
                next += received;
            }
        }

        await InvokeAsync(() =>
        {
            _values = values;
            CreateTableData();
        });
        return true;
    }

    /// <summary>
    /// 変数の番号範囲 {先頭, 最終} の一覧
    /// </summary>
    private (int Top, int Max)[] GetRanges()
    {
        if (pNo != 0)
        {
            return TypeVariable switch
            {
                ETypeVariableMonitor.Integer => INTEGER_LOCAL_INQ,
                ETypeVariableMonitor.Real => REAL_LOCAL_INQ,
                _ => STRING_LOCAL_INQ,
            };
        }

        Array global = TypeVariable switch
        {
            ETypeVariableMonitor.Integer => DefineValue.NO_MIN_MAX_GLOBAL_INT_VAR,
            ETypeVariableMonitor.Real => DefineValue.NO_MIN_MAX_GLOBAL_REAL_VAR,
            _ => DefineValue.NO_MIN_MAX_GLOBAL_STR_VAR,
        };
        return Enumerable.Range(0, global.GetLength(0))
            .Select(i => (Convert.ToInt32(global.GetValue(i, 0)), Convert.ToInt32(global.GetValue(i, 1))))
            .ToArray();
    }

    /// <summary>
    /// 先頭番号から指定数の変数を取得要求する
    /// </summary>
    private Task<bool> RequestVariables(int noTop, int count)
    {
        short noProgram = (short)pNo;
        return TypeVariable switch
        {
            ETypeVariableMonitor.Integer => _variableMonitorService.GetIntegerVariables(noProgram, (short)noTop, (short)count),
            ETypeVariableMonitor.Real => _variableMonitorService.GetRealVariables(noProgram, (short)noTop, (short)count),
            _ => _variableMonitorService.GetStringVariables(noProgram, noTop, count),
        };
    }

    /// <summary>
    /// 受信した変数を一覧に加え、受信した個数を返す
    /// </summary>
    private int ReadReceivedVariables(List<(int No, uint Word, double Real)> values)
    {
        switch (TypeVariable)
        {
            case ETypeVariableMonitor.Integer:
                InfoVariablesInteger integers = InfoControllerCom!.InfoVariablesInteger;
                values.AddRange(integers.VariablesData.Take(integers.ReceivedVariablesCount).Select((word, i) => (integers.NoIntVarTop + i, word, 0d)));
                return integers.ReceivedVariablesCount;
            case ETypeVariableMonitor.Real:
                InfoVariablesRealNum reals = InfoControllerCom!.InfoVariablesRealNum;
                values.AddRange(reals.VariablesData.Take(reals.ReceivedVariablesCount).Select((real, i) => (reals.NoRealNumVarTop + i, 0u, real)));
                return reals.ReceivedVariablesCount;
            default:
                InfoVariablesString strings = InfoControllerCom!.InfoVariablesString;
                values.AddRange(strings.VariablesData.Take((int)strings.ReceivedVariablesCount).Select((word, i) => ((int)strings.NoStrVarTop + i, word, 0d)));
                return (int)strings.ReceivedVariablesCount;
        }
    }

    /// <summary>
    /// 表示用の行データを作成する
    /// </summary>
    private void CreateTableData()
    {
        GridDetail.RowDataList = _values.Select(value => new BaseNumberRow
        {
            DataNo = value.No,
            DataNoStr = value.No.ToString("D4"),
            RowRangeData = FormatValue(value.Word, value.Real),
        }).ToList();
        VariableListGrid?.NotifyClearItems(GridDetail.RowDataList);
    }

    /// <summary>
    /// 変数の値を表示用の文字列にする(整数は選択した基数と符号で、文字列変数は文字コードと文字)
    /// </summary>
    private string FormatValue(uint word, double real)
    {
        switch (TypeVariable)
        {
            case ETypeVariableMonitor.Real:
                return real.ToString();
            case ETypeVariableMonitor.String:
                return word is >= 0x20 and < 0x7F ? $"{word:X2} {(char)word}" : word.ToString("X2");
        }

        return GridDetail.SelectedRadix switch
        {
            2 => Convert.ToString(word, 2).PadLeft(32, '0'),
            16 => word.ToString("X8"),
            _ => GridDetail.SelectedSign == 1 ? ((int)word).ToString("N0") : word.ToString("N0"),
        };
    }

    /// <summary>
    /// 基数の切替ボタン用のイベント
    /// </summary>
    private void OnSelectRadixGroupButton(IgbComponentValueChangedEventArgs args)
    {
        GridDetail.ChangeRadix(int.Parse(args.Detail));
        CreateTableData();
        StateHasChanged();
    }

    /// <summary>
    /// 符号の切替ボタン用のイベント
    /// </summary>
    private void OnSelectSignGroupButton(IgbComponentValueChangedEventArgs args)
    {
        GridDetail.ChangeSign(int.Parse(args.Detail));
        CreateTableData();
        StateHasChanged();
    }

    /// <summary>
    /// ページ名の取得処理(G:グローバル、L:ローカル [プログラム番号])
    /// </summary>
    private string GetPageName()
    {
        if (pNo == 0)
        {
            return "G" + PageRouteProvider.GetPageName(PageIdMonitor);
        }

        return "L" + PageRouteProvider.GetPageName(PageIdMonitor) + " [" + pNo + "]";
    }
}
