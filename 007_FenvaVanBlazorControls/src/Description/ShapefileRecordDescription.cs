using FenvaVan.Blazor.Controls;
using System.Runtime.CompilerServices;


namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Represents a data record of a ShapeDataSource.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ShapefileRecordDescription : Description
    {
        /// <summary>
        /// The record information provided by the <see cref="ShapeDataSource"/>.<see cref="ShapeDataSource.ShapefileSource"/> and <see cref="ShapeDataSource.DatabaseSource"/>.
        /// </summary>
        string  _fieldValuesRef;
        /// <summary>
        /// Gets the bounding rectangle surrounding the item.
        /// </summary>
        RectDescription  _bounds;
        /// <summary>
        /// Must match "ShapefileRecord", the name used when this type's metadata and constructor
        /// are registered.
        /// </summary>
        public virtual string Type { get { return "ShapefileRecord"; } }
        public ShapefileRecordDescription()
        {
        }

        /// <summary>
        /// The record information provided by the <see cref="ShapeDataSource"/>.<see cref="ShapeDataSource.ShapefileSource"/> and <see cref="ShapeDataSource.DatabaseSource"/>.
        /// </summary>
        [ClientName("fieldValuesRef")]
        public string FieldValuesRef
        {
            get
            {
                return this._fieldValuesRef;
            }
            set
            {
                // Holds a string reference rather than the field values. Metadata types it as
                // DataRef, with FieldValues as the name for the w and wf tags.
                this._fieldValuesRef = value;
                this.MarkDirty("FieldValuesRef");
            }
        }

        /// <summary>
        /// Gets the bounding rectangle surrounding the item.
        /// </summary>
        [ClientName("bounds")]
        public RectDescription Bounds
        {
            get
            {
                return this._bounds;
            }
            set
            {
                // The rectangle object itself is stored. Later edits to its members are not marked
                // dirty here.
                this._bounds = value;
                this.MarkDirty("Bounds");
            }
        }
    }
}
