namespace TeachingSoftware.Shared.Layout
{
	public abstract class RenderControlComponentBase : CommonComponentBase
	{
		private readonly TimeSpan _renderDelay = TimeSpan.FromMilliseconds(300);

		private bool _isPendingRender = false;
        private const string StyleDisplayNone = "display: none;";
		private bool _isLoading = true;

		/// <summary>
		/// Coalesces calls: at most one StateHasChanged is pending, and it runs 300 ms after the
		/// first request in a burst.
		/// </summary>
		public void RequestRender()
		{
			if (!_isPendingRender)
			{
				_isPendingRender = true;
				_ = Task.Delay(_renderDelay).ContinueWith(async _ =>
				{
					// The flag is cleared before rendering so that requests made during the render
					// schedule a new pass.
					_isPendingRender = false;
					try
					{
						await InvokeAsync(StateHasChanged);
					}
					catch (ObjectDisposedException)
					{ }
				}, TaskScheduler.Default);
			}
		}

		public void SetStatusLoading(bool isLoading)
		{
			_isLoading = isLoading;

			if(_isLoading == false)
			{
				RequestRender();
			}
		}

		/// <summary>
		/// The loading indicator's style: hidden once loading has ended. GetHiddenStyleLoaded does
		/// the opposite, for the content that is hidden while loading.
		/// </summary>
		public string GetHiddenStyleLoading()
		{
			if (_isLoading)
			{
				return string.Empty;
			}

			return StyleDisplayNone;
		}

		public string GetHiddenStyleLoaded()
		{
			if (_isLoading)
			{
				return StyleDisplayNone;
			}

			return string.Empty;
		}
	}
}
