using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using System.ComponentModel.DataAnnotations;
using TeachingSoftware.Data._00_FunctionBasicApplication.Settings;
using TeachingSoftware.Pages._00_FunctionBasicApplication.Settings.Items;
using TeachingSoftware.Pages._00_FunctionBasicApplication.Settings.ViewModel;
using TeachingSoftware.Properties;
using TeachingSoftware.Services;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services._00_FunctionBasicApplication.Settings;
using TeachingSoftware.Shared;
using TeachingSoftware.Shared.Layout;
using TeachingSoftware.Shared.Routing;
using TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Pages._00_FunctionBasicApplication.Settings;

[Route("/settings/{settingid:int}")]
public class Settings : CommonPageComponentBase, IDisposable
{
    #region Abstract Members

    protected override PageId PageId => PageId.SETTING;

    #endregion

    #region Component Lifecycle

    protected override async Task OnInitializedAsync()
    {
        await base.OnInitializedAsync();

        SetStatusLoading(true);

        // Unsubscribed in Dispose; without that the layout service would keep calling a disposed
        // page.
        LayoutService.OnClickButtonNavigationMenuLeft += ClickButtonNavigationMenuLeftAsync;
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        await base.OnAfterRenderAsync(firstRender);

        if (firstRender)
        {
            LayoutService.IsShowButtonNavigationMenuLeft = true;

            // The view model needs the user id, so without a session it is never created and the
            // page keeps showing the spinner.
            if (CurrentSession is not null)
            {
                _viewModel = new SettingsViewModel(SettingsService, SettingsLockService, AutomaticConnectionService, DirtyStateService, CurrentSession.UserId);
                _viewModel.StateChanged += OnViewModelStateChanged;

                await _viewModel.InitializeAsync();

                // The view model is created outside the normal lifecycle, so a render must be
                // requested explicitly to replace the spinner.
                await InvokeAsync(StateHasChanged);

                // Keeps the spinner-hidden state for half a second after the first populated
                // render, so the sections appear only once laid out.
                await Task.Delay(500);

                SetStatusLoading(false);
            }
        }
    }

    protected override void OnParametersSet()
    {
        base.OnParametersSet();

        SetSection();
    }

    #endregion

    #region Render

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<TeachingSoftwarePageTitle>(0);
        builder.AddComponentParameter(1, "Title", InfoPage.Name);
        builder.CloseComponent();

        // Until OnAfterRenderAsync builds the view model, only the title and an indeterminate
        // spinner are rendered.
        if (_viewModel is null)
        {
            builder.OpenComponent<IgbCircularProgress>(2);
            builder.AddComponentParameter(3, "Indeterminate", true);
            builder.CloseComponent();

            return;
        }

        builder.OpenElement(4, "div");
        builder.AddAttribute(5, "style", GetHiddenStyleLoaded());

