using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace TeachingSoftware.Pages._44_FunctionMonitor.Servo.Components
{
    /// <summary>
    /// Switch styled by data-state. It does not keep its own state: a click only asks the parent to
    /// flip Value.
    /// </summary>
    public class InputSwitch : ComponentBase
    {
        [Parameter] public bool Value { get; set; } = false;
        [Parameter] public EventCallback<bool> ValueChanged { get; set; }
        [Parameter] public bool IsDisabled { get; set; } = false;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            var state = Value ? "checked" : "unchecked";

            builder.OpenElement(0, "div");

            builder.OpenElement(1, "button");
            builder.AddAttribute(2, "disabled", IsDisabled);
            builder.AddAttribute(3, "data-state", state);
            builder.AddAttribute(4, "role", "switch");
            builder.AddAttribute(5, "aria-checked", Value);
            builder.AddAttribute(6, "class", "reset tw:peer tw:data-[state=checked]:bg-blue-600 tw:data-[state=unchecked]:bg-gray-400 tw:focus-visible:border-ring tw:focus-visible:ring-ring/50 tw:dark:data-[state=unchecked]:bg-input/80 tw:inline-flex tw:h-[1.15rem] tw:w-8 tw:shrink-0 tw:items-center tw:rounded-full tw:border tw:border-transparent tw:shadow-xs tw:transition-all tw:outline-none tw:focus-visible:ring-[3px] tw:disabled:cursor-not-allowed tw:disabled:opacity-50 tw:justify-start tw:p-0");
            // The click raises !Value. Until the parent writes it back through Value, the switch
            // keeps its old look.
            builder.AddAttribute(7, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => CheckedChanged(!Value)));

            builder.OpenElement(8, "span");
            builder.AddAttribute(9, "data-state", state);
            builder.AddAttribute(10, "class", "tw:bg-white tw:pointer-events-none tw:block tw:size-4 tw:rounded-full tw:ring-0 tw:transition-transform tw:data-[state=checked]:translate-x-[calc(100%-2px)] tw:data-[state=unchecked]:translate-x-0");
            builder.CloseElement();

            builder.CloseElement();

            builder.CloseElement();
        }

        void CheckedChanged(bool value)
        {
            ValueChanged.InvokeAsync(value);
        }
    }
}
