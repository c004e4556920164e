namespace FenvaVan.Blazor.Controls
{
    using Microsoft.AspNetCore.Components;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    
    /// <summary>
    /// Payload of the grid-created event. Its only content is the Detail child element.
    /// </summary>
    public class IgbGridCreatedEventArgs : BaseRendererElement
    {
        private IgbGridCreatedEventArgsDetail? _detail;

        /// <summary>
        /// The type name.
        /// </summary>
        public override string Type => "WebGridCreatedEventArgs";

        /// <summary>
        /// Initializes a new instance of type <see cref="IgbGridCreatedEventArgs"/>.
        /// </summary>
        public IgbGridCreatedEventArgs()
        {
            
        }

        /// <summary>
        /// Sets or gets the event details.
        /// </summary>
        [Parameter]
        public IgbGridCreatedEventArgsDetail? Detail
        {
            get => _detail;
            set
            {
                // Marks Detail dirty on every assignment. The previous detail is detached before
                // the new one is attached.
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
                // The detail is sent through ObjectToParam and only when dirty, so an unset detail
                // adds no key.
                args["detail"] = ObjectToParam(_detail);
            }
        }

        // to convert the event json to the right type:
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object?> args)
        {
            base.FromEventJson(control, args);
            SuppressParentNotify = true;
            // A missing key leaves Detail unchanged. When the key is present, the cast requires
            // the converter to return IgbGridCreatedEventArgsDetail, or it throws
            // InvalidCastException.
            if (args.ContainsKey("detail"))
            {
                this.Detail = (IgbGridCreatedEventArgsDetail)ConvertReturnValue(args["detail"], "GridCreatedEventArgsDetail", true);
            }
            SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
