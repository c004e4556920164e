using System.Net;
using System.Reflection;
using System.Text.Json;
using Bunit;
using ControllerSimulator.Modbus;
using ControllerSimulator.Sel;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.JSInterop;
using SelControllerLibrary.Enum;
using TeachingSoftware.Controlling._91_ParameterManagement.TypeCon.UserParameter;
using TeachingSoftware.Data._01_FunctionAuthentication.Authentication;
using TeachingSoftware.Pages._00_FunctionBasicApplication.Settings;
using TeachingSoftware.Pages._00_FunctionBasicApplication.Settings.Items;
using TeachingSoftware.Pages._41_FunctionParameter.TypeCon.ParameterEdit;
using TeachingSoftware.Pages._41_FunctionParameter.TypeCon.ParameterList;
using TeachingSoftware.Pages._44_FunctionMonitor;
using TeachingSoftware.Pages._44_FunctionMonitor.AllAxis;
using TeachingSoftware.Pages._44_FunctionMonitor.AllAxis.ViewModel;
using TeachingSoftware.Pages._44_MonitorInfoControl.TypeSel;
using TeachingSoftware.Pages._46_FunctionMaintenance;
using TeachingSoftware.Pages._76_FunctionCommon;
using TeachingSoftware.Pages._95_MaintenanceInfoControl.TypeSel;
using TeachingSoftware.Properties;
using TeachingSoftware.Services;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services._01_FunctionAuthentication.Authentication;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Services._40_FunctionCommunication.TypeSel;
using TeachingSoftware.Services._41_FunctionParameter.TypeCon;
using TeachingSoftware.Services._76_FunctionCommon;
using TeachingSoftware.Services._76_FunctionCommon.Page;
using TeachingSoftware.Shared;
using TeachingSoftware.Shared.Layout;
using TeachingSoftware.Shared.Layout.SideMenuArea;
using TeachingSoftware.Shared.Popup;
using TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Tests;

/// <summary>
/// Jobs of the menus and monitor pages, rendered as a browser tab of the running app shows them (its pages and
/// layout, over its services, with both controllers of the simulator connected at start): the side menu's user
/// parameter item through the display-data selection to the edit page, its reconnect, alarm reset and SEL error reset,
/// the top bar's selected-machine and home buttons, the software reset's completion popup, the Con status monitor's
/// alarm popup, the I/O monitor of a controller that refuses its allocation, the all-axis monitor's panel width reports
/// and leaving it, the SEL port monitor's symbol box, the SEL maintenance page's questions, clear popup and pairing ID clear, the layout's
/// transfer target popup, the settings page's other section opened from the side menu, the parameter edit page's
/// context menu, the maintenance alarm dialog's text.
/// </summary>
[Collection(nameof(VirtualizationLayerTests))]
public sealed class MenuPageJoinsTests : IClassFixture<MenuPageJoinsTests.ConnectedApp>, IAsyncLifetime
{
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(20);
    private readonly ConnectedApp app;
    private readonly BunitContext tab;

    public MenuPageJoinsTests(ConnectedApp app)
    {
        this.app = app;
        tab = app.OpenTab();
    }

    public Task InitializeAsync() => Task.CompletedTask;

    /// <summary>
    /// The tab's pages end; its services are left to the app, whose singletons they hand on (disposing them would
    /// dispose those).
    /// </summary>
    public Task DisposeAsync() => tab.DisposeComponentsAsync();

    private NavigationManager Navigation => tab.Services.GetRequiredService<NavigationManager>();

