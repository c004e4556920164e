using System;
using System.Threading.Tasks;
using System.ComponentModel.Design;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Text.Json;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// The IgbDataLegendSeriesContext class.
    /// </summary>
    public class IgbDataLegendSeriesContext : BaseRendererElement
    {
        /// <summary>
        /// Element type name for this wrapper. Each class here returns its own string, distinct
        /// from the others.
        /// </summary>
        public override string Type { get; } = "DataLegendSeriesContext";

        public IgbDataLegendSeriesContext() : base()
        {
        }

        private string _seriesFamily;
        /// <summary>
        /// Gets/sets the SeriesFamily value.
        /// </summary>
        [Parameter]
        public string SeriesFamily
        {
            get
            {
                return this._seriesFamily;
            }
            set
            {
                // The first assignment always marks the property dirty, even when it equals the
                // current value (null to null), so an explicit set is still serialized. Later sets
                // mark it only on change.
                if (_seriesFamily != value || !this.IsPropDirty("SeriesFamily"))
                {
                    this.MarkPropDirty("SeriesFamily");
                }
                this._seriesFamily = value;
            }
        }
        /// <summary>
        /// Find a child component by its name and return the child object.
        /// </summary>
        /// <param name="name">The name of the object to return</param>
        public override object FindByName(string name)
        {
            // This class declares no named children, so the lookup is left to the base, and a miss
            // returns null.
            object res;
            res = base.FindByName(name);
            if (res != null)
            {
                return res;
            }
            return null;
        }
        /// <summary>
        /// invoke the getSeriesValueInfo method
        /// </summary>
        /// <param name="type">invoke the method and pass type to it</param>
        public  async Task<IgbDataLegendSeriesValueInfo> GetSeriesValueInfoAsync(DataLegendSeriesValueType type)
        {
            object fResult;
            // The hint array runs parallel to the argument array, with one entry per argument in
            // the same order. The enum travels as Json.
            fResult = await this.InvokeMethod("getSeriesValueInfo", new object[] {
                    ObjectToParam(type, typeof(DataLegendSeriesValueType))
 }, new string[] {
            "Json"
            });
            // A null result is returned as null instead of being passed to ConvertReturnValue.
            if (fResult == null)
            {
                return null;
            }
            else
            {
                // The cast assumes the converted value is a value info; any other type throws
                // InvalidCastException.
                return (IgbDataLegendSeriesValueInfo)this.ConvertReturnValue(fResult, null, false);
            }
        }
        /// <summary>
        /// invoke the getSeriesValueInfo method synchronously
        /// </summary>
        /// <param name="type">invoke the method and pass type to it</param>
        public  IgbDataLegendSeriesValueInfo GetSeriesValueInfo(DataLegendSeriesValueType type)
        {
            object fValue;
            // Blocking twin of GetSeriesValueInfoAsync. The method name and hints must stay in
            // step with it.
            fValue = this.InvokeMethodSync("getSeriesValueInfo", new object[] {
                    ObjectToParam(type, typeof(DataLegendSeriesValueType))
 }, new string[] {
            "Json"
            });
            if (fValue == null)
            {
                return null;
            }
            else
            {
                return (IgbDataLegendSeriesValueInfo)this.ConvertReturnValue(fValue, null, false);
            }
        }
        /// <summary>
        /// invoke the getSeriesValue method
        /// </summary>
        /// <param name="type">invoke the method and pass type to it</param>
        public  async Task<double> GetSeriesValueAsync(DataLegendSeriesValueType type)
        {
            object fResult;
            fResult = await this.InvokeMethod("getSeriesValue", new object[] {
                    ObjectToParam(type, typeof(DataLegendSeriesValueType))
 }, new string[] {
            "Json"
            });
            return this.ReturnToDouble(fResult);
        }
        /// <summary>
        /// invoke the getSeriesValue method synchronously
        /// </summary>
        /// <param name="type">invoke the method and pass type to it</param>
        public  double GetSeriesValue(DataLegendSeriesValueType type)
        {
            object fValue;
            fValue = this.InvokeMethodSync("getSeriesValue", new object[] {
                    ObjectToParam(type, typeof(DataLegendSeriesValueType))
 }, new string[] {
            "Json"
            });
            return this.ReturnToDouble(fValue);
        }
        /// <summary>
        /// invoke the setSeriesValue method
        /// </summary>
        /// <param name="type">invoke the method and pass type to it</param>/// <param name="value">invoke the method and pass value to it</param>
        public  async Task SetSeriesValueAsync(DataLegendSeriesValueType type, double value)
        {
            // Two arguments need two hints: the enum as Json and the double as Number. Adding an
            // argument needs a matching hint at the same position.
            await this.InvokeMethod("setSeriesValue", new object[] {
                    ObjectToParam(type, typeof(DataLegendSeriesValueType)),
                    value
 }, new string[] {
            "Json",
            "Number"
            });
        }
        /// <summary>
        /// invoke the setSeriesValue method synchronously
        /// </summary>
        /// <param name="type">invoke the method and pass type to it</param>/// <param name="value">invoke the method and pass value to it</param>
        public  void SetSeriesValue(DataLegendSeriesValueType type, double value)
        {
            this.InvokeMethodSync("setSeriesValue", new object[] {
                    ObjectToParam(type, typeof(DataLegendSeriesValueType)),
                    value
 }, new string[] {
            "Json",
            "Number"
            });
        }
        /// <summary>
        /// invoke the setSeriesValueInfo method
        /// </summary>
        /// <param name="type">invoke the method and pass type to it</param>
        /// <param name="valueInfo">invoke the method and pass valueInfo to it</param>
        public  async Task SetSeriesValueInfoAsync(DataLegendSeriesValueType type, IgbDataLegendSeriesValueInfo valueInfo)
        {
            // The value info object is converted without an explicit type and sent as Json.
            await this.InvokeMethod("setSeriesValueInfo", new object[] {
                    ObjectToParam(type, typeof(DataLegendSeriesValueType)),
                    ObjectToParam(valueInfo)
 }, new string[] {
            "Json",
            "Json"
            });
        }
        /// <summary>
        /// invoke the setSeriesValueInfo method synchronously
        /// </summary>
        /// <param name="type">invoke the method and pass type to it</param>
        /// <param name="valueInfo">invoke the method and pass valueInfo to it</param>
        public  void SetSeriesValueInfo(DataLegendSeriesValueType type, IgbDataLegendSeriesValueInfo valueInfo)
        {
            this.InvokeMethodSync("setSeriesValueInfo", new object[] {
                    ObjectToParam(type, typeof(DataLegendSeriesValueType)),
                    ObjectToParam(valueInfo)
 }, new string[] {
            "Json",
            "Json"
            });
        }
        /// <summary>
        /// invoke the getSeriesValues method
        /// </summary>
        public  async Task<double[]> GetSeriesValuesAsync()
        {
            object fResult;
            // There are no arguments, so both the argument and hint arrays stay empty.
            fResult = await this.InvokeMethod("getSeriesValues", new object[] {
 }, new string[] {
            });
            return this.ReturnToDoubleArray(fResult);
        }
        /// <summary>
        /// invoke the getSeriesValues method synchronously
        /// </summary>
        public  double[] GetSeriesValues()
        {
            object fValue;
            fValue = this.InvokeMethodSync("getSeriesValues", new object[] {
 }, new string[] {
            });
            return this.ReturnToDoubleArray(fValue);
        }
        /// <summary>
        /// Serialize the component properties to json.
        /// </summary>
        /// <param name="ser">The serializer object to serialize to.</param>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // SeriesFamily is written only once marked dirty, so a family that was never assigned
            // is left out of the payload.
            if (this.IsPropDirty("SeriesFamily"))
            {
                ser.AddStringProp("seriesFamily", this._seriesFamily);
            }
        }
    }
}
