using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace TeachingSoftware.Shared
{
    /// <summary>
    /// Short notice shown over the page: ShowAsync shows Message for a few seconds, then it hides again.
    /// </summary>
    public class ToastApp : ComponentBase
    {
        private const int DisplayMilliseconds = 3000;

        private bool _isVisible = false;

        [Parameter] public string Message { get; set; } = string.Empty;

        public async Task ShowAsync()
        {
            _isVisible = true;
            await InvokeAsync(StateHasChanged);
            await Task.Delay(DisplayMilliseconds);
            _isVisible = false;
            await InvokeAsync(StateHasChanged);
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
