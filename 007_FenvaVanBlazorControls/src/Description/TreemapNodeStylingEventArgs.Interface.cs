using System;
#nullable enable
namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
    /// The TreemapBase.NodeStyling event argument object.
	/// </summary>
    [global::System.Runtime.CompilerServices.DontObfuscate]
    [global::System.Runtime.CompilerServices.DontHide]
	public partial class TreemapNodeStylingEventArgsDescription : Description
	{
        /// <summary>
        /// Gets or sets the value of the node.
        /// </summary>
        private double _value;
        /// <summary>
        /// Gets or sets the sum of the values of the child nodes of the parent node.
        /// </summary>
        private double _sum;
        /// <summary>
        /// Gets or sets a reference to the custom data source value of the node.
        /// </summary>
        private string _customValueRef;
        /// <summary>
        /// Gets or sets a reference to the data item related to the node.
        /// </summary>
        private string _itemRef;
        /// <summary>
        /// Gets or sets a reference to the data item related to the parent node.
        /// </summary>
        private string _parentItemRef;
        /// <summary>
        /// Gets or sets the label of the node.
        /// </summary>
        private string _label;
        /// <summary>
        /// Gets or sets the value of the parent node.
        /// </summary>
        private double _parentValue;
        /// <summary>
        /// Gets or sets the parent node label.
        /// </summary>
        private string _parentLabel;
        /// <summary>
        /// Gets or sets the sum of the values of the node’s siblings, including itself.
        /// </summary>
        private double _parentSum;
        /// <summary>
        /// Gets or sets a value indicating whether the node is parent.
        /// </summary>
        private bool _isParent;
        /// <summary>
        /// Gets or sets a reference to the node style.
        /// </summary>
        private TreemapNodeStyleDescription _style;
        /// <summary>
        /// Gets or sets the highlighting information for the node.
        /// </summary>
        private HighlightingInfoDescription _highlightingInfo;
        /// <summary>
        /// Gets or sets a value indicating whether the highlighting of the node is already handled.
        /// </summary>
        private bool _highlightingHandled;
        /// <summary>
        /// Gets or sets a value indicating whether the node is already in the process of highlighting.
        /// </summary>
        private bool _isHighlightInProgress;
        /// <summary>
        /// Gets or sets the total progress of the node’s highlighting.
        /// </summary>
        private double _totalHighlightProgress;
		/// <summary>
		/// Gets the String value that will be passed during construction
		/// to represent the type of the associated client component.
		/// </summary>
		public virtual string Type => "TreemapNodeStylingEventArgs";
        /// <summary>
        /// Registration builds this type through a parameterless constructor lambda, so this
        /// constructor must stay and take no arguments. It sets nothing, so no property starts out
        /// marked dirty. Until assigned, doubles read 0, bools read false, and strings and nested
        /// descriptions read null.
        /// </summary>
        public TreemapNodeStylingEventArgsDescription() { }
        
        /// <summary>
        /// Gets or sets the value of the node.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("value")]
        public double Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
                // The key passed to MarkDirty is the C# property name. It must match the key in
                // the metadata dictionary, not the camelCase client name "value". Every assignment
                // flags the property, even one that repeats the current value.
                MarkDirty("Value");
            }
        }
        
        /// <summary>
        /// Gets or sets the sum of the values of the child nodes of the parent node.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("sum")]
        public double Sum
        {
            get
            {
                return _sum;
            }
            set
            {
                _sum = value;
                // Sum and ParentSum are stored as given. Nothing here checks them against Value or
                // ParentValue, so keeping them consistent is up to whoever fills them.
                MarkDirty("Sum");
            }
        }
        
        /// <summary>
        /// Gets or sets a reference to the custom data source value of the node.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("customValueRef")]
        public string CustomValueRef
        {
            get
            {
                return _customValueRef;
            }
            set
            {
                _customValueRef = value;
                // The metadata types this as a DataRef, so the string refers to the custom value
                // rather than holding it. Null is stored unchanged.
                MarkDirty("CustomValueRef");
            }
        }
        
        /// <summary>
        /// Gets or sets a reference to the data item related to the node.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("itemRef")]
        public string ItemRef
        {
            get
            {
                return _itemRef;
            }
            set
            {
                _itemRef = value;
                // This gets the same DataRef handling as CustomValueRef; the data item itself is
                // never held by this object.
                MarkDirty("ItemRef");
            }
        }
        
        /// <summary>
        /// Gets or sets a reference to the data item related to the parent node.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("parentItemRef")]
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
        /// Gets or sets the label of the node.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("label")]
        public string Label
        {
            get
            {
                return _label;
            }
            set
            {
                _label = value;
                // Label and ParentLabel accept null or any string without checks.
                MarkDirty("Label");
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the parent node.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("parentValue")]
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
        
        /// <summary>
        /// Gets or sets the parent node label.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("parentLabel")]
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
        
        /// <summary>
        /// Gets or sets the sum of the values of the node’s siblings, including itself.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("parentSum")]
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
        
        /// <summary>
        /// Gets or sets a value indicating whether the node is parent.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("isParent")]
        public bool IsParent
        {
            get
            {
                return _isParent;
            }
            set
            {
                _isParent = value;
                // IsParent is independent of the other fields, and setting it changes neither Sum
                // nor any other value here.
                MarkDirty("IsParent");
            }
        }
        
        /// <summary>
        /// Gets or sets a reference to the node style.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("style")]
        public TreemapNodeStyleDescription Style
        {
            get
            {
                return _style;
            }
            set
            {
                _style = value;
                // Style is a nested description whose metadata is registered alongside this
                // type's. Only replacing the whole object runs this setter. Editing a property of
                // the existing style object does not, so it never flags "Style" here.
                MarkDirty("Style");
            }
        }
        
        /// <summary>
        /// Gets or sets the highlighting information for the node.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("highlightingInfo")]
        public HighlightingInfoDescription HighlightingInfo
        {
            get
            {
                return _highlightingInfo;
            }
            set
            {
                _highlightingInfo = value;
                // HighlightingInfo is nested the same way as Style. Changing a property of the
                // current object does not flag "HighlightingInfo" on this one.
                MarkDirty("HighlightingInfo");
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether the highlighting of the node is already handled.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("highlightingHandled")]
        public bool HighlightingHandled
        {
            get
            {
                return _highlightingHandled;
            }
            set
            {
                _highlightingHandled = value;
                // HighlightingHandled and IsHighlightInProgress are separate flags, and nothing
                // here stops both being true at once.
                MarkDirty("HighlightingHandled");
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether the node is already in the process of highlighting.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("isHighlightInProgress")]
        public bool IsHighlightInProgress
        {
            get
            {
                return _isHighlightInProgress;
            }
            set
            {
                _isHighlightInProgress = value;
                MarkDirty("IsHighlightInProgress");
            }
        }
        
        /// <summary>
        /// Gets or sets the total progress of the node’s highlighting.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("totalHighlightProgress")]
        public double TotalHighlightProgress
        {
            get
            {
                return _totalHighlightProgress;
            }
            set
            {
                _totalHighlightProgress = value;
                // The progress is stored unclamped, so any double, including negatives, passes
                // through as given.
                MarkDirty("TotalHighlightProgress");
            }
        }
    }
}