    [Fact]
    public async Task SideMenuParameterItemReadsTheConControllersUserParametersAndOpensTheEditPageThatShowsThem()
    {
        ushort idTarget = ConnectionManager.Instance.GetIdTargetFunc(ConnectedApp.AddressCon, 1);
        app.Session.UserOperateInformation.SelectingMachineInformation = new SelectingMachineInformation(idTarget, ConnectedApp.AddressCon, false);

        var menu = tab.Render<SideMenu>();
        // The Position category, then its parameter item once the tab's session is known.
        await menu.InvokeAsync(() => menu.FindAll(".left-row-category-button")[1].Click());
        IRenderedComponent<IgbButton> Item() => menu.FindComponents<IgbButton>().Single(b => b.Find("[data-ig-type]").TextContent.Trim() == "Parameter");
        menu.WaitForAssertion(() => Assert.False(Item().Instance.Disabled), Wait);
        await menu.InvokeAsync(() => Item().Find("[data-ig-type]").Click());
        Assert.EndsWith($"/selectdisplaydata/{ConnectedApp.AddressCon}/01?displayno=24", Navigation.Uri);

        // The selection page, opened at that address (displayno from it), reads the parameters and moves on.
        tab.Render<SelectDisplayData>(p => p.Add(s => s.IpAddress, ConnectedApp.AddressCon).Add(s => s.SlaveAddress, "01"));
        var read = tab.Services.GetRequiredService<InfoUserParameterService>();
        await WaitUntil(() => !Navigation.Uri.Contains("/selectdisplaydata/"));
        Assert.EndsWith($"/userparameter/edit/pc/{ConnectedApp.AddressCon}/01", Navigation.Uri);
        Assert.NotEmpty(read.UserParameter);

        // The page menu's controller takes the layout's popups, which come before the page.
        tab.Render<MainLayoutContent>();
        var edit = tab.Render<UserParameterEdit>(p => p.Add(e => e.IpAddress, ConnectedApp.AddressCon).Add(e => e.SlaveAddress, "01"));
        edit.WaitForAssertion(() => Assert.Equal(read.UserParameter.Count, edit.FindAll("tbody tr").Count), Wait);
        var first = read.UserParameter.OrderBy(p => p.Key).First();
        Assert.Equal(first.Key.ToString(), edit.Find("tbody tr td").TextContent.Trim());
    }

    [Fact]
    public async Task UserParameterPageMenuOffersSaveAndTransferOnThePcEditPageWhoseYesItTakesAndNotOnTheListPage()
    {
        ushort idTarget = ConnectionManager.Instance.GetIdTargetFunc(ConnectedApp.AddressCon, 1);
        app.Session.UserOperateInformation.SelectingMachineInformation = new SelectingMachineInformation(idTarget, ConnectedApp.AddressCon, false);
        tab.Render<MainLayoutContent>();
        var layout = tab.Services.GetRequiredService<MainLayoutService>();
        // What the layout's メニュー button does: the menu of the page shown, made for that page.
        async Task<bool[]> SaveAndTransferOffered()
        {
            await layout.PageMenuController.SetMenuAsync();
            return [.. new[] { ResourceJapanese.UserParametersSave, ResourceJapanese.UserParametersTransfer }
                .Select(title => layout.PageMenuItems.Single(i => i.Title == title).IsVisible)];
        }

        Navigation.NavigateTo($"/userparameter/edit/pc/{ConnectedApp.AddressCon}/01");
        var edit = tab.Render<UserParameterEdit>(p => p.Add(e => e.IpAddress, ConnectedApp.AddressCon).Add(e => e.SlaveAddress, "01"));
        edit.WaitForAssertion(() => Assert.NotNull(layout.PageMenuController), Wait);
        Assert.Equal(new[] { true, true }, await SaveAndTransferOffered());

        Navigation.NavigateTo("/userparameter/list");
        var list = tab.Render<UserParameterList>();
        list.WaitForAssertion(() => Assert.NotNull(layout.PageMenuController), Wait);
        Assert.Equal(new[] { false, false }, await SaveAndTransferOffered());
    }

    [Fact]
    public async Task SideMenuReconnectConnectsBothControllersAgainAsTheReconnectOfTheUserWhoAskedForIt()
    {
        var automaticConnection = tab.Services.GetRequiredService<AutomaticConnectionService>();
        var started = new TaskCompletionSource<bool>();
        var completed = new TaskCompletionSource();
        // A monitor page tells the user of a reconnect by another client when the start finds this flag false.
        EventHandler<EventArgs> onStarted = (sender, e) => started.TrySetResult(app.Session.UserOperateInformation.IsOperatedReconnect);
        EventHandler<EventArgs> onCompleted = (sender, e) => completed.TrySetResult();
        automaticConnection.StartedConnecting += onStarted;
        automaticConnection.CompletedConnecting += onCompleted;
        try
        {
            await ClickConnectionItem(tab.Render<MainLayoutContent>(), ResourceJapanese.RibbonReconnect);
            Assert.True(await started.Task.WaitAsync(Wait));
            await completed.Task.WaitAsync(Wait * 3);
        }
        finally
        {
            automaticConnection.StartedConnecting -= onStarted;
            automaticConnection.CompletedConnecting -= onCompleted;
        }
        Assert.NotNull(ConnectionManager.Instance.GetInfoConnection(ConnectedApp.AddressCon, 1));
        Assert.NotNull(SelCtrlManager.Instance.GetTypeControllerSel(ConnectedApp.AddressSel));
        Assert.False(app.Session.UserOperateInformation.IsOperatedReconnect);
    }

