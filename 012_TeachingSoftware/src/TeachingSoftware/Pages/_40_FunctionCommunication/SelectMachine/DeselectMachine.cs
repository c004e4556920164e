using Microsoft.AspNetCore.Components;
using TeachingSoftware.Data._01_FunctionAuthentication.Authentication;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Services._40_FunctionCommunication.TypeSel;
using TeachingSoftware.Services._76_FunctionCommon;
using TeachingSoftware.Shared.Layout;
using TeachingSoftware.Shared.Routing;
using TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Pages._40_FunctionCommunication.SelectMachine;

/// <summary>
/// 機種選択の解除：マシンの選択で選んだ機器をこの利用者の選択から外す（コンバーター配下の機器は切断する）
/// </summary>
public class DeselectMachine : CommonComponentBase
{
    [Inject]
    private ConnectionWithConverterService ConnectionWithConverterService { get; set; } = default!;

    [Inject]
    private IControllerStateChangeService ControllerStateChangeService { get; set; } = default!;

    /// <summary>
    /// 選択中の機器の選択を解除し、マシンの選択へ移る
    /// </summary>
    public async Task ExecuteDeselectAsync()
    {
        if (CurrentSession is null)
        {
            return;
        }

        UserOperateInformation userOperateInformation = CurrentSession.UserOperateInformation;
        SelectingMachineInformation? selecting = userOperateInformation.SelectingMachineInformation;
        string nameMachine = userOperateInformation.SelectingIpAddressSel;
        if (selecting is not null)
        {
            nameMachine = selecting.IpAddress;
            ControllerStateChangeService.SetStatusChangedReset(selecting.IdTarget);

            if (selecting.IsConnectionViaConverterWlanBluetooth)
            {
                await ConnectionWithConverterService.DisconnectMachineTargetWithConverterAsync(selecting.IdTarget);
            }
        }

        userOperateInformation.SelectingMachineInformation = default;
        userOperateInformation.SelectingIpAddressSel = string.Empty;
        ConnectionManagerSel.Instance.IpAddressFromConnectPage = string.Empty;
        ConnectionManagerSel.Instance.PortNumberFromConnectPage = 0;
        AuthenticationStateManager.SetSessionUserOperateInformation(CurrentSession.SessionId, userOperateInformation);

        LayoutService.MessageToast = string.Format(ResourceJapanese.FormatDeselectMachine, nameMachine);
        if (LayoutService.ToastApp is not null)
        {
            await LayoutService.ToastApp.ShowAsync();
        }

        Navigation.NavigateTo($"/{PageRouteProvider.GetPageRoute(PageId.SELECTION_MACHINE).Route}", false, true);
    }
}