        builder.OpenComponent<IgbNavDrawer>(6);
        builder.AddComponentParameter(7, "Open", false);
        // Sequence numbers inside each nested fragment must stay stable across renders so the diff
        // can match drawer items.
        builder.AddAttribute(8, "ChildContent", (RenderFragment)(menuBuilder =>
        {
            menuBuilder.OpenComponent<IgbNavDrawerItem>(9);
            menuBuilder.AddComponentParameter(10, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnClickNavigationMenu(SettingsSection.Communication)));
            menuBuilder.AddAttribute(11, "ChildContent", (RenderFragment)(itemBuilder =>
            {
                itemBuilder.AddMarkupContent(12, "<span slot=\"icon\"><img src=\"images/lan.png\"></span>");
                itemBuilder.OpenElement(13, "div");
                itemBuilder.AddAttribute(14, "slot", "content");
                itemBuilder.AddContent(15, ResourceJapanese.RibbonGroupCommunication);
                itemBuilder.CloseElement();
            }));
            menuBuilder.CloseComponent();

            menuBuilder.OpenComponent<IgbNavDrawerItem>(17);
            menuBuilder.AddComponentParameter(18, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnClickNavigationMenu(SettingsSection.DataCollection)));
            menuBuilder.AddAttribute(19, "ChildContent", (RenderFragment)(itemBuilder =>
            {
                itemBuilder.AddMarkupContent(20, "<span slot=\"icon\"><img src=\"images/backup.png\"></span>");
                itemBuilder.OpenElement(21, "div");
                itemBuilder.AddAttribute(22, "slot", "content");
                itemBuilder.AddContent(23, ResourceJapanese.AutomaticDataCollection);
                itemBuilder.CloseElement();
            }));
            menuBuilder.CloseComponent();
        }));
        // The captured drawer reference is used to toggle it from both the layout button and the
        // item clicks.
        builder.AddComponentReferenceCapture(24, value => _menuSetting = (IgbNavDrawer)value);
        builder.CloseComponent();

        // Both sections are always rendered and only toggled via IsShow, so their state survives
        // switching.
        builder.OpenComponent<ItemSettingCommunication>(26);
        builder.AddComponentParameter(27, "IsShow", _section == SettingsSection.Communication);
        builder.AddComponentParameter(28, "ViewModel", _viewModel);
        builder.CloseComponent();

        builder.OpenComponent<ItemSettingDataColletion>(30);
        builder.AddComponentParameter(31, "IsShow", _section == SettingsSection.DataCollection);
        builder.AddComponentParameter(32, "ViewModel", _viewModel);
        builder.CloseComponent();

        builder.CloseElement();
    }

    #endregion

    #region Event Function

    /// <summary>
    /// async void because it is attached to a layout event that expects a void handler; exceptions
    /// here are not observed by the caller. The drawer is rendered only once the view model exists,
    /// so a click before that, or without a session, does nothing.
    /// </summary>
    private async void ClickButtonNavigationMenuLeftAsync()
    {
        if (_menuSetting is not null)
            await _menuSetting.ToggleAsync();
    }

    /// <summary>
    /// Closes the drawer first, then switches the visible section and the title to match.
    /// </summary>
    private async Task OnClickNavigationMenu(SettingsSection section)
    {
        await _menuSetting.ToggleAsync();

        _section = section;

        ChangeTitle();

        RequestRender();
    }

    #endregion

    #region Main Function

    private void SetSection()
    {
        // The route value maps straight onto the enum; an id matching no section leaves both items
        // hidden and the title without a section suffix.
        _section = (SettingsSection)SettingId;

        ChangeTitle();

        RequestRender();
    }

    /// <summary>
    /// Title is the settings page name combined with the chosen section name through the shared
    /// format string; otherwise the plain page name.
    /// </summary>
    private void ChangeTitle()
    {
        if (_section == SettingsSection.Communication)
            InfoPage.Name = string.Format(ResourceNotLanguage.FormatTitleApplicationSetting, PageRouteProvider.GetPageRoute(PageId.SETTING).Name, ResourceJapanese.RibbonGroupCommunication);
        else if (_section == SettingsSection.DataCollection)
            InfoPage.Name = string.Format(ResourceNotLanguage.FormatTitleApplicationSetting, PageRouteProvider.GetPageRoute(PageId.SETTING).Name, ResourceJapanese.AutomaticDataCollection);
        else
            InfoPage.Name = PageRouteProvider.GetPageRoute(PageId.SETTING).Name;
    }

    private void OnViewModelStateChanged(object? sender, EventArgs e)
    {
        RequestRender();
    }

    #endregion

    #region IDisposable

    /// <summary>
    /// The view model is only disposed when it was created, which does not happen without a
    /// session.
    /// </summary>
    public override void Dispose()
    {
        LayoutService.OnClickButtonNavigationMenuLeft -= ClickButtonNavigationMenuLeftAsync;

        // Hides the layout's menu button again, since only this page turns it on.
        LayoutService.IsShowButtonNavigationMenuLeft = false;

        if (_viewModel is not null)
        {
            _viewModel.StateChanged -= OnViewModelStateChanged;

            _viewModel.Dispose();
        }

        base.Dispose();
    }

    #endregion

    #region Component Lifecycle

    /// <summary>
    /// Runs before any navigation away from this page. When DirtyStateService reports unsaved
    /// changes and the user does not confirm leaving, navigation is cancelled and the page stays
    /// intact.
    /// </summary>
    protected override async ValueTask LocationChangingHandler(LocationChangingContext context)
    {
        if (DirtyStateService.IsDirty && !await ShowMessagePageTransitionWithoutDataSave())
        {
            context.PreventNavigation();

            return;
        }

        // Dispose is called here before navigating to another page, so the layout handler and view
        // model subscription are released even while the component is still alive. Another section
        // of this page keeps the same component, which keeps both.
        if (!Navigation.ToAbsoluteUri(context.TargetLocation).AbsoluteUri.StartsWith(Navigation.ToAbsoluteUri(PageRouteProvider.GetPageRoute(PageId.SETTING).Route + "/").AbsoluteUri))
            Dispose();
        // Dispose also unhooks this page's LocationChanged, which clears the browser's leave warning, so it is cleared here.
        await DirtyStateService.ClearDirty();

        await base.LocationChangingHandler(context);
    }

    #endregion

    #region Define Resource

    [Parameter, Required] public int SettingId { get; set; }

    private SettingsSection _section;
    private IgbNavDrawer _menuSetting = null!;
    private SettingsViewModel _viewModel = null!;

    [Inject] private AutomaticConnectionService AutomaticConnectionService { get; set; } = null!;
    [Inject] private ISettingsLockService SettingsLockService { get; set; } = null!;
    [Inject] private ISettingsService SettingsService { get; set; } = null!;

    #endregion
}
