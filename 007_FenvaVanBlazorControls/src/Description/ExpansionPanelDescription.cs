using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Settings for the expansion panel. Each setter passes its own C# property name to MarkDirty,
    /// and that name must match the key for the property in
    /// ExpansionPanelDescriptionMetadata.FillMetadata.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ExpansionPanelDescription : Description
    {
        /// <summary>
        /// Keep this string equal to the name used with RegisterDescriptionConstructor and
        /// context.Register in ExpansionPanelDescriptionMetadata.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "ExpansionPanel";
            }
        }
        public ExpansionPanelDescription()
        {
        }
        /// <summary>
        /// Like every setter in this class, Caption calls MarkDirty on each assignment, even when
        /// the value is null or the same as before.
        /// </summary>
        private string _caption;
        [ClientName("caption")]
        public string Caption
        {
            get
            {
                return _caption;
            }
            set
            {
                _caption = value;
                MarkDirty("Caption");
            }
        }
        private string _captionTextColor;
        /// <summary>
        /// The color is stored as a plain string. The metadata types it as Brush, but nothing here
        /// parses or checks the value.
        /// </summary>
        [ClientName("captionTextColor")]
        public string CaptionTextColor
        {
            get
            {
                return _captionTextColor;
            }
            set
            {
                _captionTextColor = value;
                MarkDirty("CaptionTextColor");
            }
        }
        private string _actualCaptionTextColor;
        /// <summary>
        /// Actual* properties have their own fields and setters. Nothing in this class copies
        /// CaptionTextColor into ActualCaptionTextColor, so each one has to be set separately.
        /// </summary>
        [ClientName("actualCaptionTextColor")]
        public string ActualCaptionTextColor
        {
            get
            {
                return _actualCaptionTextColor;
            }
            set
            {
                _actualCaptionTextColor = value;
                MarkDirty("ActualCaptionTextColor");
            }
        }
        private string _captionCollapsedTextColor;
        [ClientName("captionCollapsedTextColor")]
        public string CaptionCollapsedTextColor
        {
            get
            {
                return _captionCollapsedTextColor;
            }
            set
            {
                _captionCollapsedTextColor = value;
                MarkDirty("CaptionCollapsedTextColor");
            }
        }
        private string _captionExpandedTextColor;
        [ClientName("captionExpandedTextColor")]
        public string CaptionExpandedTextColor
        {
            get
            {
                return _captionExpandedTextColor;
            }
            set
            {
                _captionExpandedTextColor = value;
                MarkDirty("CaptionExpandedTextColor");
            }
        }
        private string _description;
        [ClientName("description")]
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
                MarkDirty("Description");
            }
        }
        private string _descriptionTextColor;
        [ClientName("descriptionTextColor")]
        public string DescriptionTextColor
        {
            get
            {
                return _descriptionTextColor;
            }
            set
            {
                _descriptionTextColor = value;
                MarkDirty("DescriptionTextColor");
            }
        }
        private string _actualDescriptionTextColor;
        [ClientName("actualDescriptionTextColor")]
        public string ActualDescriptionTextColor
        {
            get
            {
                return _actualDescriptionTextColor;
            }
            set
            {
                _actualDescriptionTextColor = value;
                MarkDirty("ActualDescriptionTextColor");
            }
        }
        private string _descriptionCollapsedTextColor;
        [ClientName("descriptionCollapsedTextColor")]
        public string DescriptionCollapsedTextColor
        {
            get
            {
                return _descriptionCollapsedTextColor;
            }
            set
            {
                _descriptionCollapsedTextColor = value;
                MarkDirty("DescriptionCollapsedTextColor");
            }
        }
        private string _descriptionExpandedTextColor;
        [ClientName("descriptionExpandedTextColor")]
        public string DescriptionExpandedTextColor
        {
            get
            {
                return _descriptionExpandedTextColor;
            }
            set
            {
                _descriptionExpandedTextColor = value;
                MarkDirty("DescriptionExpandedTextColor");
            }
        }
        /// <summary>
        /// Elevation defaults to 0 and is not range-checked here. Its metadata type is
        /// "Number:int".
        /// </summary>
        private int _elevation;
        [ClientName("elevation")]
        public int Elevation
        {
            get
            {
                return _elevation;
            }
            set
            {
                _elevation = value;
                MarkDirty("Elevation");
            }
        }
        private int _actualElevation;
        [ClientName("actualElevation")]
        public int ActualElevation
        {
            get
            {
                return _actualElevation;
            }
            set
            {
                _actualElevation = value;
                MarkDirty("ActualElevation");
            }
        }
        /// <summary>
        /// This defaults to false. An explicit assignment of false still marks the property dirty,
        /// while leaving it unassigned does not.
        /// </summary>
        private bool _expanded;
        [ClientName("expanded")]
        public bool Expanded
        {
            get
            {
                return _expanded;
            }
            set
            {
                _expanded = value;
                MarkDirty("Expanded");
            }
        }
        private string _headerBackgroundColor;
        [ClientName("headerBackgroundColor")]
        public string HeaderBackgroundColor
        {
            get
            {
                return _headerBackgroundColor;
            }
            set
            {
                _headerBackgroundColor = value;
                MarkDirty("HeaderBackgroundColor");
            }
        }
        private string _actualHeaderBackgroundColor;
        [ClientName("actualHeaderBackgroundColor")]
        public string ActualHeaderBackgroundColor
        {
            get
            {
                return _actualHeaderBackgroundColor;
            }
            set
            {
                _actualHeaderBackgroundColor = value;
                MarkDirty("ActualHeaderBackgroundColor");
            }
        }
        private string _headerCollapsedBackgroundColor;
        [ClientName("headerCollapsedBackgroundColor")]
        public string HeaderCollapsedBackgroundColor
        {
            get
            {
                return _headerCollapsedBackgroundColor;
            }
            set
            {
                _headerCollapsedBackgroundColor = value;
                MarkDirty("HeaderCollapsedBackgroundColor");
            }
        }
        private string _headerExpandedBackgroundColor;
        [ClientName("headerExpandedBackgroundColor")]
        public string HeaderExpandedBackgroundColor
        {
            get
            {
                return _headerExpandedBackgroundColor;
            }
            set
            {
                _headerExpandedBackgroundColor = value;
                MarkDirty("HeaderExpandedBackgroundColor");
            }
        }
        /// <summary>
        /// The three Actual*ShadowColor properties are independent strings with no shared default.
        /// </summary>
        private string _actualUmbraShadowColor;
        [ClientName("actualUmbraShadowColor")]
        public string ActualUmbraShadowColor
        {
            get
            {
                return _actualUmbraShadowColor;
            }
            set
            {
                _actualUmbraShadowColor = value;
                MarkDirty("ActualUmbraShadowColor");
            }
        }
        private string _actualPenumbraShadowColor;
        [ClientName("actualPenumbraShadowColor")]
        public string ActualPenumbraShadowColor
        {
            get
            {
                return _actualPenumbraShadowColor;
            }
            set
            {
                _actualPenumbraShadowColor = value;
                MarkDirty("ActualPenumbraShadowColor");
            }
        }
        private string _actualAmbientShadowColor;
        [ClientName("actualAmbientShadowColor")]
        public string ActualAmbientShadowColor
        {
            get
            {
                return _actualAmbientShadowColor;
            }
            set
            {
                _actualAmbientShadowColor = value;
                MarkDirty("ActualAmbientShadowColor");
            }
        }
        /// <summary>
        /// The backing field name differs from the property name. MarkDirty and the metadata key
        /// both use "OnCollapsedRef", so rename all three together.
        /// </summary>
        private string _onCollapsed;
        [NativeProperty]
        [ClientName("onCollapsedRef")]
        public string OnCollapsedRef
        {
            get
            {
                return _onCollapsed;
            }
            set
            {
                _onCollapsed = value;
                MarkDirty("OnCollapsedRef");
            }
        }
        /// <summary>
        /// Same rule as OnCollapsedRef: the property name, the MarkDirty string and the metadata
        /// key "OnExpandedRef" must stay identical.
        /// </summary>
        private string _onExpanded;
        [NativeProperty]
        [ClientName("onExpandedRef")]
        public string OnExpandedRef
        {
            get
            {
                return _onExpanded;
            }
            set
            {
                _onExpanded = value;
                MarkDirty("OnExpandedRef");
            }
        }
    }
}
