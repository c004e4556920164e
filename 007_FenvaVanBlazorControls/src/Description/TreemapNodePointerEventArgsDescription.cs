using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Encodings.Web;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Data of a pointer event on a treemap node. Each setter stores the value, then calls
    /// MarkDirty with the C# property name, which matches the key in
    /// TreemapNodePointerEventArgsDescriptionMetadata. ClientName gives the camel-case name.
    /// </summary>
    [DontHide]
    [DontObfuscate]

    public  class TreemapNodePointerEventArgsDescription : Description
    {
        private double _value;
        private double _sum;
        private string _customValueRef;
        private string _itemRef;
        private string _parentItemRef;
        private PointDescription _position;
        private bool _isRightButton;
        private bool _isHandled;
        private bool _isOverHeader;
        private string _label;
        /// <summary>
        /// Numbers start at 0 and flags at false. An instance read before assignment reports, for
        /// example, Sum 0 and IsHandled false.
        /// </summary>
        private double _parentValue;
        private string _parentLabel;
        private double _parentSum;
        /// <summary>
        /// Must equal the name used for RegisterDescriptionConstructor and context.Register of this
        /// type.
        /// </summary>
        public virtual string Type { get { return "TreemapNodePointerEventArgs"; } }
        
        public TreemapNodePointerEventArgsDescription()
        {
        }
        
        [ClientName("value")]
        public double Value
        {
            get
            {
                return _value;
            }
            // No comparison with the old value, so assigning the current value again still marks
            // it dirty.
            set
            {
                _value = value;
                MarkDirty("Value");
            }
        }
        
        [ClientName("sum")]
        public double Sum
        {
            get
            {
                return _sum;
            }
            set
            {
                _sum = value;
                MarkDirty("Sum");
            }
        }
        
        /// <summary>
        /// Held as a string, although the metadata tags it as DataRef with CustomValue aliases.
        /// ItemRef and ParentItemRef follow the same pattern.
        /// </summary>
        [ClientName("customValueRef")]
        public string CustomValueRef
        {
            get
            {
                return _customValueRef;
            }
            set
            {
                _customValueRef = value;
                MarkDirty("CustomValueRef");
            }
        }
        
        [ClientName("itemRef")]
        public string ItemRef
        {
            get
            {
                return _itemRef;
            }
            set
            {
                _itemRef = value;
                MarkDirty("ItemRef");
            }
        }
        
        [ClientName("parentItemRef")]
        public string ParentItemRef
        {
            get
            {
                return _parentItemRef;
            }
            set
            {
                _parentItemRef = value;
                MarkDirty("ParentItemRef");
            }
        }
        
        /// <summary>
        /// Null until set. The metadata tags it as "Point".
        /// </summary>
        [ClientName("position")]
        public PointDescription Position
        {
            get
            {
                return _position;
            }
            set
            {
                _position = value;
                MarkDirty("Position");
            }
        }
        
        [ClientName("isRightButton")]
        public bool IsRightButton
        {
            get
            {
                return _isRightButton;
            }
            set
            {
                _isRightButton = value;
                MarkDirty("IsRightButton");
            }
        }
        
        [ClientName("isHandled")]
        public bool IsHandled
        {
            get
            {
                return _isHandled;
            }
            set
            {
                _isHandled = value;
                MarkDirty("IsHandled");
            }
        }
        
        [ClientName("isOverHeader")]
        public bool IsOverHeader
        {
            get
            {
                return _isOverHeader;
            }
            set
            {
                _isOverHeader = value;
                MarkDirty("IsOverHeader");
            }
        }
        
        [ClientName("label")]
        public string Label
        {
            get
            {
                return _label;
            }
            set
            {
                _label = value;
                MarkDirty("Label");
            }
        }
        
        [ClientName("parentValue")]
        public double ParentValue
        {
            get
            {
                return _parentValue;
            }
            set
            {
                _parentValue = value;
                MarkDirty("ParentValue");
            }
        }
        
        [ClientName("parentLabel")]
        public string ParentLabel
        {
            get
            {
                return _parentLabel;
            }
            set
            {
                _parentLabel = value;
                MarkDirty("ParentLabel");
            }
        }
        
        [ClientName("parentSum")]
        public double ParentSum
        {
            get
            {
                return _parentSum;
            }
            set
            {
                _parentSum = value;
                MarkDirty("ParentSum");
            }
        }
    } // end of class TreemapNodePointerEventArgsDescription
} // end of namespace
