using FenvaVan.Blazor.Controls;
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Serializable description of the editor's color panel. As in the editor, each setter calls
    /// MarkDirty with the property's own name, which is also its key in FillMetadata.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ColorEditorPanelDescription : Description
    {
        private string _value;
        private string _density;
        private string _baseTheme;
        private string _backgroundColor;
        private string _selectedColorBorderColor;
        private string _selectedFocusDateBackgroundColor;
        private string _focusColorBorderColor;
        private string _hoverBackgroundColor;
        private string _textColor;
        private string _fontFamily;
        private double _fontSize;
        private string _fontStyle;
        private string _fontWeight;
        /// <summary>
        /// Doubles default to 0, so an unset ratio or font size reads as 0.
        /// </summary>
        private double _pixelScalingRatio;
        private double _actualPixelScalingRatio;
        private string _valueChanged;
        private string _valueChanging;
        #region Description
        /// <summary>
        /// This name must match the one passed to RegisterDescriptionConstructor and Register
        /// below.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "ColorEditorPanel";
            }
        }
        #endregion
        public ColorEditorPanelDescription()
        {
        }
        #region Properties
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
        [ClientName("backgroundColor")]
        public string BackgroundColor
        {
            get
            {
                return _backgroundColor;
            }
            set
            {
                _backgroundColor = value;
                MarkDirty("BackgroundColor");
            }
        }
        [ClientName("selectedColorBorderColor")]
        public string SelectedColorBorderColor
        {
            get
            {
                return _selectedColorBorderColor;
            }
            set
            {
                _selectedColorBorderColor = value;
                MarkDirty("SelectedColorBorderColor");
            }
        }
        /// <summary>
        /// The name is used as written in the field, in MarkDirty, in the client name and in the
        /// metadata key, so all four must stay in step.
        /// </summary>
        [ClientName("selectedFocusDateBackgroundColor")]
        public string SelectedFocusDateBackgroundColor
        {
            get
            {
                return _selectedFocusDateBackgroundColor;
            }
            set
            {
                _selectedFocusDateBackgroundColor = value;
                MarkDirty("SelectedFocusDateBackgroundColor");
            }
        }
        [ClientName("focusColorBorderColor")]
        public string FocusColorBorderColor
        {
            get
            {
                return _focusColorBorderColor;
            }
            set
            {
                _focusColorBorderColor = value;
                MarkDirty("FocusColorBorderColor");
            }
        }
        [ClientName("hoverBackgroundColor")]
        public string HoverBackgroundColor
        {
            get
            {
                return _hoverBackgroundColor;
            }
            set
            {
                _hoverBackgroundColor = value;
                MarkDirty("HoverBackgroundColor");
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
        [NativeProperty]
        [ClientName("fontFamily")]
        public string FontFamily
        {
            get
            {
                return _fontFamily;
            }
            set
            {
                _fontFamily = value;
                MarkDirty("FontFamily");
            }
        }
        [NativeProperty]
        [ClientName("fontSize")]
        public double FontSize
        {
            get
            {
                return _fontSize;
            }
            set
            {
                _fontSize = value;
                MarkDirty("FontSize");
            }
        }
        [NativeProperty]
        [ClientName("fontStyle")]
        public string FontStyle
        {
            get
            {
                return _fontStyle;
            }
            set
            {
                _fontStyle = value;
                MarkDirty("FontStyle");
            }
        }
        [NativeProperty]
        [ClientName("fontWeight")]
        public string FontWeight
        {
            get
            {
                return _fontWeight;
            }
            set
            {
                _fontWeight = value;
                MarkDirty("FontWeight");
            }
        }
        /// <summary>
        /// The two ratios are separate settable properties; setting one leaves the other and its
        /// dirty state untouched.
        /// </summary>
        [ClientName("pixelScalingRatio")]
        public double PixelScalingRatio
        {
            get
            {
                return _pixelScalingRatio;
            }
            set
            {
                _pixelScalingRatio = value;
                MarkDirty("PixelScalingRatio");
            }
        }
        [ClientName("actualPixelScalingRatio")]
        public double ActualPixelScalingRatio
        {
            get
            {
                return _actualPixelScalingRatio;
            }
            set
            {
                _actualPixelScalingRatio = value;
                MarkDirty("ActualPixelScalingRatio");
            }
        }
        /// <summary>
        /// The client name carries the "Ref" suffix, while the metadata entry names the event as
        /// valueChanged.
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
        #endregion
    }
}
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Builds the panel's type metadata once and registers it together with the argument type for
    /// selected value changes.
    /// </summary>
    public class ColorEditorPanelDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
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

            // The editor's metadata also registers this same event argument type, so it can be
            // reached from either path.
            context.MarkSeen(_metadata);
            ColorEditorPanelSelectedValueChangedEventArgsDescriptionMetadata.Register(context);
        }
        /// <summary>
        /// Unlike the editor's map, this one gets no _qualifiedName entry.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["Value"] = "Brush";
            // These Density and BaseTheme name lists duplicate the editor's, so changing one list
            // leaves the other as it is.
            metadata["Density"] = "ExportedType:string:ControlDisplayDensity";
            metadata["Density@names"] = "Auto;Comfortable;Cosy;Compact;Minimal";
            metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
            metadata["BaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
            metadata["BackgroundColor"] = "Brush";
            metadata["SelectedColorBorderColor"] = "Brush";
            metadata["SelectedFocusDateBackgroundColor"] = "Brush";
            metadata["FocusColorBorderColor"] = "Brush";
            metadata["HoverBackgroundColor"] = "Brush";
            metadata["TextColor"] = "Brush";
            // Font entries use the parenthesized mapping form followed by String or Number:double.
            metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,xam:FontFamily,wf:FontFamily,web:textStyle/FontFamilyTransform)String";
            metadata["FontSize"] = "(w:FontSize,xam:FontSize,wf:FontSize,web:textStyle/FontSizeTransform)Number:double";
            metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,xam:FontFamily/FontStyleTransform,wf:FontFamily/FontStyleTransform,web:textStyle/FontStyleTransform)String";
            metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,xam:FontFamily/FontWeightTransform,wf:FontFamily/FontWeightTransform,web:textStyle/FontWeightTransform)String";
            metadata["PixelScalingRatio"] = "Number:double";
            metadata["ActualPixelScalingRatio"] = "Number:double";
            metadata["ValueChangedRef"] = "EventRef::valueChanged";
            metadata["ValueChangingRef"] = "EventRef::valueChanging";
        }

        /// <summary>
        /// The constructor and map are registered on every call; only the dependent registration is
        /// guarded.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("ColorEditorPanel", () => new ColorEditorPanelDescription());
            context.Register("ColorEditorPanel", _metadata);
        }
    }
}
