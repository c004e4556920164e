using Microsoft.AspNetCore.Components;
#nullable enable
using System.Threading.Tasks;

namespace FenvaVan.Blazor.Controls
{
    public partial class IgbDimensionsChange : BaseRendererElement
    {
        private IgbPivotDimension[] _dimensions; 
        private PivotDimensionType _dimensionCollectionType; 

        public override string Type { get { return "WebDimensionsChange"; } }

        /// <summary>
        /// Gets/sets the dimensions to apply in the event.
        /// This property accepts a value of type <see cref="IgbPivotDimension[]"/>.
        /// </summary>
        [Parameter]
        public IgbPivotDimension[] Dimensions 
        { 
            get => _dimensions;
            // After any assignment Dimensions is dirty. The comparison is by array reference, so
            // changing the same array in place is not a change.
            set
            {
                if (this._dimensions != value || !this.IsPropDirty("Dimensions"))
                    this.MarkPropDirty("Dimensions");
                this._dimensions = value;

                // Each non-null entry becomes a child of this element. A null array or null
                // entries are skipped.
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

        /// <summary>
        /// Blocking counterpart of SetNativeElementAsync.
        /// </summary>
        public void SetNativeElement(object element)
        {
            this.InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new[] { "Json" }, null);
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            // Only dirty properties are written. Dimensions goes out as an array of serializable
            // elements, and the collection type as an enum.
            if (this.IsPropDirty("Dimensions"))
                ser.AddSerializableArrayProp<IgbPivotDimension>("dimensions", this._dimensions);

            if (this.IsPropDirty("DimensionCollectionType"))
                ser.AddEnumProp("dimensionCollectionType", this._dimensionCollectionType);
        }
    }
}
#nullable restore
