using System;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Element with no settings of its own. Serialization and name lookup defer entirely to the
    /// base, and only the type name is added.
    /// </summary>
    public class IgbContourValueResolver : BaseRendererElement
    {
        public override string Type
        {
            get
            {
                return "ContourValueResolver";
            }
        }
    
        public override object FindByName(string name)
        {
            object fromBase = base.FindByName(name);
            if (fromBase != null)
            {
                return fromBase;
            }

            return null;
        }
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }
    }
}
