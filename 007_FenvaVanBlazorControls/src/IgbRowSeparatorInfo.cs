using Microsoft.AspNetCore.Components;
using System.Collections.Generic;
using System.Text.Json.Nodes;

#nullable enable

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Custom separator between rows.
    /// </summary>
    public class IgbRowSeparatorInfo : IgbCellInfo
    {
        /// <summary>
        /// Adds no data to IgbCellInfo; only the type name differs, so the browser builds a row
        /// separator instead of a plain cell.
        /// </summary>
        public override string Type => "RowSeparatorInfo";

        private static bool _marshalByValue = true;
    
    
        /// <inheritdoc />
        public override object? FindByName(string name)
        {
            var e1 = base.FindByName(name);
            if (e1 != null) return e1;
            object? e2 = null;
            if (e2 != null) return e2;
    
            return null;
        }
    
    
    #region Serialize
    
        // INTERNAL ONLY:  Serializes property values
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }
    #endregion
    
    #region Events

        // INTERNAL ONLY:  Returns event arg values as JSON
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object?> args)
        {
            base.ToEventJson(control, args);
        }

        // INTERNAL ONLY:  Sets property values from event arg values
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object?> args)
        {
            base.FromEventJson(control, args);
            // Nothing is assigned between setting and clearing the flag, because this type reads
            // no event args of its own.
            SuppressParentNotify = true;
            SuppressParentNotify = false;
        }
        #endregion
    }
}
