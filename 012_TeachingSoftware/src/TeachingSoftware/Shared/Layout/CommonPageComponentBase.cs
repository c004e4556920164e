using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Routing;
using TeachingSoftware.Data._01_FunctionAuthentication.Authorization;
using TeachingSoftware.Data._01_FunctionAuthentication.Authorization.EventArgs;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._01_FunctionAuthentication.Authorization;
using TeachingSoftware.Services._76_FunctionCommon;
using TeachingSoftware.Services._76_FunctionCommon.Page;
using TeachingSoftware.Shared.Routing;
using TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Shared.Layout
{
	public abstract class CommonPageComponentBase : RenderControlComponentBase
	{
		private bool _disposed = false;

		private IDisposable? _registration = null;

		protected abstract PageId PageId
		{
			get;
		}

		[Inject]
		protected InfoPageService InfoPage { get; set; } = null!;

		[Inject]
		protected IControllerStateChangeService ControllerStateChangeService { get; set; } = null!;

		[Inject]
		protected AuthorizationService AuthorizationService { get; set; } = null!;

		[Inject]
		protected DirtyStateService DirtyStateService { get; set; } = null!;

		protected AuthorizationSettingsModel? AuthorizationSetting
		{
			get;
			private set;
		}

		protected bool IsRestrictedDataEdit
		{
			get;
			private set;
		}

		protected override void OnInitialized()
		{
			base.OnInitialized();

			// Records which page is being shown, together with its route name, for the shared
			// page-information service.
			InfoPage.PageId = PageId;
			InfoPage.Name = PageRouteProvider.GetPageRoute(PageId).Name;

			Navigation.LocationChanged += OnLocationChanged;

			// This subscription is removed in Dispose.
			AuthorizationService.OnUpdated += AuthorizationService_OnUpdated;
		}

		protected override async Task OnInitializedAsync()
		{
			await base.OnInitializedAsync();
		}

		protected override async Task OnAfterRenderAsync(bool firstRender)
		{
			await base.OnAfterRenderAsync(firstRender);

			if (firstRender)
			{
				if (CurrentSession != null)
				{
					CurrentSession.UserOperateInformation.DisplayingPageId = PageId;
					SetStatusChangedController();
				}

				// Authorization is loaded after DisplayingPageId is set, because the edit
				// restriction depends on which page is being displayed.
				await SetAuthorizationSetting();

				// The changing handler is registered only after the first render, and
				// LocationChanged disposes it once navigation completes.
				_registration = Navigation.RegisterLocationChangingHandler(LocationChangingHandler);

				if (IsRestrictedDataEdit)
				{
					try
					{
						await ShowAlert(ResourceJapanese.AlertIsRestrictedDataEdit);
					}
					catch(Exception ex)
					{
						Console.WriteLine(ex.ToString());
					}
				}

				await DirtyStateService.InitializeAsync();

				// The render is throttled through RequestRender rather than calling
				// StateHasChanged directly.
				RequestRender();
			}
		}

		private async Task SetAuthorizationSetting()
		{
			if (CurrentSession != null)
			{
				AuthorizationSetting = await AuthorizationService.GetAuthorizationSettingsByUserIdAsync(CurrentSession.UserId);

				if (AuthorizationSetting != null)
				{
					// Only the position-edit and position-list pages take the restriction flag;
					// every other page clears both the flag and the layout icon.
					if (CurrentSession.UserOperateInformation.DisplayingPageId == PageId.CON_POS_EDIT_PC || CurrentSession.UserOperateInformation.DisplayingPageId == PageId.CON_POS_EDIT_MOBILE || CurrentSession.UserOperateInformation.DisplayingPageId == PageId.CON_POS_LIST)
					{
						// A null settings result leaves the previous restriction values unchanged.
						IsRestrictedDataEdit = AuthorizationSetting.PositionDataEditRestricted;
						LayoutService.IsShowIconRestrictedDataEdit = AuthorizationSetting.PositionDataEditRestricted;
					}
					else
					{
						IsRestrictedDataEdit = false;
						LayoutService.IsShowIconRestrictedDataEdit = false;
					}
				}
			}
		}

		protected void SetStatusChangedController()
		{
			if (CurrentSession?.UserOperateInformation.SelectingMachineInformation != null)
			{
				ControllerStateChangeService.SetStatusChanged(PageId, CurrentSession.UserOperateInformation.SettingManuMode, CurrentSession.UserOperateInformation.SelectingMachineInformation.IdTarget);
			}
		}

		protected void SetStatusChangedControllerReset()
		{
			if (CurrentSession?.UserOperateInformation.SelectingMachineInformation != null)
			{
				ControllerStateChangeService.SetStatusChangedReset(CurrentSession.UserOperateInformation.SelectingMachineInformation.IdTarget);
			}
		}

		/// <summary>
		/// ページ遷移確定時
		/// </summary>
		/// <returns></returns>
		protected virtual async Task LocationChanged()
		{
			LayoutService.PageMenuController = null;
			await DirtyStateService.ClearDirty();

			if (_registration != null)
			{
				_registration.Dispose();
			}
		}

		/// <summary>
		/// ページ遷移発行時
		/// </summary>
		/// <returns></returns>
		protected virtual async ValueTask LocationChangingHandler(LocationChangingContext context)
		{
			// 残留物防止のための待機
			await Task.Delay(300);
		}

		private void OnLocationChanged(object? sender, LocationChangedEventArgs e)
		{
			LocationChanged();
		}

		private async void AuthorizationService_OnUpdated(object? sender, UpdatedAuthorizationSettingsEventArgs e)
		{
			// The event's UserId is compared with UserDbId, not UserId.
			if (CurrentSession != null && CurrentSession.UserDbId == e.UserId)
			{
				await SetAuthorizationSetting();
				RequestRender();
			}
		}

		protected override async Task OnRemovedSession(string userId)
		{
			if (CurrentSession?.UserId == userId)
			{
				// A forced reload to the home page when this user's session is removed.
				NavigateHomeForce();
			}

			await base.OnRemovedSession(userId);
		}

        public override void Dispose()
        {
			// Makes Dispose idempotent, so the event handlers are unsubscribed only once.
			if (_disposed)
			{
				return;
			}

			Navigation.LocationChanged -= OnLocationChanged;
			AuthorizationService.OnUpdated -= AuthorizationService_OnUpdated;
			_registration?.Dispose();
			base.Dispose();

			_disposed = true;
			GC.SuppressFinalize(this);
		}
    }
}
