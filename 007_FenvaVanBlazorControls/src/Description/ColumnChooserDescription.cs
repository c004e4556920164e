using FenvaVan.Blazor.Controls;
using System;
using System.CodeDom;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Serializable description of the column chooser. Each setter calls MarkDirty with the
    /// property's own name, even when the same value is assigned again.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ColumnChooserDescription : Description
    {
        private string _targetGridRef;
        private string _title;
        private string _titleFontFamily;
        /// <summary>
        /// Stays 0 until assigned, which reads the same as an explicit 0.
        /// </summary>
        private double _titleFontSize;
        private string _titleFontStyle;
        private string _titleFontWeight;
        private string _titleColor;
        private string _filterPlaceholderText;
        private string _baseTheme;
        private string _density;
        private string _backgroundColor;
        #region Description
        public virtual string Type
        {
            get
            {
                return "ColumnChooser";
            }
        }
        #endregion
        public ColumnChooserDescription()
        {
        }
        #region Properties
        /// <summary>
        /// A plain string without NativeProperty, unlike the event reference properties of the
        /// other descriptions.
        /// </summary>
        [ClientName("targetGridRef")]
        public string TargetGridRef
        {
            get
            {
                return _targetGridRef;
            }
            set
            {
                _targetGridRef = value;
                MarkDirty("TargetGridRef");
            }
        }
        [ClientName("title")]
        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
                MarkDirty("Title");
            }
        }
        /// <summary>
        /// The four title font settings carry NativeProperty, while Title and TitleColor do not.
        /// </summary>
        [NativeProperty]
        [ClientName("titleFontFamily")]
        public string TitleFontFamily
        {
            get
            {
                return _titleFontFamily;
            }
            set
            {
                _titleFontFamily = value;
                MarkDirty("TitleFontFamily");
            }
        }
        [NativeProperty]
        [ClientName("titleFontSize")]
        public double TitleFontSize
        {
            get
            {
                return _titleFontSize;
            }
            set
            {
                _titleFontSize = value;
                MarkDirty("TitleFontSize");
            }
        }
        [NativeProperty]
        [ClientName("titleFontStyle")]
        public string TitleFontStyle
        {
            get
            {
                return _titleFontStyle;
            }
            set
            {
                _titleFontStyle = value;
                MarkDirty("TitleFontStyle");
            }
        }
        [NativeProperty]
        [ClientName("titleFontWeight")]
        public string TitleFontWeight
        {
            get
            {
                return _titleFontWeight;
            }
            set
            {
                _titleFontWeight = value;
                MarkDirty("TitleFontWeight");
            }
        }
        [ClientName("titleColor")]
        public string TitleColor
        {
            get
            {
                return _titleColor;
            }
            set
            {
                _titleColor = value;
                MarkDirty("TitleColor");
            }
        }
        [ClientName("filterPlaceholderText")]
        public string FilterPlaceholderText
        {
            get
            {
                return _filterPlaceholderText;
            }
            set
            {
                _filterPlaceholderText = value;
                MarkDirty("FilterPlaceholderText");
            }
        }
        /// <summary>
        /// BaseTheme and Density are plain strings here, and their setters accept any value.
        /// </summary>
        [ClientName("baseTheme")]
        public string BaseTheme
        {
            get
            {
                return _baseTheme;
            }
            set
            {
                _baseTheme = value;
                MarkDirty("BaseTheme");
            }
        }
        [ClientName("density")]
        public string Density
        {
            get
            {
                return _density;
            }
            set
            {
                _density = value;
                MarkDirty("Density");
            }
        }
        [ClientName("backgroundColor")]
        public string BackgroundColor
        {
            get
            {
                return _backgroundColor;
            }
            set
            {
                _backgroundColor = value;
                MarkDirty("BackgroundColor");
            }
        }
        #endregion
    }
}
