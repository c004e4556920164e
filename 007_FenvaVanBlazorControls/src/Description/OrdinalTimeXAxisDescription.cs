using System;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;
namespace FenvaVan.Blazor.Controls.Description
{

    /// <summary>
    /// A description of OrdinalTimeXAxis
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public  class OrdinalTimeXAxisDescription : CategoryXAxisDescription
    {

        /// <summary>
        /// Fields keep their defaults until a setter runs: null for the strings and the array,
        /// default(DateTime) for the limits.
        /// </summary>
        private string _dateTimeMemberPath;
        private string _labellingMode;
        private TimeAxisLabelFormatDescription[] _labelFormats;
        private System.DateTime _minimumValue;
        private System.DateTime _maximumValue;

        /// <summary>
        /// The type of this component.
        /// </summary>
        public override string Type
        {
            get
            {
                // Must equal the key that OrdinalTimeXAxisDescriptionMetadata.Register uses for
                // the factory and the metadata.
                return "OrdinalTimeXAxis";
            }
        }
        
        public OrdinalTimeXAxisDescription()
        {
        }
        
        /// <summary>
        /// A string representation of the path that uniquely identifies the data field in the source that populates the values along the X axis. 
        /// </summary>
        [ClientName("dateTimeMemberPath")]
        public string DateTimeMemberPath
        {
            get
            {
                return _dateTimeMemberPath;
            }
            set
            {
                _dateTimeMemberPath = value;
                // The name passed to MarkDirty is the C# property name, which is also the key in
                // the metadata dictionary.
                MarkDirty("DateTimeMemberPath");
            }
        }
        
        /// <summary>
        /// Gets or sets the labelling mode of the axis.
        /// </summary>
        [ClientName("labellingMode")]
        public string LabellingMode
        {
            get
            {
                return _labellingMode;
            }
            set
            {
                _labellingMode = value;
                MarkDirty("LabellingMode");
            }
        }
        
        /// <summary>
        /// Gets or sets the collection of label formats of the axis.
        /// </summary>
        [ClientName("labelFormats")]
        public TimeAxisLabelFormatDescription[] LabelFormats
        {
            get
            {
                return _labelFormats;
            }
            set
            {
                // Only assigning a new array marks this dirty. Changing elements inside the
                // current array does not call MarkDirty.
                _labelFormats = value;
                MarkDirty("LabelFormats");
            }
        }
        
        /// <summary>
        /// Gets or sets the minimum threshold value for the axis.
        /// </summary>
        [ClientName("minimumValue")]
        public System.DateTime MinimumValue
        {
            get
            {
                return _minimumValue;
            }
            set
            {
                // Stays default(DateTime) until assigned. The metadata types both limits as Date.
                _minimumValue = value;
                MarkDirty("MinimumValue");
            }
        }
        
        /// <summary>
        /// Gets or sets the threshold maximum value for the axis.
        /// </summary>
        [ClientName("maximumValue")]
        public System.DateTime MaximumValue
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
    }
}
