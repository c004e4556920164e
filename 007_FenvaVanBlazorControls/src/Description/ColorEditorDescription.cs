using FenvaVan.Blazor.Controls;
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Serializable description of the color editor. Every setter stores the value, then calls
    /// MarkDirty with the property's own name. That name is also the property's key in
    /// ColorEditorDescriptionMetadata.FillMetadata, so a rename has to change all three places
    /// together.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ColorEditorDescription : Description
    {
        /// <summary>
        /// Fields stay null, false or 0 until set, so a double property that reads 0 looks the same
        /// as one never assigned.
        /// </summary>
        private string _value;
        private string _label;
        private string _labelTextColor;
        private string _labelFontFamily;
        private double _labelFontSize;
        private string _labelFontStyle;
        private string _labelFontWeight;
        private string _density;
        private string _baseTheme;
        private string _textFontFamily;
        private double _textFontSize;
        private string _textFontStyle;
        private string _textFontWeight;
        private string _textColor;
        private string _iconColor;
        private bool _showClearButton;
        private bool _allowTextInput;
        private bool _openOnFocus;
        private bool _isDisabled;
        private bool _isFixed;
        private bool _openAsChild;
        private bool _useTopLayer;
        /// <summary>
        /// These four fields back the ...Ref properties below and hold event reference strings.
        /// </summary>
        private string _valueChanged;
        private string _valueChanging;
        private string _gotFocus;
        private string _lostFocus;
        #region Description
        /// <summary>
        /// This name must match the one passed to RegisterDescriptionConstructor and Register in
        /// the metadata class.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "ColorEditor";
            }
        }
        #endregion
        public ColorEditorDescription()
        {
        }
        #region Properties
        /// <summary>
        /// Setters never compare with the current value, so assigning the same value again still
        /// calls MarkDirty.
        /// </summary>
        [ClientName("value")]
        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
                MarkDirty("Value");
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
        [ClientName("labelTextColor")]
        public string LabelTextColor
        {
            get
            {
                return _labelTextColor;
            }
            set
            {
                _labelTextColor = value;
                MarkDirty("LabelTextColor");
            }
        }
        /// <summary>
        /// Font settings and event references carry NativeProperty; colors, flags and theme
        /// settings do not.
        /// </summary>
        [NativeProperty]
        [ClientName("labelFontFamily")]
        public string LabelFontFamily
        {
            get
            {
                return _labelFontFamily;
            }
            set
            {
                _labelFontFamily = value;
                MarkDirty("LabelFontFamily");
            }
        }
        [NativeProperty]
        [ClientName("labelFontSize")]
        public double LabelFontSize
        {
            get
            {
                return _labelFontSize;
            }
            set
            {
                _labelFontSize = value;
                MarkDirty("LabelFontSize");
            }
        }
        [NativeProperty]
        [ClientName("labelFontStyle")]
        public string LabelFontStyle
        {
            get
            {
                return _labelFontStyle;
            }
            set
            {
                _labelFontStyle = value;
                MarkDirty("LabelFontStyle");
            }
        }
        [NativeProperty]
        [ClientName("labelFontWeight")]
        public string LabelFontWeight
        {
            get
            {
                return _labelFontWeight;
            }
            set
            {
                _labelFontWeight = value;
                MarkDirty("LabelFontWeight");
            }
        }
        [ClientName("density")]
        public string Density
        {
            get
            {
                return _density;
            }
            set
            {
                _density = value;
                MarkDirty("Density");
            }
        }
        [ClientName("baseTheme")]
        public string BaseTheme
        {
            get
            {
                return _baseTheme;
            }
            set
            {
                _baseTheme = value;
                MarkDirty("BaseTheme");
            }
        }
        [NativeProperty]
        [ClientName("textFontFamily")]
        public string TextFontFamily
        {
            get
            {
                return _textFontFamily;
            }
            set
            {
                _textFontFamily = value;
                MarkDirty("TextFontFamily");
            }
        }
        [NativeProperty]
        [ClientName("textFontSize")]
        public double TextFontSize
        {
            get
            {
                return _textFontSize;
            }
            set
            {
                _textFontSize = value;
                MarkDirty("TextFontSize");
            }
        }
        [NativeProperty]
        [ClientName("textFontStyle")]
        public string TextFontStyle
        {
            get
            {
                return _textFontStyle;
            }
            set
            {
                _textFontStyle = value;
                MarkDirty("TextFontStyle");
            }
        }
        [NativeProperty]
        [ClientName("textFontWeight")]
        public string TextFontWeight
        {
            get
            {
                return _textFontWeight;
            }
            set
            {
                _textFontWeight = value;
                MarkDirty("TextFontWeight");
            }
        }
        [ClientName("textColor")]
        public string TextColor
        {
            get
            {
                return _textColor;
            }
            set
            {
                _textColor = value;
                MarkDirty("TextColor");
            }
        }
        [ClientName("iconColor")]
        public string IconColor
        {
            get
            {
                return _iconColor;
            }
            set
            {
                _iconColor = value;
                MarkDirty("IconColor");
            }
        }
        [ClientName("showClearButton")]
        public bool ShowClearButton
        {
            get
            {
                return _showClearButton;
            }
            set
            {
                _showClearButton = value;
                MarkDirty("ShowClearButton");
            }
        }
        [ClientName("allowTextInput")]
        public bool AllowTextInput
        {
            get
            {
                return _allowTextInput;
            }
            set
            {
                _allowTextInput = value;
                MarkDirty("AllowTextInput");
            }
        }
        [ClientName("openOnFocus")]
        public bool OpenOnFocus
        {
            get
            {
                return _openOnFocus;
            }
            set
            {
                _openOnFocus = value;
                MarkDirty("OpenOnFocus");
            }
        }
        [ClientName("isDisabled")]
        public bool IsDisabled
        {
            get
            {
                return _isDisabled;
            }
            set
            {
                _isDisabled = value;
                MarkDirty("IsDisabled");
            }
        }
        [ClientName("isFixed")]
        public bool IsFixed
        {
            get
            {
                return _isFixed;
            }
            set
            {
                _isFixed = value;
                MarkDirty("IsFixed");
            }
        }
        [ClientName("openAsChild")]
        public bool OpenAsChild
        {
            get
            {
                return _openAsChild;
            }
            set
            {
                _openAsChild = value;
                MarkDirty("OpenAsChild");
            }
        }
        [ClientName("useTopLayer")]
        public bool UseTopLayer
        {
            get
            {
                return _useTopLayer;
            }
            set
            {
                _useTopLayer = value;
                MarkDirty("UseTopLayer");
            }
        }
        /// <summary>
        /// The client name ends in "Ref", while the metadata entry names the event without it, as
        /// EventRef::valueChanged.
        /// </summary>
        [NativeProperty]
        [ClientName("valueChangedRef")]
        public string ValueChangedRef
        {
            get
            {
                return _valueChanged;
            }
            set
            {
                _valueChanged = value;
                MarkDirty("ValueChangedRef");
            }
        }
        [NativeProperty]
        [ClientName("valueChangingRef")]
        public string ValueChangingRef
        {
            get
            {
                return _valueChanging;
            }
            set
            {
                _valueChanging = value;
                MarkDirty("ValueChangingRef");
            }
        }
        [NativeProperty]
        [ClientName("gotFocusRef")]
        public string GotFocusRef
        {
            get
            {
                return _gotFocus;
            }
            set
            {
                _gotFocus = value;
                MarkDirty("GotFocusRef");
            }
        }
        [NativeProperty]
        [ClientName("lostFocusRef")]
        public string LostFocusRef
        {
            get
            {
                return _lostFocus;
            }
            set
            {
                _lostFocus = value;
                MarkDirty("LostFocusRef");
            }
        }
        #endregion
    }
}
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Builds the editor's type metadata once per process and registers it, with its event argument
    /// types, into a TypeDescriptionContext.
    /// </summary>
    public class ColorEditorDescriptionMetadata
    {
        /// <summary>
        /// Shared by every context; filled on first use and never rebuilt.
        /// </summary>
        private static Dictionary<string, string> _metadata;
        private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
        {
            // The key starts with an underscore, so it cannot clash with a property key, since
            // those all start with a capital letter.
            metadata["_qualifiedName"] = "String:Infragistics.Controls.Inputs.XamColorEditor";
        }
        /// <summary>
        /// Builds the static map on first use, then registers the dependent event argument types
        /// only if the context has not seen this map.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            // MarkSeen runs before the dependent Register calls, so any of them that reaches back
            // to this type finds it already marked.
            context.MarkSeen(_metadata);
            ColorEditorPanelSelectedValueChangedEventArgsDescriptionMetadata.Register(context);
            ColorEditorGotFocusEventArgsDescriptionMetadata.Register(context);
            ColorEditorLostFocusEventArgsDescriptionMetadata.Register(context);
        }
        /// <summary>
        /// Keys are property names and values give the value type; Brush entries back string
        /// properties that hold colors.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["Value"] = "Brush";
            metadata["Label"] = "String";
            metadata["LabelTextColor"] = "Brush";
            // The four font entries share one shape: a parenthesized list of prefixed target
            // mappings, some with a transform, then the value type, String or Number:double.
            metadata["LabelFontFamily"] = "(w:LabelFontFamily/FontFamilyTransform,xam:LabelFontFamily,wf:LabelFontFamily,web:labelTextStyle/FontFamilyTransform)String";
            metadata["LabelFontSize"] = "(w:LabelFontSize,xam:LabelFontSize,wf:LabelFontSize,web:labelTextStyle/FontSizeTransform)Number:double";
            metadata["LabelFontStyle"] = "(w:LabelFontStyle/FontStyleTransform,xam:LabelFontFamily/FontStyleTransform,wf:LabelFontFamily/FontStyleTransform,web:labelTextStyle/FontStyleTransform)String";
            metadata["LabelFontWeight"] = "(w:LabelFontWeight/FontWeightTransform,xam:LabelFontFamily/FontWeightTransform,wf:LabelFontFamily/FontWeightTransform,web:labelTextStyle/FontWeightTransform)String";
            // Each ExportedType entry has a companion "@names" key listing the allowed values,
            // separated by semicolons; Density takes one of five, such as Compact.
            metadata["Density"] = "ExportedType:string:ControlDisplayDensity";
            metadata["Density@names"] = "Auto;Comfortable;Cosy;Compact;Minimal";
            metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
            // BaseTheme lists seven names. The property is a plain string and its setter does not
            // check against this list.
            metadata["BaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
            metadata["TextFontFamily"] = "(w:TextFontFamily/FontFamilyTransform,xam:TextFontFamily,wf:TextFontFamily,web:textStyle/FontFamilyTransform)String";
            metadata["TextFontSize"] = "(w:TextFontSize,xam:TextFontSize,wf:TextFontSize,web:textStyle/FontSizeTransform)Number:double";
            metadata["TextFontStyle"] = "(w:TextFontStyle/FontStyleTransform,xam:TextFontFamily/FontStyleTransform,wf:TextFontFamily/FontStyleTransform,web:textStyle/FontStyleTransform)String";
            metadata["TextFontWeight"] = "(w:TextFontWeight/FontWeightTransform,xam:TextFontFamily/FontWeightTransform,wf:TextFontFamily/FontWeightTransform,web:textStyle/FontWeightTransform)String";
            metadata["TextColor"] = "Brush";
            metadata["IconColor"] = "Brush";
            metadata["ShowClearButton"] = "Boolean";
            metadata["AllowTextInput"] = "Boolean";
            metadata["OpenOnFocus"] = "Boolean";
            metadata["IsDisabled"] = "Boolean";
            metadata["IsFixed"] = "Boolean";
            metadata["OpenAsChild"] = "Boolean";
            metadata["UseTopLayer"] = "Boolean";
            // Each EventRef names the client event, which is the property's client name without
            // the "Ref" suffix.
            metadata["ValueChangedRef"] = "EventRef::valueChanged";
            metadata["ValueChangingRef"] = "EventRef::valueChanging";
            metadata["GotFocusRef"] = "EventRef::gotFocus";
            metadata["LostFocusRef"] = "EventRef::lostFocus";
            // Called from FillMetadata, so _qualifiedName is in the map before the map is first
            // shared.
            RegisterOtherMetadata(metadata);
        }

        /// <summary>
        /// Runs in full on every call. The early return in EnsureMetadata skips only the dependent
        /// registrations, not the constructor and map registration below.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // The factory is keyed by "ColorEditor", the same string Type returns.
            context.RegisterDescriptionConstructor("ColorEditor", () => new ColorEditorDescription());
            context.Register("ColorEditor", _metadata);
        }
    }
}
