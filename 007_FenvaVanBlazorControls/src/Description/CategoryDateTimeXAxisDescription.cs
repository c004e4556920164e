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
    /// Settings for a date-time category X axis. Fields start at C# defaults, and each setter calls
    /// MarkDirty with the C# property name.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class CategoryDateTimeXAxisDescription : TimeAxisBaseDescription
    {
        private bool _unevenlySpacedLabels;
        private string _displayType;
        /// <summary>
        /// The interval fields are long and are registered as "Number:long". Changing them to int
        /// would narrow the range they can hold.
        /// </summary>
        private long _interval;
        private long _actualInterval;
        private long _minorInterval;
        private long _actualMinorInterval;
        private string _ActualIntervalChange;
        private string _ActualMinorIntervalChange;
        
        public override string Type
        {
            get
            {
                return "CategoryDateTimeXAxis";
            }
        }
        
        public CategoryDateTimeXAxisDescription()
        {
            
        }
        
        [ClientName("unevenlySpacedLabels")]
        public bool UnevenlySpacedLabels
        {
            get
            {
                return _unevenlySpacedLabels;
            }
            set
            {
                _unevenlySpacedLabels = value;
                MarkDirty("UnevenlySpacedLabels");
            }
        }
        
        [ClientName("displayType")]
        public string DisplayType
        {
            get
            {
                return _displayType;
            }
            set
            {
                _displayType = value;
                MarkDirty("DisplayType");
            }
        }
        
        [ClientName("interval")]
        public long Interval
        {
            get
            {
                return _interval;
            }
            set
            {
                _interval = value;
                MarkDirty("Interval");
            }
        }
        
        [ClientName("actualInterval")]
        public long ActualInterval
        {
            get
            {
                return _actualInterval;
            }
            set
            {
                _actualInterval = value;
                MarkDirty("ActualInterval");
            }
        }
        
        [ClientName("minorInterval")]
        public long MinorInterval
        {
            get
            {
                return _minorInterval;
            }
            set
            {
                _minorInterval = value;
                MarkDirty("MinorInterval");
            }
        }
        
        [ClientName("actualMinorInterval")]
        public long ActualMinorInterval
        {
            get
            {
                return _actualMinorInterval;
            }
            set
            {
                _actualMinorInterval = value;
                MarkDirty("ActualMinorInterval");
            }
        }
        
        /// <summary>
        /// The backing field is named without "Ref", but MarkDirty and the metadata key both use
        /// "ActualIntervalChangeRef". Keep those two in step when renaming.
        /// </summary>
        [NativeProperty]
        [ClientName("actualIntervalChangeRef")]
        public string ActualIntervalChangeRef
        {
            get
            {
                return _ActualIntervalChange;
            }
            set
            {
                _ActualIntervalChange = value;
                MarkDirty("ActualIntervalChangeRef");
            }
        }
        
        [NativeProperty]
        [ClientName("actualMinorIntervalChangeRef")]
        public string ActualMinorIntervalChangeRef
        {
            get
            {
                return _ActualMinorIntervalChange;
            }
            set
            {
                _ActualMinorIntervalChange = value;
                MarkDirty("ActualMinorIntervalChangeRef");
            }
        }
    }
    
    public class CategoryDateTimeXAxisDescriptionMetadata
    {
        
        private static Dictionary<string, string> _metadata;
        
        /// <summary>
        /// The map is built on the first call only and shared across contexts. When HasMetadata is
        /// true, only MarkSeen is skipped.
        /// </summary>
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
            TimeAxisBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["UnevenlySpacedLabels"] = "Boolean";
            metadata["DisplayType"] = "ExportedType:string:TimeAxisDisplayType";
            metadata["DisplayType@names"] = "Continuous;Discrete";
            metadata["Interval"] = "Number:long";
            metadata["ActualInterval"] = "Number:long";
            metadata["MinorInterval"] = "Number:long";
            metadata["ActualMinorInterval"] = "Number:long";
            // The value names the client event in camelCase, without the "Ref" suffix that the
            // property carries.
            metadata["ActualIntervalChangeRef"] = "EventRef::actualIntervalChange";
            metadata["ActualMinorIntervalChangeRef"] = "EventRef::actualMinorIntervalChange";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            // This must come before context.Register so that _metadata is filled and not null.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("CategoryDateTimeXAxis", (() => 
            {
                return new CategoryDateTimeXAxisDescription();
            }));
            context.Register("CategoryDateTimeXAxis", _metadata);
        }
    }
    
    [DontObfuscate]
    public class CategoryDateTimeXAxisDescriptionModule
    {
        
        public static void Register(TypeDescriptionContext context)
        {
            // CategoryDateTimeXAxisDescription
            CategoryDateTimeXAxisDescriptionMetadata.Register(context);
        }
    }
}
