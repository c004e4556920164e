using System;
using Microsoft.AspNetCore.Components;
using System.Threading.Tasks;
using System.Dynamic;
using System.Text.Json;
using System.Text.Json.Serialization;
namespace FenvaVan.Blazor.Controls
{
    public class IgbNumericRadiusAxis : IgbNumericAxisBase
    {
        override public string Type
        {
            get
            {
                return "NumericRadiusAxis";
            }
        }
        /// <summary>
        /// Registers the module only when no load was requested yet for this runtime, so later
        /// instances do not request it again.
        /// </summary>
        override protected void EnsureModulesLoaded()
        {
            if (!IgbNumericRadiusAxisModule.IsLoadRequested(IgBlazor))
                IgbNumericRadiusAxisModule.Register(IgBlazor);
        }
        public IgbNumericRadiusAxis() : base()
        {
        }

        private double _radiusExtentScale;

        [Parameter]
        public double RadiusExtentScale
        {
            get
            {
                return _radiusExtentScale;
            }
            set
            {
                // Dirty on change or on the first assignment, so an explicitly set 0 is still
                // written as "radiusExtentScale".
                if (_radiusExtentScale != value || !IsPropDirty("RadiusExtentScale"))
                    MarkPropDirty("RadiusExtentScale");
                _radiusExtentScale = value;
            }
        }

        private double _innerRadiusExtentScale;

        [Parameter]
        public double InnerRadiusExtentScale
        {
            get
            {
                return _innerRadiusExtentScale;
            }
            set
            {
                // Same rule as RadiusExtentScale, written as "innerRadiusExtentScale".
                if (_innerRadiusExtentScale != value || !IsPropDirty("InnerRadiusExtentScale"))
                    MarkPropDirty("InnerRadiusExtentScale");
                _innerRadiusExtentScale = value;
            }
        }
        /// <summary>
        /// Defers to the base only, because this axis adds no named children.
        /// </summary>
        override public object FindByName(string name)
        {
            // call base implementation
            object baseResult = base.FindByName(name);
            if (baseResult != null)
                return baseResult;

            object propResult = null;
            if (propResult != null)
                return propResult;

            return null;
        }
        /// <summary>
        /// Scales the given value based on the axis configuration.
        ///
        /// Use this method to evaluate a value on an axis in case its scale type is logarithmic 
        /// or if it has a non-zero radius extent scale.
        /// </summary>
        public async Task<double> GetScaledValueAsync(double unscaledValue)
        {
            // The arguments and their type names go in as parallel arrays, one "Number" entry for
            // the single argument. The result comes back through ReturnToDouble.
            var retVal = await InvokeMethod("getScaledValue", new object[] { 
                 unscaledValue
                }, new string[] { 
                 "Number"
                }, null);
        
            return ReturnToDouble(retVal);
        }
        
        /// <summary>
        /// Scales the given value based on the axis configuration.
        ///
        /// Use this method to evaluate a value on an axis in case its scale type is logarithmic 
        /// or if it has a non-zero radius extent scale.
        /// </summary>
        public double GetScaledValue(double unscaledValue)
        {
            // Makes the same "getScaledValue" call as GetScaledValueAsync, but through
            // InvokeMethodSync.
            var retVal = InvokeMethodSync("getScaledValue", new object[] { 
                 unscaledValue
                }, new string[] { 
                 "Number"
                }, null);
        
            return ReturnToDouble(retVal);
         }
        /// <summary>
        /// Un-scales the given value based on the axis configuration.
        ///
        /// Use this method to reverse the effect of the getScaledValue method and convert
        /// an evaluated value on the axis back to its original value in the original data source.
        /// </summary>
        public async Task<double> GetUnscaledValueAsync(double scaledValue)
        {
            // Meant as the inverse of getScaledValue. For a value v, unscaling the scaled v should
            // give v back.
            var retVal = await InvokeMethod("getUnscaledValue", new object[] { 
                 scaledValue
                }, new string[] { 
                 "Number"
                }, null);
        
            return ReturnToDouble(retVal);
        }
        
        /// <summary>
        /// Un-scales the given value based on the axis configuration.
        ///
        /// Use this method to reverse the effect of the getScaledValue method and convert
        /// an evaluated value on the axis back to its original value in the original data source.
        /// </summary>
        public double GetUnscaledValue(double scaledValue)
        {
            // Makes the same "getUnscaledValue" call as GetUnscaledValueAsync, but through
            // InvokeMethodSync.
            var retVal = InvokeMethodSync("getUnscaledValue", new object[] { 
                 scaledValue
                }, new string[] { 
                 "Number"
                }, null);
        
            return ReturnToDouble(retVal);
         }


        /// <summary>
        /// Adds only the two extent scales; all other axis settings come from the base.
        /// </summary>
        internal override void SerializeCore (RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("RadiusExtentScale"))
                ser.AddNumberProp("radiusExtentScale", _radiusExtentScale);
            if (IsPropDirty("InnerRadiusExtentScale"))
                ser.AddNumberProp("innerRadiusExtentScale", _innerRadiusExtentScale);
       }
    }

}
