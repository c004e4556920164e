using System;
using System.Collections.Generic;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Payload detail for the ColumnMovingStart event. It carries the source column being moved.
    /// </summary>
    public class IgbColumnMovingStartEventArgsDetail : IgbBaseEventArgsDetail 
    {

        /// <summary>
        /// The type of the Blazor component exactly as specified in the infragistics.wc.d.ts file.
        /// </summary>
        public override string Type => "WebColumnMovingStartEventArgsDetail";

        #region Properties

        private IgbColumn? _source;

        /// <summary>
        /// Gets the source column for the column moving operation.
        /// </summary>
        [Parameter]
        public IgbColumn? Source
        {
            get => _source;
            set
            {
                // Marks dirty on every assignment, including null or the same column, so the
                // source is re-sent after any assignment.
                MarkPropDirty(nameof(Source));
                if (_source != null)
                {
                    // The previous column is detached before the new one is attached. This keeps
                    // at most one attached source per detail.
                    DetachChild(_source);
                }
                if (value != null)
                {
                    AttachChild(value);
                }
                _source = value;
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
            if (IsPropDirty(nameof(Source)))
            {
                // The column is written as a nested serializable object.
                ser.AddSerializableProp("source", _source);
            }
        }

        #endregion

        #region Event Serialization

        /// <inheritdoc/>
        protected internal override void ToEventJson(BaseRendererControl control,
                                                            Dictionary<string, object?> args)
        {
            base.ToEventJson(control, args);
            // The outgoing args get "source" only when Source was assigned.
            if  (IsPropDirty("Source"))
                args["source"] = ObjectToParam(Source);
        }

        /// <inheritdoc/>
        protected internal override void FromEventJson(BaseRendererControl control,
                                                              Dictionary<string, object?> args)
        {
            base.FromEventJson(control, args);
            // Notification to the parent is suppressed while the incoming source column is
            // applied, and re-enabled afterwards.
            SuppressParentNotify = true;
            if (args.ContainsKey("source"))
                Source = (IgbColumn?)ConvertReturnValue(args["source"], "Column", true);
            SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
        #endregion
    }
}
