using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// A conditional style that holds sub-styles, read with GetSubStyles. It adds no settings of
    /// its own, so only the base class's dirty properties are serialized.
    /// </summary>
    public class IgbGridCompoundConditionalStyle : IgbGridConditionalStyle
    {
        public override string Type => "GridCompoundConditionalStyle";

        public IgbGridCompoundConditionalStyle() : base()
        {
        }

        public override object? FindByName(string name)
        {
            object? implResult = base.FindByName(name);
            if (implResult != null)
            {
                return implResult;
            }

            return null;
        }
        /// <summary>
        /// Asks the browser-side object for its sub-styles; takes no arguments. A null reply yields
        /// null. Otherwise the items are filled into a new collection whose parent is this style
        /// and whose property name is null.
        /// </summary>
        public virtual async Task<IgbGridConditionalStyleCollection?> GetSubStylesAsync()
        {
            object? jsonResult = await InvokeMethod("getSubStyles", new object[0], new string[0], null);
            if (jsonResult is null)
            {
                return null;
            }
            IgbGridConditionalStyleCollection? result = (IgbGridConditionalStyleCollection)new IgbGridConditionalStyleCollection(this, null).Fill(ReturnToObjectArray<IgbGridConditionalStyle>(jsonResult));

            if (result is null)
            {
                return null;
            }

            return result;
        }
        /// <summary>
        /// Synchronous form of GetSubStylesAsync, with the same null handling and the same parent
        /// and property name.
        /// </summary>
        public virtual IgbGridConditionalStyleCollection? GetSubStyles()
        {
            object? jsonResult = InvokeMethodSync("getSubStyles", new object[0], new string[0], null);
            if (jsonResult is null)
            {
                return null;
            }
            IgbGridConditionalStyleCollection? result = (IgbGridConditionalStyleCollection)new IgbGridConditionalStyleCollection(this, null).Fill(ReturnToObjectArray<IgbGridConditionalStyle>(jsonResult));

            if (result is null)
            {
                return null;
            }

            return result;
        }
        /// <summary>
        /// Answered by the browser-side actualNeedsFieldMaximum call, not by the local
        /// IsFieldMaximumNeeded value; the reply goes through ReturnToBoolean.
        /// </summary>
        public override async Task<bool> ActualNeedsFieldMaximumAsync()
        {
            object? jsonResult = await InvokeMethod("actualNeedsFieldMaximum", new object[0], new string[0], null);
            return ReturnToBoolean(jsonResult);
        }
        public override bool ActualNeedsFieldMaximum()
        {
            object? jsonResult = InvokeMethodSync("actualNeedsFieldMaximum", new object[0], new string[0], null);
            return ReturnToBoolean(jsonResult);
        }
        public override async Task<bool> ActualNeedsFieldMinimumAsync()
        {
            object? jsonResult = await InvokeMethod("actualNeedsFieldMinimum", new object[0], new string[0], null);
            return ReturnToBoolean(jsonResult);
        }
        public override bool ActualNeedsFieldMinimum()
        {
            object? jsonResult = InvokeMethodSync("actualNeedsFieldMinimum", new object[0], new string[0], null);
            return ReturnToBoolean(jsonResult);
        }
        public override async Task<bool> ActualNeedsFieldSumAsync()
        {
            object? jsonResult = await InvokeMethod("actualNeedsFieldSum", new object[0], new string[0], null);
            return ReturnToBoolean(jsonResult);
        }
        public override bool ActualNeedsFieldSum()
        {
            object? jsonResult = InvokeMethodSync("actualNeedsFieldSum", new object[0], new string[0], null);
            return ReturnToBoolean(jsonResult);
        }

        /// <summary>
        /// Nothing beyond the base settings is written for a compound style.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }
    }
}
