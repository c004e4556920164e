using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using Microsoft.JSInterop;


using Microsoft.AspNetCore.Components;


namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents a header for a column used is used in grid that displays text.
    /// </summary>
    public class IgbTextHeader : IgbHeader
    {
        #pragma warning disable CS1591

        public IgbTextHeader():base()
        {
        }



        private static bool _marshalByValue = true;

        public override string Type
        {
            get
            {
                return "TextHeader";
            }
        }

        /// <summary>
        /// Registers "TextHeaderModule" for this runtime only when no load has been marked as
        /// requested. A repeated call does nothing once the flag is set.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbTextHeaderModule.IsLoadRequested(this.IgBlazor))
            {
                IgbTextHeaderModule.Register(this.IgBlazor);
            }
        }

        public override object? FindByName(string name)
        {
            object? fromBase = base.FindByName(name);
            if (fromBase != null)
            {
                return fromBase;
            }
            object? result = null;
            if (result != null)
            {
                return result;
            }
            return null;
        }

        /// <summary>
        /// Serializes the component
        /// </summary>
        /// <param name="ser">The RendererSerializer to use.</param>
        internal override void SerializeCore(RendererSerializer ser)
        {
            // This header adds no properties of its own, so all serialized values come from
            // IgbHeader.
            base.SerializeCore(ser);
        }

        /// <summary>
        /// Serializes the properties in form of key/value pairs.
        /// </summary>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
        }

        /// <summary>
        /// Deserializes the components
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // The suppression pair wraps no assignments because there are no header-specific
            // properties to read back.
            SuppressParentNotify = true;

            SuppressParentNotify = false;
        }
    }
}
