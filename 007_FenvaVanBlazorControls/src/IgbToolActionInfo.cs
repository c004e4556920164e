using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Describes one toolbar or menu action: its command, text, padding, icon geometry and colours,
    /// size, state and nested sub-actions. Every setter records a dirty flag. SerializeCore and
    /// ToEventJson emit only flagged properties, and FromEventJson applies only keys present in the
    /// event data.
    /// </summary>
    public   class IgbToolActionInfo : BaseRendererElement
    {
    /// <summary>
    /// Whether a field is sent depends on its dirty flag, not on whether it differs from its
    /// default. A field left at 0, false or null is omitted unless its setter ran.
    /// </summary>
    private string _parentId;
    private string _commandId;
    private string _commandArgument;
    private string _commandArgumentValueRef;
    private object _commandArgumentValue;
    private string _commandArgumentValueScript;
    private double _paddingLeft;
    private double _paddingRight;
    private double _paddingBottom;
    private double _paddingTop;
    private string _title;
    private string _subtitle;
    private string _iconName;
    private string _iconCollectionName;
    private double _iconViewBoxLeft;
    private double _iconViewBoxTop;
    private double _iconViewBoxWidth;
    private double _iconViewBoxHeight;
    private double _iconWidth;
    private double _iconHeight;
    private string _iconFill;
    private string _iconStroke;
    private double _iconStrokeWidth;
    private int _subPanelRowHeight;
    private double _height;
    private bool _isDisabled;
    private bool _isHighlighted;
    private string _textColor;
    private string _disabledTextColor;
    private bool _closeOnExecute;
    private ToolActionInfoDensity _density;
    private IgbToolActionInfo[] _actions;
    private IgbToolContextBindingInfo[] _contextBindings;
        /// <summary>
        /// Subclasses override this with their own name, for example ToolActionLabelInfo, so each
        /// class must keep a distinct value.
        /// </summary>
        public override string Type { get { return "ToolActionInfo"; } }
        public IgbToolActionInfo() {}

        
        /// <summary>
        /// The condition is true on the first assignment even when the value equals the current
        /// one. Setting ParentId to null on a fresh instance still flags it, so the serializer is
        /// called with null. Later equal assignments leave the flag as it is, and the field is
        /// written either way.
        /// </summary>
        [Parameter]
        public string ParentId 
        {
            get {
                return this._parentId;
            }
            set
            {
                if (this._parentId != value || !IsPropDirty("ParentId"))
                {
                    MarkPropDirty("ParentId");
                }
                this._parentId = value;
            }
        }

        
        /// <summary>
        /// string != compares contents, so assigning an equal but distinct string instance counts
        /// as unchanged once the flag is set.
        /// </summary>
        [Parameter]
        public string CommandId 
        {
            get {
                return this._commandId;
            }
            set
            {
                if (this._commandId != value || !IsPropDirty("CommandId"))
                {
                    MarkPropDirty("CommandId");
                }
                this._commandId = value;
            }
        }

        
        [Parameter]
        public string CommandArgument 
        {
            get {
                return this._commandArgument;
            }
            set
            {
                if (this._commandArgument != value || !IsPropDirty("CommandArgument"))
                {
                    MarkPropDirty("CommandArgument");
                }
                this._commandArgument = value;
            }
        }

        
        /// <summary>
        /// object != compares references, so a newly boxed value equal to the old one counts as
        /// changed and reruns OnRefChanged. Two separately boxed 5s are an example.
        /// </summary>
        [Parameter]
        public object CommandArgumentValue 
        {
            get {
                return this._commandArgumentValue;
            }
            set
            {
                // Captured before the write so OnRefChanged receives both the previous and the new
                // value.
                object oldValue = _commandArgumentValue;
                if (oldValue != value || !IsPropDirty("CommandArgumentValue"))
                {
                    MarkPropDirty("CommandArgumentValue");
                    // Unlike the other setters, the field is written only inside the check. An
                    // equal reference with the flag already set changes nothing.
                    _commandArgumentValue = value;
                    // When OnRefChanged invokes this callback, the ref name is stored and flagged
                    // under CommandArgumentValueRef, separately from the CommandArgumentValue
                    // flag.
                    OnRefChanged("CommandArgumentValue", oldValue, value, false, false, (refName, old, newValue) => 
                        {
                            _commandArgumentValueRef = refName;
                            MarkPropDirty("CommandArgumentValueRef");
                        });
                }
            }
        }

        /// <summary>
        /// Goes through OnRefChanged like CommandArgumentValue, but with true as the fourth
        /// argument. Both callbacks write the same _commandArgumentValueRef, so whichever runs last
        /// determines it.
        /// </summary>
        [Parameter]
        public string CommandArgumentValueScript 
        {
            get {
                return this._commandArgumentValueScript;
            }
            set
            {
                string oldValue = _commandArgumentValueScript;
                if (oldValue != value || !IsPropDirty("CommandArgumentValue"))
                {
                    MarkPropDirty("CommandArgumentValue");
                    _commandArgumentValueScript = value;
                    OnRefChanged("CommandArgumentValue", oldValue, value, true, false, (refName, old, newValue) => 
                        {
                            _commandArgumentValueRef = refName;
                            MarkPropDirty("CommandArgumentValueRef");
                        });
                }
            }
        }

        
        /// <summary>
        /// double != is true when either side is NaN, so assigning double.NaN calls MarkPropDirty
        /// every time. No range check is made, and negative padding is stored as given.
        /// </summary>
        [Parameter]
        public double PaddingLeft 
        {
            get {
                return this._paddingLeft;
            }
            set
            {
                if (this._paddingLeft != value || !IsPropDirty("PaddingLeft"))
                {
                    MarkPropDirty("PaddingLeft");
                }
                this._paddingLeft = value;
            }
        }

        
        [Parameter]
        public double PaddingRight 
        {
            get {
                return this._paddingRight;
            }
            set
            {
                if (this._paddingRight != value || !IsPropDirty("PaddingRight"))
                {
                    MarkPropDirty("PaddingRight");
                }
                this._paddingRight = value;
            }
        }

        
        [Parameter]
        public double PaddingBottom 
        {
            get {
                return this._paddingBottom;
            }
            set
            {
                if (this._paddingBottom != value || !IsPropDirty("PaddingBottom"))
                {
                    MarkPropDirty("PaddingBottom");
                }
                this._paddingBottom = value;
            }
        }

        
        [Parameter]
        public double PaddingTop 
        {
            get {
                return this._paddingTop;
            }
            set
            {
                if (this._paddingTop != value || !IsPropDirty("PaddingTop"))
                {
                    MarkPropDirty("PaddingTop");
                }
                this._paddingTop = value;
            }
        }

        
        /// <summary>
        /// null != "" is true, so switching between null and an empty title counts as a change.
        /// </summary>
        [Parameter]
        public string Title 
        {
            get {
                return this._title;
            }
            set
            {
                if (this._title != value || !IsPropDirty("Title"))
                {
                    MarkPropDirty("Title");
                }
                this._title = value;
            }
        }

        
        [Parameter]
        public string Subtitle 
        {
            get {
                return this._subtitle;
            }
            set
            {
                if (this._subtitle != value || !IsPropDirty("Subtitle"))
                {
                    MarkPropDirty("Subtitle");
                }
                this._subtitle = value;
            }
        }

        
        [Parameter]
        public string IconName 
        {
            get {
                return this._iconName;
            }
            set
            {
                if (this._iconName != value || !IsPropDirty("IconName"))
                {
                    MarkPropDirty("IconName");
                }
                this._iconName = value;
            }
        }

        
        [Parameter]
        public string IconCollectionName 
        {
            get {
                return this._iconCollectionName;
            }
            set
            {
                if (this._iconCollectionName != value || !IsPropDirty("IconCollectionName"))
                {
                    MarkPropDirty("IconCollectionName");
                }
                this._iconCollectionName = value;
            }
        }

        
        /// <summary>
        /// The four view-box values and the icon size are flagged independently. Changing only
        /// IconViewBoxWidth sends iconViewBoxWidth alone.
        /// </summary>
        [Parameter]
        public double IconViewBoxLeft 
        {
            get {
                return this._iconViewBoxLeft;
            }
            set
            {
                if (this._iconViewBoxLeft != value || !IsPropDirty("IconViewBoxLeft"))
                {
                    MarkPropDirty("IconViewBoxLeft");
                }
                this._iconViewBoxLeft = value;
            }
        }

        
        [Parameter]
        public double IconViewBoxTop 
        {
            get {
                return this._iconViewBoxTop;
            }
            set
            {
                if (this._iconViewBoxTop != value || !IsPropDirty("IconViewBoxTop"))
                {
                    MarkPropDirty("IconViewBoxTop");
                }
                this._iconViewBoxTop = value;
            }
        }

        
        [Parameter]
        public double IconViewBoxWidth 
        {
            get {
                return this._iconViewBoxWidth;
            }
            set
            {
                if (this._iconViewBoxWidth != value || !IsPropDirty("IconViewBoxWidth"))
                {
                    MarkPropDirty("IconViewBoxWidth");
                }
                this._iconViewBoxWidth = value;
            }
        }

        
        [Parameter]
        public double IconViewBoxHeight 
        {
            get {
                return this._iconViewBoxHeight;
            }
            set
            {
                if (this._iconViewBoxHeight != value || !IsPropDirty("IconViewBoxHeight"))
                {
                    MarkPropDirty("IconViewBoxHeight");
                }
                this._iconViewBoxHeight = value;
            }
        }

        
        [Parameter]
        public double IconWidth 
        {
            get {
                return this._iconWidth;
            }
            set
            {
                if (this._iconWidth != value || !IsPropDirty("IconWidth"))
                {
                    MarkPropDirty("IconWidth");
                }
                this._iconWidth = value;
            }
        }

        
        [Parameter]
        public double IconHeight 
        {
            get {
                return this._iconHeight;
            }
            set
            {
                if (this._iconHeight != value || !IsPropDirty("IconHeight"))
                {
                    MarkPropDirty("IconHeight");
                }
                this._iconHeight = value;
            }
        }

        
        [Parameter]
        public string IconFill 
        {
            get {
                return this._iconFill;
            }
            set
            {
                if (this._iconFill != value || !IsPropDirty("IconFill"))
                {
                    MarkPropDirty("IconFill");
                }
                this._iconFill = value;
            }
        }

        
        [Parameter]
        public string IconStroke 
        {
            get {
                return this._iconStroke;
            }
            set
            {
                if (this._iconStroke != value || !IsPropDirty("IconStroke"))
                {
                    MarkPropDirty("IconStroke");
                }
                this._iconStroke = value;
            }
        }

        
        [Parameter]
        public double IconStrokeWidth 
        {
            get {
                return this._iconStrokeWidth;
            }
            set
            {
                if (this._iconStrokeWidth != value || !IsPropDirty("IconStrokeWidth"))
                {
                    MarkPropDirty("IconStrokeWidth");
                }
                this._iconStrokeWidth = value;
            }
        }

        
        /// <summary>
        /// The only int property. It is written with AddNumberProp like the doubles and read back
        /// with ReturnToInt.
        /// </summary>
        [Parameter]
        public int SubPanelRowHeight 
        {
            get {
                return this._subPanelRowHeight;
            }
            set
            {
                if (this._subPanelRowHeight != value || !IsPropDirty("SubPanelRowHeight"))
                {
                    MarkPropDirty("SubPanelRowHeight");
                }
                this._subPanelRowHeight = value;
            }
        }

        
        [Parameter]
        public double Height 
        {
            get {
                return this._height;
            }
            set
            {
                if (this._height != value || !IsPropDirty("Height"))
                {
                    MarkPropDirty("Height");
                }
                this._height = value;
            }
        }

        
        [Parameter]
        public bool IsDisabled 
        {
            get {
                return this._isDisabled;
            }
            set
            {
                if (this._isDisabled != value || !IsPropDirty("IsDisabled"))
                {
                    MarkPropDirty("IsDisabled");
                }
                this._isDisabled = value;
            }
        }

        
        [Parameter]
        public bool IsHighlighted 
        {
            get {
                return this._isHighlighted;
            }
            set
            {
                if (this._isHighlighted != value || !IsPropDirty("IsHighlighted"))
                {
                    MarkPropDirty("IsHighlighted");
                }
                this._isHighlighted = value;
            }
        }

        
        /// <summary>
        /// Colours are plain strings stored as given; no format check is made here.
        /// </summary>
        [Parameter]
        public string TextColor 
        {
            get {
                return this._textColor;
            }
            set
            {
                if (this._textColor != value || !IsPropDirty("TextColor"))
                {
                    MarkPropDirty("TextColor");
                }
                this._textColor = value;
            }
        }

        
        [Parameter]
        public string DisabledTextColor 
        {
            get {
                return this._disabledTextColor;
            }
            set
            {
                if (this._disabledTextColor != value || !IsPropDirty("DisabledTextColor"))
                {
                    MarkPropDirty("DisabledTextColor");
                }
                this._disabledTextColor = value;
            }
        }

        
        [Parameter]
        public bool CloseOnExecute 
        {
            get {
                return this._closeOnExecute;
            }
            set
            {
                if (this._closeOnExecute != value || !IsPropDirty("CloseOnExecute"))
                {
                    MarkPropDirty("CloseOnExecute");
                }
                this._closeOnExecute = value;
            }
        }

        
        /// <summary>
        /// The enum is written with AddEnumProp for serialization. In event data it is the
        /// EnumToString form, parsed back with StringToEnum.
        /// </summary>
        [Parameter]
        public ToolActionInfoDensity Density 
        {
            get {
                return this._density;
            }
            set
            {
                if (this._density != value || !IsPropDirty("Density"))
                {
                    MarkPropDirty("Density");
                }
                this._density = value;
            }
        }

        
        /// <summary>
        /// Array != compares references, so editing an element inside the same array never reaches
        /// this setter; assign a new array to flag the change. The array is stored as given, not
        /// copied.
        /// </summary>
        [Parameter]
        public IgbToolActionInfo[] Actions 
        {
            get {
                return this._actions;
            }
            set
            {
                if (this._actions != value || !IsPropDirty("Actions"))
                {
                    MarkPropDirty("Actions");
                }
                this._actions = value;
            }
        }

        
        /// <summary>
        /// Same reference rule as Actions: edits inside the existing array are not seen by this
        /// setter.
        /// </summary>
        [Parameter]
        public IgbToolContextBindingInfo[] ContextBindings 
        {
            get {
                return this._contextBindings;
            }
            set
            {
                if (this._contextBindings != value || !IsPropDirty("ContextBindings"))
                {
                    MarkPropDirty("ContextBindings");
                }
                this._contextBindings = value;
            }
        }

        /// <summary>
        /// Only the base lookup runs. Nested Actions are not searched, and a null from the base is
        /// returned as is.
        /// </summary>
        public override object FindByName(string name)
        {
            Object ret = base.FindByName(name);
            if (ret != null) {
                return ret;
            }
            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            // Base properties are written before this class's own, each under its camelCase key.
            base.SerializeCore(ser);
                if (IsPropDirty("ParentId"))
                {
                    ser.AddStringProp("parentId", _parentId);
                }

                if (IsPropDirty("CommandId"))
                {
                    ser.AddStringProp("commandId", _commandId);
                }

                if (IsPropDirty("CommandArgument"))
                {
                    ser.AddStringProp("commandArgument", _commandArgument);
                }

                if (IsPropDirty("CommandArgumentValueRef"))
                {
                    ser.AddStringProp("commandArgumentValueRef", _commandArgumentValueRef);
                }
                        
                // Doubles go to AddNumberProp as stored, with no rounding or clamping here.
                if (IsPropDirty("PaddingLeft"))
                {
                    ser.AddNumberProp("paddingLeft", _paddingLeft);
                }

                if (IsPropDirty("PaddingRight"))
                {
                    ser.AddNumberProp("paddingRight", _paddingRight);
                }

                if (IsPropDirty("PaddingBottom"))
                {
                    ser.AddNumberProp("paddingBottom", _paddingBottom);
                }

                if (IsPropDirty("PaddingTop"))
                {
                    ser.AddNumberProp("paddingTop", _paddingTop);
                }

                if (IsPropDirty("Title"))
                {
                    ser.AddStringProp("title", _title);
                }

                if (IsPropDirty("Subtitle"))
                {
                    ser.AddStringProp("subtitle", _subtitle);
                }

                if (IsPropDirty("IconName"))
                {
                    ser.AddStringProp("iconName", _iconName);
                }

                if (IsPropDirty("IconCollectionName"))
                {
                    ser.AddStringProp("iconCollectionName", _iconCollectionName);
                }
                        
                if (IsPropDirty("IconViewBoxLeft"))
                {
                    ser.AddNumberProp("iconViewBoxLeft", _iconViewBoxLeft);
                }

                if (IsPropDirty("IconViewBoxTop"))
                {
                    ser.AddNumberProp("iconViewBoxTop", _iconViewBoxTop);
                }

                if (IsPropDirty("IconViewBoxWidth"))
                {
                    ser.AddNumberProp("iconViewBoxWidth", _iconViewBoxWidth);
                }

                if (IsPropDirty("IconViewBoxHeight"))
                {
                    ser.AddNumberProp("iconViewBoxHeight", _iconViewBoxHeight);
                }

                if (IsPropDirty("IconWidth"))
                {
                    ser.AddNumberProp("iconWidth", _iconWidth);
                }

                if (IsPropDirty("IconHeight"))
                {
                    ser.AddNumberProp("iconHeight", _iconHeight);
                }

                if (IsPropDirty("IconFill"))
                {
                    ser.AddStringProp("iconFill", _iconFill);
                }

                if (IsPropDirty("IconStroke"))
                {
                    ser.AddStringProp("iconStroke", _iconStroke);
                }

                if (IsPropDirty("IconStrokeWidth"))
                {
                    ser.AddNumberProp("iconStrokeWidth", _iconStrokeWidth);
                }
                        
                if (IsPropDirty("SubPanelRowHeight"))
                {
                    ser.AddNumberProp("subPanelRowHeight", _subPanelRowHeight);
                }

                if (IsPropDirty("Height"))
                {
                    ser.AddNumberProp("height", _height);
                }

                if (IsPropDirty("IsDisabled"))
                {
                    ser.AddBooleanProp("isDisabled", _isDisabled);
                }

                if (IsPropDirty("IsHighlighted"))
                {
                    ser.AddBooleanProp("isHighlighted", _isHighlighted);
                }

                if (IsPropDirty("TextColor"))
                {
                    ser.AddStringProp("textColor", _textColor);
                }

                if (IsPropDirty("DisabledTextColor"))
                {
                    ser.AddStringProp("disabledTextColor", _disabledTextColor);
                }

                if (IsPropDirty("CloseOnExecute"))
                {
                    ser.AddBooleanProp("closeOnExecute", _closeOnExecute);
                }

                if (IsPropDirty("Density"))
                {
                    ser.AddEnumProp("density", _density);
                }

                if (IsPropDirty("Actions"))
                {
                // Typed as IgbToolActionInfo, so subclasses such as IgbToolActionLabelInfo inside
                // the array are accepted.
                ser.AddSerializableArrayProp<IgbToolActionInfo>("actions", this._actions);
                }

                if (IsPropDirty("ContextBindings"))
                {
                ser.AddSerializableArrayProp<IgbToolContextBindingInfo>("contextBindings", this._contextBindings);
                }
                    }

        /// <summary>
        /// Builds the dictionary sent with event data, keyed like SerializeCore. Values are strings
        /// rather than typed numbers or booleans, and commandArgumentValue and name are also
        /// included.
        /// </summary>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
                if (IsPropDirty("ParentId"))
                {
                    args["parentId"] = _parentId;
                }

                if (IsPropDirty("CommandId"))
                {
                    args["commandId"] = _commandId;
                }

                if (IsPropDirty("CommandArgument"))
                {
                    args["commandArgument"] = _commandArgument;
                }
                
                if (IsPropDirty("CommandArgumentValue"))
                {
                    // The value can be of any type, so it goes through ObjectToParam instead of
                    // ToString.
                    args["commandArgumentValue"] = ObjectToParam(_commandArgumentValue);
                }
                
                if (IsPropDirty("PaddingLeft"))
                {
                    // ToString() without a culture uses the current culture, so 1.5 becomes "1,5"
                    // under a comma-decimal culture. FromEventJson reads it back with
                    // ReturnToDouble.
                    args["paddingLeft"] = _paddingLeft.ToString();
                }
                        
                if (IsPropDirty("PaddingRight"))
                {
                    args["paddingRight"] = _paddingRight.ToString();
                }
                        
                if (IsPropDirty("PaddingBottom"))
                {
                    args["paddingBottom"] = _paddingBottom.ToString();
                }
                        
                if (IsPropDirty("PaddingTop"))
                {
                    args["paddingTop"] = _paddingTop.ToString();
                }

                // Name and _name come from the base class, which also sets this flag.
                if (IsPropDirty("Name"))
                {
                    args["name"] = _name;
                }

                if (IsPropDirty("Title"))
                {
                    args["title"] = _title;
                }

                if (IsPropDirty("Subtitle"))
                {
                    args["subtitle"] = _subtitle;
                }

                if (IsPropDirty("IconName"))
                {
                    args["iconName"] = _iconName;
                }

                if (IsPropDirty("IconCollectionName"))
                {
                    args["iconCollectionName"] = _iconCollectionName;
                }
                
                if (IsPropDirty("IconViewBoxLeft"))
                {
                    args["iconViewBoxLeft"] = _iconViewBoxLeft.ToString();
                }
                        
                if (IsPropDirty("IconViewBoxTop"))
                {
                    args["iconViewBoxTop"] = _iconViewBoxTop.ToString();
                }
                        
                if (IsPropDirty("IconViewBoxWidth"))
                {
                    args["iconViewBoxWidth"] = _iconViewBoxWidth.ToString();
                }
                        
                if (IsPropDirty("IconViewBoxHeight"))
                {
                    args["iconViewBoxHeight"] = _iconViewBoxHeight.ToString();
                }
                        
                if (IsPropDirty("IconWidth"))
                {
                    args["iconWidth"] = _iconWidth.ToString();
                }
                        
                if (IsPropDirty("IconHeight"))
                {
                    args["iconHeight"] = _iconHeight.ToString();
                }

                if (IsPropDirty("IconFill"))
                {
                    args["iconFill"] = _iconFill;
                }

                if (IsPropDirty("IconStroke"))
                {
                    args["iconStroke"] = _iconStroke;
                }
                
                if (IsPropDirty("IconStrokeWidth"))
                {
                    args["iconStrokeWidth"] = _iconStrokeWidth.ToString();
                }
                        
                if (IsPropDirty("SubPanelRowHeight"))
                {
                    args["subPanelRowHeight"] = _subPanelRowHeight.ToString();
                }
                        
                if (IsPropDirty("Height"))
                {
                    args["height"] = _height.ToString();
                }
                        
                if (IsPropDirty("IsDisabled"))
                {
                    // bool.ToString() gives "True" or "False"; ToLower turns them into "true" or
                    // "false".
                    args["isDisabled"] = _isDisabled.ToString().ToLower();
                }
                        
                if (IsPropDirty("IsHighlighted"))
                {
                    args["isHighlighted"] = _isHighlighted.ToString().ToLower();
                }

                if (IsPropDirty("TextColor"))
                {
                    args["textColor"] = _textColor;
                }

                if (IsPropDirty("DisabledTextColor"))
                {
                    args["disabledTextColor"] = _disabledTextColor;
                }
                
                if (IsPropDirty("CloseOnExecute"))
                {
                    args["closeOnExecute"] = _closeOnExecute.ToString().ToLower();
                }
                
                if (IsPropDirty("Density"))
                {
                    // Sent in the EnumToString form and read back by StringToEnum in
                    // FromEventJson.
                    args["density"] = EnumToString<ToolActionInfoDensity>(_density);
                }
                        
                if (IsPropDirty("Actions"))
                {
                args["actions"] = ObjectArrayToParam(this._actions);
                }

                if (IsPropDirty("ContextBindings"))
                {
                args["contextBindings"] = ObjectArrayToParam(this._contextBindings);
                }
                    }

        /// <summary>
        /// Each present key is assigned through its public setter, so it also becomes flagged.
        /// Absent keys leave both the value and the flag unchanged.
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Parent notification is off while the setters run and back on at the end. This is not
            // in a try/finally, so if a conversion throws, the flag stays true.
            SuppressParentNotify = true;
                
                if (args.ContainsKey("parentId"))
                {
                    ParentId = ReturnToString(args["parentId"]);
                }

                
                if (args.ContainsKey("commandId"))
                {
                    CommandId = ReturnToString(args["commandId"]);
                }

                
                if (args.ContainsKey("commandArgument"))
                {
                    CommandArgument = ReturnToString(args["commandArgument"]);
                }

                
                // Assigned through the setter, so OnRefChanged also runs for a value read from
                // event data.
                if (args.ContainsKey("commandArgumentValue"))
                {
                    CommandArgumentValue = ConvertReturnValue(args["commandArgumentValue"], null, false);
                }

                
                if (args.ContainsKey("paddingLeft"))
                {
                    PaddingLeft = ReturnToDouble(args["paddingLeft"]);
                }

                
                if (args.ContainsKey("paddingRight"))
                {
                    PaddingRight = ReturnToDouble(args["paddingRight"]);
                }

                
                if (args.ContainsKey("paddingBottom"))
                {
                    PaddingBottom = ReturnToDouble(args["paddingBottom"]);
                }

                
                if (args.ContainsKey("paddingTop"))
                {
                    PaddingTop = ReturnToDouble(args["paddingTop"]);
                }

                
                // Name belongs to the base class; this matches the name key written in
                // ToEventJson.
                if (args.ContainsKey("name"))
                {
                    Name = ReturnToString(args["name"]);
                }

                
                if (args.ContainsKey("title"))
                {
                    Title = ReturnToString(args["title"]);
                }

                
                if (args.ContainsKey("subtitle"))
                {
                    Subtitle = ReturnToString(args["subtitle"]);
                }

                
                if (args.ContainsKey("iconName"))
                {
                    IconName = ReturnToString(args["iconName"]);
                }

                
                if (args.ContainsKey("iconCollectionName"))
                {
                    IconCollectionName = ReturnToString(args["iconCollectionName"]);
                }

                
                if (args.ContainsKey("iconViewBoxLeft"))
                {
                    IconViewBoxLeft = ReturnToDouble(args["iconViewBoxLeft"]);
                }

                
                if (args.ContainsKey("iconViewBoxTop"))
                {
                    IconViewBoxTop = ReturnToDouble(args["iconViewBoxTop"]);
                }

                
                if (args.ContainsKey("iconViewBoxWidth"))
                {
                    IconViewBoxWidth = ReturnToDouble(args["iconViewBoxWidth"]);
                }

                
                if (args.ContainsKey("iconViewBoxHeight"))
                {
                    IconViewBoxHeight = ReturnToDouble(args["iconViewBoxHeight"]);
                }

                
                if (args.ContainsKey("iconWidth"))
                {
                    IconWidth = ReturnToDouble(args["iconWidth"]);
                }

                
                if (args.ContainsKey("iconHeight"))
                {
                    IconHeight = ReturnToDouble(args["iconHeight"]);
                }

                
                if (args.ContainsKey("iconFill"))
                {
                    IconFill = ReturnToString(args["iconFill"]);
                }

                
                if (args.ContainsKey("iconStroke"))
                {
                    IconStroke = ReturnToString(args["iconStroke"]);
                }

                
                if (args.ContainsKey("iconStrokeWidth"))
                {
                    IconStrokeWidth = ReturnToDouble(args["iconStrokeWidth"]);
                }

                
                if (args.ContainsKey("subPanelRowHeight"))
                {
                    SubPanelRowHeight = ReturnToInt(args["subPanelRowHeight"]);
                }

                
                if (args.ContainsKey("height"))
                {
                    Height = ReturnToDouble(args["height"]);
                }

                
                if (args.ContainsKey("isDisabled"))
                {
                    // Counterpart of the lower-case "true"/"false" strings written in ToEventJson.
                    IsDisabled = ReturnToBoolean(args["isDisabled"]);
                }

                
                if (args.ContainsKey("isHighlighted"))
                {
                    IsHighlighted = ReturnToBoolean(args["isHighlighted"]);
                }

                
                if (args.ContainsKey("textColor"))
                {
                    TextColor = ReturnToString(args["textColor"]);
                }

                
                if (args.ContainsKey("disabledTextColor"))
                {
                    DisabledTextColor = ReturnToString(args["disabledTextColor"]);
                }

                
                if (args.ContainsKey("closeOnExecute"))
                {
                    CloseOnExecute = ReturnToBoolean(args["closeOnExecute"]);
                }

                
                if (args.ContainsKey("density"))
                {
                    Density = StringToEnum<ToolActionInfoDensity>(args["density"]);
                }

                
                if (args.ContainsKey("actions"))
                {
                    Actions = ReturnToObjectArray<IgbToolActionInfo>(args["actions"]);
                }

                
                if (args.ContainsKey("contextBindings"))
                {
                    ContextBindings = ReturnToObjectArray<IgbToolContextBindingInfo>(args["contextBindings"]);
                }
                    // Restored only after every present key has been applied.
                    SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
