using System;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Arguments of a callout label update. Series holds a SeriesDescription while SeriesName is a
    /// separate string, and nothing here keeps the two in agreement.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class CalloutLabelUpdatingEventArgsDescription : Description
    {
        /// <summary>
        /// The reference-string fields map to DataRef entries in the metadata. Series needs
        /// SeriesDescriptionMetadata to be registered, which the metadata class does.
        /// </summary>
        private String _xValueRef;
        private String _yValueRef;
        private String _itemRef;
        private SeriesDescription _series;
        private String _seriesName;
        private String _labelRef;
        
        public virtual String Type { get { return "CalloutLabelUpdatingEventArgs"; } }
        
        public CalloutLabelUpdatingEventArgsDescription() : base()
        {
        }
        
        [ClientName("xValueRef")]
        public String XValueRef
        {
            get
            {
                return this._xValueRef;
            }
            set
            {
                this._xValueRef = value;
                MarkDirty("XValueRef");
            }
        }
        
        [ClientName("yValueRef")]
        public String YValueRef
        {
            get
            {
                return this._yValueRef;
            }
            set
            {
                this._yValueRef = value;
                MarkDirty("YValueRef");
            }
        }
        
        [ClientName("itemRef")]
        public String ItemRef
        {
            get
            {
                return this._itemRef;
            }
            set
            {
                this._itemRef = value;
                MarkDirty("ItemRef");
            }
        }
        
        [ClientName("series")]
        public SeriesDescription Series
        {
            get
            {
                return this._series;
            }
            set
            {
                this._series = value;
                MarkDirty("Series");
            }
        }
        
        [ClientName("seriesName")]
        public String SeriesName
        {
            get
            {
                return this._seriesName;
            }
            set
            {
                this._seriesName = value;
                MarkDirty("SeriesName");
            }
        }
        
        /// <summary>
        /// Holds a reference string, registered as DataRef like the other Ref properties.
        /// </summary>
        [ClientName("labelRef")]
        public String LabelRef
        {
            get
            {
                return this._labelRef;
            }
            set
            {
                this._labelRef = value;
                MarkDirty("LabelRef");
            }
        }
    }
}
