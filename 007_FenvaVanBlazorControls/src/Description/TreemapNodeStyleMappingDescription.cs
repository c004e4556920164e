using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Encodings.Web;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Extends the node style with TargetType, a MinimumValue and MaximumValue pair, a Value and a
    /// MappingMode. Style properties, their setters and their dirty names come from the base class.
    /// </summary>
    [DontHide]
    [DontObfuscate]

    public  class TreemapNodeStyleMappingDescription : TreemapNodeStyleDescription
    {
        private string _targetType;
        /// <summary>
        /// Both bounds start at 0. Nothing here enforces an order between them.
        /// </summary>
        private double _minimumValue;
        private double _maximumValue;
        /// <summary>
        /// Typed object and tagged "Unknown" in the metadata, unlike the double Value of the
        /// pointer event args.
        /// </summary>
        private object _value;
        private string _mappingMode;
        /// <summary>
        /// Overrides the base name so that this subtype reports the name it is registered under,
        /// "TreemapNodeStyleMapping".
        /// </summary>
        public override string Type { get { return "TreemapNodeStyleMapping"; } }
        
        public TreemapNodeStyleMappingDescription()
        {
        }
        
        [ClientName("targetType")]
        public string TargetType
        {
            get
            {
                return _targetType;
            }
            set
            {
                _targetType = value;
                MarkDirty("TargetType");
            }
        }
        
        [ClientName("minimumValue")]
        public double MinimumValue
        {
            get
            {
                return _minimumValue;
            }
            set
            {
                _minimumValue = value;
                MarkDirty("MinimumValue");
            }
        }
        
        [ClientName("maximumValue")]
        public double MaximumValue
        {
            get
            {
                return _maximumValue;
            }
            set
            {
                _maximumValue = value;
                MarkDirty("MaximumValue");
            }
        }
        
        [ClientName("value")]
        public object Value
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
        
        [ClientName("mappingMode")]
        public string MappingMode
        {
            get
            {
                return _mappingMode;
            }
            set
            {
                _mappingMode = value;
                MarkDirty("MappingMode");
            }
        }
    } // end of class TreemapNodeStyleMappingDescription
} // end of namespace
