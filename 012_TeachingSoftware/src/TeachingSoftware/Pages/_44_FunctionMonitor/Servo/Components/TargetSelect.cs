using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._44_FunctionMonitor.Servo;

namespace TeachingSoftware.Pages._44_FunctionMonitor.Servo.Components
{
    /// <summary>
    /// Shows the controller the session is connected to and a button that opens its monitor. With
    /// no connected controller the button is disabled.
    /// </summary>
    public class TargetSelect : ComponentBase
    {
        [Parameter] public TargetItem? Value { get; set; }
        [Parameter] public bool Disabled { get; set; }
        [Parameter] public string Title { get; set; } = string.Empty;
        [Parameter] public EventCallback<TargetItem> ConnectWithControllerButtonClicked { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "tw:flex tw:flex-col tw:gap-2 tw:p-4");

            builder.OpenElement(2, "div");
            builder.AddContent(3, Title);
            builder.CloseElement();

            builder.OpenElement(4, "div");
            builder.AddContent(5, Value?.Name ?? string.Empty);
            builder.CloseElement();

            builder.OpenElement(6, "button");
            builder.AddAttribute(7, "disabled", Disabled || Value == null);
            builder.AddAttribute(8, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ConnectWithControllerButtonClicked.InvokeAsync(Value)));
            builder.AddContent(9, ResourceJapanese.DisplayFromController);
            builder.CloseElement();

            builder.CloseElement();
        }
    }
}
