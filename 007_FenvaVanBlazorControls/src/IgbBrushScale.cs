using System;
using System.Linq;
using System.Threading.Tasks;
using System.Text.Json.Serialization;

using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;


namespace FenvaVan.Blazor.Controls
{
    #pragma warning disable CS1591
    /// <summary>
    /// Categorized gradients.
    /// </summary>
    public class IgbBrushScale : BaseRendererElement
    {
        string _brushes;
        
        /// <summary>
        /// Gets the type name.
        /// </summary>
        public override string Type
        {
            get
            {
                return "BrushScale";
            }
        }

        protected override void EnsureModulesLoaded()
        {
            // Registration happens at most once per runtime. Later instances see the load request
            // and skip it.
            if (!IgbBrushScaleModule.IsLoadRequested(IgBlazor))
            {
                IgbBrushScaleModule.Register(IgBlazor);
            }
        }

        /// <summary>
        /// Creates an instance of the IgbBrushScale class.
        /// </summary>
        public IgbBrushScale() : base ()
        {
            
        }
        
        /// <summary>
        /// An array of brushes that are used to fill the content.
        /// </summary>
        [Parameter]
        public string Brushes
        {
            get
            {
                return _brushes;
            }

            set
            {
                // Any assignment leaves Brushes dirty, even one that repeats the current value or
                // sets null. Equal values are skipped only when the property is already dirty, so
                // the first assignment is always serialized.
                if (_brushes != value || !IsPropDirty("Brushes"))
                {
                    MarkPropDirty("Brushes");
                }

                _brushes = value;
            }
        }

        /// <summary>
        /// Do not use. Searches the full object tree for an element with a specified name.
        /// </summary>
        /// <param name="name">The object name</param>
        /// <returns>An element with the specified name.</returns>
        public override object FindByName(string name)
        {
            // Returns only what the base search finds; this element adds no named children of its
            // own.
            object r = base.FindByName(name);
            if (r != null)
            {
                return r;
            }
            return null;
        }


        #region Framework Methods


        /// <summary>
        /// Registers a Series with this BrushScale.
        /// </summary>
        /// <param name="series">The Series to register</param>
        public async Task RegisterSeriesAsync(IgbSeries series)
        {
            // The series is marshalled with a "Json" type hint, so the renderer receives its
            // serialized form rather than the .NET object.
            await InvokeMethod("registerSeries", new object[] { ObjectToParam(series) }, new string[] { "Json" }, null);
        }

        /// <summary>
        /// Registers a Series with this BrushScale.
        /// </summary>
        /// <param name="series">The Series to register</param>
        public void RegisterSeries(IgbSeries series)
        {
            InvokeMethodSync("registerSeries", new object[] { ObjectToParam(series) }, new string[] { "Json" }, null);
        }

        /// <summary>
        /// Unregisters a Series from this BrushScale.
        /// </summary>
        /// <param name="series">The Series to unregister</param>
        public async Task UnregisterSeriesAsync(IgbSeries series)
        {
            await InvokeMethod("unregisterSeries", new object[] { ObjectToParam(series) }, new string[] { "Json" }, null);
        }

        /// <summary>
        /// Unregisters a Series from this BrushScale.
        /// </summary>
        /// <param name="series">The Series to unregister</param>
        public void UnregisterSeries(IgbSeries series)
        {
            InvokeMethodSync("unregisterSeries", new object[] { ObjectToParam(series) }, new string[] { "Json" }, null);
        }

        /// <param name="index">A Number.</param>
        public virtual async Task<string> GetBrushAsync(int index )
        {
            // The index is passed with a "Number" type hint, and the untyped interop result is
            // converted back to a string.
            object __result = await InvokeMethod("getBrush", new object[] { index }, new string[] { "Number" }, null);
            return StringToString(__result);
            }

        /// <param name="index">A Number.</param>
        public virtual string GetBrush(int index )
        {
            object __result = InvokeMethodSync("getBrush", new object[] { index }, new string[] { "Number" }, null);
            return StringToString(__result);
            }

        /// <summary>
        /// Takes no arguments. The two empty arrays keep values and type hints paired.
        /// </summary>
        public async Task NotifySeriesAsync()
        {
            await InvokeMethod(
                "notifySeries",
                 new object[] { },
                 new string[] { },
                 null
                 );
        }

        public void NotifySeries()
        {
            InvokeMethodSync(
                "notifySeries",
                 new object[] { },
                 new string[] { },
                 null
                 );
        }

        #endregion

        /// <summary>
        /// Serializes the contents of the control.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // Only dirty properties are sent to the renderer, so an unset Brushes is left to the
            // renderer's own default. The single string is added as a string-array property.
            if (IsPropDirty("Brushes"))
            {
                ser.AddStringArrayProp("brushes", _brushes);
            }
        }
    }
}
