using Microsoft.AspNetCore.Components;
using System.Threading.Tasks;

#nullable enable

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Per-row data for a row selector template: position, key, selection state, and
    /// select/deselect calls made on the browser-side object.
    /// </summary>
    public class IgbRowSelectorTemplateDetails : BaseRendererElement
    {
        public override string Type => "WebRowSelectorTemplateDetails";
        private double _index;
        private object? _rowID;
        private object? _key;
        private bool _selected;

        public IgbRowSelectorTemplateDetails() : base()
        {
        }

        /// <summary>
        /// Held as a double and written with AddNumberProp.
        /// </summary>
        [Parameter]
        public double Index
        { 
            get
            {
                return this._index;
            }
            set
            {
                if (this._index != value || !IsPropDirty(nameof(Index)))
                {
                    MarkPropDirty(nameof(Index));
                }
                    this._index = value;
            }
        }
    
        /// <summary>
        /// RowID and Key are separate fields. Setting one never updates the other, and each is
        /// serialized only when it is dirty.
        /// </summary>
        [Parameter]
        [System.Obsolete("Use the `Key` property instead.")]
        public object? RowID
        { 
            get
            {
                return this._rowID;
            }
            set
            {
                // The comparison is by reference on object. Two boxed values that are equal still
                // differ, e.g. (object)5 != (object)5, so a repeated number always counts as a
                // change.
                if (this._rowID != value || !IsPropDirty(nameof(RowID)))
                {
                    MarkPropDirty(nameof(RowID));
                }
                    this._rowID = value;
            }
        }
    
        [Parameter]
        public object? Key
        { 
            get
            {
                return this._key;
            }
            set
            {
                if (this._key != value || !IsPropDirty(nameof(Key)))
                {
                    MarkPropDirty(nameof(Key));
                }
                    this._key = value;
            }
        }
    
        [Parameter]
        public bool Selected
        { 
            get
            {
                return this._selected;
            }
            set
            {
                if (this._selected != value || !IsPropDirty(nameof(Selected)))
                {
                    MarkPropDirty(nameof(Selected));
                }
                    this._selected = value;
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
    
        /// <summary>
        /// Gets rendered native element. 
        /// </summary>
        public async Task SetNativeElementAsync(object element)
        {
            await InvokeMethod("setNativeElement", new object?[]{
            ObjectToParam(element)},
            new [] { "Json" }).ConfigureAwait(true);
        }
    
        /// <summary>
        /// Gets rendered native element. 
        /// </summary>
        public void SetNativeElement(object element)
        {
            InvokeMethodSync("setNativeElement", new object?[]{
            ObjectToParam(element)},
            new [] { "Json" });
        }
    
        /// <summary>
        /// Selects a row identified by the rowID (primary key if defined or by index if not)
        /// <para>
        /// If passed rowID is not a valid row ID, the selection will not be changed
        /// </para>
        /// </summary>
        public async Task SelectAsync()
        {
            // Sent with no arguments and no type hints.
            await InvokeMethod("select", new object[]{}, new string[]{}).ConfigureAwait(true);
        }
        /// <summary>
        /// Selects a row identified by the rowID (primary key if defined or by index if not)
        /// <para>
        /// If passed rowID is not a valid row ID, the selection will not be changed
        /// </para>
        /// </summary>
        public void Select()
        {
            InvokeMethodSync("select", new object[]{}, new string[]{});
        }
    
        /// <summary>
        /// De-selects the provided row identified by the rowID.
        /// <para>
        /// If rowID is not provided, all currently selected rows will be removed from the selection
        /// </para>
        /// <para>
        /// If passed rowID is not a valid row ID, the selection will not be changed
        /// </para>
        /// </summary>
        public async Task DeselectAsync()
        {
            // Sent with no arguments, like select.
            await InvokeMethod("deselect", new object[]{}, new string[]{}).ConfigureAwait(true);
        }
        /// <summary>
        /// De-selects the provided row identified by the rowID.
        /// <para>
        /// If rowID is not provided, all currently selected rows will be removed from the selection
        /// </para>
        /// <para>
        /// If passed rowID is not a valid row ID, the selection will not be changed
        /// </para>
        /// </summary>
        public void Deselect()
        {
            InvokeMethodSync("deselect", new object[]{}, new string[]{});
        }
    
    
    
    #region Serialize
    
        // INTERNAL ONLY:  Serializes property values
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // This type has no event conversion methods, so its values only ever leave .NET
            // through this serializer.
            if(IsPropDirty(nameof(Index)))
            {
                ser.AddNumberProp("index", this._index);
            }
            if(IsPropDirty(nameof(RowID)))
            {
                ser.AddPrimitiveProp("rowID", this._rowID);
            }
            if(IsPropDirty(nameof(Key)))
            {
                ser.AddPrimitiveProp("key", this._key);
            }
            if(IsPropDirty(nameof(Selected)))
            {
                ser.AddBooleanProp("selected", this._selected);
            }
        }
    #endregion
    }
}
