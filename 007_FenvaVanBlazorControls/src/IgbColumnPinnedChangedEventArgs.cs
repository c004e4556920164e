using System;
using System.Collections.Generic;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Defines payload for the ColumnPinnedChanged event.
    /// </summary>
    public class IgbColumnPinnedChangedEventArgs : BaseRendererElement 
    {

        /// <summary>
        /// The type of the Blazor component exactly as specified in the infragistics.wc.d.ts file.
        /// </summary>
        public override string Type => "ColumnPinnedChangedEventArgs";

        #region Properties

        /// <summary>
        /// The column is held as an attached child. The setter below keeps attach and detach paired
        /// with this field.
        /// </summary>
        private IgbDataGridColumn? _column;

        /// <summary>
        /// Gets the column for which the pinning changed.
        /// </summary>
        [Parameter]
        public IgbDataGridColumn? Column
        {
            get => _column;
            set
            {
                // Marks dirty on every assignment, even the same column or null. Pinned, by
                // contrast, is marked only on change or first assignment.
                MarkPropDirty(nameof(Column));
                if (_column != null)
                {
                    // The old column is detached first, so only the current column stays attached
                    // to this payload.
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
        /// Starts at the enum's default value. It is not sent until assigned, because it is not
        /// dirty before that.
        /// </summary>
        private PinnedPositions _pinned;

        /// <summary>
        /// Gets the new pinning position for the column.
        /// </summary>
        [Parameter]
        public PinnedPositions Pinned
        {
            get => _pinned;
            set
            {
                // The first assignment always marks dirty, even when it equals the default enum
                // value.
                if(_pinned != value || !IsPropDirty(nameof(Pinned))) 
                {
                    MarkPropDirty(nameof(Pinned));
                }
                _pinned = value;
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
                ser.AddSerializableProp("column", _column);
            }
            if (IsPropDirty(nameof(Pinned)))
            {
                // The enum is written through the enum serializer rather than as a number.
                ser.AddEnumProp("pinned", _pinned);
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
            // Pinned crosses the event boundary as its string name, not its numeric value.
            // FromEventJson reads it back with StringToEnum.
            if  (IsPropDirty("Pinned"))
                args["pinned"] = this.EnumToString<PinnedPositions>(Pinned);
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
                Column = (IgbDataGridColumn?)ConvertReturnValue(args["column"], "DataGridColumn", true);
            // A missing "pinned" key leaves Pinned at its previous value.
            if (args.ContainsKey("pinned"))
                Pinned = this.StringToEnum<PinnedPositions>(args["pinned"]);
            SuppressParentNotify = false;
        }
        #endregion
    }
}
