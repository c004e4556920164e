using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Microsoft.Extensions.DependencyInjection;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Abstract base for the styling and event-reference settings shared by grid definitions. Its
    /// metadata registers no constructor, so only concrete subclasses can be rebuilt from a type
    /// name.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public abstract class DefinitionBaseDescription : global::FenvaVan.Blazor.Controls.Description.Description
    {
        /// <summary>
        /// Virtual rather than abstract, so a subclass that does not override it reports
        /// "DefinitionBase". That is also the key passed to Register in
        /// DefinitionBaseDescriptionMetadata.
        /// </summary>
        public virtual string Type { get { return "DefinitionBase"; } }
        public DefinitionBaseDescription(): base()
        {
        }

        /// <summary>
        /// Colour settings are plain strings here but are registered as Brush in the metadata. Each
        /// setter assigns first, then calls MarkDirty with the PascalCase name, which must match
        /// the metadata key.
        /// </summary>
        private string _background;
        [ClientName("background")]
        public string Background 
        { 
            get
            {
                return this._background;
            }
            set
            {
                this._background = value;
                MarkDirty("Background");
            }
        }
        /// <summary>
        /// The array is stored by reference. Changing an element inside it does not go through this
        /// setter, so MarkDirty runs only when a whole array is assigned.
        /// </summary>
        private global::FenvaVan.Blazor.Controls.Description.GridConditionalStyleDescription[] _conditionalStyles;
        [ClientName("conditionalStyles")]
        public global::FenvaVan.Blazor.Controls.Description.GridConditionalStyleDescription[] ConditionalStyles 
        { 
            get
            {
                return this._conditionalStyles;
            }
            set
            {
                this._conditionalStyles = value;
                MarkDirty("ConditionalStyles");
            }
        }
        /// <summary>
        /// Border, ActivationBorder and ErrorBorder each have a set of four side widths below and
        /// an Actual… brush further down.
        /// </summary>
        private string _border;
        [ClientName("border")]
        public string Border 
        { 
            get
            {
                return this._border;
            }
            set
            {
                this._border = value;
                MarkDirty("Border");
            }
        }
        private string _activationBorder;
        [ClientName("activationBorder")]
        public string ActivationBorder 
        { 
            get
            {
                return this._activationBorder;
            }
            set
            {
                this._activationBorder = value;
                MarkDirty("ActivationBorder");
            }
        }
        private string _errorBorder;
        [ClientName("errorBorder")]
        public string ErrorBorder 
        { 
            get
            {
                return this._errorBorder;
            }
            set
            {
                this._errorBorder = value;
                MarkDirty("ErrorBorder");
            }
        }
        private string _actualBorder;
        [ClientName("actualBorder")]
        public string ActualBorder 
        { 
            get
            {
                return this._actualBorder;
            }
            set
            {
                this._actualBorder = value;
                MarkDirty("ActualBorder");
            }
        }
        /// <summary>
        /// Widths are ints, so an unset side reads as 0 and fractional widths cannot be expressed.
        /// The metadata declares them Number:int; change both together.
        /// </summary>
        private int _borderLeftWidth;
        [ClientName("borderLeftWidth")]
        public int BorderLeftWidth 
        { 
            get
            {
                return this._borderLeftWidth;
            }
            set
            {
                this._borderLeftWidth = value;
                MarkDirty("BorderLeftWidth");
            }
        }
        private int _borderTopWidth;
        [ClientName("borderTopWidth")]
        public int BorderTopWidth 
        { 
            get
            {
                return this._borderTopWidth;
            }
            set
            {
                this._borderTopWidth = value;
                MarkDirty("BorderTopWidth");
            }
        }
        private int _borderRightWidth;
        [ClientName("borderRightWidth")]
        public int BorderRightWidth 
        { 
            get
            {
                return this._borderRightWidth;
            }
            set
            {
                this._borderRightWidth = value;
                MarkDirty("BorderRightWidth");
            }
        }
        private int _borderBottomWidth;
        [ClientName("borderBottomWidth")]
        public int BorderBottomWidth 
        { 
            get
            {
                return this._borderBottomWidth;
            }
            set
            {
                this._borderBottomWidth = value;
                MarkDirty("BorderBottomWidth");
            }
        }
        /// <summary>
        /// Same left, top, right, bottom layout as the plain border widths, applied to the
        /// activation border.
        /// </summary>
        private int _activationBorderLeftWidth;
        [ClientName("activationBorderLeftWidth")]
        public int ActivationBorderLeftWidth 
        { 
            get
            {
                return this._activationBorderLeftWidth;
            }
            set
            {
                this._activationBorderLeftWidth = value;
                MarkDirty("ActivationBorderLeftWidth");
            }
        }
        private int _activationBorderTopWidth;
        [ClientName("activationBorderTopWidth")]
        public int ActivationBorderTopWidth 
        { 
            get
            {
                return this._activationBorderTopWidth;
            }
            set
            {
                this._activationBorderTopWidth = value;
                MarkDirty("ActivationBorderTopWidth");
            }
        }
        private int _activationBorderRightWidth;
        [ClientName("activationBorderRightWidth")]
        public int ActivationBorderRightWidth 
        { 
            get
            {
                return this._activationBorderRightWidth;
            }
            set
            {
                this._activationBorderRightWidth = value;
                MarkDirty("ActivationBorderRightWidth");
            }
        }
        private int _activationBorderBottomWidth;
        [ClientName("activationBorderBottomWidth")]
        public int ActivationBorderBottomWidth 
        { 
            get
            {
                return this._activationBorderBottomWidth;
            }
            set
            {
                this._activationBorderBottomWidth = value;
                MarkDirty("ActivationBorderBottomWidth");
            }
        }
        /// <summary>
        /// Same four-side layout again, applied to the error border.
        /// </summary>
        private int _errorBorderLeftWidth;
        [ClientName("errorBorderLeftWidth")]
        public int ErrorBorderLeftWidth 
        { 
            get
            {
                return this._errorBorderLeftWidth;
            }
            set
            {
                this._errorBorderLeftWidth = value;
                MarkDirty("ErrorBorderLeftWidth");
            }
        }
        private int _errorBorderTopWidth;
        [ClientName("errorBorderTopWidth")]
        public int ErrorBorderTopWidth 
        { 
            get
            {
                return this._errorBorderTopWidth;
            }
            set
            {
                this._errorBorderTopWidth = value;
                MarkDirty("ErrorBorderTopWidth");
            }
        }
        private int _errorBorderRightWidth;
        [ClientName("errorBorderRightWidth")]
        public int ErrorBorderRightWidth 
        { 
            get
            {
                return this._errorBorderRightWidth;
            }
            set
            {
                this._errorBorderRightWidth = value;
                MarkDirty("ErrorBorderRightWidth");
            }
        }
        private int _errorBorderBottomWidth;
        [ClientName("errorBorderBottomWidth")]
        public int ErrorBorderBottomWidth 
        { 
            get
            {
                return this._errorBorderBottomWidth;
            }
            set
            {
                this._errorBorderBottomWidth = value;
                MarkDirty("ErrorBorderBottomWidth");
            }
        }
        /// <summary>
        /// Each Actual… member is an ordinary settable property with its own MarkDirty key. Nothing
        /// in this class derives it from its counterpart.
        /// </summary>
        private string _actualBackground;
        [ClientName("actualBackground")]
        public string ActualBackground 
        { 
            get
            {
                return this._actualBackground;
            }
            set
            {
                this._actualBackground = value;
                MarkDirty("ActualBackground");
            }
        }
        private string _actualActivationBorder;
        [ClientName("actualActivationBorder")]
        public string ActualActivationBorder 
        { 
            get
            {
                return this._actualActivationBorder;
            }
            set
            {
                this._actualActivationBorder = value;
                MarkDirty("ActualActivationBorder");
            }
        }
        private string _actualErrorBorder;
        [ClientName("actualErrorBorder")]
        public string ActualErrorBorder 
        { 
            get
            {
                return this._actualErrorBorder;
            }
            set
            {
                this._actualErrorBorder = value;
                MarkDirty("ActualErrorBorder");
            }
        }
        /// <summary>
        /// Sticky, pinned and last-sticky rows each get a background slot and an Actual… partner,
        /// all registered as Brush.
        /// </summary>
        private string _stickyRowBackground;
        [ClientName("stickyRowBackground")]
        public string StickyRowBackground 
        { 
            get
            {
                return this._stickyRowBackground;
            }
            set
            {
                this._stickyRowBackground = value;
                MarkDirty("StickyRowBackground");
            }
        }
        private string _actualStickyRowBackground;
        [ClientName("actualStickyRowBackground")]
        public string ActualStickyRowBackground 
        { 
            get
            {
                return this._actualStickyRowBackground;
            }
            set
            {
                this._actualStickyRowBackground = value;
                MarkDirty("ActualStickyRowBackground");
            }
        }
        private string _pinnedRowBackground;
        [ClientName("pinnedRowBackground")]
        public string PinnedRowBackground 
        { 
            get
            {
                return this._pinnedRowBackground;
            }
            set
            {
                this._pinnedRowBackground = value;
                MarkDirty("PinnedRowBackground");
            }
        }
        private string _actualPinnedRowBackground;
        [ClientName("actualPinnedRowBackground")]
        public string ActualPinnedRowBackground 
        { 
            get
            {
                return this._actualPinnedRowBackground;
            }
            set
            {
                this._actualPinnedRowBackground = value;
                MarkDirty("ActualPinnedRowBackground");
            }
        }
        private string _lastStickyRowBackground;
        [ClientName("lastStickyRowBackground")]
        public string LastStickyRowBackground 
        { 
            get
            {
                return this._lastStickyRowBackground;
            }
            set
            {
                this._lastStickyRowBackground = value;
                MarkDirty("LastStickyRowBackground");
            }
        }
        private string _actualLastStickyRowBackground;
        [ClientName("actualLastStickyRowBackground")]
        public string ActualLastStickyRowBackground 
        { 
            get
            {
                return this._actualLastStickyRowBackground;
            }
            set
            {
                this._actualLastStickyRowBackground = value;
                MarkDirty("ActualLastStickyRowBackground");
            }
        }
        /// <summary>
        /// A double that reads 0.0 when never set. This class applies no range to it.
        /// </summary>
        private double _contentOpacity;
        [ClientName("contentOpacity")]
        public double ContentOpacity 
        { 
            get
            {
                return this._contentOpacity;
            }
            set
            {
                this._contentOpacity = value;
                MarkDirty("ContentOpacity");
            }
        }
        /// <summary>
        /// Held as a string. The metadata maps it to CellContentHorizontalAlignment and lists the
        /// names for that type; this setter does not check the value against that list.
        /// </summary>
        private string _horizontalAlignment;
        [ClientName("horizontalAlignment")]
        public string HorizontalAlignment 
        { 
            get
            {
                return this._horizontalAlignment;
            }
            set
            {
                this._horizontalAlignment = value;
                MarkDirty("HorizontalAlignment");
            }
        }
        /// <summary>
        /// Same handling as HorizontalAlignment, with CellContentVerticalAlignment and its own name
        /// list.
        /// </summary>
        private string _verticalAlignment;
        [ClientName("verticalAlignment")]
        public string VerticalAlignment 
        { 
            get
            {
                return this._verticalAlignment;
            }
            set
            {
                this._verticalAlignment = value;
                MarkDirty("VerticalAlignment");
            }
        }
        /// <summary>
        /// LineBreakMode and ActualLineBreakMode share the TextCellLineBreakMode type and name list
        /// in the metadata.
        /// </summary>
        private string _lineBreakMode;
        [ClientName("lineBreakMode")]
        public string LineBreakMode 
        { 
            get
            {
                return this._lineBreakMode;
            }
            set
            {
                this._lineBreakMode = value;
                MarkDirty("LineBreakMode");
            }
        }
        private string _actualLineBreakMode;
        [ClientName("actualLineBreakMode")]
        public string ActualLineBreakMode 
        { 
            get
            {
                return this._actualLineBreakMode;
            }
            set
            {
                this._actualLineBreakMode = value;
                MarkDirty("ActualLineBreakMode");
            }
        }
        private string _textColor;
        [ClientName("textColor")]
        public string TextColor 
        { 
            get
            {
                return this._textColor;
            }
            set
            {
                this._textColor = value;
                MarkDirty("TextColor");
            }
        }
        private string _actualTextColor;
        [ClientName("actualTextColor")]
        public string ActualTextColor 
        { 
            get
            {
                return this._actualTextColor;
            }
            set
            {
                this._actualTextColor = value;
                MarkDirty("ActualTextColor");
            }
        }
        /// <summary>
        /// A bool, so an unset value reads as false.
        /// </summary>
        private bool _isBarSupported;
        [ClientName("isBarSupported")]
        public bool IsBarSupported 
        { 
            get
            {
                return this._isBarSupported;
            }
            set
            {
                this._isBarSupported = value;
                MarkDirty("IsBarSupported");
            }
        }
        private string _barBackground;
        [ClientName("barBackground")]
        public string BarBackground 
        { 
            get
            {
                return this._barBackground;
            }
            set
            {
                this._barBackground = value;
                MarkDirty("BarBackground");
            }
        }
        private string _actualBarBackground;
        [ClientName("actualBarBackground")]
        public string ActualBarBackground 
        { 
            get
            {
                return this._actualBarBackground;
            }
            set
            {
                this._actualBarBackground = value;
                MarkDirty("ActualBarBackground");
            }
        }
        private string _barOutline;
        [ClientName("barOutline")]
        public string BarOutline 
        { 
            get
            {
                return this._barOutline;
            }
            set
            {
                this._barOutline = value;
                MarkDirty("BarOutline");
            }
        }
        private string _actualBarOutline;
        [ClientName("actualBarOutline")]
        public string ActualBarOutline 
        { 
            get
            {
                return this._actualBarOutline;
            }
            set
            {
                this._actualBarOutline = value;
                MarkDirty("ActualBarOutline");
            }
        }
        /// <summary>
        /// Thickness and corner radius are ints like the border widths, and each has an Actual… int
        /// partner.
        /// </summary>
        private int _barStrokeThickness;
        [ClientName("barStrokeThickness")]
        public int BarStrokeThickness 
        { 
            get
            {
                return this._barStrokeThickness;
            }
            set
            {
                this._barStrokeThickness = value;
                MarkDirty("BarStrokeThickness");
            }
        }
        private int _actualBarStrokeThickness;
        [ClientName("actualBarStrokeThickness")]
        public int ActualBarStrokeThickness 
        { 
            get
            {
                return this._actualBarStrokeThickness;
            }
            set
            {
                this._actualBarStrokeThickness = value;
                MarkDirty("ActualBarStrokeThickness");
            }
        }
        private int _barCornerRadius;
        [ClientName("barCornerRadius")]
        public int BarCornerRadius 
        { 
            get
            {
                return this._barCornerRadius;
            }
            set
            {
                this._barCornerRadius = value;
                MarkDirty("BarCornerRadius");
            }
        }
        private int _actualBarCornerRadius;
        [ClientName("actualBarCornerRadius")]
        public int ActualBarCornerRadius 
        { 
            get
            {
                return this._actualBarCornerRadius;
            }
            set
            {
                this._actualBarCornerRadius = value;
                MarkDirty("ActualBarCornerRadius");
            }
        }
        /// <summary>
        /// A double like ContentOpacity, so an unset value reads as 0.0.
        /// </summary>
        private double _pinnedRowOpacity;
        [ClientName("pinnedRowOpacity")]
        public double PinnedRowOpacity 
        { 
            get
            {
                return this._pinnedRowOpacity;
            }
            set
            {
                this._pinnedRowOpacity = value;
                MarkDirty("PinnedRowOpacity");
            }
        }
        private double _actualPinnedRowOpacity;
        [ClientName("actualPinnedRowOpacity")]
        public double ActualPinnedRowOpacity 
        { 
            get
            {
                return this._actualPinnedRowOpacity;
            }
            set
            {
                this._actualPinnedRowOpacity = value;
                MarkDirty("ActualPinnedRowOpacity");
            }
        }
        /// <summary>
        /// The four font members carry NativeProperty in addition to ClientName, and so do the
        /// three event references at the end.
        /// </summary>
        private string _fontFamily;
        [NativeProperty]
        [ClientName("fontFamily")]
        public string FontFamily 
        { 
            get
            {
                return this._fontFamily;
            }
            set
            {
                this._fontFamily = value;
                MarkDirty("FontFamily");
            }
        }
        /// <summary>
        /// The only numeric font setting. It is registered as Number:double behind a per-platform
        /// prefix in the metadata.
        /// </summary>
        private double _fontSize;
        [NativeProperty]
        [ClientName("fontSize")]
        public double FontSize 
        { 
            get
            {
                return this._fontSize;
            }
            set
            {
                this._fontSize = value;
                MarkDirty("FontSize");
            }
        }
        private string _fontStyle;
        [NativeProperty]
        [ClientName("fontStyle")]
        public string FontStyle 
        { 
            get
            {
                return this._fontStyle;
            }
            set
            {
                this._fontStyle = value;
                MarkDirty("FontStyle");
            }
        }
        private string _fontWeight;
        [NativeProperty]
        [ClientName("fontWeight")]
        public string FontWeight 
        { 
            get
            {
                return this._fontWeight;
            }
            set
            {
                this._fontWeight = value;
                MarkDirty("FontWeight");
            }
        }
        /// <summary>
        /// The backing field drops the Ref suffix, but the client name, the MarkDirty key and the
        /// metadata key all use DataBindingRef. The metadata ties this string to the dataBinding
        /// event.
        /// </summary>
        private string _dataBinding;
        [NativeProperty]
        [ClientName("dataBindingRef")]
        public string DataBindingRef 
        { 
            get
            {
                return this._dataBinding;
            }
            set
            {
                this._dataBinding = value;
                MarkDirty("DataBindingRef");
            }
        }
        /// <summary>
        /// Same naming split as DataBindingRef; the metadata ties it to the dataBound event.
        /// </summary>
        private string _dataBound;
        [NativeProperty]
        [ClientName("dataBoundRef")]
        public string DataBoundRef 
        { 
            get
            {
                return this._dataBound;
            }
            set
            {
                this._dataBound = value;
                MarkDirty("DataBoundRef");
            }
        }
        /// <summary>
        /// Tied to the cellStyleKeyRequested event. DefinitionBaseDescriptionMetadata also
        /// registers the event-args descriptions used by these references.
        /// </summary>
        private string _cellStyleKeyRequested;
        [NativeProperty]
        [ClientName("cellStyleKeyRequestedRef")]
        public string CellStyleKeyRequestedRef 
        { 
            get
            {
                return this._cellStyleKeyRequested;
            }
            set
            {
                this._cellStyleKeyRequested = value;
                MarkDirty("CellStyleKeyRequestedRef");
            }
        }
    }
}
