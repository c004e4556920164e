using System;
using System.Collections.Generic;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Adds no members beyond Type. Serialization and event conversion just defer to IgbCellInfo.
    /// </summary>
    public class IgbVerticalSeparatorCellInfo : IgbCellInfo
    {
        public override string Type
        {
            get
            {
                return "VerticalSeparatorCellInfo";
            }
        }

        public IgbVerticalSeparatorCellInfo()
        {
        }

        /// <summary>
        /// Finds a child object of the chart specified by the component ref.
        /// </summary>
        /// <param name="name">The component ref name to search.</param>
        /// <returns></returns>
        public override object FindByName(string name)
        {
            var o1 = base.FindByName(name);
            if (o1 != null) return o1;
            object o_x = null;
            if (o_x != null) return o_x;

            return null;
        }

        #region Private

        /// <summary>
        /// Nothing of its own to write. The base writes all inherited properties.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }

        /// <summary>
        /// Transforms the children map into a flat object for event arguments.
        /// </summary>
        /// <param name="control">The owner control.</param>
        /// <param name="args">The argument dictionary to modify.</param>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
        }

        /// <summary>
        /// Transforms the children map from a flat object for event arguments.
        /// </summary>
        /// <param name="control">The owner control.</param>
        /// <param name="args">The flat argument dictionary.</param>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Nothing is assigned between these two lines, so the only net effect is that
            // SuppressParentNotify ends up false.
            SuppressParentNotify = true;
            SuppressParentNotify = false;
        }

        #endregion // Private

        private static bool _marshalByValue = true;
    }

}
