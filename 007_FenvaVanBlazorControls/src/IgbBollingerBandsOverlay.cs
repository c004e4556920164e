using FenvaVan.Blazor;
using System.Text.Json;
using Microsoft.JSInterop;
using System.Text.Json.Nodes;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.AspNetCore.Components;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Bollinger bands overlay for a financial chart. Period and Multiplier are sent only while
    /// dirty; unassigned, they stay 0 on the .NET side.
    /// </summary>
    public class IgbBollingerBandsOverlay : IgbFinancialOverlay
    {
        private int _period;
        private double _multiplier;

        public override string Type => "BollingerBandsOverlay";

        protected override void EnsureModulesLoaded()
        {
            if (!IgbBollingerBandsOverlayModule.IsLoadRequested(this.IgBlazor))
            {
                IgbBollingerBandsOverlayModule.Register(this.IgBlazor);

            }

        }

        public IgbBollingerBandsOverlay() : base()
        {
        }

        [Parameter]
        public int Period
        {
            get
            {
                return this._period;
            }
            set
            {
                // Period is not range-checked here, so zero or a negative value is sent as given.
                if (this._period != value || !this.IsPropDirty("Period"))
                {
                    this.MarkPropDirty("Period");
                }

                this._period = value;
            }
        }

        [Parameter]
        public double Multiplier
        {
            get
            {
                return this._multiplier;
            }
            set
            {
                // NaN != NaN is always true, so assigning NaN marks Multiplier dirty every time.
                if (this._multiplier != value || !this.IsPropDirty("Multiplier"))
                {
                    this.MarkPropDirty("Multiplier");
                }

                this._multiplier = value;
            }
        }

        public override object FindByName(string name)
        {
            object res = base.FindByName(name);
            if (res != null)
            {
                return res;
            }
            object res1 = null;

            if (res1 != null) { return res1; }

            return null;
        }

        /// <inheritdoc />
        public override async System.Threading.Tasks.Task<double> GetSeriesValueAsync(Point world, bool useInterpolation, bool skipUnknowns)
        {
            // Type tags match the arguments by position. The point goes as a JSON string, and both
            // flags are converted by BooleanToString.
            var result = await this.InvokeMethod("getSeriesValue", new object[] { this.PointToJson(world), this.BooleanToString(useInterpolation), this.BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" });

            return this.ReturnToDouble(result);
        }

        /// <inheritdoc />
        public override double GetSeriesValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            var result = this.InvokeMethodSync("getSeriesValue", new object[] { this.PointToJson(world), this.BooleanToString(useInterpolation), this.BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" });
            return this.ReturnToDouble(result);
        }

        /// <inheritdoc />
        public override async System.Threading.Tasks.Task<int> GetPreviousOrExactIndexAsync(Point world, bool skipUnknowns)
        {
            // Same shape as above without the interpolation flag. The index comes back through
            // ReturnToInt.
            var result = await this.InvokeMethod("getPreviousOrExactIndex", new object[] { this.PointToJson(world), this.BooleanToString(skipUnknowns) }, new string[] { "String", "bool" });

            return this.ReturnToInt(result);
        }

        /// <inheritdoc />
        public override int GetPreviousOrExactIndex(Point world, bool skipUnknowns)
        {
            var result = this.InvokeMethodSync("getPreviousOrExactIndex", new object[] { this.PointToJson(world), this.BooleanToString(skipUnknowns) }, new string[] { "String", "bool" });
            return this.ReturnToInt(result);
        }

        /// <inheritdoc />
        public override async System.Threading.Tasks.Task<int> GetNextOrExactIndexAsync(Point world, bool skipUnknowns)
        {
            var result = await this.InvokeMethod("getNextOrExactIndex", new object[] { this.PointToJson(world), this.BooleanToString(skipUnknowns) }, new string[] { "String", "bool" });

            return this.ReturnToInt(result);
        }

        /// <inheritdoc />
        public override int GetNextOrExactIndex(Point world, bool skipUnknowns)
        {
            var result = this.InvokeMethodSync("getNextOrExactIndex", new object[] { this.PointToJson(world), this.BooleanToString(skipUnknowns) }, new string[] { "String", "bool" });
            return this.ReturnToInt(result);
        }

        /// <inheritdoc />
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            // Only dirty values are written, after the base settings.
            if (this.IsPropDirty("Period"))
            {
                ser.AddNumberProp("period", this._period);
            }

            if (this.IsPropDirty("Multiplier"))
            {
                ser.AddNumberProp("multiplier", this._multiplier);
            }
        }
    }
}

#nullable restore
#pragma warning restore CS1591
