using System;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Pipe args provided to the mapping function of the PipeTrigger directive.
    /// </summary>
    public class IgbColumnPipeArgs : IgbFieldPipeArgs 
    {

        /// <summary>
        /// The type of the Blazor component exactly as specified in the infragistics.wc.d.ts file.
        /// </summary>
        public override string Type => "WebColumnPipeArgs";

        #region Properties


        /// <summary>
        /// Look for child element by name.
        /// </summary>
        /// <param name="name">Element name to look for.</param>
        public override object FindByName(string name)
        {
            // No children of its own, so lookup asks the base and returns null on a miss.
            var de = base.FindByName(name);
            if (de != null)
            {
                return de;
            }

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            // Adds no properties of its own. Everything written comes from the base class.
            base.SerializeCore(ser);
        }

        #endregion
    }
}
