using System;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Threading.Tasks;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Switches for the levels of a date dimension: total, years, quarters, months and full date.
    /// Each is sent only when flagged dirty.
    /// </summary>
    public class IgbPivotDateDimensionOptions : BaseRendererElement
    {
        #region Properties

        public override string Type { get => "WebPivotDateDimensionOptions"; }

        bool _total;
        /// <summary>
        /// Marked dirty whenever it is not already dirty, so an explicit false still reaches the
        /// renderer. The other level flags follow the same rule.
        /// </summary>
        [Parameter]
        public bool Total { get => _total; set { if (this.IsPropNew(_total, value) || !this.IsPropDirty(nameof(Total))) { MarkPropDirty(nameof(Total)); } _total = value; } }

        bool _years;
        [Parameter]
        public bool Years { get => _years; set { if (this.IsPropNew(_years, value) || !this.IsPropDirty(nameof(Years))) { MarkPropDirty(nameof(Years)); } _years = value; } }

        bool _quarters;
        [Parameter]
        public bool Quarters { get => _quarters; set { if (this.IsPropNew(_quarters, value) || !this.IsPropDirty(nameof(Quarters))) { MarkPropDirty(nameof(Quarters)); } _quarters = value; } }

        bool _months;
        [Parameter]
        public bool Months { get => _months; set { if (this.IsPropNew(_months, value) || !this.IsPropDirty(nameof(Months))) { MarkPropDirty(nameof(Months)); } _months = value; } }

        bool _fullDate;
        [Parameter]
        public bool FullDate { get => _fullDate; set { if (this.IsPropNew(_fullDate, value) || !this.IsPropDirty(nameof(FullDate))) { MarkPropDirty(nameof(FullDate)); } _fullDate = value; } }

        #endregion
        #region Methods

        public override object FindByName(string name)
        {
            var result = base.FindByName(name);
            if (result != null)
            {
                return result;
            }
            return null;
        }


        /// <summary>
        /// Both variants call the renderer method "setNativeElement" with the element converted by
        /// ObjectToParam. Only the async one can be awaited.
        /// </summary>
        public async Task SetNativeElementAsync(object element)
        {
            await InvokeMethod("setNativeElement", new object[]{ this.ObjectToParam(element) },
                    new string[] { "Json" });
        }
        public void SetNativeElement(object element)
        {
            InvokeMethodSync("setNativeElement", new object[]{ this.ObjectToParam(element) },
                    new string[] { "Json" });
        }

        #endregion
        /// <summary>
        /// Keys are the camelCase property names, and only flagged levels are written. An unflagged
        /// level keeps whatever the renderer already has.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            if (this.IsPropDirty(nameof(Total)))
            {
                ser.AddBooleanProp("total", this._total);
            }
            if (this.IsPropDirty(nameof(Years)))
            {
                ser.AddBooleanProp("years", this._years);
            }
            if (this.IsPropDirty(nameof(Quarters)))
            {
                ser.AddBooleanProp("quarters", this._quarters);
            }
            if (this.IsPropDirty(nameof(Months)))
            {
                ser.AddBooleanProp("months", this._months);
            }
            if (this.IsPropDirty(nameof(FullDate)))
            {
                ser.AddBooleanProp("fullDate", this._fullDate);
            }
        }
    }
}
