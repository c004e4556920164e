using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using TeachingSoftware.Properties;

namespace TeachingSoftware.Pages._44_FunctionMonitor.Servo.Components;

/// <summary>
/// Edits the retention as seconds while the bound Value is a sample count; seconds = samples *
/// SamplingPeriodMs / 1000.
/// </summary>
public class PreTriggerRetentionInput : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenElement(0, "div");
        __builder.AddAttribute(1, "class", Class + " tw:flex tw:flex-col tw:gap-2");
        __builder.OpenElement(2, "input");
        __builder.AddAttribute(3, "class", "tw:invalid:border-none tw:invalid:outline-red-500 tw:invalid:outline-2 tw:border tw:border-gray-500 tw:rounded-xs tw:outline-none tw:text-black tw:p-0.5 tw:disabled:bg-gray-100 tw:disabled:text-gray-500");
        __builder.AddAttribute(4, "type", "number");
        __builder.AddAttribute(5, "step", "0.001");
        // Bounds are in seconds so the browser's range check matches the sample limits, e.g. Max
        // 2000 at 2 ms gives 4.
        __builder.AddAttribute(6, "max", SamplingPeriodMs / 1000d * Max);
        __builder.AddAttribute(7, "min", SamplingPeriodMs / 1000d * Min);
        __builder.AddAttribute(8, "value", StringValue);
        __builder.AddAttribute(9, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this,
            OnValueChanged));
        __builder.AddAttribute(10, "disabled", Disabled);
        __builder.AddAttribute(11, "required");
        __builder.CloseElement(); // input end

        if (Error != null)
        {
            __builder.OpenElement(12, "span");
            __builder.AddAttribute(13, "class", "tw:text-red-500");
            __builder.AddContent(14, Error);
            __builder.CloseElement(); // span end
        }

        __builder.CloseElement(); // div end
    }

    private string StringValue { get; set; }
    private string? Error { get; set; }


    [Parameter]
    public bool Disabled { get; set; }

    [Parameter]
    public uint Value { get; set; }

    [Parameter]
    public uint Max { get; set; }

    [Parameter]
    public uint Min { get; set; }

    [Parameter]
    public uint SamplingPeriodMs { get; set; }

    [Parameter]
    public EventCallback<uint> ValueChanged { get; set; }

    [Parameter]
    public EventCallback<bool> ValidChanged { get; set; }

    protected override void OnParametersSet()
    {
        // A zero period would make the seconds-to-samples conversion divide by zero, so only a
        // fixed text is shown.
        if (SamplingPeriodMs == 0)
        {
            StringValue = "0.000";
            return;
        }

        // Three decimals match the step of 0.001 s, e.g. 1500 samples at 2 ms shows "3.000".
        StringValue = (Value * SamplingPeriodMs / 1000d).ToString("F3");
    }

    private void OnValueChanged(ChangeEventArgs e)
    {
        // Clears the previous message so only the result of this entry is rendered.
        Error = null;
        if (e.Value == null)
        {
            Error = ResourceJapanese.MessagePleaseEnterNumber;
            ValidChanged.InvokeAsync(false);
            return;
        }

        if (double.TryParse(e.Value?.ToString(), out var seconds))
        {
            // Samples = seconds * 1000 / period, e.g. 0.5 s at 2 ms gives 250; fractions are kept
            // until the range check.
            var sampling = seconds * 1000 / SamplingPeriodMs;
            if (sampling < Min || sampling > Max)
            {
                Error = 
                    string.Format(ResourceJapanese.MessageSpecifyRange, Min * SamplingPeriodMs / 1000d,
                        Max * SamplingPeriodMs / 1000d);
                ValidChanged.InvokeAsync(false);
                return;
            }

            // The cast drops any fraction, so 0.003 s at 2 ms stores 1 sample.
            ValueChanged.InvokeAsync((uint)sampling);
            ValidChanged.InvokeAsync(true);
            return;
        }

        Error = ResourceJapanese.MessagePleaseEnterNumber;
        ValidChanged.InvokeAsync(false);
    }

    [Parameter]
    public string Class { get; set; } = "";
}
