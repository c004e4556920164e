using Microsoft.AspNetCore.Components;
#nullable enable
using System.Threading.Tasks;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls
{
    public partial class IgbDimensionsChangeDetail : BaseRendererElement
    {
        private IgbPivotDimension[] _dimensions; 
        private PivotDimensionType _dimensionCollectionType; 

        public override string Type { get { return "WebDimensionsChangeDetail"; } }

        /// <summary>
        /// Gets/sets the dimensions to apply in the event.
        /// This property accepts a value of type <see cref="IgbPivotDimension[]"/>.
        /// </summary>
        [Parameter]
        public IgbPivotDimension[] Dimensions 
        { 
            get => _dimensions;
            set
            {
                // After any assignment Dimensions is dirty. The comparison is by array reference,
                // so changing the same array in place is not a change.
                if (this._dimensions != value || !this.IsPropDirty("Dimensions"))
                    this.MarkPropDirty("Dimensions");
                this._dimensions = value;

                // Each non-null entry is attached as a child. A null array or null entries are
                // skipped.
                if (value != null)
                {
                    foreach(var item in value)
                    {
                        if (item != null)
                            AttachChild(item);    
                    }
                }
            }
        }
  
        /// <summary>
        /// Gets/sets the type of dimension collection to apply to.
        /// This property accepts a value of type <see cref="PivotDimensionType"/>.
        /// </summary>
        [Parameter]
        public PivotDimensionType DimensionCollectionType 
        { 
            get => _dimensionCollectionType;
            set
            {
                if (this._dimensionCollectionType != value || !this.IsPropDirty("DimensionCollectionType"))
                    this.MarkPropDirty("DimensionCollectionType");
                this._dimensionCollectionType = value;
            }
        }

        /// <summary>
        /// Returns any child component with the specified name. 
        /// </summary>
        /// <param name="name">The name of the child component. </param>
        /// <returns></returns>
        public override object? FindByName(string name)
        {
            object? ret;
            if ((ret = base.FindByName(name)) != null)
                return ret;

            ret = null;
            if (ret != null)
                return ret;

            return null;
        }

        // Method: /setNativeElement/
        public async Task SetNativeElementAsync(object element)
        {
            await this.InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new[] { "Json" }, null);
        }

        public void SetNativeElement(object element)
        {
            this.InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new[] { "Json" }, null);
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            // Only dirty properties are serialized, so untouched values keep whatever the browser
            // side already has.
            if (this.IsPropDirty("Dimensions"))
                ser.AddSerializableArrayProp<IgbPivotDimension>("dimensions", this._dimensions);

            if (this.IsPropDirty("DimensionCollectionType"))
                ser.AddEnumProp("dimensionCollectionType", this._dimensionCollectionType);
        }

        /// <summary>
        /// Fills the event arguments only with dirty properties. The dimensions are converted
        /// element by element, and the collection type is converted to a string.
        /// </summary>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object?> args)
        {
            base.ToEventJson(control, args);

            if (IsPropDirty("Dimensions"))
                args["dimensions"] = this.ObjectArrayToParam(this._dimensions);
            if (IsPropDirty("DimensionCollectionType"))
                args["dimensionCollectionType"] = this.EnumToString<PivotDimensionType>(this._dimensionCollectionType);
        }

        /// <summary>
        /// Reads event arguments back into properties. A key missing from args leaves the current
        /// value as it is.
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object?> args)
        {
            base.FromEventJson(control, args);

            // Parent notification is held off while the setters below run from event data, then
            // restored.
            this.SuppressParentNotify = true;
            if (args.ContainsKey("dimensions"))
                this.Dimensions = this.ReturnToObjectArray<IgbPivotDimension>(args["dimensions"]);
            if (args.ContainsKey("dimensionCollectionType"))
                this.DimensionCollectionType = this.StringToEnum<PivotDimensionType>(args["dimensionCollectionType"]);
            this.SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
#nullable restore
