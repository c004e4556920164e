using System;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Linq.Expressions;
using System.Text.Json.Serialization;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents a Tool Action Button Pair component.
    /// </summary>
    public class IgbToolActionButtonPair : IgbToolAction
    {

        /// <summary>
        /// Constant for every instance, whatever properties are set. It shares its stem with the
        /// module key "ToolActionButtonPairModule" used when the module is registered.
        /// </summary>
        public override string Type
        {
            get
            {
                return "ToolActionButtonPair";
            }
        }

        /// <summary>
        /// Loads the browser-side module for this component, calling Register only while
        /// IsLoadRequested reports no earlier request for this IgBlazor runtime.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            
            // The request state is looked up per runtime, so each runtime gets its own Register
            // call; without the check Register would run on every invocation.
            if (!IgbToolActionButtonPairModule.IsLoadRequested(IgBlazor))
            {
                IgbToolActionButtonPairModule.Register(IgBlazor);
            }
        }
        
        
        /// <summary>
        /// Starts false. The setter marks on the first assignment even when the value is unchanged,
        /// so writing LeftIsSelected = false on a fresh instance still sends leftIsSelected: false;
        /// never assigning it sends nothing.
        /// </summary>
        private bool _leftIsSelected=false;
        
        /// <summary>
        /// Gets / sets a value indicating whether the left button is selected.
        /// </summary>
        [Parameter]
        public bool LeftIsSelected
        {
            get
            {
                return _leftIsSelected;
            }
        set
        {
            // Marks when the value differs or the property has never been marked. Example: field
            // false and unmarked, assign false, marked; assign false again, condition false, no
            // call. Nothing in this class unmarks a property. Blazor reassigns [Parameter]
            // properties on each parent render, so passing the same value again adds no new mark.
            if (this._leftIsSelected != value || !IsPropDirty("LeftIsSelected"))
            {
                // Marking is what makes SerializeCore include the property; a field changed
                // without going through this setter would not be sent.
                MarkPropDirty("LeftIsSelected");
            }
            // The field is written whether or not a mark was needed, so it always holds the last
            // assigned value.
            this._leftIsSelected = value;
        }
        }

        /// <summary>
        /// Tracked apart from LeftIsSelected; setting one never changes or marks the other, so this
        /// class lets both sides be selected at once.
        /// </summary>
        private bool _rightIsSelected=false;
        
        /// <summary>
        /// Gets / sets a value indicating whether the right button is selected.
        /// </summary>
        [Parameter]
        public bool RightIsSelected
        {
            get
            {
                return _rightIsSelected;
            }
        set
        {
            if (this._rightIsSelected != value || !IsPropDirty("RightIsSelected"))
            {
                MarkPropDirty("RightIsSelected");
            }
            this._rightIsSelected = value;
        }
        }

        /// <summary>
        /// The disabled flags are independent of the selected flags; nothing here stops a side from
        /// being both selected and disabled.
        /// </summary>
        private bool _leftIsDisabled=false;
        
        /// <summary>
        /// Gets / sets whether the left button is disabled.
        /// </summary>
        [Parameter]
        public bool LeftIsDisabled
        {
            get
            {
                return _leftIsDisabled;
            }
        set
        {
            if (this._leftIsDisabled != value || !IsPropDirty("LeftIsDisabled"))
            {
                MarkPropDirty("LeftIsDisabled");
            }
            this._leftIsDisabled = value;
        }
        }

        private bool _rightIsDisabled=false;
        
        /// <summary>
        /// Gets / sets whether the right button is disabled.
        /// </summary>
        [Parameter]
        public bool RightIsDisabled
        {
            get
            {
                return _rightIsDisabled;
            }
        set
        {
            if (this._rightIsDisabled != value || !IsPropDirty("RightIsDisabled"))
            {
                MarkPropDirty("RightIsDisabled");
            }
            this._rightIsDisabled = value;
        }
        }

        private string _leftIconName;
        
        /// <summary>
        /// Gets or sets the icon name of the left button
        /// </summary>
        [Parameter]
        public string LeftIconName
        {
            get
            {
                return _leftIconName;
            }
        set
        {
            // String != compares contents ordinally, not references. Null and "" count as
            // different, so changing one to the other marks the property.
            if (this._leftIconName != value || !IsPropDirty("LeftIconName"))
            {
                MarkPropDirty("LeftIconName");
            }
            this._leftIconName = value;
        }
        }

        /// <summary>
        /// The argument is a plain string stored as given; it is sent only once assigned and stays
        /// null until then.
        /// </summary>
        private string _leftCommandArgument;
        
        /// <summary>
        /// Gets / sets the argument of the left command action.
        /// </summary>
        [Parameter]
        public string LeftCommandArgument
        {
            get
            {
                return _leftCommandArgument;
            }
        set
        {
            if (this._leftCommandArgument != value || !IsPropDirty("LeftCommandArgument"))
            {
                MarkPropDirty("LeftCommandArgument");
            }
            this._leftCommandArgument = value;
        }
        }

        /// <summary>
        /// Has no Left or Right prefix yet is declared among the left-side properties, and
        /// SerializeCore writes it in that same place, after leftCommandArgument.
        /// </summary>
        private bool _isToggleDisabled=false;
        
        /// <summary>
        /// Gets / sets whether the toggling is disabled or not.
        /// </summary>
        [Parameter]
        public bool IsToggleDisabled
        {
            get
            {
                return _isToggleDisabled;
            }
        set
        {
            if (this._isToggleDisabled != value || !IsPropDirty("IsToggleDisabled"))
            {
                MarkPropDirty("IsToggleDisabled");
            }
            this._isToggleDisabled = value;
        }
        }

        /// <summary>
        /// Collection name and icon name are tracked separately; either can be sent without the
        /// other.
        /// </summary>
        private string _leftIconCollectionName;
        
        /// <summary>
        /// Gets or sets the icon collection name of the left button
        /// </summary>
        [Parameter]
        public string LeftIconCollectionName
        {
            get
            {
                return _leftIconCollectionName;
            }
        set
        {
            if (this._leftIconCollectionName != value || !IsPropDirty("LeftIconCollectionName"))
            {
                MarkPropDirty("LeftIconCollectionName");
            }
            this._leftIconCollectionName = value;
        }
        }

        private double _leftIconViewBoxLeft=0;
        
        /// <summary>
        /// Gets / sets the left position of the left icon's view box.
        /// </summary>
        [Parameter]
        public double LeftIconViewBoxLeft
        {
            get
            {
                return _leftIconViewBoxLeft;
            }
        set
        {
            // Doubles compare by value: 0 and -0 are equal, so switching between them after the
            // first mark does not mark again, while NaN never equals itself, so every NaN
            // assignment passes the change test.
            if (this._leftIconViewBoxLeft != value || !IsPropDirty("LeftIconViewBoxLeft"))
            {
                MarkPropDirty("LeftIconViewBoxLeft");
            }
            this._leftIconViewBoxLeft = value;
        }
        }

        private double _leftIconViewBoxTop=0;
        
        /// <summary>
        /// Gets / sets the top coordinate of the left icon's view box.
        /// </summary>
        [Parameter]
        public double LeftIconViewBoxTop
        {
            get
            {
                return _leftIconViewBoxTop;
            }
        set
        {
            if (this._leftIconViewBoxTop != value || !IsPropDirty("LeftIconViewBoxTop"))
            {
                MarkPropDirty("LeftIconViewBoxTop");
            }
            this._leftIconViewBoxTop = value;
        }
        }

        /// <summary>
        /// No initializer, so width starts at 0 just like the explicitly initialised left and top;
        /// an unassigned width or height is never sent.
        /// </summary>
        private double _leftIconViewBoxWidth;
        
        /// <summary>
        /// Gets / sets the width of the left icon's view box.
        /// </summary>
        [Parameter]
        public double LeftIconViewBoxWidth
        {
            get
            {
                return _leftIconViewBoxWidth;
            }
        set
        {
            if (this._leftIconViewBoxWidth != value || !IsPropDirty("LeftIconViewBoxWidth"))
            {
                MarkPropDirty("LeftIconViewBoxWidth");
            }
            this._leftIconViewBoxWidth = value;
        }
        }

        private double _leftIconViewBoxHeight;
        
        /// <summary>
        /// Gets / sets the height of the left icon's view box.
        /// </summary>
        [Parameter]
        public double LeftIconViewBoxHeight
        {
            get
            {
                return _leftIconViewBoxHeight;
            }
        set
        {
            if (this._leftIconViewBoxHeight != value || !IsPropDirty("LeftIconViewBoxHeight"))
            {
                MarkPropDirty("LeftIconViewBoxHeight");
            }
            this._leftIconViewBoxHeight = value;
        }
        }

        /// <summary>
        /// LeftIconFill and LeftIconFillColors are tracked independently. If both are assigned,
        /// both are sent; the precedence described above is not applied in this class.
        /// </summary>
        private string _leftIconFill;
        
        /// <summary>
        /// Gets / sets the fill color for the left icon.
        /// The preferred setting is to define new CSS variable '--ig-tool-action-left-icon-fill' with the preferred fill color value.
        /// The property is ignored when 'LeftIconFillColors' property is set.
        /// </summary>
        [Parameter]
        public string LeftIconFill
        {
            get
            {
                return _leftIconFill;
            }
        set
        {
            if (this._leftIconFill != value || !IsPropDirty("LeftIconFill"))
            {
                MarkPropDirty("LeftIconFill");
            }
            this._leftIconFill = value;
        }
        }

        /// <summary>
        /// Although described as computed, this is an ordinary tracked [Parameter]: assigning it
        /// from C# marks it and sends actualLeftIconFill like any other property.
        /// </summary>
        private string _actualLeftIconFill;
        
        /// <summary>
        /// Gets / sets the fill color for the left icon to be applied directly on the custom path.
        /// This property reflects the value computed from the CSS variable in case when the 'LeftIconFill' is not explicitly set.
        /// </summary>
        [Parameter]
        public string ActualLeftIconFill
        {
            get
            {
                return _actualLeftIconFill;
            }
        set
        {
            if (this._actualLeftIconFill != value || !IsPropDirty("ActualLeftIconFill"))
            {
                MarkPropDirty("ActualLeftIconFill");
            }
            this._actualLeftIconFill = value;
        }
        }

        /// <summary>
        /// Held as one string, not a collection; a value such as "red,blue" stays a single string
        /// here and is passed as is to AddStringArrayProp.
        /// </summary>
        private string _leftIconFillColors;
        
        /// <summary>
        /// Gets / sets the fill color for the left button's icon in comma-separated list of color codes.
        /// The preferred setting is to define new CSS variable '--ig-tool-action-left-icon-fill' with the preferred fill color value.
        /// The property does not use the value from the 'LeftIconFill' property.
        /// </summary>
        [Parameter]
        public string LeftIconFillColors
        {
            get
            {
                return _leftIconFillColors;
            }
        set
        {
            if (this._leftIconFillColors != value || !IsPropDirty("LeftIconFillColors"))
            {
                MarkPropDirty("LeftIconFillColors");
            }
            this._leftIconFillColors = value;
        }
        }

        /// <summary>
        /// LeftIconStroke and LeftIconStrokeColors follow the same rule as the fill pair: tracked
        /// apart, and both sent when both are assigned.
        /// </summary>
        private string _leftIconStroke;
        
        /// <summary>
        /// Gets / sets the stroke color for the left button's icon.
        /// The preferred setting is to define new CSS variable '--ig-tool-action-left-icon-stroke' with the preferred stroke color value.
        /// The property is ignored when 'LeftIconStrokeColors' property is set.
        /// </summary>
        [Parameter]
        public string LeftIconStroke
        {
            get
            {
                return _leftIconStroke;
            }
        set
        {
            if (this._leftIconStroke != value || !IsPropDirty("LeftIconStroke"))
            {
                MarkPropDirty("LeftIconStroke");
            }
            this._leftIconStroke = value;
        }
        }

        private string _actualLeftIconStroke;
        
        /// <summary>
        /// Gets / sets the stroke color for the left icon to be applied directly on the custom path.
        /// This property reflects the value computed from the CSS variable in case when the 'LeftIconStroke' is not explicitly set.
        /// </summary>
        [Parameter]
        public string ActualLeftIconStroke
        {
            get
            {
                return _actualLeftIconStroke;
            }
        set
        {
            if (this._actualLeftIconStroke != value || !IsPropDirty("ActualLeftIconStroke"))
            {
                MarkPropDirty("ActualLeftIconStroke");
            }
            this._actualLeftIconStroke = value;
        }
        }

        /// <summary>
        /// Same string-to-array handoff as LeftIconFillColors. An empty string is a value like any
        /// other: once assigned it is marked and sent, not treated as unset.
        /// </summary>
        private string _leftIconStrokeColors;
        
        /// <summary>
        /// Gets / sets the stroke color for the left button's icon in comma-separated list of color codes.
        /// The preferred setting is to define new CSS variable '--ig-tool-action-left-icon-stroke' with the preferred stroke color value.
        /// The property does not use the value from the 'LeftIconStroke' property.
        /// </summary>
        [Parameter]
        public string LeftIconStrokeColors
        {
            get
            {
                return _leftIconStrokeColors;
            }
        set
        {
            if (this._leftIconStrokeColors != value || !IsPropDirty("LeftIconStrokeColors"))
            {
                MarkPropDirty("LeftIconStrokeColors");
            }
            this._leftIconStrokeColors = value;
        }
        }

        /// <summary>
        /// No initializer, so it starts at 0; an unassigned stroke width is never sent, whereas an
        /// explicit 0 is.
        /// </summary>
        private double _leftIconStrokeWidth;
        
        /// <summary>
        /// Gets / sets the stroke width of the left icon.
        /// </summary>
        [Parameter]
        public double LeftIconStrokeWidth
        {
            get
            {
                return _leftIconStrokeWidth;
            }
        set
        {
            if (this._leftIconStrokeWidth != value || !IsPropDirty("LeftIconStrokeWidth"))
            {
                MarkPropDirty("LeftIconStrokeWidth");
            }
            this._leftIconStrokeWidth = value;
        }
        }

        private string _leftTitle;
        
        /// <summary>
        /// Gets or sets the title of the left button.
        /// </summary>
        [Parameter]
        public string LeftTitle
        {
            get
            {
                return _leftTitle;
            }
        set
        {
            if (this._leftTitle != value || !IsPropDirty("LeftTitle"))
            {
                MarkPropDirty("LeftTitle");
            }
            this._leftTitle = value;
        }
        }

        /// <summary>
        /// From here the right-side properties mirror the left ones one for one, with the same
        /// defaults and the same marking rule, serialised under right-prefixed keys.
        /// </summary>
        private string _rightIconName;
        
        /// <summary>
        /// Gets or sets the icon name of the right button
        /// </summary>
        [Parameter]
        public string RightIconName
        {
            get
            {
                return _rightIconName;
            }
        set
        {
            if (this._rightIconName != value || !IsPropDirty("RightIconName"))
            {
                MarkPropDirty("RightIconName");
            }
            this._rightIconName = value;
        }
        }

        private string _rightCommandArgument;
        
        /// <summary>
        /// Gets / sets the argument of the right command action.
        /// </summary>
        [Parameter]
        public string RightCommandArgument
        {
            get
            {
                return _rightCommandArgument;
            }
        set
        {
            if (this._rightCommandArgument != value || !IsPropDirty("RightCommandArgument"))
            {
                MarkPropDirty("RightCommandArgument");
            }
            this._rightCommandArgument = value;
        }
        }

        private string _rightIconCollectionName;
        
        /// <summary>
        /// Gets or sets the icon collection name of the right button
        /// </summary>
        [Parameter]
        public string RightIconCollectionName
        {
            get
            {
                return _rightIconCollectionName;
            }
        set
        {
            if (this._rightIconCollectionName != value || !IsPropDirty("RightIconCollectionName"))
            {
                MarkPropDirty("RightIconCollectionName");
            }
            this._rightIconCollectionName = value;
        }
        }

        private double _rightIconViewBoxLeft=0;
        
        /// <summary>
        /// Gets / sets the left position of the right icon's view box.
        /// </summary>
        [Parameter]
        public double RightIconViewBoxLeft
        {
            get
            {
                return _rightIconViewBoxLeft;
            }
        set
        {
            if (this._rightIconViewBoxLeft != value || !IsPropDirty("RightIconViewBoxLeft"))
            {
                MarkPropDirty("RightIconViewBoxLeft");
            }
            this._rightIconViewBoxLeft = value;
        }
        }

        private double _rightIconViewBoxTop=0;
        
        /// <summary>
        /// Gets / sets the top coordinate of the right icon's view box.
        /// </summary>
        [Parameter]
        public double RightIconViewBoxTop
        {
            get
            {
                return _rightIconViewBoxTop;
            }
        set
        {
            if (this._rightIconViewBoxTop != value || !IsPropDirty("RightIconViewBoxTop"))
            {
                MarkPropDirty("RightIconViewBoxTop");
            }
            this._rightIconViewBoxTop = value;
        }
        }

        private double _rightIconViewBoxWidth;
        
        /// <summary>
        /// Gets / sets the width of the right icon's view box.
        /// </summary>
        [Parameter]
        public double RightIconViewBoxWidth
        {
            get
            {
                return _rightIconViewBoxWidth;
            }
        set
        {
            if (this._rightIconViewBoxWidth != value || !IsPropDirty("RightIconViewBoxWidth"))
            {
                MarkPropDirty("RightIconViewBoxWidth");
            }
            this._rightIconViewBoxWidth = value;
        }
        }

        private double _rightIconViewBoxHeight;
        
        /// <summary>
        /// Gets / sets the height of the right icon's view box.
        /// </summary>
        [Parameter]
        public double RightIconViewBoxHeight
        {
            get
            {
                return _rightIconViewBoxHeight;
            }
        set
        {
            if (this._rightIconViewBoxHeight != value || !IsPropDirty("RightIconViewBoxHeight"))
            {
                MarkPropDirty("RightIconViewBoxHeight");
            }
            this._rightIconViewBoxHeight = value;
        }
        }

        private string _rightIconFill;
        
        /// <summary>
        /// Gets / sets the fill color for the right button's icon.
        /// The preferred setting is to define new CSS variable '--ig-tool-action-right-icon-fill' with the preferred fill color value.
        /// The property is ignored when 'RightIconFillColors' property is set.
        /// </summary>
        [Parameter]
        public string RightIconFill
        {
            get
            {
                return _rightIconFill;
            }
        set
        {
            if (this._rightIconFill != value || !IsPropDirty("RightIconFill"))
            {
                MarkPropDirty("RightIconFill");
            }
            this._rightIconFill = value;
        }
        }

        private string _actualRightIconFill;
        
        /// <summary>
        /// Gets / sets the fill color for the right icon to be applied directly on the custom path.
        /// This property reflects the value computed from the CSS variable in case when the 'RightIconFill' is not explicitly set.
        /// </summary>
        [Parameter]
        public string ActualRightIconFill
        {
            get
            {
                return _actualRightIconFill;
            }
        set
        {
            if (this._actualRightIconFill != value || !IsPropDirty("ActualRightIconFill"))
            {
                MarkPropDirty("ActualRightIconFill");
            }
            this._actualRightIconFill = value;
        }
        }

        private string _rightIconFillColors;
        
        /// <summary>
        /// Gets / sets the fill color for the right button's icon in comma-separated list of color codes.
        /// The preferred setting is to define new CSS variable '--ig-tool-action-right-icon-fill' with the preferred fill color value.
        /// The property does not use the value from the 'RightIconFill' property.
        /// </summary>
        [Parameter]
        public string RightIconFillColors
        {
            get
            {
                return _rightIconFillColors;
            }
        set
        {
            if (this._rightIconFillColors != value || !IsPropDirty("RightIconFillColors"))
            {
                MarkPropDirty("RightIconFillColors");
            }
            this._rightIconFillColors = value;
        }
        }

        private string _rightIconStroke;
        
        /// <summary>
        /// Gets / sets the stroke color for the right button's icon.
        /// The preferred setting is to define new CSS variable '--ig-tool-action-right-icon-stroke' with the preferred stroke color value.
        /// The property is ignored when 'RightIconStrokeColors' property is set.
        /// </summary>
        [Parameter]
        public string RightIconStroke
        {
            get
            {
                return _rightIconStroke;
            }
        set
        {
            if (this._rightIconStroke != value || !IsPropDirty("RightIconStroke"))
            {
                MarkPropDirty("RightIconStroke");
            }
            this._rightIconStroke = value;
        }
        }

        private string _actualRightIconStroke;
        
        /// <summary>
        /// Gets / sets the stroke color for the right icon to be applied directly on the custom path.
        /// This property reflects the value computed from the CSS variable in case when the 'RightIconStroke' is not explicitly set.
        /// </summary>
        [Parameter]
        public string ActualRightIconStroke
        {
            get
            {
                return _actualRightIconStroke;
            }
        set
        {
            if (this._actualRightIconStroke != value || !IsPropDirty("ActualRightIconStroke"))
            {
                MarkPropDirty("ActualRightIconStroke");
            }
            this._actualRightIconStroke = value;
        }
        }

        private string _rightIconStrokeColors;
        
        /// <summary>
        /// Gets / sets the stroke color for the right button's icon in comma-separated list of color codes.
        /// The preferred setting is to define new CSS variable '--ig-tool-action-right-icon-stroke' with the preferred stroke color value.
        /// The property does not use the value from the 'RightIconStroke' property.
        /// </summary>
        [Parameter]
        public string RightIconStrokeColors
        {
            get
            {
                return _rightIconStrokeColors;
            }
        set
        {
            if (this._rightIconStrokeColors != value || !IsPropDirty("RightIconStrokeColors"))
            {
                MarkPropDirty("RightIconStrokeColors");
            }
            this._rightIconStrokeColors = value;
        }
        }

        private double _rightIconStrokeWidth;
        
        /// <summary>
        /// Gets / sets the stroke width of the right icon.
        /// </summary>
        [Parameter]
        public double RightIconStrokeWidth
        {
            get
            {
                return _rightIconStrokeWidth;
            }
        set
        {
            if (this._rightIconStrokeWidth != value || !IsPropDirty("RightIconStrokeWidth"))
            {
                MarkPropDirty("RightIconStrokeWidth");
            }
            this._rightIconStrokeWidth = value;
        }
        }

        private string _rightTitle;
        
        /// <summary>
        /// Gets or sets the title of the right button.
        /// </summary>
        [Parameter]
        public string RightTitle
        {
            get
            {
                return _rightTitle;
            }
        set
        {
            if (this._rightTitle != value || !IsPropDirty("RightTitle"))
            {
                MarkPropDirty("RightTitle");
            }
            this._rightTitle = value;
        }
        }

        /// <summary>
        /// Until assigned this holds the enum's zero value, whether or not a named member has that
        /// value; it is sent only after an assignment.
        /// </summary>
        private ToolActionButtonGroupDisplayType _displayType;
        
        /// <summary>
        /// Gets / sets the display type of the tool action button pair.
        /// </summary>
        [Parameter]
        public ToolActionButtonGroupDisplayType DisplayType
        {
            get
            {
                return _displayType;
            }
        set
        {
            // Enum != compares underlying values, so two member names sharing one value count as
            // equal and do not mark again.
            if (this._displayType != value || !IsPropDirty("DisplayType"))
            {
                MarkPropDirty("DisplayType");
            }
            this._displayType = value;
        }
        }

        /// <summary>
        /// Only an assigned radius is sent; assigning 0 sends 0, leaving it at its default sends
        /// nothing.
        /// </summary>
        private double _cornerRadius;
        
        /// <summary>
        /// Gets or sets the corner radius of the button group.
        /// </summary>
        [Parameter]
        public double CornerRadius
        {
            get
            {
                return _cornerRadius;
            }
        set
        {
            if (this._cornerRadius != value || !IsPropDirty("CornerRadius"))
            {
                MarkPropDirty("CornerRadius");
            }
            this._cornerRadius = value;
        }
        }

        /// <summary>
        /// Finds an object by name that has the generated UI wrapper implementation
        /// </summary>
        public override object FindByName(string name)
        {
            // Delegates entirely to the base class; this component declares no named children of
            // its own to search.
            var found = base.FindByName(name);
            
            // Returning found here or null below gives the same result as returning found; null
            // means no match.
            if (found != null) return found;
            
            return null;
        }

                       
        /// <summary>
        /// Writes the inherited properties, then each property of this class that is marked dirty,
        /// under a camelCase key. This method does not clear the marks itself.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            // Called first, so inherited properties are added to the serializer before any of
            // these.
            base.SerializeCore(ser);
            
            // Only the dirty flag is tested, never the value, so a property marked while false
            // still adds leftIsSelected: false.
            if (this.IsPropDirty("LeftIsSelected")) {
                ser.AddBooleanProp("leftIsSelected", this._leftIsSelected);
            }
            
            if (this.IsPropDirty("RightIsSelected")) {
                ser.AddBooleanProp("rightIsSelected", this._rightIsSelected);
            }
            
            // Disabled flags are written separately from selected flags, so both reach the
            // renderer when both are marked.
            if (this.IsPropDirty("LeftIsDisabled")) {
                ser.AddBooleanProp("leftIsDisabled", this._leftIsDisabled);
            }
            
            if (this.IsPropDirty("RightIsDisabled")) {
                ser.AddBooleanProp("rightIsDisabled", this._rightIsDisabled);
            }
            
            // A string marked while null is still written; AddStringProp then receives null.
            if (this.IsPropDirty("LeftIconName")) {
                ser.AddStringProp("leftIconName", this._leftIconName);
            }
            
            if (this.IsPropDirty("LeftCommandArgument")) {
                ser.AddStringProp("leftCommandArgument", this._leftCommandArgument);
            }
            
            if (this.IsPropDirty("IsToggleDisabled")) {
                ser.AddBooleanProp("isToggleDisabled", this._isToggleDisabled);
            }
            
            if (this.IsPropDirty("LeftIconCollectionName")) {
                ser.AddStringProp("leftIconCollectionName", this._leftIconCollectionName);
            }
            
            // Doubles go through AddNumberProp. The view box left and top start at 0 but are
            // written only once marked, like every other property.
            if (this.IsPropDirty("LeftIconViewBoxLeft")) {
                ser.AddNumberProp("leftIconViewBoxLeft", this._leftIconViewBoxLeft);
            }
            
            if (this.IsPropDirty("LeftIconViewBoxTop")) {
                ser.AddNumberProp("leftIconViewBoxTop", this._leftIconViewBoxTop);
            }
            
            // A width marked at 0 is written as 0; the view box size is not checked for being
            // positive anywhere here.
            if (this.IsPropDirty("LeftIconViewBoxWidth")) {
                ser.AddNumberProp("leftIconViewBoxWidth", this._leftIconViewBoxWidth);
            }
            
            if (this.IsPropDirty("LeftIconViewBoxHeight")) {
                ser.AddNumberProp("leftIconViewBoxHeight", this._leftIconViewBoxHeight);
            }
            
            if (this.IsPropDirty("LeftIconFill")) {
                ser.AddStringProp("leftIconFill", this._leftIconFill);
            }
            
            if (this.IsPropDirty("ActualLeftIconFill")) {
                ser.AddStringProp("actualLeftIconFill", this._actualLeftIconFill);
            }
            
            // The comma-separated string goes to AddStringArrayProp, the array variant, whereas
            // the single-colour leftIconFill above uses AddStringProp.
            if (this.IsPropDirty("LeftIconFillColors")) {
                ser.AddStringArrayProp("leftIconFillColors", this._leftIconFillColors);
            }
            
            if (this.IsPropDirty("LeftIconStroke")) {
                ser.AddStringProp("leftIconStroke", this._leftIconStroke);
            }
            
            if (this.IsPropDirty("ActualLeftIconStroke")) {
                ser.AddStringProp("actualLeftIconStroke", this._actualLeftIconStroke);
            }
            
            if (this.IsPropDirty("LeftIconStrokeColors")) {
                ser.AddStringArrayProp("leftIconStrokeColors", this._leftIconStrokeColors);
            }
            
            if (this.IsPropDirty("LeftIconStrokeWidth")) {
                ser.AddNumberProp("leftIconStrokeWidth", this._leftIconStrokeWidth);
            }
            
            // Titles are sent as plain strings; a title set to "" is written as "", not skipped.
            if (this.IsPropDirty("LeftTitle")) {
                ser.AddStringProp("leftTitle", this._leftTitle);
            }
            
            if (this.IsPropDirty("RightIconName")) {
                ser.AddStringProp("rightIconName", this._rightIconName);
            }
            
            if (this.IsPropDirty("RightCommandArgument")) {
                ser.AddStringProp("rightCommandArgument", this._rightCommandArgument);
            }
            
            if (this.IsPropDirty("RightIconCollectionName")) {
                ser.AddStringProp("rightIconCollectionName", this._rightIconCollectionName);
            }
            
            if (this.IsPropDirty("RightIconViewBoxLeft")) {
                ser.AddNumberProp("rightIconViewBoxLeft", this._rightIconViewBoxLeft);
            }
            
            if (this.IsPropDirty("RightIconViewBoxTop")) {
                ser.AddNumberProp("rightIconViewBoxTop", this._rightIconViewBoxTop);
            }
            
            if (this.IsPropDirty("RightIconViewBoxWidth")) {
                ser.AddNumberProp("rightIconViewBoxWidth", this._rightIconViewBoxWidth);
            }
            
            if (this.IsPropDirty("RightIconViewBoxHeight")) {
                ser.AddNumberProp("rightIconViewBoxHeight", this._rightIconViewBoxHeight);
            }
            
            if (this.IsPropDirty("RightIconFill")) {
                ser.AddStringProp("rightIconFill", this._rightIconFill);
            }
            
            // Actual values are written whenever marked, alongside the plain fill or colours list
            // if those are marked too.
            if (this.IsPropDirty("ActualRightIconFill")) {
                ser.AddStringProp("actualRightIconFill", this._actualRightIconFill);
            }
            
            if (this.IsPropDirty("RightIconFillColors")) {
                ser.AddStringArrayProp("rightIconFillColors", this._rightIconFillColors);
            }
            
            if (this.IsPropDirty("RightIconStroke")) {
                ser.AddStringProp("rightIconStroke", this._rightIconStroke);
            }
            
            if (this.IsPropDirty("ActualRightIconStroke")) {
                ser.AddStringProp("actualRightIconStroke", this._actualRightIconStroke);
            }
            
            if (this.IsPropDirty("RightIconStrokeColors")) {
                ser.AddStringArrayProp("rightIconStrokeColors", this._rightIconStrokeColors);
            }
            
            if (this.IsPropDirty("RightIconStrokeWidth")) {
                ser.AddNumberProp("rightIconStrokeWidth", this._rightIconStrokeWidth);
            }
            
            if (this.IsPropDirty("RightTitle")) {
                ser.AddStringProp("rightTitle", this._rightTitle);
            }
            
            // The enum goes through AddEnumProp rather than being added as a number here.
            if (this.IsPropDirty("DisplayType")) {
                ser.AddEnumProp("displayType", this._displayType);
            }
            
            // Writes follow declaration order; a new property is written wherever its block is
            // placed in this method.
            if (this.IsPropDirty("CornerRadius")) {
                ser.AddNumberProp("cornerRadius", this._cornerRadius);
            }
        }
    }
}
