using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Builds the property-to-type table registered under "Series". It also registers the
    /// event-args types that series events use.
    /// </summary>
    public class SeriesDescriptionMetadata
    {
        /// <summary>
        /// This table is built once on first use and kept for the life of the process. Every
        /// context receives the same instance, so entries added later are visible to all of them.
        /// </summary>
        static Dictionary<string, string> _metadata;

        static void RegisterOtherMetadata(Dictionary<string, string> metadata)
        {       
            metadata["DataSourceRef"] = "(w:ItemsSource,xam:ItemsSource)DataRef:String";
            metadata["Title"] = "String";
            metadata["TooltipTemplateRef"] = "(w:ToolTip)DataRef:String";
        }

        /// <summary>
        /// Builds the shared table if needed, then registers dependent types once per context.
        /// </summary>
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // A context that has already seen this exact dictionary returns here. The dependent
            // registrations below then run at most once per context.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            // The type is marked seen before its event-args types are registered. If one of those
            // registrations leads back here, the check above returns early and the recursion
            // stops.
            context.MarkSeen(_metadata);
                TransitionOutCompletedEventArgsDescriptionMetadata.Register(context);
                RenderRequestedEventArgsDescriptionMetadata.Register(context);
            
        
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["DataLegendGroup"] = "String";
            metadata["HighlightedValuesDataLegendGroup"] = "String";
            // Collection entries take the form "Collection:<element>:<collection type>:<element>".
            metadata["HighlightedValuesExtraPropertyOverlays"] = "Collection:SeriesLayerPropertyOverlay:SeriesLayerPropertyOverlayCollection:SeriesLayerPropertyOverlay";
            // The parenthesised prefix holds alternate names keyed by tag, and the names may
            // differ per tag. For "HighlightedDataSourceRef", one tag gets
            // "HighlightedItemsSource" and another gets "HighlightedDataSource". The type follows
            // the closing parenthesis.
            metadata["DataSourceRef"] = "(w:ItemsSource,xam:ItemsSource,wf:ItemsSource)DataRef::object";
            metadata["HighlightedDataSourceRef"] = "(w:HighlightedItemsSource,xam:HighlightedItemsSource,wf:HighlightedDataSource)DataRef::object";
            metadata["LegendRef"] = "(w:Legend,wf:Legend)DataRef::object";
            metadata["LegendItemVisibility"] = "ExportedType:string:Visibility";
            // A key with "@names" lists the accepted string values of the enum-typed entry it
            // extends, separated by semicolons. Here "LegendItemVisibility" accepts "Visible" or
            // "Collapsed".
            metadata["LegendItemVisibility@names"] = "Visible;Collapsed";
            metadata["LegendItemBadgeTemplateRef"] = "(w:LegendItemBadgeTemplate,wf:LegendItemBadgeTemplate)DataRef::object";
            metadata["ActualLegendItemBadgeTemplateRef"] = "(w:ActualLegendItemBadgeTemplate,wf:ActualLegendItemBadgeTemplate)DataRef::object";
            metadata["ActualLegendItemBadgeOutline"] = "Brush";
            metadata["ActualLegendItemBadgeBrush"] = "Brush";
            metadata["LegendItemBadgeShape"] = "ExportedType:string:LegendItemBadgeShape";
            metadata["LegendItemBadgeShape@names"] = "Automatic;Circle;Line;Square;Marker;Bar;Column;Hidden";
            metadata["LegendItemBadgeMode"] = "ExportedType:string:LegendItemBadgeMode";
            metadata["LegendItemBadgeMode@names"] = "Simplified;MatchSeries";
            metadata["LegendItemTemplateRef"] = "(w:LegendItemTemplate,wf:LegendItemTemplate)DataRef::object";
            metadata["DiscreteLegendItemTemplateRef"] = "(w:DiscreteLegendItemTemplate,wf:DiscreteLegendItemTemplate)DataRef::object";
            metadata["Index"] = "Number:int";
            metadata["TransitionEasingFunctionRef"] = "(w:TransitionEasingFunction,wf:TransitionEasingFunction)MethodRef";
            metadata["TransitionInEasingFunctionRef"] = "(w:TransitionInEasingFunction,wf:TransitionInEasingFunction)MethodRef";
            metadata["TransitionOutEasingFunctionRef"] = "(w:TransitionOutEasingFunction,wf:TransitionOutEasingFunction)MethodRef";
            metadata["TransitionDuration"] = "Number:int";
            metadata["ActualResolution"] = "Number:double";
            metadata["Resolution"] = "Number:double";
            metadata["VisibleRangeMarginTop"] = "Number:double";
            metadata["VisibleRangeMarginBottom"] = "Number:double";
            metadata["VisibleRangeMarginLeft"] = "Number:double";
            metadata["VisibleRangeMarginRight"] = "Number:double";
            metadata["HighlightedTitleSuffix"] = "String";
            metadata["HighlightedLegendItemVisibility"] = "ExportedType:string:Visibility";
            metadata["HighlightedLegendItemVisibility@names"] = "Visible;Collapsed";
            metadata["Brush"] = "Brush";
            metadata["ActualBrush"] = "Brush";
            metadata["SelectionBrush"] = "Brush";
            metadata["FocusBrush"] = "Brush";
            metadata["ActualSelectionBrush"] = "Brush";
            metadata["ActualFocusBrush"] = "Brush";
            metadata["SafeActualBrush"] = "Brush";
            metadata["Outline"] = "Brush";
            metadata["ActualOutline"] = "Brush";
            metadata["LineJoin"] = "ExportedType:string:PenLineJoin";
            metadata["LineJoin@names"] = "Miter;Bevel;Round";
            metadata["HighlightedValuesDisplayMode"] = "ExportedType:string:SeriesHighlightedValuesDisplayMode";
            metadata["HighlightedValuesDisplayMode@names"] = "Auto;Hidden;Overlay";
            metadata["ShouldAnimateOnDataSourceSwap"] = "Boolean";
            metadata["Thickness"] = "Number:double";
            metadata["ActualThickness"] = "Number:double";
            metadata["DashArray"] = "DoubleCollection:double";
            metadata["ActualHighlightingMode"] = "ExportedType:string:SeriesHighlightingMode";
            metadata["ActualHighlightingMode@names"] = "Auto;None;BrightenSpecific;Brighten;FadeOthersSpecific;FadeOthers";
            metadata["ActualSelectionMode"] = "ExportedType:string:SeriesSelectionMode";
            metadata["ActualSelectionMode@names"] = "Auto;None;Brighten;FadeOthers;GrayscaleOthers;FocusColorThickOutline;FocusColorOutline;SelectionColorThickOutline;SelectionColorOutline;FocusColorFill;SelectionColorFill;ThickOutline";
            metadata["ActualFocusMode"] = "ExportedType:string:SeriesSelectionMode";
            metadata["ActualFocusMode@names"] = "Auto;None;Brighten;FadeOthers;GrayscaleOthers;FocusColorThickOutline;FocusColorOutline;SelectionColorThickOutline;SelectionColorOutline;FocusColorFill;SelectionColorFill;ThickOutline";
            metadata["ActualHighlightedValuesFadeOpacity"] = "Number:double";
            metadata["HighlightedValuesFadeOpacity"] = "Number:double";
            metadata["ActualHighlightingFadeOpacity"] = "Number:double";
            metadata["HighlightingFadeOpacity"] = "Number:double";
            metadata["IsActualLegendFinancial"] = "Boolean";
            metadata["IsComponentHighlightingModeIgnored"] = "Boolean";
            metadata["IsHighlightingEnabled"] = "Boolean";
            metadata["UseItemWiseColors"] = "Boolean";
            metadata["ShouldShiftOpacityForSafeActualBrush"] = "Boolean";
            metadata["ShouldRemoveHighlightedDataOnLayerHidden"] = "Boolean";
            metadata["ShouldHideAutoCallouts"] = "Boolean";
            metadata["IsDropShadowEnabled"] = "Boolean";
            metadata["ShadowBlur"] = "Number:double";
            metadata["ShadowColor"] = "Color";
            metadata["UseSingleShadow"] = "Boolean";
            metadata["ShadowOffsetX"] = "Number:double";
            metadata["ShadowOffsetY"] = "Number:double";
            metadata["AreaFillOpacity"] = "Number:double";
            metadata["ActualAreaFillOpacity"] = "Number:double";
            metadata["MarkerFillOpacity"] = "Number:double";
            metadata["ActualMarkerFillOpacity"] = "Number:double";
            metadata["IsDefaultToolTipSelected"] = "Boolean";
            metadata["ShowDefaultTooltip"] = "Boolean";
            metadata["AttachTooltipToRoot"] = "Boolean";
            metadata["VisibleRangeMode"] = "ExportedType:string:SeriesVisibleRangeMode";
            metadata["VisibleRangeMode@names"] = "Auto;ValuesOnly;IncludeReferenceValue";
            metadata["OutlineMode"] = "ExportedType:string:SeriesOutlineMode";
            metadata["OutlineMode@names"] = "Auto;Visible;Collapsed";
            metadata["TransitionInDuration"] = "Number:int";
            metadata["TransitionOutDuration"] = "Number:int";
            metadata["TransitionInSpeedType"] = "ExportedType:string:TransitionInSpeedType";
            metadata["TransitionInSpeedType@names"] = "Auto;Normal;ValueScaled;IndexScaled;Random";
            metadata["TransitionOutSpeedType"] = "ExportedType:string:TransitionOutSpeedType";
            metadata["TransitionOutSpeedType@names"] = "Auto;Normal;ValueScaled;IndexScaled;Random";
            metadata["LineCap"] = "ExportedType:string:PenLineCap";
            metadata["LineCap@names"] = "Flat;Square;Round;Triangle";
            metadata["AutoCalloutLabelFormat"] = "String";
            metadata["AutoCalloutLabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            // A key with "@mustSetInCode" extends the entry above it. Its value is a
            // semicolon-separated list of platform names.
            metadata["AutoCalloutLabelFormatSpecifiers@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
            metadata["AutoCalloutValueLabelFormat"] = "String";
            metadata["AutoCalloutValueLabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            metadata["AutoCalloutValueLabelFormatSpecifiers@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
            metadata["MouseOverEnabled"] = "Boolean";
            metadata["CoercionMethodsRef"] = "(w:CoercionMethods,wf:CoercionMethods)DataRef";
            metadata["ExpectFunctions"] = "Boolean";
            metadata["HitTestMode"] = "ExportedType:string:SeriesHitTestMode";
            metadata["HitTestMode@names"] = "Auto;Computational;ColorEncoded";
            metadata["ActualHitTestMode"] = "ExportedType:string:SeriesHitTestMode";
            metadata["ActualHitTestMode@names"] = "Auto;Computational;ColorEncoded";
            metadata["FinalValue"] = "Number:double";
            metadata["PercentChange"] = "Number:double";
            metadata["Layers"] = "Collection:SeriesLayer:SeriesLayerCollection:SeriesLayer";
            metadata["ActualLayers"] = "Collection:SeriesLayer:SeriesLayerCollection:SeriesLayer";
            metadata["Opacity"] = "Number:double";
            metadata["Visibility"] = "ExportedType:string:Visibility";
            metadata["Visibility@names"] = "Visible;Collapsed";
            // "EventRef::" entries give the client-side event name. Their argument types are
            // registered in EnsureMetadata.
            metadata["TransitionOutCompletedRef"] = "EventRef::transitionOutCompleted";
            metadata["RenderRequestedRef"] = "EventRef::renderRequested";
            // This call must stay last. Its entries overwrite earlier keys, so "DataSourceRef"
            // ends up as "(w:ItemsSource,xam:ItemsSource)DataRef:String" rather than the value set
            // above. "Title" and "TooltipTemplateRef" are added only here. Moving the call earlier
            // would let the earlier "DataSourceRef" value win instead.
            RegisterOtherMetadata(metadata);

        }

        
        public static void Register(TypeDescriptionContext context)
        {   
            // EnsureMetadata must run first. Until it does, _metadata is null and would be passed
            // to Register as null.
            EnsureMetadata(context);
            context.Register("Series", _metadata);
        }
    }
    
    /// <summary>
    /// Description of one series layer. It holds a z-order value and the property overlays applied
    /// to that layer.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class SeriesLayerDescription: Description
    {
        private double _zIndex;
        private SeriesLayerPropertyOverlayDescription[] _propertyOverlays;

        /// <summary>
        /// This string must match the name passed to RegisterDescriptionConstructor and Register,
        /// so that the client and this side refer to the same type.
        /// </summary>
        public virtual string Type => "SeriesLayer";

        public SeriesLayerDescription() { }
            [ClientName("zIndex")]
            public double ZIndex
            {
                get { return _zIndex;}
                // Every assignment marks the property dirty, even when the value is unchanged. The
                // string must equal the metadata key "ZIndex".
                set { _zIndex = value; MarkDirty("ZIndex"); }
            }
            [ClientName("propertyOverlays")]
            public SeriesLayerPropertyOverlayDescription[] PropertyOverlays
            {
                get { return _propertyOverlays;}
                // The array is stored by reference. Replacing its elements in place does not go
                // through this setter, so "PropertyOverlays" is not marked dirty.
                set { _propertyOverlays = value; MarkDirty("PropertyOverlays"); }
            }
    }

    /// <summary>
    /// Property-to-type table and constructor registration for "SeriesLayer".
    /// </summary>
    public class SeriesLayerDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

        
        
        static void EnsureMetadata(TypeDescriptionContext context)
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
            context.MarkSeen(_metadata);
                
            
        
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // ZIndex is a double, so fractional ordering values are kept.
            metadata["ZIndex"] = "Number:double";
            metadata["PropertyOverlays"] = "Collection:SeriesLayerPropertyOverlay:SeriesLayerPropertyOverlayCollection:SeriesLayerPropertyOverlay";

        }

        
        public static void Register(TypeDescriptionContext context)
        {   
            EnsureMetadata(context);
            // The constructor and metadata are registered under the same name that Type returns. A
            // client-side "SeriesLayer" can then be rebuilt as this class.
            context.RegisterDescriptionConstructor("SeriesLayer", () => new SeriesLayerDescription());
            context.Register("SeriesLayer", _metadata);
        }
    }
    
    /// <summary>
    /// Description of one property overlay. Each setter records the changed property name so that
    /// only changed values need to be sent.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class SeriesLayerPropertyOverlayDescription: Description
    {
        private bool _isSourceOverlay;
        private bool _isAlwaysApplied;
        private string _propertyName;
        private string _currentValuePropertyName;
        private string _valueRef;
        /// <summary>
        /// The backing field names differ from the property names. MarkDirty and the metadata use
        /// the property name "PropertyUpdatedRef", so those strings must stay in step.
        /// </summary>
        private string _propertyUpdated;
        private string _valueResolving;

        public virtual string Type => "SeriesLayerPropertyOverlay";

        public SeriesLayerPropertyOverlayDescription() { }
            [ClientName("isSourceOverlay")]
            public bool IsSourceOverlay
            {
                get { return _isSourceOverlay;}
                set { _isSourceOverlay = value; MarkDirty("IsSourceOverlay"); }
            }
            [ClientName("isAlwaysApplied")]
            public bool IsAlwaysApplied
            {
                get { return _isAlwaysApplied;}
                set { _isAlwaysApplied = value; MarkDirty("IsAlwaysApplied"); }
            }
            [ClientName("propertyName")]
            public string PropertyName
            {
                get { return _propertyName;}
                set { _propertyName = value; MarkDirty("PropertyName"); }
            }
            [ClientName("currentValuePropertyName")]
            public string CurrentValuePropertyName
            {
                get { return _currentValuePropertyName;}
                set { _currentValuePropertyName = value; MarkDirty("CurrentValuePropertyName"); }
            }
            [ClientName("valueRef")]
            public string ValueRef
            {
                get { return _valueRef;}
                set { _valueRef = value; MarkDirty("ValueRef"); }
            }
            [ClientName("propertyUpdatedRef")]
            [NativeProperty]
            public string PropertyUpdatedRef
            {
                get { return _propertyUpdated; }
                set { _propertyUpdated = value; MarkDirty("PropertyUpdatedRef"); }
            }
            [ClientName("valueResolvingRef")]
            [NativeProperty]
            public string ValueResolvingRef
            {
                get { return _valueResolving; }
                set { _valueResolving = value; MarkDirty("ValueResolvingRef"); }
            }
    }

    /// <summary>
    /// Registers the overlay type together with the event-args types for its two events.
    /// </summary>
    public class SeriesLayerPropertyOverlayDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

        
        
        static void EnsureMetadata(TypeDescriptionContext context)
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
            context.MarkSeen(_metadata);
                // These event-args registrations follow the same seen-check as the overlay, so
                // repeated calls with one context add nothing.
                PropertyUpdatedEventArgsDescriptionMetadata.Register(context);
                SeriesLayerPropertyOverlayValueResolvingEventArgsDescriptionMetadata.Register(context);
            
        
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["IsSourceOverlay"] = "Boolean";
            metadata["IsAlwaysApplied"] = "Boolean";
            metadata["PropertyName"] = "String";
            metadata["CurrentValuePropertyName"] = "String";
            metadata["ValueRef"] = "(w:Value,wf:Value)DataRef";
            metadata["PropertyUpdatedRef"] = "EventRef::propertyUpdated";
            metadata["ValueResolvingRef"] = "EventRef::valueResolving";

        }

        
        public static void Register(TypeDescriptionContext context)
        {   
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("SeriesLayerPropertyOverlay", () => new SeriesLayerPropertyOverlayDescription());
            context.Register("SeriesLayerPropertyOverlay", _metadata);
        }
    }
    
    /// <summary>
    /// Description of the argument passed with the overlay's valueResolving event. It holds only a
    /// value reference.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class SeriesLayerPropertyOverlayValueResolvingEventArgsDescription: Description
    {
        private string _valueRef;

        public virtual string Type => "SeriesLayerPropertyOverlayValueResolvingEventArgs";

        public SeriesLayerPropertyOverlayValueResolvingEventArgsDescription() { }
            [ClientName("valueRef")]
            public string ValueRef
            {
                get { return _valueRef;}
                set { _valueRef = value; MarkDirty("ValueRef"); }
            }
    }

    /// <summary>
    /// Property-to-type table and constructor registration for the valueResolving event-args type.
    /// </summary>
    public class SeriesLayerPropertyOverlayValueResolvingEventArgsDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

        
        
        static void EnsureMetadata(TypeDescriptionContext context)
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
            context.MarkSeen(_metadata);
                
            
        
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["ValueRef"] = "(w:Value,wf:Value)DataRef";

        }

        
        public static void Register(TypeDescriptionContext context)
        {   
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("SeriesLayerPropertyOverlayValueResolvingEventArgs", () => new SeriesLayerPropertyOverlayValueResolvingEventArgsDescription());
            context.Register("SeriesLayerPropertyOverlayValueResolvingEventArgs", _metadata);
        }
    }
    
    /// <summary>
    /// Description of a series matcher. It can identify a series by name, title, index or member
    /// path.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class SeriesMatcherDescription: Description
    {
        private string _name;
        private string _title;
        /// <summary>
        /// An Index that is never set reads 0 and is not marked dirty.
        /// </summary>
        private int _index;
        private string _memberPathType;
        private string _memberPath;

        public virtual string Type => "SeriesMatcher";

        public SeriesMatcherDescription() { }
            [ClientName("name")]
            public string Name
            {
                get { return _name;}
                set { _name = value; MarkDirty("Name"); }
            }
            [ClientName("title")]
            public string Title
            {
                get { return _title;}
                set { _title = value; MarkDirty("Title"); }
            }
            [ClientName("index")]
            public int Index
            {
                get { return _index;}
                set { _index = value; MarkDirty("Index"); }
            }
            [ClientName("memberPathType")]
            public string MemberPathType
            {
                get { return _memberPathType;}
                set { _memberPathType = value; MarkDirty("MemberPathType"); }
            }
            [ClientName("memberPath")]
            public string MemberPath
            {
                get { return _memberPath;}
                set { _memberPath = value; MarkDirty("MemberPath"); }
            }

            /// <summary>
            /// The field names and the alias "SeriesMatcher" must stay equal to the metadata key
            /// and to the registered type name.
            /// </summary>
            [DontObfuscate]
            static bool __marshalByValue = true;
            [DontObfuscate]
            static string __marshalByValueAlias = "SeriesMatcher";
    }

    /// <summary>
    /// Property-to-type table and constructor registration for "SeriesMatcher". The table includes
    /// the by-value flag.
    /// </summary>
    public class SeriesMatcherDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

        
        
        static void EnsureMetadata(TypeDescriptionContext context)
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
            context.MarkSeen(_metadata);
                
            
        
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // This key matches the static field name "__marshalByValue" in
            // SeriesMatcherDescription. Renaming either one breaks the match.
            metadata["__marshalByValue"] = "Boolean";
            metadata["Name"] = "String";
            metadata["Title"] = "String";
            // Index is declared as an int here, while most numeric properties in these tables are
            // doubles.
            metadata["Index"] = "Number:int";
            metadata["MemberPathType"] = "String";
            metadata["MemberPath"] = "String";

        }

        
        public static void Register(TypeDescriptionContext context)
        {   
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("SeriesMatcher", () => new SeriesMatcherDescription());
            context.Register("SeriesMatcher", _metadata);
        }
    }
    
    /// <summary>
    /// Module entry point that registers only the SeriesMatcher type.
    /// </summary>
    [DontObfuscate]
    public class SeriesMatcherDescriptionModule
    {
        
        public static void Register(TypeDescriptionContext context)
        {
            SeriesMatcherDescriptionMetadata.Register(context);
        }
    }
}
