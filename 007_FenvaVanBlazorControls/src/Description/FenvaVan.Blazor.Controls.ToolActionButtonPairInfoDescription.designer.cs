namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using System.Text.Json.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    

    /// <summary>
    /// Represents the description that describes how the object ToolActionButtonPairInfo is serialized and deserialized.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ToolActionButtonPairInfoDescription : ToolActionInfoDescription
    {
        /// <summary>
        /// Gets the type of the object that this description represents.
        /// </summary>
        public override string Type { get => "ToolActionButtonPairInfo"; }

        /// <summary>
        /// Creates a new instance of the <see cref="ToolActionButtonPairInfoDescription"/> class.
        /// </summary>
        public ToolActionButtonPairInfoDescription()
            : base()
        {
        }
        private string _leftTitle;

        /// <summary>
        /// Returns or sets the LeftTitle of this ToolActionButtonPairInfo
        /// </summary>
        [ClientName("leftTitle")]
        public string LeftTitle
        {
            get
            {
                return _leftTitle;
            }
            set
            {
                _leftTitle = value;
                MarkDirty("LeftTitle");
            }
        }
        private string _leftCommandArgument;

        /// <summary>
        /// Returns or sets the LeftCommandArgument of this ToolActionButtonPairInfo
        /// </summary>
        [ClientName("leftCommandArgument")]
        public string LeftCommandArgument
        {
            get
            {
                return _leftCommandArgument;
            }
            set
            {
                _leftCommandArgument = value;
                MarkDirty("LeftCommandArgument");
            }
        }
        private string _leftIconName;

        /// <summary>
        /// Returns or sets the LeftIconName of this ToolActionButtonPairInfo
        /// </summary>
        [ClientName("leftIconName")]
        public string LeftIconName
        {
            get
            {
                return _leftIconName;
            }
            set
            {
                _leftIconName = value;
                MarkDirty("LeftIconName");
            }
        }
        private string _leftIconCollectionName;

        /// <summary>
        /// Returns or sets the LeftIconCollectionName of this ToolActionButtonPairInfo
        /// </summary>
        [ClientName("leftIconCollectionName")]
        public string LeftIconCollectionName
        {
            get
            {
                return _leftIconCollectionName;
            }
            set
            {
                _leftIconCollectionName = value;
                MarkDirty("LeftIconCollectionName");
            }
        }
        private string _leftIconFill;

        /// <summary>
        /// Returns or sets the LeftIconFill of this ToolActionButtonPairInfo
        /// </summary>
        [ClientName("leftIconFill")]
        public string LeftIconFill
        {
            get
            {
                return _leftIconFill;
            }
            set
            {
                _leftIconFill = value;
                MarkDirty("LeftIconFill");
            }
        }
        private string _leftIconStroke;

        /// <summary>
        /// Returns or sets the LeftIconStroke of this ToolActionButtonPairInfo
        /// </summary>
        [ClientName("leftIconStroke")]
        public string LeftIconStroke
        {
            get
            {
                return _leftIconStroke;
            }
            set
            {
                _leftIconStroke = value;
                MarkDirty("LeftIconStroke");
            }
        }
        private double _leftIconStrokeWidth;

        /// <summary>
        /// Returns or sets the LeftIconStrokeWidth of this ToolActionButtonPairInfo
        /// </summary>
        [ClientName("leftIconStrokeWidth")]
        public double LeftIconStrokeWidth
        {
            get
            {
                return _leftIconStrokeWidth;
            }
            set
            {
                _leftIconStrokeWidth = value;
                MarkDirty("LeftIconStrokeWidth");
            }
        }
        private bool _isToggleDisabled;

        /// <summary>
        /// Returns or sets the IsToggleDisabled of this ToolActionButtonPairInfo
        /// </summary>
        [ClientName("isToggleDisabled")]
        public bool IsToggleDisabled
        {
            get
            {
                return _isToggleDisabled;
            }
            set
            {
                _isToggleDisabled = value;
                MarkDirty("IsToggleDisabled");
            }
        }
        private double _leftIconViewBoxLeft;

        /// <summary>
        /// Returns or sets the LeftIconViewBoxLeft of this ToolActionButtonPairInfo
        /// </summary>
        [ClientName("leftIconViewBoxLeft")]
        public double LeftIconViewBoxLeft
        {
            get
            {
                return _leftIconViewBoxLeft;
            }
            set
            {
                _leftIconViewBoxLeft = value;
                MarkDirty("LeftIconViewBoxLeft");
            }
        }
        private double _leftIconViewBoxTop;

        /// <summary>
        /// Returns or sets the LeftIconViewBoxTop of this ToolActionButtonPairInfo
        /// </summary>
        [ClientName("leftIconViewBoxTop")]
        public double LeftIconViewBoxTop
        {
            get
            {
                return _leftIconViewBoxTop;
            }
            set
            {
                _leftIconViewBoxTop = value;
                MarkDirty("LeftIconViewBoxTop");
            }
        }
        private double _leftIconViewBoxWidth;

        /// <summary>
        /// Returns or sets the LeftIconViewBoxWidth of this ToolActionButtonPairInfo
        /// </summary>
        [ClientName("leftIconViewBoxWidth")]
        public double LeftIconViewBoxWidth
        {
            get
            {
                return _leftIconViewBoxWidth;
            }
            set
            {
                _leftIconViewBoxWidth = value;
                MarkDirty("LeftIconViewBoxWidth");
            }
        }
        private double _leftIconViewBoxHeight;

        /// <summary>
        /// Returns or sets the LeftIconViewBoxHeight of this ToolActionButtonPairInfo
        /// </summary>
        [ClientName("leftIconViewBoxHeight")]
        public double LeftIconViewBoxHeight
        {
            get
            {
                return _leftIconViewBoxHeight;
            }
            set
            {
                _leftIconViewBoxHeight = value;
                MarkDirty("LeftIconViewBoxHeight");
            }
        }
        private string _rightTitle;

        /// <summary>
        /// Returns or sets the RightTitle of this ToolActionButtonPairInfo
        /// </summary>
        [ClientName("rightTitle")]
        public string RightTitle
        {
            get
            {
                return _rightTitle;
            }
            set
            {
                _rightTitle = value;
                MarkDirty("RightTitle");
            }
        }
        private string _rightCommandArgument;

        /// <summary>
        /// Returns or sets the RightCommandArgument of this ToolActionButtonPairInfo
        /// </summary>
        [ClientName("rightCommandArgument")]
        public string RightCommandArgument
        {
            get
            {
                return _rightCommandArgument;
            }
            set
            {
                _rightCommandArgument = value;
                MarkDirty("RightCommandArgument");
            }
        }
        private string _rightIconName;

        /// <summary>
        /// Returns or sets the RightIconName of this ToolActionButtonPairInfo
        /// </summary>
        [ClientName("rightIconName")]
        public string RightIconName
        {
            get
            {
                return _rightIconName;
            }
            set
            {
                _rightIconName = value;
                MarkDirty("RightIconName");
            }
        }
        private string _rightIconCollectionName;

        /// <summary>
        /// Returns or sets the RightIconCollectionName of this ToolActionButtonPairInfo
        /// </summary>
        [ClientName("rightIconCollectionName")]
        public string RightIconCollectionName
        {
            get
            {
                return _rightIconCollectionName;
            }
            set
            {
                _rightIconCollectionName = value;
                MarkDirty("RightIconCollectionName");
            }
        }
        private string _rightIconFill;

        /// <summary>
        /// Returns or sets the RightIconFill of this ToolActionButtonPairInfo
        /// </summary>
        [ClientName("rightIconFill")]
        public string RightIconFill
        {
            get
            {
                return _rightIconFill;
            }
            set
            {
                _rightIconFill = value;
                MarkDirty("RightIconFill");
            }
        }
        private string _rightIconStroke;

        /// <summary>
        /// Returns or sets the RightIconStroke of this ToolActionButtonPairInfo
        /// </summary>
        [ClientName("rightIconStroke")]
        public string RightIconStroke
        {
            get
            {
                return _rightIconStroke;
            }
            set
            {
                _rightIconStroke = value;
                MarkDirty("RightIconStroke");
            }
        }
        private double _rightIconStrokeWidth;

        /// <summary>
        /// Returns or sets the RightIconStrokeWidth of this ToolActionButtonPairInfo
        /// </summary>
        [ClientName("rightIconStrokeWidth")]
        public double RightIconStrokeWidth
        {
            get
            {
                return _rightIconStrokeWidth;
            }
            set
            {
                _rightIconStrokeWidth = value;
                MarkDirty("RightIconStrokeWidth");
            }
        }
        private double _rightIconViewBoxLeft;

        /// <summary>
        /// Returns or sets the RightIconViewBoxLeft of this ToolActionButtonPairInfo
        /// </summary>
        [ClientName("rightIconViewBoxLeft")]
        public double RightIconViewBoxLeft
        {
            get
            {
                return _rightIconViewBoxLeft;
            }
            set
            {
                _rightIconViewBoxLeft = value;
                MarkDirty("RightIconViewBoxLeft");
            }
        }
        private double _rightIconViewBoxTop;

        /// <summary>
        /// Returns or sets the RightIconViewBoxTop of this ToolActionButtonPairInfo
        /// </summary>
        [ClientName("rightIconViewBoxTop")]
        public double RightIconViewBoxTop
        {
            get
            {
                return _rightIconViewBoxTop;
            }
            set
            {
                _rightIconViewBoxTop = value;
                MarkDirty("RightIconViewBoxTop");
            }
        }
        private double _rightIconViewBoxWidth;

        /// <summary>
        /// Returns or sets the RightIconViewBoxWidth of this ToolActionButtonPairInfo
        /// </summary>
        [ClientName("rightIconViewBoxWidth")]
        public double RightIconViewBoxWidth
        {
            get
            {
                return _rightIconViewBoxWidth;
            }
            set
            {
                _rightIconViewBoxWidth = value;
                MarkDirty("RightIconViewBoxWidth");
            }
        }
        private double _rightIconViewBoxHeight;

        /// <summary>
        /// Returns or sets the RightIconViewBoxHeight of this ToolActionButtonPairInfo
        /// </summary>
        [ClientName("rightIconViewBoxHeight")]
        public double RightIconViewBoxHeight
        {
            get
            {
                return _rightIconViewBoxHeight;
            }
            set
            {
                _rightIconViewBoxHeight = value;
                MarkDirty("RightIconViewBoxHeight");
            }
        }
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "ToolActionButtonPairInfo";
    }
}
