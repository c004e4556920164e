using System;
using System.Collections.Generic;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Defines payload for the ColumnMovingStart event.
    /// </summary>
    public class IgbColumnMovingStartEventArgs : BaseRendererElement 
    {

        /// <summary>
        /// The type of the Blazor component exactly as specified in the infragistics.wc.d.ts file.
        /// </summary>
        public override string Type => "WebColumnMovingStartEventArgs";

        #region Properties

        /// <summary>
        /// Holds the attached child. The setter keeps the attach and detach calls paired with this
        /// field.
        /// </summary>
        private IgbColumnMovingStartEventArgsDetail? _detail;

        /// <summary>
        /// Gets columns - source and target for the column moving operation.
        /// </summary>
        [Parameter]
        public IgbColumnMovingStartEventArgsDetail? Detail
        {
            get => _detail;
            set
            {
                // Unlike the value setters, this marks dirty on every assignment, including the
                // same instance or null. So clearing Detail still causes "detail" to be written on
                // the next serialization.
                MarkPropDirty(nameof(Detail));
                if (_detail != null)
                {
                    // The old child is detached before the new one is attached. Reassigning the
                    // same instance therefore detaches it and then reattaches it, and it ends up
                    // attached.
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
        /// Look for child element by name.
        /// </summary>
        /// <param name="name">Element name to look for.</param>
        public override object FindByName(string name)
        {
            var de = base.FindByName(name);
            if (de != null)
            {
                return de;
            }

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty(nameof(Detail)))
            {
                // The child is written as a nested serializable object, not as a plain value.
                ser.AddSerializableProp("detail", _detail);
            }
        }

        #endregion

        #region Event Serialization

        /// <inheritdoc/>
        protected internal override void ToEventJson(BaseRendererControl control,
                                                            Dictionary<string, object?> args)
        {
            base.ToEventJson(control, args);
            // The key is added only when Detail was assigned. Otherwise "detail" is absent from
            // the outgoing args.
            if  (IsPropDirty("Detail"))
                args["detail"] = ObjectToParam(Detail);
        }

        /// <inheritdoc/>
        protected internal override void FromEventJson(BaseRendererControl control,
                                                              Dictionary<string, object?> args)
        {
            base.FromEventJson(control, args);
            // Parent notification is suppressed while values from the client are applied, so
            // filling the payload from an incoming event is not reported upward as a change.
            SuppressParentNotify = true;
            if (args.ContainsKey("detail"))
                Detail = (IgbColumnMovingStartEventArgsDetail?)ConvertReturnValue(args["detail"], "ColumnMovingStartEventArgsDetail", true);
            SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
        #endregion
    }
}