    [Fact]
    public async Task SideMenuResetAlarmResetsTheSelectedConControllersAlarmAndIsRefusedWithNoConControllerSelected()
    {
        ushort idTarget = ConnectionManager.Instance.GetIdTargetFunc(ConnectedApp.AddressCon, 1);
        app.Session.UserOperateInformation.SelectingMachineInformation = new SelectingMachineInformation(idTarget, ConnectedApp.AddressCon, false);
        app.Device.SetRegister(0x0400, 0x00E8);
        var layout = tab.Render<MainLayoutContent>();
        WorkingPopup popup = layout.FindComponent<WorkingPopup>().Instance;

        await ClickConnectionItem(layout, ResourceJapanese.ResetAlarm);
        layout.WaitForAssertion(() => Assert.False(popup.IsWorking), Wait);
        Assert.True(popup.IsSuccessful);
        Assert.Equal((ushort)0, app.Device.GetRegister(0x0400));

        // With the SEL controller selected no Con controller takes the reset: the functions layer refuses it.
        app.Session.UserOperateInformation.SelectingMachineInformation = null;
        app.Session.UserOperateInformation.SelectingIpAddressSel = ConnectedApp.AddressSel;
        await ClickConnectionItem(layout, ResourceJapanese.ResetAlarm);
        layout.WaitForAssertion(() => Assert.False(popup.IsWorking), Wait);
        Assert.False(popup.IsSuccessful);
    }

    [Fact]
    public async Task SideMenuErrorResetClearsTheSelectedSelControllersSystemAndAxisErrors()
    {
        app.Session.UserOperateInformation.SelectingMachineInformation = null;
        app.Session.UserOperateInformation.SelectingIpAddressSel = ConnectedApp.AddressSel;
        app.SelState.SystemErrorNo = 0x0C8;
        app.SelState.Groups[1].Axes[1].ErrorCode = 0x0C8;
        var layout = tab.Render<MainLayoutContent>();

        await ClickConnectionItem(layout, ResourceJapanese.ErrorResetSel);
        WorkingPopup popup = layout.FindComponent<WorkingPopup>().Instance;
        layout.WaitForAssertion(() => Assert.Equal(ResourceJapanese.MessageCompleteErrorResetSel, popup.StatusMessage), Wait);
        Assert.Equal(0, app.SelState.SystemErrorNo);
        Assert.Equal(0, app.SelState.Groups[1].Axes[1].ErrorCode);
    }

    [Fact]
    public void TopBarSelectedMachineButtonOpensTheMachineSelectionAndHomeButtonTheHomePage()
    {
        var layout = tab.Render<MainLayoutContent>();
        var topBar = layout.FindComponent<TopMenuArea>();

        topBar.FindAll("[data-ig-type=WebButton]").First(b => b.TextContent.Contains("選択中機器")).Click();
        Assert.EndsWith("/selection_machine", Navigation.Uri);

        topBar.FindAll("[data-ig-type=WebButton]").First(b => b.InnerHtml.Contains("home.svg")).Click();
        Assert.EndsWith("/home", Navigation.Uri);
    }

