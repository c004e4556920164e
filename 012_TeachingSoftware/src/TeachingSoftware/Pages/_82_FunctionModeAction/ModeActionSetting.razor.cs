using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using TeachingSoftware.Data._82_FunctionModeAction;
using TeachingSoftware.Shared.Buttons;
using TeachingSoftware.Shared.Layout;

namespace TeachingSoftware.Pages._82_FunctionModeAction;

public partial class ModeActionSetting : RenderControlComponentBase
{
    private IgbDialog _dialog = default!;
    
    [Parameter]
    public SettingManuMode SettingManuMode { get; set; } = new SettingManuMode();

    [Parameter]
    public bool IsHiddenButtonCancel { get; set; } = default!;

    /// <summary>
    /// Waits for the dialog to be ready before showing it, so a call made right after the first
    /// render does not reach an unready component.
    /// </summary>
    public async Task ShowAsync()
    {
        if (_dialog is not null)
        {
            await _dialog.EnsureReady();
            await _dialog.ShowAsync();
        }
    }

    public void HideAsync()
    {
        _dialog?.HideAsync();
    }

    [Parameter]
    public EventCallback OnClickConfirm { get; set; }

    [Parameter]
    public EventCallback OnClickCancel { get; set; }

  /// <summary>
  /// SettingManuMode is changed in place, so the parent that passed it in sees the operator's
  /// choice when OnClickConfirm fires.
  /// </summary>
  private void OnChangedRadioButtonManuMode(bool isTeachMode)
  {
      SettingManuMode.IsTeachMode = isTeachMode;
  }

  private void OnChangedRadioButtonSafetySpeed(bool isEnabledSafetySpeed)
  {
      SettingManuMode.IsEnabledSafetySpeed = isEnabledSafetySpeed;
  }

    /// <summary>
    /// Hides the dialog first and pauses 100 ms before notifying the parent, giving the hide a
    /// moment to take effect before the parent reacts.
    /// </summary>
    private async Task ClickButtonConfirmAsync()
    {
        HideAsync();
        await Task.Delay(100);
        await OnClickConfirm.InvokeAsync();
    }
    
    private async Task ClickButtonCancelAsync()
    {
        HideAsync();
        await OnClickCancel.InvokeAsync();
    }
    
}
