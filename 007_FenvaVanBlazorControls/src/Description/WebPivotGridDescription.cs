using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.RenderTree;
using Microsoft.Extensions.DependencyInjection;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Description of the pivot grid element. Each setter stores the value and marks the property
    /// dirty under the same name used as its metadata key. It does not compare with the old value,
    /// so assigning an unchanged value still marks it.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class WebPivotGridDescription : WebGridBaseDirectiveDescription
    {
        private String _valueChipTemplateRef;
        private String _rowDimensionHeaderTemplateRef;
        private WebPivotConfigurationDescription _pivotConfiguration;
        private Boolean _autoGenerateConfig;
        private WebPivotUISettingsDescription _pivotUI;
        private Boolean _superCompactMode;
        private Boolean _defaultExpandState;
        private String _dataRef;
        private String _emptyPivotGridTemplateRef;
        private String _dimensionsChange;
        private String _pivotConfigurationChange;
        private String _dimensionInit;
        private String _valueInit;
        private String _dimensionsSortingExpressionsChange;
        private String _valuesChange;
        /// <summary>
        /// Must match the name passed to RegisterDescriptionConstructor and context.Register below,
        /// "WebPivotGrid".
        /// </summary>
        public override String Type => "WebPivotGrid";
        public WebPivotGridDescription()
        {
        }
        [ClientName("valueChipTemplateRef")]
        public String ValueChipTemplateRef { get { return _valueChipTemplateRef; } set { _valueChipTemplateRef = value; MarkDirty("ValueChipTemplateRef"); } }
        [ClientName("rowDimensionHeaderTemplateRef")]
        public String RowDimensionHeaderTemplateRef { get { return _rowDimensionHeaderTemplateRef; } set { _rowDimensionHeaderTemplateRef = value; MarkDirty("RowDimensionHeaderTemplateRef"); } }
        [ClientName("pivotConfiguration")]
        public WebPivotConfigurationDescription PivotConfiguration { get { return _pivotConfiguration; } set { _pivotConfiguration = value; MarkDirty("PivotConfiguration"); } }
        [ClientName("autoGenerateConfig")]
        public Boolean AutoGenerateConfig { get { return _autoGenerateConfig; } set { _autoGenerateConfig = value; MarkDirty("AutoGenerateConfig"); } }
        [ClientName("pivotUI")]
        public WebPivotUISettingsDescription PivotUI { get { return _pivotUI; } set { _pivotUI = value; MarkDirty("PivotUI"); } }
        [ClientName("superCompactMode")]
        public Boolean SuperCompactMode { get { return _superCompactMode; } set { _superCompactMode = value; MarkDirty("SuperCompactMode"); } }
        [ClientName("defaultExpandState")]
        public Boolean DefaultExpandState { get { return _defaultExpandState; } set { _defaultExpandState = value; MarkDirty("DefaultExpandState"); } }
        [ClientName("dataRef")]
        public String DataRef { get { return _dataRef; } set { _dataRef = value; MarkDirty("DataRef"); } }
        [ClientName("emptyPivotGridTemplateRef")]
        public String EmptyPivotGridTemplateRef { get { return _emptyPivotGridTemplateRef; } set { _emptyPivotGridTemplateRef = value; MarkDirty("EmptyPivotGridTemplateRef"); } }
        /// <summary>
        /// Event hook. Metadata maps it to the dimensionsChange custom event. The client name adds
        /// a Ref suffix that the event name and the backing field lack.
        /// </summary>
        [NativeProperty]
        [ClientName("dimensionsChangeRef")]
        public String DimensionsChangeRef { get { return _dimensionsChange; } set { _dimensionsChange = value; MarkDirty("DimensionsChangeRef"); } }
        [NativeProperty]
        [ClientName("pivotConfigurationChangeRef")]
        public String PivotConfigurationChangeRef { get { return _pivotConfigurationChange; } set { _pivotConfigurationChange = value; MarkDirty("PivotConfigurationChangeRef"); } }
        [NativeProperty]
        [ClientName("dimensionInitRef")]
        public String DimensionInitRef { get { return _dimensionInit; } set { _dimensionInit = value; MarkDirty("DimensionInitRef"); } }
        [NativeProperty]
        [ClientName("valueInitRef")]
        public String ValueInitRef { get { return _valueInit; } set { _valueInit = value; MarkDirty("ValueInitRef"); } }
        [NativeProperty]
        [ClientName("dimensionsSortingExpressionsChangeRef")]
        public String DimensionsSortingExpressionsChangeRef { get { return _dimensionsSortingExpressionsChange; } set { _dimensionsSortingExpressionsChange = value; MarkDirty("DimensionsSortingExpressionsChangeRef"); } }
        [NativeProperty]
        [ClientName("valuesChangeRef")]
        public String ValuesChangeRef { get { return _valuesChange; } set { _valuesChange = value; MarkDirty("ValuesChangeRef"); } }
    }
    /// <summary>
    /// Builds the pivot grid metadata once in a static dictionary. It then registers that
    /// dictionary, together with the types it refers to, on each context.
    /// </summary>
    public class WebPivotGridDescriptionMetadata
    {
        private static Dictionary<String, String> _metadata;
        private static void RegisterOtherMetadata(Dictionary<String, String> metadata)
        {
            // FillMetadata calls this last, so these values replace any earlier ones for the same
            // keys.
            metadata["__deferAttachWC"] = "Boolean";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
        }
        private static void RegisterOtherTypes(TypeDescriptionContext context)
        {
            WebGridToolbarDescriptionMetadata.Register(context);
            WebGridToolbarActionsDescriptionMetadata.Register(context);
            WebGridToolbarTitleDescriptionMetadata.Register(context);
            WebGridToolbarExporterDescriptionMetadata.Register(context);
            WebGridToolbarHidingDescriptionMetadata.Register(context);
            WebGridToolbarPinningDescriptionMetadata.Register(context);
            WebGridToolbarAdvancedFilteringDescriptionMetadata.Register(context);
            WebGridToolbarBaseActionDescriptionMetadata.Register(context);
            WebGridToolbarContentDescriptionMetadata.Register(context);
        }
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // The dictionary is filled on first use only. Later calls, for any context, reuse the
            // same instance.
            if (_metadata == null)
            {
                _metadata = new Dictionary<String, String>();
                FillMetadata(_metadata);
            }
            // Returns when the context reports this dictionary, which skips registering the
            // dependent types again.
            if (context.HasMetadata(_metadata))
                return;
            // The mark is set before the dependent types are registered, so any nested Register
            // that leads back here meets the check above with the mark already in place.
            context.MarkSeen(_metadata);
            RegisterOtherTypes(context);
            WebPivotConfigurationDescriptionMetadata.Register(context);
            WebPivotUISettingsDescriptionMetadata.Register(context);
            WebDimensionsChangeEventArgsDescriptionMetadata.Register(context);
            WebPivotConfigurationChangedEventArgsDescriptionMetadata.Register(context);
            WebPivotDimensionEventArgsDescriptionMetadata.Register(context);
            WebPivotValueEventArgsDescriptionMetadata.Register(context);
            WebSortingExpressionEventArgsDescriptionMetadata.Register(context);
            WebValuesChangeEventArgsDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            // Base keys are filled first, so the grid-specific assignments below overwrite them
            // wherever keys collide.
            WebGridBaseDirectiveDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:PivotGrid";
            metadata["__tagNameWC"] = "String:igc-pivot-grid";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            // The base fill may add __skipSuffix. It is dropped here so the grid entry never
            // carries it, unlike the plain-object descriptions such as WebPivotGridColumn.
            if (metadata.ContainsKey("__skipSuffix")) metadata.Remove("__skipSuffix");
            metadata["ValueChipTemplateRef"] = "(w:ValueChipTemplate,wf:ValueChipTemplate)TemplateRef::object";
            metadata["RowDimensionHeaderTemplateRef"] = "(w:RowDimensionHeaderTemplate,wf:RowDimensionHeaderTemplate)TemplateRef::object";
            metadata["PivotConfiguration"] = "ExportedType:WebPivotConfiguration";
            // A semicolon-separated platform list attached to PivotConfiguration as its own
            // @-suffixed key.
            metadata["PivotConfiguration@mustSetInCode"] = "WebComponents;Blazor;React";
            metadata["AutoGenerateConfig"] = "Boolean";
            metadata["PivotUI"] = "ExportedType:WebPivotUISettings";
            metadata["SuperCompactMode"] = "Boolean";
            metadata["DefaultExpandState"] = "Boolean";
            metadata["DataRef"] = "(w:Data,wf:Data)DataRef::object";
            metadata["EmptyPivotGridTemplateRef"] = "(w:EmptyPivotGridTemplate,wf:EmptyPivotGridTemplate)TemplateRef::object";
            metadata["DimensionsChangeRef"] = "EventRef::dimensionsChange:customEvent";
            metadata["PivotConfigurationChangeRef"] = "EventRef::pivotConfigurationChange:customEvent";
            metadata["DimensionInitRef"] = "EventRef::dimensionInit:customEvent";
            metadata["ValueInitRef"] = "EventRef::valueInit:customEvent";
            metadata["DimensionsSortingExpressionsChangeRef"] = "EventRef::dimensionsSortingExpressionsChange:customEvent";
            metadata["ValuesChangeRef"] = "EventRef::valuesChange:customEvent";
            RegisterOtherMetadata(metadata);
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The delegate returns a new description on every call.
            context.RegisterDescriptionConstructor("WebPivotGrid", () => { return new WebPivotGridDescription(); });
            context.Register("WebPivotGrid", _metadata);
        }
    }
}
