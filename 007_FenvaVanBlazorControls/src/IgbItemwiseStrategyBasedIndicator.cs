using System;
using System.Runtime;
using System.Threading.Tasks;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using Microsoft.Extensions.DependencyInjection;

#nullable enable
namespace FenvaVan.Blazor.Controls
{
    public partial class IgbItemwiseStrategyBasedIndicator : Controls.IgbStrategyBasedIndicator
    {
        /// <summary>
        /// Adds no settings; its only member of its own is the resolveIsItemwise call pair.
        /// </summary>
        public override string Type => "ItemwiseStrategyBasedIndicator";

        public IgbItemwiseStrategyBasedIndicator() : base()
        {
        }

        public override object? FindByName(string name)
        {
            var baseResult = base.FindByName(name);
            if (baseResult != null)
            {
                return baseResult;
            }

            object? result = null;

            if (result != null)
            {
                return result;
            }
            return null;
        }

        /// <summary>
        /// Both forms call the browser method resolveIsItemwise with no arguments and turn the
        /// reply into a bool with ReturnToBoolean.
        /// </summary>
        public async Task<bool> ResolveIsItemwiseAsync()
        {
            var result = await InvokeMethod("resolveIsItemwise", new object[] { }, new string[] { },null);
            return ReturnToBoolean(result);
        }

        public bool ResolveIsItemwise()
        {
            var result = InvokeMethodSync("resolveIsItemwise", new object[] { }, new string[] { },null);
            return ReturnToBoolean(result);
        }

        #region Serialization/Deserialization
        /// <summary>
        /// No properties of its own, so only the base properties are written.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }
        #endregion
    }
}
