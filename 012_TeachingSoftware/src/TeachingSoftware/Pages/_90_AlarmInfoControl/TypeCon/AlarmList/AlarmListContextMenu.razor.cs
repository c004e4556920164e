using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using TeachingSoftware.Shared.Layout;

namespace TeachingSoftware.Pages._90_AlarmInfoControl.TypeCon.AlarmList
{
    public partial class AlarmListContextMenu : RenderControlComponentBase
    {
        [Parameter]
        public bool IsVisible { get; set; }

        [Parameter]
		public bool IsGraphVisible { get; set; }

		[Parameter]
		public bool IsDriveRecorderSupport { get; set; }

		[Parameter]
        public string AlarmCode { get; set; } = string.Empty;

        private (int, int) _position = (0, 0);

        /// <summary>
        /// Stores the click position and target alarm, then shows the menu. The graph item appears
        /// only when isDriveRecorderSupport is true, and is greyed out when isGraphVisible is
        /// false.
        /// </summary>
        public async void OpenContextMenu(int posX, int posY, string alarmCode,bool isGraphVisible,bool isDriveRecorderSupport)
        {
            _position = (posX, posY);
            AlarmCode = alarmCode;
            IsVisible = true;
			IsGraphVisible = isGraphVisible;
			IsDriveRecorderSupport= isDriveRecorderSupport;

			// Rendering waits for this import, so the menu appears only after the module has
			// loaded.
			await JSRuntime.InvokeAsync<IJSObjectReference>("import", "./js/userParameterGridController.js");
            RequestRender();
        }

        public void closeContextMenu()
        {
            IsVisible = false;
            RequestRender();
        }

        private async Task OnDetailClicked()
        {
			// Sends the code from the last OpenContextMenu call, which is empty before the first
			// call.
			OnDetailClickedEvent?.Invoke(AlarmCode);
			await Task.CompletedTask;
        }

        public System.Action<string>? OnDetailClickedEvent;



		private async Task OnGraphClicked()
		{
			OnGraphClickedEvent?.Invoke();
			await Task.CompletedTask;
		}

		public System.Action? OnGraphClickedEvent;

		[Inject]
        private NavigationManager Navigation { get; set; } = default!;

        [Inject]
        private IJSRuntime JSRuntime { get; set; } = default!;
    }
}