    [Fact]
    public async Task SoftwareResetCompletionPopupClosesOnItsButtonAndTheWaitingPageControllerGetsTheCompletion()
    {
        ushort idTarget = ConnectionManager.Instance.GetIdTargetFunc(ConnectedApp.AddressCon, 1);
        // The mode action the machine selection sets, which the reset restores afterwards.
        var modeAction = app.Factory.Services.GetRequiredService<CallanoSupervisionManager>().ModeActionManagement;
        var seted = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
        modeAction.ReceivedResultSetModeAction += (sender, e) => seted.TrySetResult();
        Assert.True(modeAction.SetActionData(idTarget, true, true));
        await seted.Task.WaitAsync(Wait);
        var page = tab.Services.GetRequiredService<InfoPageService>();
        page.IpAddressController = ConnectedApp.AddressCon;
        page.AddressSlave = 1;
        var reset = tab.Render<SoftwareResetComponent>();
        var controller = new UserParameterPageController(null, reset.Instance, tab.Services.GetRequiredService<InfoUserParameterService>(),
            tab.Services.GetRequiredService<UserParameterDataStore>(), idTarget, false);
        var completed = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
        controller.ReceivedResultCompleteSoftwareReset += (sender, e) => completed.TrySetResult(e.Result);

        // As after a parameter transfer: prepared without a question, then done; its completion popup waits for the user.
        await reset.InvokeAsync(() => controller.PrepareSoftwareReset(ConnectedApp.AddressCon, idTarget));
        reset.Instance.ExecuteSoftwareReset();
        reset.WaitForAssertion(() => Assert.Contains("[Axis number 0 SIM]", reset.Find(".message-box-container").TextContent), Wait);
        Assert.False(completed.Task.IsCompleted);

        await reset.InvokeAsync(() => reset.Find(".message-box-container button").Click());
        Assert.True(await completed.Task.WaitAsync(Wait));
        reset.WaitForAssertion(() => Assert.Empty(reset.FindAll(".message-box-container")), Wait);
    }

    [Fact]
    public void StatusMonitorShowsTheAlarmTheControllerHoldsInTheLayoutsAlarmPopup()
    {
        ushort idTarget = ConnectionManager.Instance.GetIdTargetFunc(ConnectedApp.AddressCon, 1);
        app.Device.SetAlarm(0x00E8);
        try
        {
            var layout = tab.Render<MainLayoutContent>();
            // The page starts its monitors when first shown; the alarm monitor reads the controller's present alarm.
            tab.Render<MonitorStatusMonitor>(p => p.Add(m => m.TargetId, idTarget.ToString()));
            layout.WaitForAssertion(() => Assert.Contains("Alarm code : 00E8", layout.Markup), Wait);
        }
        finally
        {
            app.Device.SetRegister(ControllerModbusDevice.AddressAlarmPresent, 0);
            app.Device.SetRegister(ControllerModbusDevice.AddressAlarmList, 0);
        }
    }

    [Fact]
    public async Task IoMonitorWhoseAllocationTheControllerRefusesShowsItsPageAndTakesTheDisplayMethodChoice()
    {
        ushort idTarget = ConnectionManager.Instance.GetIdTargetFunc(ConnectedApp.AddressCon, 1);
        // The simulated controller has no I/O: its allocation queries are answered with an error.
        var monitor = tab.Render<MonitorIoForm>(p => p.Add(m => m.TargetId, idTarget.ToString()));
        monitor.WaitForAssertion(() => Assert.Contains("SIM", monitor.Find("h3").TextContent), Wait);

        // The short symbols: the lists stay empty, and the page goes on.
        await monitor.Find("select").ChangeAsync(new ChangeEventArgs { Value = "1" });
        Assert.Empty(monitor.FindAll("span[idindex]"));
    }

    [Fact]
    public async Task LeavingTheAllAxisMonitorHidesTheLayoutsFilterButtonAgain()
    {
        var layout = tab.Services.GetRequiredService<MainLayoutService>();
        var monitor = tab.Render<PageAllAxisMonitor>();
        monitor.WaitForAssertion(() => Assert.True(layout.IsShowButtonFilter), Wait);

        // The page ends as a navigation away ends it; the layout stays.
        await tab.DisposeComponentsAsync();
        Assert.False(layout.IsShowButtonFilter);
    }

    /// <summary>A panel reports its width after each render; the report must not itself render the page again
    /// (which renders the panel, which reports again, without end).</summary>
    [Fact]
    public async Task AnAllAxisMonitorPanelsWidthReportDoesNotRenderThePageAgain()
    {
        var monitor = tab.Render<PageAllAxisMonitor>();
        monitor.WaitForAssertion(() => Assert.NotEmpty(monitor.FindComponents<PanelAxisMonitor>()), Wait);
        PanelAxisMonitor panel = monitor.FindComponents<PanelAxisMonitor>()[0].Instance;
        var report = new InfoPanelAxisMonitor
        {
            Width = 300,
            IpAddress = panel.DataAxisMonitorControllerInformation.IpAddress,
            SlaveAddress = panel.DataAxisMonitorControllerInformation.AddressSlave,
        };

        int renders = await monitor.InvokeAsync(async () =>
        {
            int before = monitor.RenderCount;
            await panel.OnAfterRenderAsyncClickCallback.InvokeAsync(report);
            return monitor.RenderCount - before;
        });
        Assert.Equal(0, renders);
    }

