using FenvaVan.Blazor.Controls;
using System.Runtime.CompilerServices;


namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Provides data for the viewer manipulation events of a <see cref="SeriesViewer"/> control.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class SeriesViewerManipulationEventArgsDescription : Description
    {
        /// <summary>
        /// A value indicating whether zooming and / or panning occured at the time of the event.
        /// </summary>
        bool  _isZoomPan;
        /// <summary>
        /// A value indicating whether a drag-zoom occured at the time of the event.
        /// </summary>
        bool  _isDragZoom;
        /// <summary>
        /// A value indicating whether a drag-select occurred at the time of the event.
        /// </summary>
        bool  _isDragSelect;
        /// <summary>
        /// Virtual so a derived description reports its own name. The string must match the name
        /// used by the matching metadata class when it registers.
        /// </summary>
        public virtual string Type { get { return "SeriesViewerManipulationEventArgs"; } }
        public SeriesViewerManipulationEventArgsDescription()
        {
        }

        /// <summary>
        /// A value indicating whether zooming and / or panning occured at the time of the event.
        /// </summary>
        [ClientName("isZoomPan")]
        public bool IsZoomPan
        {
            get
            {
                return this._isZoomPan;
            }
            set
            {
                this._isZoomPan = value;
                // Every set marks the property dirty, even when the value is unchanged. The name
                // passed must match the metadata key.
                this.MarkDirty("IsZoomPan");
            }
        }

        /// <summary>
        /// A value indicating whether a drag-zoom occured at the time of the event.
        /// </summary>
        [ClientName("isDragZoom")]
        public bool IsDragZoom
        {
            get
            {
                return this._isDragZoom;
            }
            set
            {
                this._isDragZoom = value;
                this.MarkDirty("IsDragZoom");
            }
        }

        /// <summary>
        /// A value indicating whether a drag-select occurred at the time of the event.
        /// </summary>
        [ClientName("isDragSelect")]
        public bool IsDragSelect
        {
            get
            {
                return this._isDragSelect;
            }
            set
            {
                this._isDragSelect = value;
                this.MarkDirty("IsDragSelect");
            }
        }
    }
}
