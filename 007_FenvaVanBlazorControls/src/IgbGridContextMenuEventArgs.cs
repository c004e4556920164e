namespace FenvaVan.Blazor.Controls
{
    using Microsoft.AspNetCore.Components;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    
    /// <summary>
    /// Context menu event wrapper whose Detail holds the cell and row involved.
    /// </summary>
    public class IgbGridContextMenuEventArgs : BaseRendererElement
    {
        private IgbGridContextMenuEventArgsDetail? _detail;

        /// <summary>
        /// The type name.
        /// </summary>
        public override string Type => "WebGridContextMenuEventArgs";

        /// <summary>
        /// Initializes a new instance of type <see cref="IgbGridContextMenuEventArgs"/>.
        /// </summary>
        public IgbGridContextMenuEventArgs()
        {
            
        }

        /// <summary>
        /// Sets or gets the event details.
        /// </summary>
        [Parameter]
        public IgbGridContextMenuEventArgsDetail? Detail
        {
            get => _detail;
            set
            {
                // Marks Detail dirty on every assignment and moves child ownership from the old
                // detail to the new one.
                MarkPropDirty(nameof(Detail));
        
                    if (_detail != null)
                    {
                        DetachChild(_detail);
                    }
                    if (value != null)
                    {
                        AttachChild(value);
                    }
        
                _detail = value;
            }
        }

        /// <summary>
        /// Called from the parent component to get a child by name.
        /// </summary>
        public override object? FindByName(string name)
        {
            var intRes = base.FindByName(name);
             if (intRes != null)
            {
                return intRes;
            }
        
            return null;
        }
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty(nameof(Detail)))
            {
                ser.AddSerializableProp("detail", _detail);
            }
        }
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object?> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty(nameof(Detail)))
            {
                // The detail is converted with ObjectToParam rather than placed in args as the raw
                // object.
                args["detail"] = ObjectToParam(_detail);
            }
        }

        // to convert the event json to the right type:
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object?> args)
        {
            base.FromEventJson(control, args);
            // Parent notification stays suppressed while Detail is set from the incoming JSON.
            SuppressParentNotify = true;
            if (args.ContainsKey("detail"))
            {
                // The cast requires the converter to return this detail type. Any other result
                // throws InvalidCastException.
                this.Detail = (IgbGridContextMenuEventArgsDetail)ConvertReturnValue(args["detail"], "GridContextMenuEventArgsDetail", true);
            }
            SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
