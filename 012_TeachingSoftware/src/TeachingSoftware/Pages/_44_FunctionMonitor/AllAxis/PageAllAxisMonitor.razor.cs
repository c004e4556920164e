using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using TeachingSoftware.Data._40_FunctionCommunication;
using TeachingSoftware.Data._40_FunctionCommunication.EventArgs;
using TeachingSoftware.Pages._44_FunctionMonitor.AllAxis.ViewModel;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Shared;
using TeachingSoftware.Shared.Layout;
using TeachingSoftware.Shared.Routing;
using TeachingSoftware.Shared.Routing.Enumeration;
using BranoFen.Windows.ElephantGui;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components.Routing;

namespace TeachingSoftware.Pages._44_FunctionMonitor.AllAxis;

[Route("/allaxismonitor")]
public class PageAllAxisMonitor : MonitorPageBase
{
    private const string CssScope = "b-adx24tc3te";

    [Inject] AllAxisMonitorViewModel ViewModel { get; set; }

    private bool _isShowFilter;
    private int _maxWidthPanelPc;
    private string _ratioOfPanelMobile = string.Empty;
    private string _widthPanelPc = string.Empty;
    private Dictionary<string, List<string>> _listDisplayPanel = new Dictionary<string, List<string>>();
    
    protected override PageId PageId => Shared.Routing.Enumeration.PageId.AllAXISMONITOR;

    protected override void OnInitialized()
    {
        base.OnInitialized();

        // Show preloader whilst loading
        SetStatusLoading(true);

        InfoPage.PageId = Shared.Routing.Enumeration.PageId.AllAXISMONITOR;
        InfoPage.Name = PageRouteProvider.GetPageRoute(InfoPage.PageId).Name;
        SetMonitorTarget();
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        await base.OnAfterRenderAsync(firstRender);

        if (firstRender)
        {
            var sessionId = string.Empty;
            LayoutService.IsShowButtonFilter = true;
            if (CurrentSession != null)
            {
                ViewModel.Initialize();
                sessionId = CurrentSession.SessionId;
            }

            // Each handler is removed before it is added, so a repeated first render cannot
            // subscribe twice and run handlers twice.
            ViewModel.ChangedData -= ViewModel_ChangedData;
            ViewModel.ChangedData += ViewModel_ChangedData;
            ViewModel.OnConnectedWithConverter -= ViewModel_OnConnectedWithConverter;
            ViewModel.OnConnectedWithConverter += ViewModel_OnConnectedWithConverter;
            LayoutService.OnClickButtonFilter -= ClickButtonFilterAsync;
            LayoutService.OnClickButtonFilter += ClickButtonFilterAsync;
            
            // The monitor starts even without a session, using an empty session id. The same empty
            // id is passed to Finish in Dispose.
            ViewModel.StartMonitor(sessionId);
            // All filter items start selected, so every panel is visible on entry.
            ViewModel.SelectAllFilter();

            // Hide preloader at the end
            SetStatusLoading(false);
        }
        else
        {
            // The mobile scale is measured only on later renders, because the element with this id
            // exists only after the first render. It is recomputed on every render so rotation or
            // resizing is picked up.
            if (MobileDetector.IsMobile)
            {
                _ratioOfPanelMobile = await AdjustPanelWidthRatio();

            }
        }

    }

    /// <summary>
    /// Raised when a converter connection completes. The target list is rebuilt first so the
    /// restarted monitor covers the newly reachable axes. The restart runs off the event thread so
    /// the handler returns without waiting.
    /// </summary>
    private void ViewModel_OnConnectedWithConverter(object sender, ConnectionResultWithConverterEventArgs e)
    {
        SetMonitorTarget();
        Task.Run(async () =>
        {
            await StopMonitor();
            await StartMonitor();
        });
    }
    
    /// <summary>
    /// Rebuilds IdTargets from scratch, so targets that disappeared or no longer qualify are
    /// dropped.
    /// </summary>
    private void SetMonitorTarget()
    {
        IdTargets.Clear();
        var listId = ConnectionManager.Instance.GetListIdTargetFunc();
        foreach (var id in listId)
        {
            if (CanExecuteMonitor(id)) IdTargets.Add(id);
        }
        
    }

