using System;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// One pivot aggregation option, made of a key, a label, a named aggregation and a method
    /// reference.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebPivotAggregatorDescription : Description
    {
        private string _key;
        private string _label;
        private string _aggregatorName;
        private string _aggregatorRef;

        public virtual string Type
        {
            get
            {
                return "WebPivotAggregator";
            }
        }
                
        public WebPivotAggregatorDescription()
        {
        }

        [ClientName("key")]
        public string Key
        {
            get
            {
                return this._key;
            }
            set
            {
                this._key = value;
                this.MarkDirty("Key");
            }
        }
        
        [ClientName("label")]
        public string Label
        {
            get
            {
                return this._label;
            }
            set
            {
                this._label = value;
                this.MarkDirty("Label");
            }
        }
        
        /// <summary>
        /// Stored as a string. The metadata limits it to SUM, AVG, MIN, MAX, COUNT, LATEST and
        /// EARLIEST.
        /// </summary>
        [ClientName("aggregatorName")]
        public string AggregatorName
        {
            get
            {
                return this._aggregatorName;
            }
            set
            {
                this._aggregatorName = value;
                this.MarkDirty("AggregatorName");
            }
        }
        
        /// <summary>
        /// This is a reference held as a string, not a delegate. The metadata marks it as a method
        /// reference.
        /// </summary>
        [ClientName("aggregatorRef")]
        public string AggregatorRef
        {
            get
            {
                return this._aggregatorRef;
            }
            set
            {
                this._aggregatorRef = value;
                this.MarkDirty("AggregatorRef");
            }
        }
        

        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "PivotAggregator";
    }

    public class WebPivotAggregatorDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            
            // No description types are referenced, so nothing else is registered.
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PivotAggregator";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Key"] = "String";
            metadata["Label"] = "String";
            metadata["AggregatorName"] = "ExportedType:string:PivotAggregationType";
            // A list, separated by semicolons, of the targets that export PivotAggregationType as
            // a string union.
            metadata["AggregatorName@stringUnion"] = "WebComponents;React";
            // A name missing from this list is not part of the exported PivotAggregationType. Keep
            // it in step with the values assigned to AggregatorName.
            metadata["AggregatorName@names"] = "SUM;AVG;MIN;MAX;COUNT;LATEST;EARLIEST";
            metadata["AggregatorRef"] = "(w:Aggregator,wf:Aggregator)MethodRef";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            
            context.RegisterDescriptionConstructor("WebPivotAggregator", () => new WebPivotAggregatorDescription());
            context.Register("WebPivotAggregator", _metadata);
        }
    }
}
