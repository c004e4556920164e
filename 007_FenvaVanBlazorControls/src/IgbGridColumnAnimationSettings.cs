using System;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    using Microsoft.AspNetCore.Components;
    


    /// <summary>
    /// Has no properties of its own. Name lookup and serialization are left entirely to the base
    /// class.
    /// </summary>
    public class IgbGridColumnAnimationSettings : BaseRendererElement
    {
        /// <summary>
        /// Returns the name for the Web component that this class renders.
        /// </summary>
        public override string Type => "GridColumnAnimationSettings";

        /// <summary>
        /// Creates and initializes a new instance of the <see cref="IgbGridColumnAnimationSettings"/> class.
        /// </summary>
        public IgbGridColumnAnimationSettings() : base()
        {
        }

        // Expose methods and resolve any property / method name conflicts
        public override object FindByName(string name)
        {
            var result = base.FindByName(name);
            if (result != null)
            {
                return result;
            }
            return null;
        }

        /// <summary>
        /// Populates a <see cref="RendererSerializer"/> to conditionally set dirty properties.
        /// </summary>
        /// <param name="ser">
        /// A <see cref="RendererSerializer"/> to populate.
        /// </param>
        internal override void SerializeCore(RendererSerializer ser)
        {
            // Only base state is written, so this element adds nothing to the serialized output.
            base.SerializeCore(ser);
        }
    }
}