    [Fact]
    public async Task SelPortMonitorSymbolBoxShowsTheSymbolColumnAndDisablesTheRadixTogglesUntilUnticked()
    {
        var monitor = tab.Render<PortMonitor>(p => p.Add(m => m.IpAddress, ConnectedApp.AddressSel).Add(m => m.TypeId, 0));
        var symbol = monitor.FindComponent<IgbCheckbox>();
        IEnumerable<IgbToggleButton> RadixToggles() => monitor.FindComponents<IgbToggleButton>().Take(3).Select(t => t.Instance);
        bool SymbolColumnShown() => monitor.FindComponents<IgbColumn>().Any(c => c.Instance.Field == "Symbol" && !c.Instance.Hidden);

        Assert.False(SymbolColumnShown());
        Assert.All(RadixToggles(), t => Assert.False(t.Disabled));

        // The browser reports the tick as the checkbox's new state.
        await monitor.InvokeAsync(() => symbol.Instance.CheckedChanged.InvokeAsync(true));
        Assert.True(SymbolColumnShown());
        Assert.All(RadixToggles(), t => Assert.True(t.Disabled));

        await monitor.InvokeAsync(() => symbol.Instance.CheckedChanged.InvokeAsync(false));
        Assert.False(SymbolColumnShown());
        Assert.All(RadixToggles(), t => Assert.False(t.Disabled));
    }

    [Fact]
    public async Task SelMaintenancePageActuatorReplacementQuestionOffersCancelWhichChangesNothing()
    {
        app.SelState.Groups[1].Axes[0].Maintenance[1] = 12345;
        Navigation.NavigateTo($"/maintenance/sel/{ConnectedApp.AddressSel}/0/1?displayno={(int)PageId.SEL_MAINTENANCE_INFO}");
        var page = tab.Render<MaintenanceInfoPage>(p => p.Add(m => m.IpAddress, ConnectedApp.AddressSel)
            .Add(m => m.MakerPassword2, "0").Add(m => m.MakerPassword3, "1"));
        IRenderedComponent<IgbButton> Replace() => page.FindComponents<IgbButton>().Single(b => b.Find("[data-ig-type]").TextContent.Trim() == "アクチュエーター交換");
        page.WaitForAssertion(() => Assert.False(Replace().Instance.Disabled), Wait);

        IEnumerable<IRenderedComponent<MaintenanceInfoAlertPopup>> Shown() => page.FindComponents<MaintenanceInfoAlertPopup>().Where(p => p.Instance.Visible);
        await page.InvokeAsync(() => Replace().Find("[data-ig-type]").Click());
        page.WaitForAssertion(() => Assert.Contains("よろしいですか", Shown().Single().Instance.Message), Wait);
        await page.InvokeAsync(() => Shown().Single().FindAll("button").Single(b => b.TextContent == ResourceJapanese.Cancel).Click());

        page.WaitForAssertion(() => Assert.False(Replace().Instance.Disabled), Wait);
        Assert.Empty(Shown());
        Assert.Equal(12345u, app.SelState.Groups[1].Axes[0].Maintenance[1]);
    }

