using System;
using Microsoft.AspNetCore.Components;
using System.Threading.Tasks;
using System.Text.Json;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// 
	/// Represents a Price Channel Overlay.
    /// </summary>
	public  class IgbPriceChannelOverlay : IgbFinancialOverlay
    {
		private int _period;

        /// <summary>
        /// Browser-side type name for this overlay; it must match the name the registered module
        /// provides.
        /// </summary>
        public override string Type
        {
            get { return "PriceChannelOverlay"; }
        }
        

        /// <summary>
        /// Registers the module only when no load was requested yet, so each further instance skips
        /// the load.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {            if (!IgbPriceChannelOverlayModule.IsLoadRequested(IgBlazor))
            {
                IgbPriceChannelOverlayModule.Register(IgBlazor);
            }
        }

		
		public IgbPriceChannelOverlay() : base()
        {
		
        }
	

		/// <summary>
		/// Gets/Sets the value for the period.
		/// </summary>
        [Parameter]
        public int Period 
        {
			get { return _period; }
			set 
			{ 
				// Marks dirty when the value changes, or when it is not yet dirty, so assigning
				// the current value still gets it sent.
				if(!int.Equals(this._period, value) || IsPropDirty("Period") == false)
				{
					MarkPropDirty("Period");
				}
				this._period = value; 
			}
		}

        public override object FindByName(string name)
        {
            object ret = base.FindByName(name);
            if (ret != null)
                return ret;
                
            return null;
        }

        public override async Task<double> GetSeriesValueAsync(Point world, bool useInterpolation, bool skipUnknowns)
        {
            // The point goes across as JSON and the flags as strings; the type tags array runs
            // parallel to the arguments and must keep the same order.
            object __rval = await InvokeMethod("getSeriesValue", new object[]{PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns)}, new string[]{"String", "bool", "bool"}, null);
            return  ReturnToDouble(__rval);
		}

        public override double GetSeriesValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            object __rval = InvokeMethodSync("getSeriesValue", new object[]{PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns)}, new string[]{"String", "bool", "bool"}, null);
            return  ReturnToDouble(__rval);
		}

        public override async Task<int> GetNextOrExactIndexAsync(Point world, bool skipUnknowns)
        {
            // Argument and type tag arrays must stay aligned one to one. The browser side produces
            // the index, converted back to an int.
            object __rval = await InvokeMethod("getNextOrExactIndex", new object[]{PointToJson(world), BooleanToString(skipUnknowns)}, new string[]{"String", "bool"}, null);
            return  ReturnToInt(__rval);
		}

        public override int GetNextOrExactIndex(Point world, bool skipUnknowns)
        {
            object __rval = InvokeMethodSync("getNextOrExactIndex", new object[]{PointToJson(world), BooleanToString(skipUnknowns)}, new string[]{"String", "bool"}, null);
            return  ReturnToInt(__rval);
		}

        public override async Task<int> GetPreviousOrExactIndexAsync(Point world, bool skipUnknowns)
        {
            object __rval = await InvokeMethod("getPreviousOrExactIndex", new object[]{PointToJson(world), BooleanToString(skipUnknowns)}, new string[]{"String", "bool"}, null);
            return  ReturnToInt(__rval);
		}

        public override int GetPreviousOrExactIndex(Point world, bool skipUnknowns)
        {
            object __rval = InvokeMethodSync("getPreviousOrExactIndex", new object[]{PointToJson(world), BooleanToString(skipUnknowns)}, new string[]{"String", "bool"}, null);
            return  ReturnToInt(__rval);
		}

		internal override void SerializeCore(RendererSerializer ser)
		{
			base.SerializeCore(ser);
			// Period is sent as a number only while dirty.
			if(IsPropDirty("Period"))
			{
				ser.AddNumberProp("period", _period);
			}
		}
    }
}
