using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using TeachingSoftware.Properties;

namespace TeachingSoftware.Shared.Popup;

public partial class SelectProgramNo : ComponentBase
{
    private const short MinNoProgram = 1;
    private const short MaxNoProgram = 512;

    // プログラム番号
    private string _noProgramMonitorStr = 1.ToString();

    // 監視エリア:グローバルの選択状態
    private bool _isMonitorGlobal = true;

    /// <summary>
    /// コンポーネントを表示します
    /// </summary>
    [Parameter] public bool Visible { get; set; }
    /// <summary>
    /// 監視エリアグローバル／ローカルの選択状態を変更します
    /// </summary>
    void OnCheckedChanged()
    {
        // Toggles rather than reading the radio, so it relies on one change event per selection.
        _isMonitorGlobal = !_isMonitorGlobal;
    }

    /// <summary>
    /// Okボタン押下時のイベント
    /// </summary>
    [Parameter] public Action<short>? OnOk { get; set; }

    /// <summary>
    /// Cancelボタン押下時のイベント
    /// </summary>
    [Parameter] public Action? OnCancel { get; set; }

    internal void OnDialogShow()
    {
        StateHasChanged();
    }

    /// <summary>
    /// OKボタン押下時の操作
    /// </summary>
    /// <param name="e"></param>
    private void OnDialogOk(MouseEventArgs e)
    {
        // 0 is reported when Global is selected.
        short noProgram = 0;
        if (!_isMonitorGlobal)
        {
            // Commas are stripped first, so "1,024" parses as 1024 and then fails the range check;
            // text that isn't a short leaves the dialog open.
            if (short.TryParse(_noProgramMonitorStr.Replace(",", string.Empty), out noProgram))
            {
                if (noProgram < MinNoProgram || noProgram > MaxNoProgram)
                {
                    // Out-of-range numbers return without calling OnOk, with no message.
                    return;
                }
            }
            else
            {
                return;
            }
        }

        OnOk?.Invoke(noProgram);
    }

    /// <summary>
    /// Cancelボタン押下時の操作
    /// </summary>
    /// <param name="e"></param>
    private void OnDialogCancel(MouseEventArgs e)
    {
        OnCancel?.Invoke();
    }
}