    [Fact]
    public async Task SelMaintenancePageInitializationAsksItsQuestionWhileThePageIsPolling()
    {
        app.SelState.MaintenanceMemoryError = true;
        Navigation.NavigateTo($"/maintenance/sel/{ConnectedApp.AddressSel}/0/0?displayno={(int)PageId.SEL_MAINTENANCE_INFO}");
        var page = tab.Render<MaintenanceInfoPage>(p => p.Add(m => m.IpAddress, ConnectedApp.AddressSel)
            .Add(m => m.MakerPassword2, "0").Add(m => m.MakerPassword3, "0"));
        IRenderedComponent<IgbButton> Init() => page.FindComponents<IgbButton>().Single(b => b.Find("[data-ig-type]").TextContent.Trim() == "初期化");
        page.WaitForAssertion(() => Assert.False(Init().Instance.Disabled), Wait);

        // Pressed as a poll's axis status comes back, before the reply to its next inquiry (already sent) is handled.
        var info = tab.Services.GetRequiredService<Services._40_FunctionCommunication.TypeSel.InfoConnectionService>();
        var pressed = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
        EventHandler<EventArgs> press = (_, _) =>
        {
            if (info.NameCmd == NameCmd.InqStatInfoMntAct && !pressed.Task.IsCompleted)
            {
                page.InvokeAsync(() => Init().Find("[data-ig-type]").Click()).Wait();
                pressed.SetResult();
            }
        };
        info.StateChanged += press;
        await pressed.Task.WaitAsync(Wait);
        info.StateChanged -= press;

        IEnumerable<IRenderedComponent<MaintenanceInfoAlertPopup>> Shown() => page.FindComponents<MaintenanceInfoAlertPopup>().Where(p => p.Instance.Visible);
        page.WaitForAssertion(() => Assert.Contains("よろしいですか", Shown().Single().Instance.Message), Wait);
        await page.InvokeAsync(() => Shown().Single().FindAll("button").Single(b => b.TextContent == ResourceJapanese.Cancel).Click());

        page.WaitForAssertion(() => Assert.False(Init().Instance.Disabled), Wait);
        Assert.Empty(Shown());
        Assert.True(app.SelState.MaintenanceMemoryError);
        lock (app.SelState)
        {
            app.SelState.Groups[1].Axes[0].Maintenance[1] = 777;
        }
        page.WaitForAssertion(() => Assert.Contains("\"propertyName\":\"TotalMovementCount\",\"currentValue\":\"777\"",
            JsonSerializer.Serialize(page.FindComponents<IgbGrid>().Select(g => g.Instance.Data))), Wait);
        app.SelState.MaintenanceMemoryError = false;
    }

    [Fact]
    public async Task SelMaintenancePagePairingIdClearThatSendsNothingEnds()
    {
        Navigation.NavigateTo($"/maintenance/sel/{ConnectedApp.AddressSel}/0/1?displayno={(int)PageId.SEL_MAINTENANCE_INFO}");
        var page = tab.Render<MaintenanceInfoPage>(p => p.Add(m => m.IpAddress, ConnectedApp.AddressSel)
            .Add(m => m.MakerPassword2, "0").Add(m => m.MakerPassword3, "1"));
        page.WaitForAssertion(() => Assert.Contains(page.FindComponents<IgbButton>(), b => !b.Instance.Disabled
            && b.Find("[data-ig-type]").TextContent.Trim() == "アクチュエーター交換"), Wait);

        // The simulator's axes may not clear their pairing ID (so an RSEL shows no button): the click's handler sends nothing.
        var clear = typeof(MaintenanceInfoPage).GetMethod("OnClearPairingIdButtonClicked", BindingFlags.Instance | BindingFlags.NonPublic)!;
        await page.InvokeAsync(() => (Task)clear.Invoke(page.Instance, [new Microsoft.AspNetCore.Components.Web.MouseEventArgs()])!).WaitAsync(Wait);
    }

    [Fact]
    public async Task TransferTargetPopupShownAgainWithoutTheTickedTargetLetsAnotherBeTickedAndSendsThat()
    {
        ushort? sent = null;
        var targets = new Dictionary<ushort, (bool enabled, ushort id, string name)> { [1] = (true, 1, "Axis 0"), [2] = (true, 2, "Axis 1") };
        var popup = tab.Render<TransferTargetSelectPopup>(p => p.Add(c => c.IsVisible, true).Add(c => c.SelectTargetList, targets)
            .Add(c => c.OnButtonClicked, id => sent = id));
        await popup.InvokeAsync(() => popup.FindAll(".checkbox-text-container")[0].Click());

        // Shown again for the next transfer, the first target no longer offered.
        popup.Render(p => p.Add(c => c.SelectTargetList, new Dictionary<ushort, (bool enabled, ushort id, string name)> { [2] = targets[2] })
            .Add(c => c.OnButtonClicked, id => sent = id));
        await popup.InvokeAsync(() => popup.Find(".checkbox-text-container").Click());
        await popup.InvokeAsync(() => popup.FindAll(".transfer-target-button")[1].Click());
        Assert.Equal((ushort)2, sent);
    }

