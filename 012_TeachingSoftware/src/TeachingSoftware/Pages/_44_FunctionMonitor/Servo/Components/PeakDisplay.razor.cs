using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Collections.Immutable;
using TeachingSoftware.Model.Monitor.Servo;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using BranoFen.Windows.ElephantGui;
using TeachingSoftware.Properties;
using TeachingSoftware.Utility;
using ValueType = TeachingSoftware.Model.Monitor.Servo.ValueType;

namespace TeachingSoftware.Pages._44_FunctionMonitor.Servo.Components
{
    /// <summary>
    /// Table with one row for each of eight fixed channels, showing the minimum and maximum peaks.
    /// Each Move button reports the sample index of that peak.
    /// </summary>
    public class PeakDisplay : ComponentBase
    {
        private const int ChannelCount = 8;

        [Parameter]
        public IImmutableList<PeakValue> PeakValues { get; set; } = [];

        [Parameter]
        public EventCallback<int> OnClickMove { get; set; }

        [Parameter]
        public SpeedUnit SpeedUnit { get; set; }

        [Parameter]
        public CurrentFormat CurrentFormat { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "tw:p-2");

            builder.OpenElement(2, "table");
            builder.AddAttribute(3, "class", "tw:table-auto tw:w-full tw:border-collapse tw:border tw:border-gray-300");

            builder.OpenElement(4, "thead");
            builder.OpenElement(5, "tr");
            builder.AddMarkupContent(6, "<th class=\"tw:border tw:border-gray-300 tw:bg-stone-200\"></th>");
            builder.OpenElement(7, "th");
            builder.AddAttribute(8, "class", "tw:border tw:border-gray-300 tw:bg-stone-200 tw:text-center");
            builder.AddContent(9, ResourceJapanese.ValueMinimum);
            builder.CloseElement();
            builder.OpenElement(10, "th");
            builder.AddAttribute(11, "class", "tw:border tw:border-gray-300 tw:bg-stone-200 tw:text-center");
            builder.AddContent(12, ResourceJapanese.ValueMaximum);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(13, "tbody");

            for (int channel = 0; channel < ChannelCount; channel++)
            {
                // Channels are zero-based here and shown one-based ("CH1" to "CH8"). A channel
                // missing from PeakValues shows as a disabled row. Duplicates use the first match.
                var peakValue = PeakValues.FirstOrDefault(x => x.Channel == channel);
                // Rows are disabled when there is no peak data, when the data type is the default,
                // or when it is Pio. Disabled rows show "----" and their buttons cannot be
                // clicked.
                var isDisabled = peakValue == null
                    || peakValue.Data == default(TypeMonitoringData)
                    || peakValue.Data == TypeMonitoringData.Pio;

                ValueType? valueType = peakValue == null ? null : Extention.GetValueType(peakValue.Data);
                // Selects which stored form of the value to show. Speed and current use slot 1
                // when a non-default unit or format is chosen, and slot 0 otherwise. Example: for
                // speed with a non-default SpeedUnit, Min[1] is shown. Every other type always
                // uses slot 0.
                int index = valueType switch
                {
                    ValueType.Speed => SpeedUnit != default ? 1 : 0,
                    ValueType.Current => CurrentFormat != default ? 1 : 0,
                    _ => 0,
                };

                builder.OpenElement(14, "tr");
                builder.AddAttribute(15, "class", "tw:data-disabled:opacity-50 tw:data-disabled:bg-stone-300");
                builder.AddAttribute(16, "data-disabled", isDisabled);

                builder.OpenElement(17, "td");
                builder.AddAttribute(18, "class", "tw:border tw:border-gray-300 tw:text-center");
                builder.AddContent(19, "CH");
                builder.AddContent(20, channel + 1);
                builder.CloseElement();

                builder.OpenElement(21, "td");
                builder.AddAttribute(22, "class", "tw:border tw:border-gray-300 tw:p-1 ");
                builder.OpenElement(23, "div");
                builder.AddAttribute(24, "class", "tw:flex tw:justify-end tw:gap-2 tw:items-center");
                builder.OpenElement(25, "div");
                builder.AddContent(26, isDisabled ? "----" : peakValue?.Min[index].ToString());
                builder.CloseElement();
                builder.OpenElement(27, "button");
                builder.AddAttribute(28, "disabled", isDisabled);
                // The lambda captures this row's peakValue. A null value is ignored in MoveMin and
                // MoveMax.
                builder.AddAttribute(29, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => MoveMin(peakValue)));
                builder.AddContent(30, ResourceJapanese.Move);
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();

                builder.OpenElement(31, "td");
                builder.AddAttribute(32, "class", "tw:border tw:border-gray-300 tw:p-1 ");
                builder.OpenElement(33, "div");
                builder.AddAttribute(34, "class", "tw:flex tw:justify-end tw:gap-2 tw:items-center");
                builder.OpenElement(35, "div");
                builder.AddContent(36, isDisabled ? "----" : peakValue?.Max[index].ToString());
                builder.CloseElement();
                builder.OpenElement(37, "button");
                builder.AddAttribute(38, "disabled", isDisabled);
                builder.AddAttribute(39, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => MoveMax(peakValue)));
                builder.AddContent(40, ResourceJapanese.Move);
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();

                builder.CloseElement();
            }

            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        private void MoveMin(PeakValue? peakValue)
        {
            if(peakValue == null)
            {
                return;
            }

            OnClickMove.InvokeAsync(peakValue.MinIndex);
        }

        private void MoveMax(PeakValue? peakValue)
        {
            if (peakValue == null)
            {
                return;
            }

            OnClickMove.InvokeAsync(peakValue.MaxIndex);
        }
    }
}
