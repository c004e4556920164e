using Microsoft.AspNetCore.Components;
using TeachingSoftware.Services._44_FunctionMonitor.TypeCon;
using TeachingSoftware.Services;
using TeachingSoftware.Shared.Routing.Enumeration;
using TeachingSoftware.Properties;

namespace TeachingSoftware.Shared.Layout
{
	public abstract class MonitorPageBase : CommonPageComponentBase, IAsyncDisposable
	{
		/// <summary>
		/// Filled in by derived pages before the first render; StartMonitor sends whatever set it
		/// holds at that moment.
		/// </summary>
		protected HashSet<ushort> IdTargets { get; set; } = new HashSet<ushort>();

		[Inject]
		protected IMonitorManagerService MonitorManager { get; set; } = null!;

		[Inject]
		protected AutomaticConnectionService AutomaticConnectionService { get; set; } = null!;

		protected override async Task OnInitializedAsync()
		{
			await base.OnInitializedAsync();

			AutomaticConnectionService.StartedConnecting += AutomaticConnectionService_StartedConnecting;
		}

		protected override async Task OnAfterRenderAsync(bool firstRender)
		{
			await base.OnAfterRenderAsync(firstRender);

			if(firstRender)
			{
				await StartMonitor();
			}
		}

		protected async Task StartMonitor()
		{
			if (CurrentSession != null && !string.IsNullOrEmpty(CurrentSession.UserId))
			{
				// Requests are keyed by page id, source and user, and StopMonitor releases by the
				// same key.
				await MonitorManager.RequestMonitorsAsync(PageId.ToString(), RequestSource.Page, CurrentSession.UserId, IdTargets);
			}
		}
		protected async Task StopMonitor()
		{
			if (CurrentSession != null && !string.IsNullOrEmpty(CurrentSession.UserId))
			{
				await MonitorManager.ReleaseMonitorsAsync(PageId.ToString(), RequestSource.Page, CurrentSession.UserId);
			}
		}

		private async void AutomaticConnectionService_StartedConnecting(object? sender, EventArgs e)
		{
			if (CurrentSession != null)
			{
				// A reconnect that this user did not start is treated as coming from another
				// client, which shows an alert and forces a return home.
				if(CurrentSession.UserOperateInformation.IsOperatedReconnect == false)
				{
					await ShowAlert(ResourceJapanese.AlertReconnectOtherClient);
					NavigateHomeForce();
				}
			}
		}

        public override void Dispose()
        {
			AutomaticConnectionService.StartedConnecting -= AutomaticConnectionService_StartedConnecting;

			base.Dispose();
		}

		/// <summary>
		/// Stops monitoring, then runs Dispose for the event unsubscription.
		/// </summary>
		public virtual async ValueTask DisposeAsync()
        {
			await StopMonitor();
			Dispose();
		}
	}
}
