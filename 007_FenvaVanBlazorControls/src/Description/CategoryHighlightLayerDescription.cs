namespace FenvaVan.Blazor.Controls.Description
{
    #pragma warning disable 612, 618, 8632
    using System;
    using System.Text.Json;
    using FenvaVan.Blazor.Controls;
    using Microsoft.AspNetCore.Components;
    using Microsoft.JSInterop;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Settings for a category highlight layer. Fields start at C# defaults (null, false, 0) until
    /// set.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class CategoryHighlightLayerDescription : AnnotationLayerDescription
    {
        private string _targetAxisRef;
        private bool _useInterpolation;
        private double _bandHighlightWidth;
        
        public override string Type
        {
            get
            {
                return "CategoryHighlightLayer";
            }
        }
        
        public CategoryHighlightLayerDescription()
        {
            
        }
        
        [ClientName("targetAxisRef")]
        public string TargetAxisRef
        {
            get
            {
                return _targetAxisRef;
            }
            set
            {
                _targetAxisRef = value;
                MarkDirty("TargetAxisRef");
            }
        }
        
        [ClientName("useInterpolation")]
        public bool UseInterpolation
        {
            get
            {
                return _useInterpolation;
            }
            set
            {
                _useInterpolation = value;
                MarkDirty("UseInterpolation");
            }
        }
        
        [ClientName("bandHighlightWidth")]
        public double BandHighlightWidth
        {
            get
            {
                return _bandHighlightWidth;
            }
            set
            {
                _bandHighlightWidth = value;
                MarkDirty("BandHighlightWidth");
            }
        }
    }
    
    public class CategoryHighlightLayerDescriptionMetadata
    {
        
        private static Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if ((_metadata == null))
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
            AnnotationLayerDescriptionMetadata.FillMetadata(metadata);
            metadata["TargetAxisRef"] = "(w:TargetAxis,wf:TargetAxis)DataRef::object";
            // The map stores strings only, so this flag is the text "true", not a bool.
            metadata["TargetAxisRef@nameBinding"] = "true";
            metadata["UseInterpolation"] = "Boolean";
            metadata["BandHighlightWidth"] = "Number:double";
        }
        
        /// <summary>
        /// EnsureMetadata must run before context.Register so that a filled map is registered under
        /// "CategoryHighlightLayer", the name that Type returns.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("CategoryHighlightLayer", (() => 
            {
                return new CategoryHighlightLayerDescription();
            }));
            context.Register("CategoryHighlightLayer", _metadata);
        }
    }
    
    [DontObfuscate]
    public class CategoryHighlightLayerDescriptionModule
    {
        
        public static void Register(TypeDescriptionContext context)
        {
            // CategoryHighlightLayerDescription
            CategoryHighlightLayerDescriptionMetadata.Register(context);
        }
    }
}
