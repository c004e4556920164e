using System;
using System.Collections.Concurrent;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Adds no properties to the sorting strategy. Only Type differs, so serialization is entirely
    /// the base class's.
    /// </summary>
    public class IgbGridGroupingStrategy : IgbGridSortingStrategy
    {
        public override string Type => "WebGridGroupingStrategy";

        public IgbGridGroupingStrategy() : base()
        {
        }

        public override object FindByName(string name)
        {
            object baseFound = base.FindByName(name);
            if (baseFound != null)
                return baseFound;

            object found = null;
            if (found != null)
                return found;

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }
    }
}
