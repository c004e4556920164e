using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Text.Json.Nodes;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// The event arguments of the selection is changed in the Grid.
    /// </summary>
    public class IgbGridSelectionChangedEventArgs : BaseRendererElement
    {
        /// <inheritdoc />
        public override string Type
        {
            get
            {
                return "GridSelectionChangedEventArgs";
            }
        }
        
        /// <summary>
        /// Creates a new instance of <see cref="IgbGridSelectionChangedEventArgs" />.
        /// </summary>
        public IgbGridSelectionChangedEventArgs() : base()
        {
        }

        /// <inheritdoc />
        public override object FindByName(string name)
        {
            // There are no properties of its own, so lookup, serialization and event conversion
            // all rely on the base.
            object obj = base.FindByName(name);
            if(obj != null) return obj;
            return null;
        }

        /// <inheritdoc />
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }
        
        /// <inheritdoc />
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson( control, args);
        }
        
        /// <inheritdoc />
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson( control, args);
            // Nothing is read between these two lines. The flag always ends false, whatever it was
            // before.
            SuppressParentNotify = true;
            SuppressParentNotify = false;
        }

    }
}
