using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace TeachingSoftware.Pages._44_FunctionMonitor.Servo.Components
{
    /// <summary>
    /// Date-time field that keeps the raw typed text separate from Value. It validates only on blur
    /// and reports validity through ValidChanged.
    /// </summary>
    public class InputDateTime : ComponentBase
    {
        [Parameter]
        public string Class { get; set; } = string.Empty;

        [Parameter]
        public DateTime Value { get; set; }

        [Parameter]
        public EventCallback<DateTime> ValueChanged { get; set; }

        [Parameter]
        public bool Disabled { get; set; } = false;

        [Parameter]
        public EventCallback<bool> ValidChanged { get; set; }

        /// <summary>
        /// Raw text from the input. It is overwritten from Value only when the formatted Value
        /// changes, so a parent re-render does not discard text the user is typing.
        /// </summary>
        string _inputValue = string.Empty;
        string _lastFormattedValue = string.Empty;
        string? Error { get; set; } = null;


        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", Class + " tw:flex tw:flex-col tw:gap-2");

            builder.OpenElement(2, "input");
            builder.AddAttribute(3, "class", "tw:invalid:border-none tw:invalid:outline-red-500 tw:invalid:outline-2");
            builder.AddAttribute(4, "type", "datetime-local");
            builder.AddAttribute(5, "step", "1");
            builder.AddAttribute(6, "value", _inputValue);
            builder.AddAttribute(7, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, OnInput));
            builder.AddAttribute(8, "onblur", EventCallback.Factory.Create<FocusEventArgs>(this, OnBlur));
            builder.AddAttribute(9, "disabled", Disabled);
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
            var newInputValue = FormatForInput(Value);

            if(newInputValue != _lastFormattedValue)
            {
                _lastFormattedValue = newInputValue;
                _inputValue = newInputValue;
                // A new Value from the parent counts as valid and clears any previous invalid
                // report.
                ValidChanged.InvokeAsync(true);
            }
            
        }


        private void OnInput(ChangeEventArgs e)
        {
            var newValue = e.Value?.ToString() ?? string.Empty;

            _inputValue = newValue;
            // Typing clears the error immediately. It is re-evaluated on blur.
            Error = null;
        }

        private async Task OnBlur(FocusEventArgs e)
        {
            if (TryParseInput(_inputValue, out var parsed))
            {
                Error = null;
                // ValidChanged is raised before ValueChanged, so the parent records validity
                // before it handles the new value.
                await ValidChanged.InvokeAsync(true);
                await ValueChanged.InvokeAsync(parsed);
            }
            else
            {
                Error = "正しい日時を入力してください。";
                await ValidChanged.InvokeAsync(false);
            }
        }

        static string FormatForInput(DateTime value)
        {
            // default(DateTime) shows as an empty field. Seconds are included to match step="1".
            // Example: 2024-03-05 14:07:09 becomes "2024-03-05T14:07:09".
            return value == default ? string.Empty : value.ToString("yyyy-MM-ddTHH:mm:ss");
        }

        static bool TryParseInput(string input, out DateTime result)
        {
            // Parsing uses the current culture. An empty string fails, so clearing the field
            // produces an error.
            return DateTime.TryParse(input, out result);
        }
    }
}
