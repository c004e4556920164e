using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Describes pipe arguments for various editors in the field.
    /// </summary>
    ///
    /// <remarks>
    /// Describes pipe arguments for various editors in the field.
    /// </remarks>
    public class IgbFieldPipeArgs: BaseRendererElement
    {
        /// <summary>
        /// Each of these settings is written by SerializeCore only after its property has been
        /// assigned at least once. Settings never assigned are left out of the output.
        /// </summary>
        private string _format;

        private string _timezone;

        private string _digitsInfo;

        private string _currencyCode;

        private string _display;

        /// <summary>
        /// WeekStart starts at 0, which the doc comment gives as Sunday. Because the first
        /// assignment always marks it dirty, setting 0 explicitly writes weekStart with 0, while
        /// never setting it writes nothing.
        /// </summary>
        private double _weekStart;

        /// <summary>
        ///  Do not use. Set or get a string describing the component type.
        /// </summary>
        ///
        public override string Type
        {
            get
            {
                return "WebFieldPipeArgs";
            }
        }

        /// <summary>
        /// Creates an instance of the IgbFieldPipeArgs class
        /// </summary>
        public IgbFieldPipeArgs()
        {
        }

        /// <summary>
        /// Gets or sets a string with the date format to apply when formatting the field value. Overrides the default edit mode format of the column.
        /// </summary>
        ///
        /// <remarks>
        /// The format is used only when the field is in edit mode. For more information refer to https://angular.io/api/common/DatePipe. The format is used only when the field is in edit mode. Overrides the default edit mode format of the column.
        /// </remarks>
        [Parameter]
        public string Format
        {
            get
            {
                return _format;
            }
            set
            {
                // The first assignment marks Format dirty even when it is null. After that, string
                // != compares text by value, so assigning equal text does not mark it again.
                if (_format != value || !IsPropDirty(nameof(Format)))
                {
                    MarkPropDirty(nameof(Format));
                }

                _format = value;
            }
        }

        /// <summary>
        /// Gets or sets a string with a timezone offset to apply when formatting the field value.
        /// </summary>
        ///
        /// <remarks>
        /// The timezone offset is used only when the field is in edit mode. For more information refer to https://angular.io/api/common/DatePipe.
        /// </remarks>
        [Parameter]
        public string Timezone
        {
            get
            {
                return _timezone;
            }
            set
            {
                if (_timezone != value || !IsPropDirty(nameof(Timezone)))
                {
                    MarkPropDirty(nameof(Timezone));
                }

                _timezone = value;
            }
        }

        /// <summary>
        /// Gets or sets a string with digit info to apply when formatting the field value.
        /// </summary>
        ///
        /// <remarks>
        /// The digit info is used only when the field is in edit mode. For more information refer to https://angular.io/api/common/DecimalPipe, https://angular.io/api/common/CurrencyPipe.
        /// </remarks>
        [Parameter]
        public string DigitsInfo
        {
            get
            {
                return _digitsInfo;
            }
            set
            {
                if (_digitsInfo != value || !IsPropDirty(nameof(DigitsInfo)))
                {
                    MarkPropDirty(nameof(DigitsInfo));
                }

                _digitsInfo = value;
            }
        }

        /// <summary>
        /// Gets or sets a string with code of the currency to apply when formatting the field value.
        /// </summary>
        ///
        /// <remarks>
        /// The currency code is used only when the field is in edit mode. For more information refer to https://angular.io/api/common/CurrencyPipe.
        /// </remarks>
        [Parameter]
        public string CurrencyCode
        {
            get
            {
                return _currencyCode;
            }
            set
            {
                if (_currencyCode != value || !IsPropDirty(nameof(CurrencyCode)))
                {
                    MarkPropDirty(nameof(CurrencyCode));
                }

                _currencyCode = value;
            }
        }

        /// <summary>
        /// Gets or sets a string with a currency print option to apply when formatting the field value.
        /// </summary>
        ///
        /// <remarks>
        /// The currency display option is used only when the field is in edit mode. For more information refer to https://angular.io/api/common/CurrencyPipe.
        /// </remarks>
        [Parameter]
        public string Display
        {
            get
            {
                return _display;
            }
            set
            {
                if (_display != value || !IsPropDirty(nameof(Display)))
                {
                    MarkPropDirty(nameof(Display));
                }

                _display = value;
            }
        }

        /// <summary>
        /// Gets or sets a zero-based value for the first day of the week to use for date formatting.
        /// </summary>
        ///
        /// <remarks>
        /// Sunday is 0. The week start position is used only when the field is in edit mode. For more information refer to https://angular.io/api/common/DatePipe.
        /// </remarks>
        [Parameter]
        public double WeekStart
        {
            get
            {
                return _weekStart;
            }
            set
            {
                // Doubles compare exactly here: 1 and 1.0 are equal, so reassigning either does
                // not remark. double.NaN never equals itself, so assigning NaN always takes the
                // marking branch.
                if (_weekStart != value || !IsPropDirty(nameof(WeekStart)))
                {
                    MarkPropDirty(nameof(WeekStart));
                }

                _weekStart = value;
            }
        }

        /// <summary>
        ///  Returns an object from this control or its children by the given name if defined.
        /// </summary>
        ///
        /// <param name="name">
        ///  The name of the object to be found.
        /// </param>
        ///
        /// <returns>
        /// Returns the object if found or NULL if not present.
        /// </returns>
        public override object FindByName(string name)
        {
            object obj = base.FindByName(name);
            if (obj != null)
            {
                return obj;
            }
            object retVal = null;
            if (retVal != null)
            {
                return retVal;
            }
            return null;
        }

        public async Task SetNativeElementAsync(object element)
        {
            // The element goes through ObjectToParam with a "Json" type hint. Awaiting completes
            // when the script call made by InvokeMethod completes.
            await InvokeMethod("setNativeElement", new object[]{ ObjectToParam(element) }, new string[]{ "Json" }, null);
        }

        public void SetNativeElement(object element)
        {
            // Same script method and arguments as the async form, but made through
            // InvokeMethodSync.
            InvokeMethodSync("setNativeElement", new object[]{ ObjectToParam(element) }, new string[]{ "Json" }, null);
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            // Base properties are written first, then this class's dirty properties in a fixed
            // order. Keys are the camelCase forms of the property names.
            base.SerializeCore(ser);
            if (IsPropDirty(nameof(Format)))
            {
                ser.AddStringProp("format", _format);
            }

            if (IsPropDirty(nameof(Timezone)))
            {
                ser.AddStringProp("timezone", _timezone);
            }

            if (IsPropDirty(nameof(DigitsInfo)))
            {
                ser.AddStringProp("digitsInfo", _digitsInfo);
            }

            if (IsPropDirty(nameof(CurrencyCode)))
            {
                ser.AddStringProp("currencyCode", _currencyCode);
            }

            if (IsPropDirty(nameof(Display)))
            {
                ser.AddStringProp("display", _display);
            }

            if (IsPropDirty(nameof(WeekStart)))
            {
                // WeekStart is the only setting written as a number; the other five are written as
                // strings.
                ser.AddNumberProp("weekStart", _weekStart);
            }
        }
    }
}