    /// <summary>
    /// Subscriptions and monitoring are released when navigation begins, instead of waiting for
    /// component disposal. Dispose can therefore run twice, and every step in it must tolerate
    /// that.
    /// </summary>
    protected override async ValueTask LocationChangingHandler(LocationChangingContext e)
    {
        Dispose();
        await Task.CompletedTask;
    }

    #region Rendering

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<IgbCircularProgress>(0);
        builder.AddComponentParameter(1, "Indeterminate", true);
        builder.AddComponentParameter(2, "style", GetHiddenStyleLoading());
        builder.CloseComponent();

        builder.OpenComponent<TeachingSoftwarePageTitle>(3);
        builder.AddComponentParameter(4, "Title", PageRouteProvider.GetPageName(PageId));
        builder.CloseComponent();

        builder.OpenElement(5, "div");
        builder.AddAttribute(6, "class", "column-layout group_page");
        builder.AddAttribute(7, "style", GetHiddenStyleLoaded());
        builder.AddAttribute(8, "id", "screenOfAllAxisMonitor");
        // The scope attribute is added to every element so the component's scoped CSS matches
        // markup built by hand.
        builder.AddAttribute(9, CssScope);

        if (_isShowFilter)
        {
            // The combo shows IpAddress and binds by Id. The selection is written back to the view
            // model through ValueChanged.
            builder.OpenComponent<IgbCombo<string>>(10);
            builder.AddComponentParameter(11, "DisplayKey", "IpAddress");
            builder.AddComponentParameter(12, "ValueKey", "Id");
            builder.AddComponentParameter(13, "Data", (object)ViewModel.FilterItems);
            builder.AddComponentParameter(14, "style", "--ig-size: var(--ig-size-small);");
            // This class changes the combo's styling depending on whether every item is selected.
            builder.AddComponentParameter(15, "Class", ViewModel.IsAllSelected ? "all-selected" : "not-all-selected");
            builder.AddComponentParameter(16, "Placeholder", ResourceJapanese.MessagePlaceholderAllAxisMonitorFilter);
            builder.AddComponentParameter(17, "DisableFiltering", true);
            builder.AddComponentParameter(18, "Change", EventCallback.Factory.Create<IgbComboChangeEventArgs>(this, ChangeSelectFilter));
            builder.AddComponentParameter(19, "Value", ViewModel.SelectingFilterItems);
            builder.AddComponentParameter(20, "ValueChanged", EventCallback.Factory.Create<string[]>(this, value => ViewModel.SelectingFilterItems = value));
            // This content goes into the combo's "empty" slot, shown when it has no options.
            builder.AddAttribute(21, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenElement(22, "div");
                content.AddAttribute(23, "slot", "empty");
                content.AddAttribute(24, CssScope);
                content.AddContent(25, ResourceJapanese.ThereAreNoOptions);
                content.CloseElement();
            }));
            builder.CloseComponent();
        }

        builder.OpenElement(26, "div");
        builder.AddAttribute(27, "class", "group_main");
        builder.AddAttribute(28, CssScope);
        builder.OpenElement(29, "div");
        builder.AddAttribute(30, "class", "row-layout group_panel");
        builder.AddAttribute(31, CssScope);

        // The placeholder text shows when there is no data, and also when the filter has nothing
        // selected.
        if (ViewModel.DataAxisMonitors.Count == 0 || ViewModel.SelectingFilterItems == null || ViewModel.SelectingFilterItems.Length == 0)
        {
            builder.OpenElement(32, "p");
            builder.AddAttribute(33, CssScope);
            builder.AddContent(34, ResourceJapanese.NothingGraphData);
            builder.CloseElement();
        }
        else if (MobileDetector.IsMobile)
        {
            builder.OpenComponent<IgbCarousel>(35);
            builder.AddComponentParameter(36, "Height", "auto");
            builder.AddAttribute(37, "ChildContent", (RenderFragment)(slides =>
            {
                foreach (var dataAxisMonitor in ViewModel.DataAxisMonitors)
                {
                    if (!ViewModel.IsShowPanel(dataAxisMonitor.DataAxisMonitorControllerInformation.IpAddress)) continue;

                    slides.OpenComponent<IgbCarouselSlide>(38);
                    slides.AddAttribute(39, "ChildContent", (RenderFragment)(slide =>
                    {
                        slide.OpenElement(40, "div");
                        slide.AddAttribute(41, "class", "panel-container_mobile group_slavemachine");
                        slide.AddAttribute(42, "style", _ratioOfPanelMobile);
                        slide.AddAttribute(43, CssScope);
                        slide.OpenComponent<PanelAxisMonitor>(44);
                        slide.AddComponentParameter(45, "DataAxisMonitorControllerInformation", dataAxisMonitor.DataAxisMonitorControllerInformation);
                        slide.AddComponentParameter(46, "TableItemValueAxisMonitor", dataAxisMonitor.TableItemValueAxisMonitor);
                        slide.AddComponentParameter(47, "IsConnecting", dataAxisMonitor.IsConnecting);
                        slide.AddComponentParameter(48, "InformationConnectionTargets", dataAxisMonitor.InformationConnectionTargets);
                        slide.AddComponentParameter(49, "UnitInformation", dataAxisMonitor.UnitInformation);
                        slide.CloseComponent();
                        slide.CloseElement();
                    }));
                    slides.CloseComponent();
                }
            }));
            builder.CloseComponent();
        }
        else
        {
            foreach (var dataAxisMonitor in ViewModel.DataAxisMonitors)
            {
                if (!ViewModel.IsShowPanel(dataAxisMonitor.DataAxisMonitorControllerInformation.IpAddress)) continue;

                builder.OpenElement(50, "div");
                builder.AddAttribute(51, "class", "panel-container_pc group_slavemachine");
                builder.AddAttribute(52, "style", _widthPanelPc);
                builder.AddAttribute(53, CssScope);
                builder.OpenComponent<PanelAxisMonitor>(54);
                builder.AddComponentParameter(55, "DataAxisMonitorControllerInformation", dataAxisMonitor.DataAxisMonitorControllerInformation);
                builder.AddComponentParameter(56, "TableItemValueAxisMonitor", dataAxisMonitor.TableItemValueAxisMonitor);
                builder.AddComponentParameter(57, "IsConnecting", dataAxisMonitor.IsConnecting);
                builder.AddComponentParameter(58, "InformationConnectionTargets", dataAxisMonitor.InformationConnectionTargets);
                builder.AddComponentParameter(59, "UnitInformation", dataAxisMonitor.UnitInformation);
                // Only desktop panels report their width. Mobile slides are scaled instead of
                // being given a fixed width. The callback has no receiver, so a report does not
                // re-render the page (and with it the panel, which would measure and report again);
                // UpdatePanelWidth requests the renders it needs.
                builder.AddComponentParameter(60, "OnAfterRenderAsyncClickCallback", new EventCallback<InfoPanelAxisMonitor>(null, (Action<InfoPanelAxisMonitor>)UpdatePanelWidth));
                builder.CloseComponent();
                builder.CloseElement();
            }
        }

        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
    }

    #endregion

    #region Sub Function

    /// <summary>
    /// Only controllers, drivers, pumps and conveyor control motors are monitored. An id with no
    /// controller info is excluded.
    /// </summary>
    private bool CanExecuteMonitor(ushort idTarget)
    {
        bool isMonitor = false;
        string ipAddress = ConnectionManager.Instance.GetIpAddressController(idTarget);
        InformationSlaveMachine info = ConnectionManager.Instance.GetInfoController(idTarget);
        if (info != null)
        {
            isMonitor =  info.TypeMachine == TypeSlaveMachine.Controller || info.TypeMachine == TypeSlaveMachine.Driver
                || info.TypeMachine == TypeSlaveMachine.RoboPump || info.TypeMachine == TypeSlaveMachine.ConveyorControlMotor;
        }

        return isMonitor;
    }

    public override void Dispose()
    {
        ViewModel.ChangedData -= ViewModel_ChangedData;
        ViewModel.OnConnectedWithConverter -= ViewModel_OnConnectedWithConverter;
        LayoutService.OnClickButtonFilter -= ClickButtonFilterAsync;
        // Hides the layout's shared filter button so other pages do not show it.
        LayoutService.IsShowButtonFilter = false;
        var sessionId = string.Empty;
        if (CurrentSession != null) sessionId = CurrentSession.SessionId;

        ViewModel.Finish(sessionId);

        base.Dispose();
    }
    
    #endregion

    #region Event of Control

    private void ViewModel_ChangedData(object? sender, EventArgs e)
    {
        RequestRender();
    }

    private void ClickButtonFilterAsync()
    {
        _isShowFilter = !_isShowFilter;
        RequestRender();
    }

    private void ChangeSelectFilter()
    {
        // The layout's filter button shows as applied whenever the selection is partial.
        LayoutService.IsApplyingButtonFilter = !ViewModel.IsAllSelected;

        RequestRender();
    }

    #endregion

    #region Utility

    /// <summary>
    /// Returns a CSS scale for mobile carousel slides, based on the screen container's width
    /// against a 380 px reference. For example, 342 px gives 0.9, 300 px is clamped up to 0.9, and
    /// 500 px is capped at 1. A zero width gives 1.
    /// </summary>
    private async Task<string> AdjustPanelWidthRatio()
    {
        var screenWidthString = string.Empty;

        int? screenWidth = await JS.InvokeAsync<int>("getElementWidth", "screenOfAllAxisMonitor");

        if (screenWidth.HasValue)
        {
            double ratio = screenWidth.Value == 0 ? 1 : Math.Min(screenWidth.Value / 380d, 1);
            // The lower bound keeps panels legible on very narrow screens, even if they overflow
            // slightly.
            ratio = Math.Max(ratio, 0.9);
            screenWidthString = $"transform: scale({ratio});";
        }

        return screenWidthString;
    }

    /// <summary>
    /// Desktop panels report their rendered width here after they render. The widest width seen so
    /// far is kept. Until every panel has reported, the style stays empty so panels keep their
    /// natural width. Once all have reported, every panel gets the maximum width, so all columns
    /// match.
    /// </summary>
    private void UpdatePanelWidth(InfoPanelAxisMonitor infoPanelAxisMonitor)
    {
        if (_maxWidthPanelPc < infoPanelAxisMonitor.Width)
        {
            _maxWidthPanelPc = infoPanelAxisMonitor.Width;

            // A new maximum is applied at once only after the uniform width has already been set.
            // Before that, the all-reported check below decides when to apply it.
            if (_widthPanelPc != string.Empty)
            {
                _widthPanelPc = $"width: {_maxWidthPanelPc}px;";
                RequestRender();
            }
        }

        // Panels are tracked by IP address and then slave address, so one controller with several
        // axes counts each axis once. A repeated report from the same panel adds nothing.
        if (_widthPanelPc == string.Empty)
        {
            if (_listDisplayPanel.ContainsKey(infoPanelAxisMonitor.IpAddress))
            {
                bool isExistSlaveAddress = false;
                foreach (var value in _listDisplayPanel[infoPanelAxisMonitor.IpAddress])
                {
                    if (infoPanelAxisMonitor.SlaveAddress == value)
                    {
                        isExistSlaveAddress = true;
                        break;
                    }
                }

                if (!isExistSlaveAddress)
                {
                    _listDisplayPanel[infoPanelAxisMonitor.IpAddress].Add(infoPanelAxisMonitor.SlaveAddress);
                }
            }
            else
            {
                _listDisplayPanel.Add(infoPanelAxisMonitor.IpAddress, new List<string>() { infoPanelAxisMonitor.SlaveAddress });
            }

            // The width is uniform only when every entry in DataAxisMonitors has reported,
            // including panels hidden by the filter. If a hidden panel has never rendered, this
            // stays false and the width is not applied.
            bool even = true;
            foreach (var dataAxisMonitor in ViewModel.DataAxisMonitors)
            {
                if (_listDisplayPanel.ContainsKey(dataAxisMonitor.DataAxisMonitorControllerInformation.IpAddress))
                {
                    if (!_listDisplayPanel[dataAxisMonitor.DataAxisMonitorControllerInformation.IpAddress].Contains(dataAxisMonitor.DataAxisMonitorControllerInformation.AddressSlave))
                    {
                        even = false;
                        break;
                    }
                }
                else
                {
                    even = false;
                    break;
                }
            }

            if (even)
            {
                _widthPanelPc = $"width: {_maxWidthPanelPc}px;";
                RequestRender();
            }

        }
    }

    #endregion
}