    [Fact]
    public async Task SelMaintenanceClearPopupKeepsTheAxisGroupAndAxisPickedWhenThePageRendersAgain()
    {
        var popup = tab.Render<ConfirmInfoInitPopup>(p => p.Add(c => c.Visible, true).Add(c => c.IsMaintenanceInfoAValid, true)
            .Add(c => c.IsMaintenanceInfoAValidListDict, new Dictionary<int, List<int>> { [1] = [1, 2], [2] = [1, 2] }));
        await popup.InvokeAsync(() => popup.Find("select.axis-group-dropdown").Change("2"));
        await popup.InvokeAsync(() => popup.Find("select.axis-dropdown").Change("2"));

        // The maintenance page renders again (its polling does) while the popup is open.
        popup.Render(p => p.Add(c => c.IsMaintenanceInfoAValidListDict, new Dictionary<int, List<int>> { [1] = [1, 2], [2] = [1, 2] }));
        Assert.Equal((2, 2), (popup.Instance.InitializationData.SelectedAxisGroup, popup.Instance.InitializationData.SelectedAxis));
    }

    [Fact]
    public async Task SideMenuRegularBackupSettingOnTheSettingsPageKeepsThePageTrackingItsEdits()
    {
        Navigation.NavigateTo("/settings/0");
        var page = tab.Render<Settings>(p => p.Add(s => s.SettingId, 0));
        page.WaitForAssertion(() => page.FindComponent<ItemSettingDataColletion>(), Wait);

        // The side menu's regular backup setting opens the other section: the router hands the same page its id.
        Navigation.NavigateTo("/settings/1");
        await WaitUntil(() => Navigation.Uri.EndsWith("/settings/1"));
        page.Render(p => p.Add(s => s.SettingId, 1));

        // An edit there is still unsaved work the browser warns of on leaving.
        page.FindComponent<ItemSettingDataColletion>().Instance.ViewModel.AddIpAddress("192.168.0.10", null);
        var dirty = tab.Services.GetRequiredService<DirtyStateService>();
        await WaitUntil(() => dirty.IsDirty);
        Assert.True(dirty.IsDirty);
    }

    [Fact]
    public async Task ParameterEditContextMenuHidesOnAClickElsewhereInTheDocument()
    {
        var reported = new List<ContextMenu.ContextMenuAction>();
        var menu = tab.Render<ContextMenu>(p => p.Add(m => m.OnMenuItemClickedAction, reported.Add));
        await menu.InvokeAsync(() => menu.Instance.OpenContextMenu(10, 20, true, false, false, false));
        menu.WaitForAssertion(() => Assert.False(menu.Find(".context-menu-frame").HasAttribute("hidden")), Wait);

        // What the browser's document listener does on a click: calls the named method of the reference it was given.
        var listener = tab.JSInterop.VerifyInvoke("addDocumentClickListener");
        var method = typeof(ContextMenu).GetMethod((string)listener.Arguments[1]!)!;
        Assert.NotNull(method.GetCustomAttribute<JSInvokableAttribute>());
        await menu.InvokeAsync(() => method.Invoke(((DotNetObjectReference<ContextMenu>)listener.Arguments[0]!).Value, [.. listener.Arguments.Skip(2)]));
        menu.WaitForAssertion(() => Assert.True(menu.Find(".context-menu-frame").HasAttribute("hidden")), Wait);
        Assert.Equal([ContextMenu.ContextMenuAction.None], reported);
    }

    [Fact]
    public void MaintenanceAlarmDialogShowsTheWarningTextAPageGivesIt()
    {
        // As a page's markup gives it: <AlarmDialog Message="..." />.
        var dialog = tab.Render<AlarmDialog>(b =>
        {
            b.OpenComponent<AlarmDialog>(0);
            b.AddAttribute(1, "Message", "Grease the ball screw");
            b.CloseComponent();
        });
        Assert.Equal("Grease the ball screw", dialog.Find(".warning span").TextContent);
    }

