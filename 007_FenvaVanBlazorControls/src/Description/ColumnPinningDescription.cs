using System;
using System.ComponentModel;
using FenvaVan.Blazor.Controls.Description;
using System.Text.Json;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Describes a column pinning panel tied to a grid by reference, with title styling, filter
    /// placeholder, theme, density and background. Every property stays null or 0 until set.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ColumnPinningDescription : Description
    {
        private string _targetGridRef;
        private string _title;
        private string _titleFontFamily;
        private double _titleFontSize;
        private string _titleFontStyle;
        private string _titleFontWeight;
        private string _titleColor;
        private string _filterPlaceholderText;
        private string _baseTheme;
        private string _density;
        private string _backgroundColor;

        #region Type
        /// <summary>
        /// Must match "ColumnPinning" as used by ColumnPinningDescriptionMetadata.Register.
        /// </summary>
        public virtual string Type
        {
            get { return "ColumnPinning"; }
        }
        #endregion

        /// <summary>
        /// A reference to the target grid, not the grid itself; the metadata types it as a DataRef.
        /// </summary>
        [ClientName("targetGridRef")]
        public string TargetGridRef
        {
            get { return _targetGridRef; }
            set
            {
                _targetGridRef = value;
                MarkDirty("TargetGridRef");
            }
        }

        [ClientName("title")]
        public string Title
        {
            get { return _title; }
            set
            {
                _title = value;
                MarkDirty("Title");
            }
        }

        /// <summary>
        /// On the web platform the four title font properties all map onto one titleStyle, each
        /// through its own transform in the metadata.
        /// </summary>
        [NativeProperty]
        [ClientName("titleFontFamily")]
        public string TitleFontFamily
        {
            get { return _titleFontFamily; }
            set
            {
                _titleFontFamily = value;
                MarkDirty("TitleFontFamily");
            }
        }

        /// <summary>
        /// Stays 0 until set; only the dirty mark tells an explicit 0 apart from an unset size.
        /// </summary>
        [NativeProperty]
        [ClientName("titleFontSize")]
        public double TitleFontSize
        {
            get { return _titleFontSize; }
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
            get { return _titleFontStyle; }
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
            get { return _titleFontWeight; }
            set
            {
                _titleFontWeight = value;
                MarkDirty("TitleFontWeight");
            }
        }

        [ClientName("titleColor")]
        public string TitleColor
        {
            get { return _titleColor; }
            set
            {
                _titleColor = value;
                MarkDirty("TitleColor");
            }
        }

        [ClientName("filterPlaceholderText")]
        public string FilterPlaceholderText
        {
            get { return _filterPlaceholderText; }
            set
            {
                _filterPlaceholderText = value;
                MarkDirty("FilterPlaceholderText");
            }
        }

        /// <summary>
        /// Expected to be one of the BaseTheme@names entries in the metadata.
        /// </summary>
        [ClientName("baseTheme")]
        public string BaseTheme
        {
            get { return _baseTheme; }
            set
            {
                _baseTheme = value;
                MarkDirty("BaseTheme");
            }
        }

        /// <summary>
        /// Expected to be Auto, Comfortable, Cosy, Compact or Minimal, as listed under
        /// Density@names.
        /// </summary>
        [ClientName("density")]
        public string Density
        {
            get { return _density; }
            set
            {
                _density = value;
                MarkDirty("Density");
            }
        }

        [ClientName("backgroundColor")]
        public string BackgroundColor
        {
            get { return _backgroundColor; }
            set
            {
                _backgroundColor = value;
                MarkDirty("BackgroundColor");
            }
        }

    }
}
