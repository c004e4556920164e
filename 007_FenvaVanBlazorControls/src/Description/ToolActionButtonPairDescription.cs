using System;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Description of two buttons side by side, each with its own selection, disabled flag, icon,
    /// command argument and title. Unassigned fields keep their defaults (false, 0 or null) and are
    /// never marked dirty.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ToolActionButtonPairDescription : ToolActionDescription
    {
        public override string Type { get
                { return "ToolActionButtonPair"; }
        }
        public ToolActionButtonPairDescription()
        {
        }
        /// <summary>
        /// LeftIsSelected and RightIsSelected are stored independently. No setter here changes the
        /// other side, so both can be true or both false.
        /// </summary>
        bool _leftIsSelected;
        [ClientName("leftIsSelected")]
        public bool LeftIsSelected
        {
            get
            {
                return this._leftIsSelected;
            }
            set
            {
                this._leftIsSelected = value; this.MarkDirty("LeftIsSelected");
            }
        }
        
        bool _rightIsSelected;
        [ClientName("rightIsSelected")]
        public bool RightIsSelected
        {
            get
            {
                return this._rightIsSelected;
            }
            set
            {
                this._rightIsSelected = value; this.MarkDirty("RightIsSelected");
            }
        }
        
        /// <summary>
        /// Per-side disabled flags. They are separate from IsToggleDisabled and from the IsDisabled
        /// key shared by every tool action.
        /// </summary>
        bool _leftIsDisabled;
        [ClientName("leftIsDisabled")]
        public bool LeftIsDisabled
        {
            get
            {
                return this._leftIsDisabled;
            }
            set
            {
                this._leftIsDisabled = value; this.MarkDirty("LeftIsDisabled");
            }
        }
        
        bool _rightIsDisabled;
        [ClientName("rightIsDisabled")]
        public bool RightIsDisabled
        {
            get
            {
                return this._rightIsDisabled;
            }
            set
            {
                this._rightIsDisabled = value; this.MarkDirty("RightIsDisabled");
            }
        }
        
        string _leftIconName;
        [ClientName("leftIconName")]
        public string LeftIconName
        {
            get
            {
                return this._leftIconName;
            }
            set
            {
                this._leftIconName = value; this.MarkDirty("LeftIconName");
            }
        }
        
        /// <summary>
        /// Each side carries its own command argument string. The shared CommandId and
        /// CommandArgument keys come from the base metadata.
        /// </summary>
        string _leftCommandArgument;
        [ClientName("leftCommandArgument")]
        public string LeftCommandArgument
        {
            get
            {
                return this._leftCommandArgument;
            }
            set
            {
                this._leftCommandArgument = value; this.MarkDirty("LeftCommandArgument");
            }
        }
        
        bool _isToggleDisabled;
        [ClientName("isToggleDisabled")]
        public bool IsToggleDisabled
        {
            get
            {
                return this._isToggleDisabled;
            }
            set
            {
                this._isToggleDisabled = value; this.MarkDirty("IsToggleDisabled");
            }
        }
        
        string _leftIconCollectionName;
        [ClientName("leftIconCollectionName")]
        public string LeftIconCollectionName
        {
            get
            {
                return this._leftIconCollectionName;
            }
            set
            {
                this._leftIconCollectionName = value; this.MarkDirty("LeftIconCollectionName");
            }
        }
        
        /// <summary>
        /// View box values are plain doubles. If never assigned they stay 0 and are not marked
        /// dirty.
        /// </summary>
        double _leftIconViewBoxLeft;
        [ClientName("leftIconViewBoxLeft")]
        public double LeftIconViewBoxLeft
        {
            get
            {
                return this._leftIconViewBoxLeft;
            }
            set
            {
                this._leftIconViewBoxLeft = value; this.MarkDirty("LeftIconViewBoxLeft");
            }
        }
        
        double _leftIconViewBoxTop;
        [ClientName("leftIconViewBoxTop")]
        public double LeftIconViewBoxTop
        {
            get
            {
                return this._leftIconViewBoxTop;
            }
            set
            {
                this._leftIconViewBoxTop = value; this.MarkDirty("LeftIconViewBoxTop");
            }
        }
        
        double _leftIconViewBoxWidth;
        [ClientName("leftIconViewBoxWidth")]
        public double LeftIconViewBoxWidth
        {
            get
            {
                return this._leftIconViewBoxWidth;
            }
            set
            {
                this._leftIconViewBoxWidth = value; this.MarkDirty("LeftIconViewBoxWidth");
            }
        }
        
        double _leftIconViewBoxHeight;
        [ClientName("leftIconViewBoxHeight")]
        public double LeftIconViewBoxHeight
        {
            get
            {
                return this._leftIconViewBoxHeight;
            }
            set
            {
                this._leftIconViewBoxHeight = value; this.MarkDirty("LeftIconViewBoxHeight");
            }
        }
        
        /// <summary>
        /// Brushes are held as strings, matching the "Brush" type in the metadata.
        /// </summary>
        string _leftIconFill;
        [ClientName("leftIconFill")]
        public string LeftIconFill
        {
            get
            {
                return this._leftIconFill;
            }
            set
            {
                this._leftIconFill = value; this.MarkDirty("LeftIconFill");
            }
        }
        
        /// <summary>
        /// The Actual properties are settable and marked dirty like any other, so assigning one
        /// here reports it as changed.
        /// </summary>
        string _actualLeftIconFill;
        [ClientName("actualLeftIconFill")]
        public string ActualLeftIconFill
        {
            get
            {
                return this._actualLeftIconFill;
            }
            set
            {
                this._actualLeftIconFill = value; this.MarkDirty("ActualLeftIconFill");
            }
        }
        
        /// <summary>
        /// The setter stores the array reference. Changing elements afterwards does not call
        /// MarkDirty, so assign a new array to report a change. Null is stored as given.
        /// </summary>
        string[] _leftIconFillColors;
        [ClientName("leftIconFillColors")]
        public string[] LeftIconFillColors
        {
            get
            {
                return this._leftIconFillColors;
            }
            set
            {
                this._leftIconFillColors = value; this.MarkDirty("LeftIconFillColors");
            }
        }
        
        string _leftIconStroke;
        [ClientName("leftIconStroke")]
        public string LeftIconStroke
        {
            get
            {
                return this._leftIconStroke;
            }
            set
            {
                this._leftIconStroke = value; this.MarkDirty("LeftIconStroke");
            }
        }
        
        string _actualLeftIconStroke;
        [ClientName("actualLeftIconStroke")]
        public string ActualLeftIconStroke
        {
            get
            {
                return this._actualLeftIconStroke;
            }
            set
            {
                this._actualLeftIconStroke = value; this.MarkDirty("ActualLeftIconStroke");
            }
        }
        
        string[] _leftIconStrokeColors;
        [ClientName("leftIconStrokeColors")]
        public string[] LeftIconStrokeColors
        {
            get
            {
                return this._leftIconStrokeColors;
            }
            set
            {
                this._leftIconStrokeColors = value; this.MarkDirty("LeftIconStrokeColors");
            }
        }
        
        double _leftIconStrokeWidth;
        [ClientName("leftIconStrokeWidth")]
        public double LeftIconStrokeWidth
        {
            get
            {
                return this._leftIconStrokeWidth;
            }
            set
            {
                this._leftIconStrokeWidth = value; this.MarkDirty("LeftIconStrokeWidth");
            }
        }
        
        /// <summary>
        /// Per-side titles, registered next to the shared Title key from the base metadata.
        /// </summary>
        string _leftTitle;
        [ClientName("leftTitle")]
        public string LeftTitle
        {
            get
            {
                return this._leftTitle;
            }
            set
            {
                this._leftTitle = value; this.MarkDirty("LeftTitle");
            }
        }
        
        /// <summary>
        /// The right-side members mirror the left ones one for one. Keep the two lists, and their
        /// metadata keys, parallel when adding a property.
        /// </summary>
        string _rightIconName;
        [ClientName("rightIconName")]
        public string RightIconName
        {
            get
            {
                return this._rightIconName;
            }
            set
            {
                this._rightIconName = value; this.MarkDirty("RightIconName");
            }
        }
        
        string _rightCommandArgument;
        [ClientName("rightCommandArgument")]
        public string RightCommandArgument
        {
            get
            {
                return this._rightCommandArgument;
            }
            set
            {
                this._rightCommandArgument = value; this.MarkDirty("RightCommandArgument");
            }
        }
        
        string _rightIconCollectionName;
        [ClientName("rightIconCollectionName")]
        public string RightIconCollectionName
        {
            get
            {
                return this._rightIconCollectionName;
            }
            set
            {
                this._rightIconCollectionName = value; this.MarkDirty("RightIconCollectionName");
            }
        }
        
        double _rightIconViewBoxLeft;
        [ClientName("rightIconViewBoxLeft")]
        public double RightIconViewBoxLeft
        {
            get
            {
                return this._rightIconViewBoxLeft;
            }
            set
            {
                this._rightIconViewBoxLeft = value; this.MarkDirty("RightIconViewBoxLeft");
            }
        }
        
        double _rightIconViewBoxTop;
        [ClientName("rightIconViewBoxTop")]
        public double RightIconViewBoxTop
        {
            get
            {
                return this._rightIconViewBoxTop;
            }
            set
            {
                this._rightIconViewBoxTop = value; this.MarkDirty("RightIconViewBoxTop");
            }
        }
        
        double _rightIconViewBoxWidth;
        [ClientName("rightIconViewBoxWidth")]
        public double RightIconViewBoxWidth
        {
            get
            {
                return this._rightIconViewBoxWidth;
            }
            set
            {
                this._rightIconViewBoxWidth = value; this.MarkDirty("RightIconViewBoxWidth");
            }
        }
        
        double _rightIconViewBoxHeight;
        [ClientName("rightIconViewBoxHeight")]
        public double RightIconViewBoxHeight
        {
            get
            {
                return this._rightIconViewBoxHeight;
            }
            set
            {
                this._rightIconViewBoxHeight = value; this.MarkDirty("RightIconViewBoxHeight");
            }
        }
        
        string _rightIconFill;
        [ClientName("rightIconFill")]
        public string RightIconFill
        {
            get
            {
                return this._rightIconFill;
            }
            set
            {
                this._rightIconFill = value; this.MarkDirty("RightIconFill");
            }
        }
        
        string _actualRightIconFill;
        [ClientName("actualRightIconFill")]
        public string ActualRightIconFill
        {
            get
            {
                return this._actualRightIconFill;
            }
            set
            {
                this._actualRightIconFill = value; this.MarkDirty("ActualRightIconFill");
            }
        }
        
        string[] _rightIconFillColors;
        [ClientName("rightIconFillColors")]
        public string[] RightIconFillColors
        {
            get
            {
                return this._rightIconFillColors;
            }
            set
            {
                this._rightIconFillColors = value; this.MarkDirty("RightIconFillColors");
            }
        }
        
        string _rightIconStroke;
        [ClientName("rightIconStroke")]
        public string RightIconStroke
        {
            get
            {
                return this._rightIconStroke;
            }
            set
            {
                this._rightIconStroke = value; this.MarkDirty("RightIconStroke");
            }
        }
        
        string _actualRightIconStroke;
        [ClientName("actualRightIconStroke")]
        public string ActualRightIconStroke
        {
            get
            {
                return this._actualRightIconStroke;
            }
            set
            {
                this._actualRightIconStroke = value; this.MarkDirty("ActualRightIconStroke");
            }
        }
        
        /// <summary>
        /// Same rule as LeftIconFillColors: only assigning a new array marks the property dirty.
        /// </summary>
        string[] _rightIconStrokeColors;
        [ClientName("rightIconStrokeColors")]
        public string[] RightIconStrokeColors
        {
            get
            {
                return this._rightIconStrokeColors;
            }
            set
            {
                this._rightIconStrokeColors = value; this.MarkDirty("RightIconStrokeColors");
            }
        }
        
        double _rightIconStrokeWidth;
        [ClientName("rightIconStrokeWidth")]
        public double RightIconStrokeWidth
        {
            get
            {
                return this._rightIconStrokeWidth;
            }
            set
            {
                this._rightIconStrokeWidth = value; this.MarkDirty("RightIconStrokeWidth");
            }
        }
        
        string _rightTitle;
        [ClientName("rightTitle")]
        public string RightTitle
        {
            get
            {
                return this._rightTitle;
            }
            set
            {
                this._rightTitle = value; this.MarkDirty("RightTitle");
            }
        }
        
        /// <summary>
        /// The pair's metadata lists only Flat and Outlined. Raised, which the single button
        /// allows, is not listed for the pair.
        /// </summary>
        string _displayType;
        [ClientName("displayType")]
        public string DisplayType
        {
            get
            {
                return this._displayType;
            }
            set
            {
                this._displayType = value; this.MarkDirty("DisplayType");
            }
        }
        
        /// <summary>
        /// No range is enforced. Any double, including a negative value or NaN, is stored and
        /// marked dirty.
        /// </summary>
        double _cornerRadius;
        [ClientName("cornerRadius")]
        public double CornerRadius
        {
            get
            {
                return this._cornerRadius;
            }
            set
            {
                this._cornerRadius = value; this.MarkDirty("CornerRadius");
            }
        }
    }
}
