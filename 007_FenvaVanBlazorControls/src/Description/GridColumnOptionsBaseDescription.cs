using System.Runtime.CompilerServices;
using System;





namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Settings shared by the whole options menu and its sections: colors, theme, density, button
    /// and label fonts, and the target column. Being abstract, only subclasses can be created.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract class GridColumnOptionsBaseDescription
        : Description
    {
        private bool _autoSize;
        private string _backgroundColor;
        private string _baseTheme;
        private string _actualBaseTheme;
        private string _buttonDensity;
        private string _actualButtonDensity;
        private string _buttonFontFamily;
        private double _buttonFontSize;
        private string _buttonFontStyle;
        private string _buttonFontWeight;
        private DataGridColumnDescription _column;
        private string _density;
        private string _actualDensity;
        private string _labelFontFamily;
        private double _labelFontSize;
        private string _labelFontStyle;
        private string _labelFontWeight;
        private string _textColor;

        /// <summary>
        /// Virtual. The subclasses shown override it with the name their own metadata is registered
        /// under.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "GridColumnOptionsBase";
            }
        }

        /// <summary>
        /// No field is set or marked dirty here. Every value starts at its type default.
        /// </summary>
        public GridColumnOptionsBaseDescription()
        {
        } 

        /// <summary>
        /// Starts false. Assigning any value marks it dirty, even when it matches the current one.
        /// </summary>
        [ClientName("autoSize")]
        public bool AutoSize
        {
            get
            {
                var value = _autoSize;
                return value;
            }

            set
            {
                _autoSize = value;
                MarkDirty("AutoSize");            
            }
        }
        
        /// <summary>
        /// Typed Brush in the metadata but stored as a string, the same as TextColor.
        /// </summary>
        [ClientName("backgroundColor")]
        public string BackgroundColor
        {
            get
            {
                var value = _backgroundColor;
                return value;
            }

            set
            {
                _backgroundColor = value;
                MarkDirty("BackgroundColor");            
            }
        }
        
        [ClientName("baseTheme")]
        public string BaseTheme
        {
            get
            {
                var value = _baseTheme;
                return value;
            }

            set
            {
                _baseTheme = value;
                MarkDirty("BaseTheme");            
            }
        }
        
        [ClientName("actualBaseTheme")]
        public string ActualBaseTheme
        {
            get
            {
                var value = _actualBaseTheme;
                return value;
            }

            set
            {
                _actualBaseTheme = value;
                MarkDirty("ActualBaseTheme");            
            }
        }
        
        /// <summary>
        /// The requested and actual button densities are stored and tracked separately. Both draw
        /// on the same five density names.
        /// </summary>
        [ClientName("buttonDensity")]
        public string ButtonDensity
        {
            get
            {
                var value = _buttonDensity;
                return value;
            }

            set
            {
                _buttonDensity = value;
                MarkDirty("ButtonDensity");            
            }
        }
        
        [ClientName("actualButtonDensity")]
        public string ActualButtonDensity
        {
            get
            {
                var value = _actualButtonDensity;
                return value;
            }

            set
            {
                _actualButtonDensity = value;
                MarkDirty("ActualButtonDensity");            
            }
        }
        
        /// <summary>
        /// The four button font settings are NativeProperty. On xam and wf, style and weight are
        /// routed through ButtonFontFamily, and on web all four go into buttonTextStyle.
        /// </summary>
        [NativeProperty]
        [ClientName("buttonFontFamily")]
        public string ButtonFontFamily
        {
            get
            {
                var value = _buttonFontFamily;
                return value;
            }

            set
            {
                _buttonFontFamily = value;
                MarkDirty("ButtonFontFamily");            
            }
        }
        
        [NativeProperty]
        [ClientName("buttonFontSize")]
        public double ButtonFontSize
        {
            get
            {
                var value = _buttonFontSize;
                return value;
            }

            set
            {
                _buttonFontSize = value;
                MarkDirty("ButtonFontSize");            
            }
        }
        
        [NativeProperty]
        [ClientName("buttonFontStyle")]
        public string ButtonFontStyle
        {
            get
            {
                var value = _buttonFontStyle;
                return value;
            }

            set
            {
                _buttonFontStyle = value;
                MarkDirty("ButtonFontStyle");            
            }
        }
        
        [NativeProperty]
        [ClientName("buttonFontWeight")]
        public string ButtonFontWeight
        {
            get
            {
                var value = _buttonFontWeight;
                return value;
            }

            set
            {
                _buttonFontWeight = value;
                MarkDirty("ButtonFontWeight");            
            }
        }
        
        /// <summary>
        /// Typed ExportedType:DataGridColumn. The base metadata registers DataGridColumn's metadata
        /// before this type's table is marked seen in a context.
        /// </summary>
        [ClientName("column")]
        public DataGridColumnDescription Column
        {
            get
            {
                var value = _column;
                return value;
            }

            set
            {
                _column = value;
                MarkDirty("Column");            
            }
        }
        
        /// <summary>
        /// Density and ActualDensity are separate settable values, and each has its own dirty name.
        /// </summary>
        [ClientName("density")]
        public string Density
        {
            get
            {
                var value = _density;
                return value;
            }

            set
            {
                _density = value;
                MarkDirty("Density");            
            }
        }
        
        [ClientName("actualDensity")]
        public string ActualDensity
        {
            get
            {
                var value = _actualDensity;
                return value;
            }

            set
            {
                _actualDensity = value;
                MarkDirty("ActualDensity");            
            }
        }
        
        /// <summary>
        /// Label fonts follow the same NativeProperty mapping as the button fonts, with
        /// labelTextStyle on web.
        /// </summary>
        [NativeProperty]
        [ClientName("labelFontFamily")]
        public string LabelFontFamily
        {
            get
            {
                var value = _labelFontFamily;
                return value;
            }

            set
            {
                _labelFontFamily = value;
                MarkDirty("LabelFontFamily");            
            }
        }
        
        [NativeProperty]
        [ClientName("labelFontSize")]
        public double LabelFontSize
        {
            get
            {
                var value = _labelFontSize;
                return value;
            }

            set
            {
                _labelFontSize = value;
                MarkDirty("LabelFontSize");            
            }
        }
        
        [NativeProperty]
        [ClientName("labelFontStyle")]
        public string LabelFontStyle
        {
            get
            {
                var value = _labelFontStyle;
                return value;
            }

            set
            {
                _labelFontStyle = value;
                MarkDirty("LabelFontStyle");            
            }
        }
        
        [NativeProperty]
        [ClientName("labelFontWeight")]
        public string LabelFontWeight
        {
            get
            {
                var value = _labelFontWeight;
                return value;
            }

            set
            {
                _labelFontWeight = value;
                MarkDirty("LabelFontWeight");            
            }
        }
        
        [ClientName("textColor")]
        public string TextColor
        {
            get
            {
                var value = _textColor;
                return value;
            }

            set
            {
                _textColor = value;
                MarkDirty("TextColor");            
            }
        }        
    }
}
