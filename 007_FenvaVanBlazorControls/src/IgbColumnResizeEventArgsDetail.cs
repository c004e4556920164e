using System;
using System.Collections.Generic;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Defines payload for the ColumnResize event.
    /// </summary>
    public class IgbColumnResizeEventArgsDetail : IgbBaseEventArgsDetail 
    {

        /// <summary>
        /// The type of the Blazor component exactly as specified in the infragistics.wc.d.ts file.
        /// </summary>
        public override string Type => "WebColumnResizeEventArgsDetail";

        #region Properties

        /// <summary>
        /// Held as an attached child. The setter below keeps attach and detach paired with this
        /// field.
        /// </summary>
        private IgbColumn? _column;

        /// <summary>
        /// Gets the column that is being resized.
        /// </summary>
        [Parameter]
        public IgbColumn? Column
        {
            get => _column;
            set
            {
                // Marks dirty on every assignment, even the same column or null. The width
                // setters, by contrast, mark only on change or first assignment.
                MarkPropDirty(nameof(Column));
                if (_column != null)
                {
                    DetachChild(_column);
                }
                if (value != null)
                {
                    AttachChild(value);
                }
                _column = value;
            }
        }

        /// <summary>
        /// Widths are kept as strings, exactly as they cross the event boundary. No numeric
        /// conversion happens here.
        /// </summary>
        private string? _prevWidth;

        /// <summary>
        /// Gets the column width before the resize event.
        /// </summary>
        [Parameter]
        public string? PrevWidth
        {
            get => _prevWidth;
            set
            {
                // The first assignment is always recorded, even when it is null and the field is
                // already null.
                if(_prevWidth != value || !IsPropDirty(nameof(PrevWidth))) 
                {
                    MarkPropDirty(nameof(PrevWidth));
                }
                _prevWidth = value;
            }
        }

        private string? _newWidth;

        /// <summary>
        /// Gets the new column width after the resize event.
        /// </summary>
        [Parameter]
        public string? NewWidth
        {
            get => _newWidth;
            set
            {
                if(_newWidth != value || !IsPropDirty(nameof(NewWidth))) 
                {
                    MarkPropDirty(nameof(NewWidth));
                }
                _newWidth = value;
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
            if (IsPropDirty(nameof(Column)))
            {
                // The column is written as a nested object, while the widths below go out as plain
                // strings.
                ser.AddSerializableProp("column", _column);
            }
            if (IsPropDirty(nameof(PrevWidth)))
            {
                ser.AddStringProp("prevWidth", _prevWidth);
            }
            if (IsPropDirty(nameof(NewWidth)))
            {
                ser.AddStringProp("newWidth", _newWidth);
            }
        }

        #endregion

        #region Event Serialization

        /// <inheritdoc/>
        protected internal override void ToEventJson(BaseRendererControl control,
                                                            Dictionary<string, object?> args)
        {
            base.ToEventJson(control, args);
            if  (IsPropDirty("Column"))
                args["column"] = ObjectToParam(Column);
            // The widths go into the args as raw strings. Only the column needs ObjectToParam.
            if  (IsPropDirty("PrevWidth"))
                args["prevWidth"] = PrevWidth;
            if  (IsPropDirty("NewWidth"))
                args["newWidth"] = NewWidth;
        }

        /// <inheritdoc/>
        protected internal override void FromEventJson(BaseRendererControl control,
                                                              Dictionary<string, object?> args)
        {
            base.FromEventJson(control, args);
            // Notification to the parent is off while the client values are applied, so filling
            // the payload is not reported as a change.
            SuppressParentNotify = true;
            if (args.ContainsKey("column"))
                Column = (IgbColumn?)ConvertReturnValue(args["column"], "Column", true);
            // Each key is read only if present. A missing width key leaves the previous width in
            // place.
            if (args.ContainsKey("prevWidth"))
                PrevWidth = ReturnToString(args["prevWidth"]);
            if (args.ContainsKey("newWidth"))
                NewWidth = ReturnToString(args["newWidth"]);
            SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
        #endregion
    }
}
