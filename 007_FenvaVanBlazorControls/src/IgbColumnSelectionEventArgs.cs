using System;
using System.Collections.Generic;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Defines payload for the ColumnSelection event.
    /// </summary>
    public class IgbColumnSelectionEventArgs : BaseRendererElement 
    {

        /// <summary>
        /// The type of the Blazor component exactly as specified in the infragistics.wc.d.ts file.
        /// </summary>
        public override string Type => "WebColumnSelectionEventArgs";

        #region Properties

        /// <summary>
        /// Holds the attached detail. The setter keeps attach and detach paired with this field.
        /// </summary>
        private IgbColumnSelectionEventArgsDetail? _detail;

        /// <summary>
        /// Gets the details for the columns selection.
        /// </summary>
        [Parameter]
        public IgbColumnSelectionEventArgsDetail? Detail
        {
            get => _detail;
            set
            {
                // Marks dirty on every assignment, including null or the same instance, so the
                // detail is re-sent after any assignment.
                MarkPropDirty(nameof(Detail));
                if (_detail != null)
                {
                    // The old detail is detached before the new one is attached. Reassigning the
                    // same instance leaves it attached.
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
            // The outgoing args get "detail" only when Detail was assigned.
            if  (IsPropDirty("Detail"))
                args["detail"] = ObjectToParam(Detail);
        }

        /// <inheritdoc/>
        protected internal override void FromEventJson(BaseRendererControl control,
                                                              Dictionary<string, object?> args)
        {
            base.FromEventJson(control, args);
            // Parent notification is suppressed while the incoming detail is applied, and restored
            // afterwards.
            SuppressParentNotify = true;
            if (args.ContainsKey("detail"))
                Detail = (IgbColumnSelectionEventArgsDetail?)ConvertReturnValue(args["detail"], "ColumnSelectionEventArgsDetail", true);
            SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
        #endregion
    }
}
