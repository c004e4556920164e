using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Globalization;
using TeachingSoftware.Properties;

namespace TeachingSoftware.Pages._44_FunctionMonitor.Servo.Components
{
    /// <summary>
    /// Unsigned number field with a [Min, Max] range check, shown in decimal or in upper-case hex
    /// without a prefix.
    /// </summary>
    public class InputNumberValidation : ComponentBase
    {
        [Parameter]
        public bool Disabled { get; set; } = false;

        [Parameter]
        public string Class { get; set; } = "";

        [Parameter]
        public uint Min { get; set; } = 0;

        [Parameter]
        public uint Max { get; set; } = 100;

        [Parameter]
        public uint Value { get; set; } = 0;

        [Parameter]
        public EventCallback<uint> ValueChanged { get; set; }

        [Parameter]
        public EventCallback<bool> ValidChanged { get; set; }

        [Parameter]
        public bool IsHex { get; set; } = false;


        string StringValue { get; set; } = string.Empty;
        string? Error { get; set; } = null;


        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", Class + " tw:flex tw:flex-col tw:gap-2");

            builder.OpenElement(2, "input");
            // Hex uses a text input because a number input does not accept A–F. The min and max
            // attributes therefore only limit browser spinners in decimal mode.
            builder.AddAttribute(3, "type", IsHex ? "text" : "number");
            builder.AddAttribute(4, "value", StringValue);
            builder.AddAttribute(5, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, OnValueChanged));
            builder.AddAttribute(6, "disabled", Disabled);
            builder.AddAttribute(7, "min", Min);
            builder.AddAttribute(8, "max", Max);
            builder.AddAttribute(9, "class", "tw:border tw:border-gray-500 tw:rounded-xs tw:outline-none tw:text-black tw:p-0.5 tw:disabled:bg-gray-100 tw:disabled:text-gray-500 tw:items-right");
            builder.CloseElement();

            if (Error != null)
            {
                builder.OpenElement(10, "span");
                builder.AddAttribute(11, "class", "tw:text-red-500");
                builder.AddContent(12, Error);
                builder.CloseElement();
            }

            builder.CloseElement();
        }

        protected override void OnParametersSet()
        {
            // Example: 255 shows as "FF" in hex and "255" in decimal. This runs on every parameter
            // set, so any re-render replaces invalid typed text with Value.
            StringValue = Value.ToString(IsHex ? "X" : "D");
        }

        bool TryParse(string? value, out uint result)
        {
            if(IsHex)
            {
                // HexNumber does not allow a "0x" prefix, so "0xFF" fails while "FF" and "ff"
                // parse.
                return uint.TryParse(value, NumberStyles.HexNumber, null, out result);
            }

            // Negative input or values above uint.MaxValue fail to parse and show the "enter a
            // number" message, not the range message.
            return uint.TryParse(value, out result);
        }

        void OnValueChanged(ChangeEventArgs e)
        {
            Error = null;

            if (e.Value == null)
            {
                Error = ResourceJapanese.MessagePleaseEnterNumber;
                ValidChanged.InvokeAsync(false);
                return;
            }

            if (TryParse(e.Value?.ToString(), out var num))
            {
                // The range check is inclusive. Out-of-range values never reach ValueChanged.
                if (num < Min || num > Max)
                {
                    Error = string.Format(ResourceJapanese.MessageSpecifyRange, Min, Max);
                    ValidChanged.InvokeAsync(false);
                    return;
                }
                ValueChanged.InvokeAsync(num);
                ValidChanged.InvokeAsync(true);
            }
            else
            {
                Error = ResourceJapanese.MessagePleaseEnterNumber;
                ValidChanged.InvokeAsync(false);
            }
        }
    }
}
