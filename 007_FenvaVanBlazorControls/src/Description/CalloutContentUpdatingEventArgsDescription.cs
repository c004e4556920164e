using System;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Arguments of a callout content update. All four are reference strings registered as DataRef.
    /// Setters mark the property dirty on every assignment, even when the value is unchanged.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class CalloutContentUpdatingEventArgsDescription : Description
    {
        private String _xValueRef;
        private String _yValueRef;
        private String _itemRef;
        private String _contentRef;
        
        /// <summary>
        /// Must equal the key used in CalloutContentUpdatingEventArgsDescriptionMetadata.
        /// </summary>
        public virtual String Type { get { return "CalloutContentUpdatingEventArgs"; } }
        
        public CalloutContentUpdatingEventArgsDescription() : base()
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
        
        /// <summary>
        /// Shares its client name "contentRef" with CalloutAnnotationDescription.ContentRef.
        /// </summary>
        [ClientName("contentRef")]
        public String ContentRef
        {
            get
            {
                return this._contentRef;
            }
            set
            {
                this._contentRef = value;
                MarkDirty("ContentRef");
            }
        }
    }
}
