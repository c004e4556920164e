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
    /// Plain-object UI settings for the pivot grid. A new instance has both flags false and both
    /// strings null, and nothing is marked dirty until a setter runs.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class WebPivotUISettingsDescription : Description 
    {
        private Boolean _showConfiguration;
        private Boolean _showRowHeaders;
        private String _rowLayout;
        private String _horizontalSummariesPosition;
        public virtual String Type => "WebPivotUISettings";
        public WebPivotUISettingsDescription()
        {
        }
        [ClientName("showConfiguration")]
        public Boolean ShowConfiguration { get { return _showConfiguration; } set { _showConfiguration = value; MarkDirty("ShowConfiguration"); } }
        [ClientName("showRowHeaders")]
        public Boolean ShowRowHeaders { get { return _showRowHeaders; } set { _showRowHeaders = value; MarkDirty("ShowRowHeaders"); } }
        /// <summary>
        /// The setter accepts any string. Metadata lists Vertical and Horizontal as the names for
        /// this union on WebComponents and React.
        /// </summary>
        [ClientName("rowLayout")]
        public String RowLayout { get { return _rowLayout; } set { _rowLayout = value; MarkDirty("RowLayout"); } }
        /// <summary>
        /// Same pattern as RowLayout, with Top and Bottom as the listed names.
        /// </summary>
        [ClientName("horizontalSummariesPosition")]
        public String HorizontalSummariesPosition { get { return _horizontalSummariesPosition; } set { _horizontalSummariesPosition = value; MarkDirty("HorizontalSummariesPosition"); } }
    }
    public class WebPivotUISettingsDescriptionMetadata
    {
        private static Dictionary<String, String> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<String, String>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
                return;
            // Nothing else is registered, because this type holds only Boolean and string members.
            context.MarkSeen(_metadata);
        }
        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PivotUISettings";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["ShowConfiguration"] = "Boolean";
            metadata["ShowRowHeaders"] = "Boolean";
            // The value is sent as a string typed PivotRowLayoutType. The @stringUnion and @names
            // keys below are separate entries keyed off the property name.
            metadata["RowLayout"] = "ExportedType:string:PivotRowLayoutType";
            metadata["RowLayout@stringUnion"] = "WebComponents;React";
            metadata["RowLayout@names"] = "Vertical;Horizontal";
            metadata["HorizontalSummariesPosition"] = "ExportedType:string:PivotSummaryPosition";
            metadata["HorizontalSummariesPosition@stringUnion"] = "WebComponents;React";
            metadata["HorizontalSummariesPosition@names"] = "Top;Bottom";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebPivotUISettings", () => { return new WebPivotUISettingsDescription(); });
            context.Register("WebPivotUISettings", _metadata);
        }
    }
}