    /// <summary>Clicks an item of the side menu's connection category once the tab's session and connections enable it.</summary>
    private static async Task ClickConnectionItem(IRenderedComponent<MainLayoutContent> layout, string title)
    {
        var menu = layout.FindComponent<SideMenu>();
        await menu.InvokeAsync(() => menu.FindAll(".left-row-category-button")[0].Click());
        IRenderedComponent<IgbButton> Item() => menu.FindComponents<IgbButton>().Single(b => b.Find("[data-ig-type]").TextContent.Trim() == title);
        menu.WaitForAssertion(() => Assert.False(Item().Instance.Disabled), Wait);
        await menu.InvokeAsync(() => Item().Find("[data-ig-type]").Click());
    }

    private static async Task WaitUntil(Func<bool> condition)
    {
        for (var waited = TimeSpan.Zero; !condition() && waited < Wait; waited += TimeSpan.FromMilliseconds(100))
        {
            await Task.Delay(100);
        }
    }

    /// <summary>
    /// The app started against the simulator (Con controller at 127.0.0.2, SEL controller at 127.0.0.3, as its
    /// settings list them), its administrator logged in, and browser tabs over its services: the app's singletons,
    /// and per-tab services made in the tab with its navigation and browser scripts.
    /// </summary>
    public sealed class ConnectedApp : IAsyncLifetime
    {
        public const string AddressCon = "127.0.0.2";
        public const string AddressSel = "127.0.0.3";
        private readonly ModbusTcpSimulator modbus;
        private readonly SelControllerSimulator sel = new();
        private IServiceCollection appServices = null!;
        private string sessionId = string.Empty;

        public ConnectedApp() => modbus = new(Device, IPAddress.Parse(AddressCon), 502);

        public ControllerModbusDevice Device { get; } = new();

        public SelControllerState SelState => sel.State;

        public WebApplicationFactory<Program> Factory { get; private set; } = null!;

        public AuthenticatedSession Session => Factory.Services.GetRequiredService<AuthenticationStateManager>().ValidateSession(sessionId)!;

        public async Task InitializeAsync()
        {
            modbus.Start();
            sel.Start(IPAddress.Parse(AddressSel), 64511);
            string id = Guid.NewGuid().ToString("N");
            Factory = new WebApplicationFactory<Program>().WithWebHostBuilder(b => b
                .UseSetting("ConnectionStrings:ApplicationDb", $"Data Source=db/test-menu-{id}.db")
                .UseSetting("ConnectionStrings:DefaultDb", $"Data Source=db/test-menu-default-{id}.db")
                .ConfigureServices(services => appServices = services));
            var automaticConnection = Factory.Services.GetRequiredService<AutomaticConnectionService>();
            for (int wait = 0; wait < 240 && !(automaticConnection.IsCompletedConnecting && SelCtrlManager.Instance.GetControlSel(AddressSel) != null); wait++)
            {
                await Task.Delay(500);
            }
            using var scope = Factory.Services.CreateScope();
            var auth = scope.ServiceProvider.GetRequiredService<AuthenticationService>();
            Assert.True((await auth.RegisterInitializingUserAsync("admin", "Admin#2024pass", 1)).Success);
            sessionId = (await auth.LoginAsync("admin", "Admin#2024pass", "127.0.0.1")).SessionId!;
        }

        /// <summary>A browser tab of the logged-in administrator.</summary>
        public BunitContext OpenTab()
        {
            var tab = new BunitContext();
            tab.JSInterop.Mode = JSRuntimeMode.Loose;
            tab.JSInterop.Setup<string>("localStorage.getItem", "sessionId").SetResult(sessionId);
            foreach (ServiceDescriptor service in appServices.Where(s => !tab.Services.Any(t => t.ServiceType == s.ServiceType)).ToList())
            {
                if (service.Lifetime == ServiceLifetime.Singleton && !service.ServiceType.IsGenericTypeDefinition && !service.IsKeyedService)
                {
                    tab.Services.AddSingleton(service.ServiceType, _ => Factory.Services.GetRequiredService(service.ServiceType));
                }
                else
                {
                    tab.Services.Add(service);
                }
            }
            return tab;
        }

        public Task DisposeAsync()
        {
            Factory.Services.GetRequiredService<ControllerConnectionService>().Disconnect();
            SelCtrlManager.Instance.DeleteControlSel(AddressSel);
            ConnectionManagerSel.Instance.RemoveInfoConnection(AddressSel);
            Factory.Dispose();
            modbus.Stop();
            sel.Stop();
            return Task.CompletedTask;
        }
    }
}
