using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace TeachingSoftware.Shared
{
    /// <summary>
    /// Short notice shown over the page: ShowAsync shows Message, which hides again after a few seconds.
    /// </summary>
    public class ToastApp : ComponentBase
    {
        private const int DisplayMilliseconds = 3000;

        private bool _isVisible = false;

        [Parameter] public string Message { get; set; } = string.Empty;

        /// <summary>
        /// Shows the notice and returns; it hides itself later, so the caller's page renders its result at once.
        /// </summary>
        public async Task ShowAsync()
        {
            _isVisible = true;
            await InvokeAsync(StateHasChanged);
            _ = HideLaterAsync();
        }

        private async Task HideLaterAsync()
        {
            await Task.Delay(DisplayMilliseconds);
            _isVisible = false;
            try
            {
                await InvokeAsync(StateHasChanged);
            }
            catch (ObjectDisposedException)
            { }
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            if (_isVisible)
            {
                builder.OpenElement(0, "div");
                builder.AddAttribute(1, "class", "toast-app");
                builder.AddAttribute(2, "role", "status");
                builder.AddContent(3, Message);
                builder.CloseElement();
            }
        }
    }
}
