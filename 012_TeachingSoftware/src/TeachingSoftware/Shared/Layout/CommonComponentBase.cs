using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using TeachingSoftware.Data._01_FunctionAuthentication.Authentication;
using TeachingSoftware.Data._01_FunctionAuthentication.Authentication.EventArgs;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services._01_FunctionAuthentication.Authentication;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Services._76_FunctionCommon;
using TeachingSoftware.Services._76_FunctionCommon.CircuitId;
using TeachingSoftware.Services._76_FunctionCommon.Download;
using TeachingSoftware.Services._F0_FunctionSmartWebUnit;
using TeachingSoftware.Shared.Routing;
using TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Shared.Layout
{
	public abstract class CommonComponentBase : LayoutComponentBase, IDisposable
	{
		[Inject]
		protected NavigationManager Navigation { get; set; } = null!;

		[Inject]
		protected IJSRuntime JS { get; set; } = null!;

		[Inject]
		protected AuthenticationService AuthService { get; set; } = null!;

		[Inject]
		protected AuthenticationStateManager AuthenticationStateManager { get; set; } = null!;

		[Inject]
		protected MobileDetectionService MobileDetector { get; set; } = null!;

		[Inject]
		protected MainLayoutService LayoutService { get; set; } = null!;

		[Inject]
		protected IFileAccessService FileAccessService { get; set; } = null!;

		[Inject]
		protected LocalStorageService LocalStorageService { get; set; } = null!;

		[Inject]
		protected DownloadService DownloadService { get; set; } = null!;

		[Inject]
		protected ScreenSizeMonitorService ScreenSizeMonitor { get; set; } = null!;

        [Inject]
        protected ClipboardCapabilitiesService ClipboardCapabilitiesService { get; set; } = null!;

        protected AuthenticatedSession? CurrentSession { get; set; } = null;

		protected override void OnInitialized()
		{
			base.OnInitialized();

			// Removing before adding keeps exactly one handler attached if OnInitialized runs
			// again on the same instance, so an event never fires twice into this component.
			AuthenticationStateManager.OnCreatedSession -= AuthenticationStateManager_OnCreatedSession;
			AuthenticationStateManager.OnCreatedSession += AuthenticationStateManager_OnCreatedSession;
			AuthenticationStateManager.OnRemovedSession -= AuthenticationStateManager_OnRemovedSession;
			AuthenticationStateManager.OnRemovedSession += AuthenticationStateManager_OnRemovedSession;
			AuthenticationStateManager.OnRemovedForceSession -= AuthenticationStateManager_OnRemovedForceSession;
			AuthenticationStateManager.OnRemovedForceSession += AuthenticationStateManager_OnRemovedForceSession;
			AuthenticationStateManager.OnChangedSessionSetting -= AuthenticationStateManager_OnChangedSessionSetting;
			AuthenticationStateManager.OnChangedSessionSetting += AuthenticationStateManager_OnChangedSessionSetting;
		}

		public virtual void Dispose()
		{
			AuthenticationStateManager.OnCreatedSession -= AuthenticationStateManager_OnCreatedSession;
			AuthenticationStateManager.OnRemovedSession -= AuthenticationStateManager_OnRemovedSession;
			AuthenticationStateManager.OnRemovedForceSession -= AuthenticationStateManager_OnRemovedForceSession;
			AuthenticationStateManager.OnChangedSessionSetting -= AuthenticationStateManager_OnChangedSessionSetting;
		}

		protected override async Task OnAfterRenderAsync(bool firstRender)
		{
			await base.OnAfterRenderAsync(firstRender);

			if(firstRender)
			{
				// セッションを直接検索する処理では起動しない（100ms待機しても）ため、待機
				await Task.Delay(100);

				// Only the first render restores the session; a session already set on this
				// instance is kept as is.
				if (CurrentSession == null)
				{
					string? sessionId = await LocalStorageService.GetSessionId();
					CurrentSession = AuthService.ValidateSession(sessionId);

                    // A missing or invalid stored session id clears the operate information to a
                    // fresh instance and sends the user to login.
                    if (CurrentSession == null)
                    {
                        LayoutService.UserOperateInformation = new UserOperateInformation();
                        NavigateLogin();
                    }
					else
					{
                        LayoutService.UserOperateInformation = CurrentSession.UserOperateInformation;

						// クリップボード機能の初期化を非同期で実行
						await ClipboardCapabilitiesService.InitializeAsync();

                        // StateHasChanged is marshalled through InvokeAsync so the re-render runs
                        // on the renderer's context after the awaited calls.
                        await InvokeAsync(StateHasChanged);
                    }
                }
			}
		}

		protected async Task ShowAlert(string text)
		{
			// Any failure of the browser alert, such as a circuit that has already disconnected,
			// is swallowed so callers never see it.
			try
			{
				await JS.InvokeVoidAsync("alert", text);
			}
			catch { }
		}

		protected async Task<bool> ShowConfirm(string text)
		{
			bool value = await JS.InvokeAsync<bool>("confirm", text);
			return value;
		}

        protected async Task<bool> ShowMessagePageTransitionWithoutDataSave()
        {
            bool answer = false;

            // No prompt is shown during logout or without a valid session; the result is then
            // false.
            if (!AuthService.IsExecutingLogout)
            {
                string? sessionId = await LocalStorageService.GetSessionId();
				if (AuthService.ValidateSession(sessionId) != null)
                {
                    answer = await JS.InvokeAsync<bool>("showConfirm", Properties.ResourceJapanese.MessagePageTransitionWithoutDataSave);
                }
            }

            return answer;
        }

        protected void NavigateHomeForce()
		{
			// The returned task is not awaited, so navigation happens about 100 ms after this
			// method returns.
			NavigateHomeAsync(true);
		}

		protected void NavigateHome()
		{
			NavigateHomeAsync(false);
		}

		private async Task NavigateHomeAsync(bool isForce)
		{
			// 画面遷移前に不要な通信処理を回避するために100ms待機
			await Task.Delay(100);

			Navigation.NavigateTo(PageRouteProvider.GetPageRoute(PageId.HOME).Route ?? "", isForce);
		}

		protected void NavigateLogin()
		{
			// 画面遷移前に不要な通信処理を回避するために100ms待機
			Task.Delay(100);

			PageRoute? route = PageRouteProvider.GetPageRoute(PageId.LOGIN);
			// Login is reached through a leading "/" joined to the route; home uses the route as
			// given, or an empty string when it is null.
			Navigation.NavigateTo("/" + route.Route, false, false);
		}

		private void AuthenticationStateManager_OnCreatedSession(object? sender, ChangedSessionEventArgs e)
		{
			// The virtual handler's task is not awaited, so overrides run fire-and-forget from the
			// event.
			OnCreatedSession(e.UserId);
		}

		protected virtual async Task OnCreatedSession(string userId)
		{
			await Task.CompletedTask;
		}

		private void AuthenticationStateManager_OnRemovedSession(object? sender, ChangedSessionEventArgs e)
		{
			OnRemovedSession(e.UserId);
		}

		protected virtual async Task OnRemovedSession(string userId)
		{
			await Task.CompletedTask;
		}

		/// <summary>
		/// Returns an empty name and empty IP when no session exists or no controller is selected;
		/// a machine selection takes priority over an IP-address selection.
		/// </summary>
		protected string GetNameControllerSelecting(out string ipAddress)
		{
			string nameController = string.Empty;
            ipAddress = string.Empty;

            if (CurrentSession != null)
            {
				ipAddress = string.Empty;
                if (CurrentSession.UserOperateInformation.SelectingMachineInformation != null)
                {
	                ushort idController = CurrentSession.UserOperateInformation.SelectingMachineInformation.IdTarget;
	                ConnectionManager _connectionManager = ConnectionManager.Instance;
	                ipAddress = _connectionManager.GetIpAddressController(idController);
	                BranoFen.Windows.ElephantGui.InformationSlaveMachine infoController = _connectionManager.GetInfoController(idController);
	                if (infoController != null)
	                {
		                // When the device has no user-assigned name, the unset-user-name resource
		                // text is shown in its place.
		                nameController = string.Format(Properties.ResourceNotLanguage.FormatAxisMonitorNameController, BranoFen.Windows.ElephantGui.ApplicationControlGui.GetNumberController(infoController.AddressSlave, infoController.TypeMachine), infoController.NameDevice, string.IsNullOrEmpty(infoController.NameDeviceUser) == true ? Properties.ResourceJapanese.StringUnsetUserNameSlaveMachine : infoController.NameDeviceUser);
	                }
                }
                else if (CurrentSession.UserOperateInformation.SelectingIpAddressSel != string.Empty)
                {
                    ipAddress = CurrentSession.UserOperateInformation.SelectingIpAddressSel;
                    SelControllerLibrary.Ctrl.ControlSelManager? controlSel = SelCtrlManager.Instance.GetControlSel(ipAddress);
                    if (controlSel != null)
                    {
                        nameController = controlSel.FuncSystem.GetNameSystem();
                    }
                }
			}

			return nameController;
		}

		/// <summary>
		/// Async void event handler; every exception is swallowed so that nothing escapes to the
		/// raising thread.
		/// </summary>
		private async void AuthenticationStateManager_OnRemovedForceSession(object? sender, ChangedSessionEventArgs e)
		{
			try
			{
				// Only the session for this user is revalidated; if it is no longer valid, the
				// stored id is removed from local storage.
				if (CurrentSession?.UserId == e.UserId)
				{
					string? sessionId = await LocalStorageService.GetSessionId();
					if(sessionId != null && !string.IsNullOrEmpty(sessionId))
					{
						CurrentSession = AuthService.ValidateSession(sessionId); 
						if (CurrentSession == null)
						{
							await LocalStorageService.RemoveSessionId();
                        }
                    }
				}
			}
			catch { }
		}

		private void AuthenticationStateManager_OnChangedSessionSetting(object? sender, ChangedSessionEventArgs e)
		{
			if (CurrentSession?.UserId == e.UserId)
			{
				if(CurrentSession != null)
				{
					LayoutService.UserOperateInformation = CurrentSession.UserOperateInformation;
				}

				// Requests a re-render even when CurrentSession is null, as long as the user ids
				// compare equal.
				InvokeAsync(StateHasChanged);
			}
		}
	}
}
