using TeachingSoftware.Data._76_FunctionCommon.EventArgs;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services._01_FunctionAuthentication.Authentication;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Services._41_FunctionParameter.TypeCon;
using TeachingSoftware.Services._76_FunctionCommon;
using TeachingSoftware.Services._76_FunctionCommon.CircuitId;
using TeachingSoftware.Services._76_FunctionCommon.Page;
using TeachingSoftware.Shared.Popup;
using TeachingSoftware.Shared.Routing;
using TeachingSoftware.Shared.Routing.Enumeration;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace TeachingSoftware.Shared.Layout.PageMenu
{
    public class RegisteredAlarmListMenuController : PageMenuControllerBase
    {


        /// <summary>
        /// Raised after the under-menu is hidden, so a page subscribing to it can open its own save
        /// flow without the menu still showing.
        /// </summary>
        public Action? OnSaveButtonClickedEvent { get; set; }

        public RegisteredAlarmListMenuController(CallanoSupervisionManager callanoSupervisionManager, ApplicationControlOfflineService applicationControlOffline, InfoPageService infoPage, NavigationManager navigationManager, MainLayoutService layoutService, InfoConnectionService infoConnectionServiceCon, AuthenticationStateManager authenticationStateManager, LocalStorageService localStorageService, IJSRuntime js) : base(callanoSupervisionManager, applicationControlOffline, ConnectionManager.Instance, infoPage, navigationManager, layoutService, infoConnectionServiceCon, authenticationStateManager, localStorageService, js)
        {

        }

        /// <summary>
        /// Builds the single save item for the alarm list page; the base menu is set up first and
        /// then replaced by this list.
        /// </summary>
        public async override Task SetMenuAsync()
        {
            await base.SetMenuAsync();
            List<UnderMenuItem> menuItems = new List<UnderMenuItem>();
            menuItems.Add(new UnderMenuItem(ResourceJapanese.Save, "/images/ic32_file_save.png", OnSaveButtonPushed, true));

   

            // Assigning a new list replaces any items the base or a previous page installed, and
            // the state callback lets the layout re-render.
            MainLayoutService.PageMenuItems = menuItems;
            OnStateChanged?.Invoke();
        }

        public override void OpenMenu()
        {

            MainLayoutService.IsUnderMenuVisible = true;
            OnStateChanged?.Invoke();

        }

        public override void CloseMenu()
        {
            base.CloseMenu();
            OnStateChanged?.Invoke();
        }




        /// <summary>
        /// Hides the menu and re-renders before raising the event, so whatever the subscriber shows
        /// appears with the menu already closed.
        /// </summary>
        private async Task OnSaveButtonPushed()
        {
            MainLayoutService.IsUnderMenuVisible = false;
            OnStateChanged?.Invoke();
            OnSaveButtonClickedEvent?.Invoke();
        }





    }
}
