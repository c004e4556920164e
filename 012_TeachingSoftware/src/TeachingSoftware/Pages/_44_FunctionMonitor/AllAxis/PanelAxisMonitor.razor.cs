using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using TeachingSoftware.Data._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Data._97_ActuatorMonitor;
using TeachingSoftware.Pages._44_FunctionMonitor.AllAxis.ViewModel;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._01_FunctionAuthentication.Authentication;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using Convert = System.Convert;
#nullable disable

namespace TeachingSoftware.Pages._44_FunctionMonitor.AllAxis;

public partial class PanelAxisMonitor : ComponentBase
{
    [Inject] private AuthenticationStateManager AuthenticationStateManager { get; set; }
    [Inject] private AllAxisMonitorViewModel ViewModel { get; set; }
    [Inject] private IJSRuntime JS { get; set; }

    [Parameter] public List<InformationConnectionTarget> InformationConnectionTargets { get; set; } = new();

    [Parameter] public DisplayControllerInformation DataAxisMonitorControllerInformation { get; set; }

    [Parameter] public TableItemValueAxisMonitor TableItemValueAxisMonitor { get; set; }

    [Parameter] public bool IsConnecting { get; set; }

    [Parameter] public UnitInformation UnitInformation { get; set; }

    [Parameter] public EventCallback<InfoPanelAxisMonitor> OnAfterRenderAsyncClickCallback { get; set; }

    private string _idPanel = string.Empty;

    private SelectingMachineWithConverter _selectingMachineWithConverter;

    private readonly ConnectionManager _connectionManager = ConnectionManager.Instance;

    private bool _isInquiryPanelWidth;

    /// <summary>
    /// The selection button shows only when this address is not already in use with a converter and
    /// at least one connection target exists.
    /// </summary>
    private bool IsShowButtonSelection()
    {
        return !AuthenticationStateManager.CheckUsingControllerWithConverter(DataAxisMonitorControllerInformation
                   .IpAddress)
               && 0 < InformationConnectionTargets.Count;
    }

    private string GetStyleAlarmLevel()
    {
        // An empty or missing code gives an empty class, so the cell gets no severity colouring.
        var style = string.Empty;
        if (!string.IsNullOrEmpty(TableItemValueAxisMonitor?.CodeAlarm))
        {
            // The code is parsed as hexadecimal; a string that is not valid hex throws here. For
            // example "41" gives 65, the first warning value.
            var value = Convert.ToInt32(TableItemValueAxisMonitor.CodeAlarm, 16);
            if (value == 0)
            {
                style = "group_alarm_none";
            }
            else
            {
                //  コードエラーの値が65(41h)～126(7Eh)の場合：警告
                if (64 < value && value < 127)
                {
                    style = "group_alarm_warning";
                }
                else
                {
                    //  それ以外の場合：エラー
                    style = "group_alarm_error";
                }
            }
        }

        return style;
    }

    /// <summary>
    /// Unlike the alarm code, any non-zero axis or driver-unit code counts as an error; there is no
    /// warning level.
    /// </summary>
    private string GetStyleAlarmLevelSel(string stringCodeError)
    {
        var style = string.Empty;
        if (!string.IsNullOrEmpty(stringCodeError))
        {
            var value = Convert.ToInt32(stringCodeError, 16);
            if (value == 0)
            {
                style = "group_alarm_none";
            }
            else
            {
                //  コードエラーの値が0以外の場合：エラー
                style = "group_alarm_error";
            }
        }

        return style;
    }
    
    private string GetNameController()
    {
        // A set logical axis number takes precedence; otherwise the user-given name appears only
        // when the selection button is hidden.
        return string.IsNullOrEmpty(DataAxisMonitorControllerInformation.NoAxisLogicSel)
            ? IsShowButtonSelection()
                ? string.Join(ResourceNotLanguage.HalfSpace,
                    DataAxisMonitorControllerInformation.NumberControllerDisplay,
                    DataAxisMonitorControllerInformation.NameControllerSystem)
                : string.Format(ResourceNotLanguage.FormatAxisMonitorNameController,
                    DataAxisMonitorControllerInformation.NumberControllerDisplay,
                    DataAxisMonitorControllerInformation.NameControllerSystem,
                    DataAxisMonitorControllerInformation.NameControllerUser)
            : string.Format(ResourceNotLanguage.FormatAxisMonitorNameControllerSel,
                DataAxisMonitorControllerInformation.NameControllerSystem,
                DataAxisMonitorControllerInformation.NoAxisLogicSel);
    }

    private string GetStyleConnecting()
    {
        var style = string.Empty;
        if (IsConnecting)
        {
            style = "group_connecting";
        }
        else
        {
            style = "group_disconnecting";
        }

        return style;
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        await base.OnAfterRenderAsync(firstRender);

        if (firstRender)
        {
            // The table id is set only after the first render, so the element carries it only from
            // the second render on; the width inquiry therefore never runs on the first render.
            _idPanel = "ID" + DataAxisMonitorControllerInformation.AddressSlave;
            _isInquiryPanelWidth = false;
        }
        else
        {
            // Guard flag: while a width inquiry is pending (it awaits a delay and JS), renders
            // that arrive meanwhile skip the inquiry, so the callback is not queued once per
            // render.
            if (!_isInquiryPanelWidth)
            {
                _isInquiryPanelWidth = true;
                // The short delay gives the browser time to lay out the table before its width is
                // read.
                await Task.Delay(100);
                var infoPanelAxisMonitor = new InfoPanelAxisMonitor();
                int? resultWidth;
                try
                {
                    resultWidth = await JS.InvokeAsync<int?>("getElementWidth", _idPanel);
                }
                catch (JSDisconnectedException)
                {
                    // The tab left the page (reload, another address, closed) during the delay: its
                    // circuit is gone, so there is nothing left to measure.
                    return;
                }
                // A missing or zero width (for example, while the table is not yet shown because
                // data is still pending) sends no callback.
                if (resultWidth.HasValue && 0 < resultWidth.Value)
                {
                    infoPanelAxisMonitor.Width = resultWidth.Value;
                    infoPanelAxisMonitor.IpAddress = DataAxisMonitorControllerInformation.IpAddress;
                    infoPanelAxisMonitor.SlaveAddress = DataAxisMonitorControllerInformation.AddressSlave;
                    await OnAfterRenderAsyncClickCallback.InvokeAsync(infoPanelAxisMonitor);
                }

                // Cleared again so the next render measures anew; each later render triggers
                // another inquiry and callback.
                _isInquiryPanelWidth = false;
            }
        }
    }

    private async Task ClickedButtonSelecting()
    {
        await _selectingMachineWithConverter.ShowAsync();
    }
}
