using FenvaVan.Blazor.Controls;
using System.Runtime.CompilerServices;


namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Represents a source of spatial data defined in a shapefile and its associated database file.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ShapeDataSourceDescription : Description
    {
        /// <summary>
        /// The loaded range of data.
        /// </summary>
        RectDescription  _worldRect;
        /// <summary>
        /// The computed range of the loaded data.
        /// </summary>
        RectDescription  _computedWorldRect;
        /// <summary>
        /// The next fields back the Ref properties and are named without the Ref suffix. Each ref
        /// is held as a string, and metadata maps them to importPending, importCompleted and filter
        /// event refs.
        /// </summary>
        bool  _deferImportCompleted;
        string  _shapefileSource;
        string  _databaseSource;
        string  _importPending;
        string  _importCompleted;
        string  _filter;
        /// <summary>
        /// Must match "ShapeDataSource", the name used when this type's constructor and metadata
        /// are registered.
        /// </summary>
        public virtual string Type { get { return "ShapeDataSource"; } }
        public ShapeDataSourceDescription()
        {
        }

        /// <summary>
        /// The loaded range of data.
        /// </summary>
        [ClientName("worldRect")]
        public RectDescription WorldRect
        {
            get
            {
                return this._worldRect;
            }
            set
            {
                this._worldRect = value;
                // WorldRect and ComputedWorldRect are separate fields. Setting one never changes
                // the other.
                this.MarkDirty("WorldRect");
            }
        }

        /// <summary>
        /// The computed range of the loaded data.
        /// </summary>
        [ClientName("computedWorldRect")]
        public RectDescription ComputedWorldRect
        {
            get
            {
                return this._computedWorldRect;
            }
            set
            {
                this._computedWorldRect = value;
                this.MarkDirty("ComputedWorldRect");
            }
        }

        /// <summary>
        /// A value indicating whether to send an import completed event to the source to update the availability information.
        /// </summary>
        [ClientName("deferImportCompleted")]
        public bool DeferImportCompleted
        {
            get
            {
                return this._deferImportCompleted;
            }
            set
            {
                this._deferImportCompleted = value;
                this.MarkDirty("DeferImportCompleted");
            }
        }

        /// <summary>
        /// The shape file used as data source.
        /// </summary>
        [ClientName("shapefileSource")]
        public string ShapefileSource
        {
            get
            {
                return this._shapefileSource;
            }
            set
            {
                this._shapefileSource = value;
                this.MarkDirty("ShapefileSource");
            }
        }

        /// <summary>
        /// The database source containing the matching records.
        /// </summary>
        [ClientName("databaseSource")]
        public string DatabaseSource
        {
            get
            {
                return this._databaseSource;
            }
            set
            {
                this._databaseSource = value;
                this.MarkDirty("DatabaseSource");
            }
        }

        /// <summary>
        /// Event that provides the ability to cancel the import process.
        /// </summary>
        [NativeProperty]
        [ClientName("importPendingRef")]
        public string ImportPendingRef
        {
            get
            {
                return this._importPending;
            }
            set
            {
                // The client name carries the Ref suffix, while metadata maps this property to
                // "EventRef::importPending".
                this._importPending = value;
                this.MarkDirty("ImportPendingRef");
            }
        }

        /// <summary>
        /// Event that notifies when the import done.
        /// </summary>
        [NativeProperty]
        [ClientName("importCompletedRef")]
        public string ImportCompletedRef
        {
            get
            {
                return this._importCompleted;
            }
            set
            {
                this._importCompleted = value;
                this.MarkDirty("ImportCompletedRef");
            }
        }

        /// <summary>
        /// Event that provides the ability to accept or reject the loading of a specific record.
        /// </summary>
        [NativeProperty]
        [ClientName("filterRef")]
        public string FilterRef
        {
            get
            {
                return this._filter;
            }
            set
            {
                this._filter = value;
                this.MarkDirty("FilterRef");
            }
        }
    }
}
