using Microsoft.AspNetCore.Components;
using System.Collections.Generic;
using System.Text.Json.Nodes;

#nullable enable

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event args for a row expand or collapse. The event data lives in Detail, which is attached
    /// as a child element.
    /// </summary>
    public class IgbRowToggleEventArgs : BaseRendererElement
    {
        public override string Type => "WebRowToggleEventArgs";
        private IgbRowToggleEventArgsDetail? _detail;

        private static bool _marshalByValue = true;

        public IgbRowToggleEventArgs() : base()
        {
        }

        [Parameter]
        public IgbRowToggleEventArgsDetail? Detail
        { 
            get
            {
                return this._detail;
            }
            set
            {
                // Marked dirty on every set. The old detail is detached before the new one is
                // attached, so a replaced detail no longer belongs to this object.
                MarkPropDirty(nameof(Detail));
                var old = this._detail;
                if (old != null) { DetachChild(old); }
                if (value != null) { AttachChild(value); }
                this._detail = value;
            }
        }
    
    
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
            if(IsPropDirty(nameof(Detail)))
            {
                ser.AddSerializableProp("detail", this._detail);
            }
        }
    #endregion
    
    #region Events

        // INTERNAL ONLY:  Returns event arg values as JSON
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object?> args)
        {
            base.ToEventJson(control, args);
            if(IsPropDirty(nameof(Detail)))
            {
                // The detail goes out through ObjectToParam, not as a flattened set of keys.
                args["detail"] = ObjectToParam(this._detail);
            }
        }

        // INTERNAL ONLY:  Sets property values from event arg values
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object?> args)
        {
            base.FromEventJson(control, args);
            SuppressParentNotify = true;
            if (args.ContainsKey("detail"))
            {
                // Converted into a RowToggleEventArgsDetail wrapper and assigned through the
                // setter, which attaches it as a child.
                Detail = (IgbRowToggleEventArgsDetail?)ConvertReturnValue(args["detail"], "RowToggleEventArgsDetail", true);
            }
            SuppressParentNotify = false;
        }
        #endregion
    }
}
