using System;
using System.ComponentModel.Design;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Text.Json;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// The IgbDataLegendSeriesGroupInfo class.
    /// </summary>
    public class IgbDataLegendSeriesGroupInfo : BaseRendererElement
    {
        /// <summary>
        /// Declares no properties of its own. Name lookup and serialization defer wholly to the
        /// base element, so only this type name sets it apart.
        /// </summary>
        public override string Type { get; } = "DataLegendSeriesGroupInfo";

        public IgbDataLegendSeriesGroupInfo() : base()
        {
        }

        /// <summary>
        /// Find a child component by its name and return the child object.
        /// </summary>
        /// <param name="name">The name of the object to return</param>
        public override object FindByName(string name)
        {
            object res;
            res = base.FindByName(name);
            if (res != null)
            {
                return res;
            }
            return null;
        }
        /// <summary>
        /// Serialize the component properties to json.
        /// </summary>
        /// <param name="ser">The serializer object to serialize to.</param>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }
    }
}
