using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Arranges values around the perimeter of a circle
    /// </summary>
    public class IgbNumericAngleAxis : IgbNumericAxisBase
    {
        /// <summary>
        /// Client-side type name; it must match the component that the client modules register.
        /// </summary>
        public override string Type => "NumericAngleAxis";

        /// <summary>
        /// ensure modules are loaded, is called by the framework
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            // Skip Register when a load was already requested for this runtime, so each further
            // axis does not register the module again.
            if (!IgbNumericAngleAxisModule.IsLoadRequested(IgBlazor)) {
                IgbNumericAngleAxisModule.Register(IgBlazor);
            }
        }
        /// <summary>
        /// offset in degrees for angle axis labeling.
        /// </summary>
        private double _startAngleOffset;
        [Parameter]
        public double StartAngleOffset {
            get => _startAngleOffset;
            set
            {
                // Mark dirty on a change, and also on the first assignment even when it equals the
                // current value, so an explicitly set default is still serialized.
                if(_startAngleOffset != value || !IsPropDirty(nameof(StartAngleOffset))) {
                    MarkPropDirty(nameof(StartAngleOffset));
                }
                _startAngleOffset = value;
            }
        }

        /// <summary>
        /// Gets or sets a value for the mode that labels the angle axis should follow.
        /// </summary>
        private AxisAngleLabelMode _labelMode;
        [Parameter]
        public AxisAngleLabelMode LabelMode {
            get => _labelMode;
            set
            {
                // Same dirty rule as StartAngleOffset.
                if(_labelMode != value || !IsPropDirty(nameof(LabelMode))) {
                    MarkPropDirty(nameof(LabelMode));
                }
                _labelMode = value;
            }
        }

        public override object FindByName(string name)
        {
            // This axis adds no named children of its own, so only the base lookup is consulted,
            // and a miss yields null.
            object b = base.FindByName(name);
            if (b is not null)
            {
                return b;
            }

            return null;
        }

        /// <summary>
        /// Converts the passed circle angle to the scaled angle value
        /// </summary>
        /// <param name="unscaledAngle">The angle to convert.</param>
        /// <returns>The scaled angle value.</returns>
        public async System.Threading.Tasks.Task<double> GetScaledAngleAsync(double unscaledAngle)
        {
            // The type hint tells the client to treat the single argument as a Number.
            object ret = await InvokeMethod("getScaledAngle", new object[] { unscaledAngle },
                new string[] { "Number" }, null);
            
            return ReturnToDouble(ret);
        }
        /// <summary>
        /// Converts the passed circle angle to the scaled angle value
        /// </summary>
        /// <param name="unscaledAngle">The angle to convert.</param>
        /// <returns>The scaled angle value.</returns>
        public double GetScaledAngle(double unscaledAngle)
        {
            // Synchronous counterpart of GetScaledAngleAsync, calling the same client method with
            // the same argument.
            object ret = InvokeMethodSync("getScaledAngle", new object[] { unscaledAngle },
                new string[] { "Number" }, null);
            
            return ReturnToDouble(ret);
        }
        /// <summary>
        /// Converts the passed scaled angle to the circle angle value
        /// </summary>
        /// <param name="scaledAngle">The scaled angle to convert.</param>
        /// <returns>The unscaled angle value.</returns>
        public async System.Threading.Tasks.Task<double> GetUnscaledAngleAsync(double scaledAngle)
        {
            object ret = await InvokeMethod("getUnscaledAngle", new object[] { scaledAngle },
                new string[] { "Number" }, null);
            
            return ReturnToDouble(ret);
        }
        /// <summary>
        /// Converts the passed scaled angle to the circle angle value
        /// </summary>
        /// <param name="scaledAngle">The scaled angle to convert.</param>
        /// <returns>The unscaled angle value.</returns>
        public double GetUnscaledAngle(double scaledAngle)
        {
            object ret = InvokeMethodSync("getUnscaledAngle", new object[] { scaledAngle },
                new string[] { "Number" }, null);
            
            return ReturnToDouble(ret);
        }

        internal override void SerializeCore(RendererSerializer ser) {
            base.SerializeCore(ser);
            // Only properties marked dirty by their setters are sent, and base properties are
            // written first.
            if (IsPropDirty(nameof(StartAngleOffset))) {
				ser.AddNumberProp("startAngleOffset", _startAngleOffset);
			}
            if (IsPropDirty(nameof(LabelMode))) {
				ser.AddEnumProp("labelMode", _labelMode);
			}
        }
    }
}
