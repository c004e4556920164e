#pragma warning disable CA1050 // Declare types in namespaces

using System.Collections.Concurrent;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;





using System.Text.Json;









namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Column base options for data grid.
    /// </summary>
    public partial class IgbGridColumnOptionsBase
        : BaseRendererControl
    {
        public override string Type => "GridColumnOptionsBase";
        protected override ControlEventBehavior DefaultEventBehavior => ControlEventBehavior.Queued;

        private bool _autoSize = default;
        private string _backgroundColor = default;
        private BaseControlTheme _baseTheme = default;
        private BaseControlTheme _actualBaseTheme = default;
        private ControlDisplayDensity _buttonDensity = default;
        private ControlDisplayDensity _actualButtonDensity = default;
        private string _buttonFontFamily = default;
        private double _buttonFontSize = 14D;
        private string _buttonFontStyle = default;
        private string _buttonFontWeight = default;


        private IgbDataGridColumn _column = default;



        private ControlDisplayDensity _density = default;
        private ControlDisplayDensity _actualDensity = default;
        private string _labelFontFamily = default;
        private double _labelFontSize = 14D;
        private string _labelFontStyle = default;
        private string _labelFontWeight = default;
        private string _textColor = default;

        #region Properties


        /// <summary>
        /// Whether the menu sizes are determined by the grid size.
        /// </summary>
        [Parameter]
        public bool AutoSize
        {
            get
            {
                return _autoSize;
            }
            set
            {
                if (_autoSize != value || !this.IsPropDirty("AutoSize"))
                {
                    this.MarkPropDirty("AutoSize");
                }

                _autoSize = value;
            }
        }

        /// <summary>
        /// The color of the background. Accepts a valid CSS color string. For example, "red", "#ff0000", or "rgb(255,0,0)" are all valid.
        /// </summary>
        [Parameter]
        public string BackgroundColor
        {
            get
            {
                return _backgroundColor;
            }
            set
            {
                if (_backgroundColor != value || !this.IsPropDirty("BackgroundColor"))
                {
                    this.MarkPropDirty("BackgroundColor");
                }

                _backgroundColor = value;
            }
        }

        /// <summary>
        /// The theme to be applied.
        /// </summary>
        [Parameter]
        public BaseControlTheme BaseTheme
        {
            get
            {
                return _baseTheme;
            }
            set
            {
                if (_baseTheme != value || !this.IsPropDirty("BaseTheme"))
                {
                    this.MarkPropDirty("BaseTheme");
                }

                _baseTheme = value;
            }
        }

        /// <summary>
        /// Returns the active theme that is being used.
        /// </summary>
        [Parameter]
        public BaseControlTheme ActualBaseTheme
        {
            get
            {
                return _actualBaseTheme;
            }
            set
            {
                if (_actualBaseTheme != value || !this.IsPropDirty("ActualBaseTheme"))
                {
                    this.MarkPropDirty("ActualBaseTheme");
                }

                _actualBaseTheme = value;
            }
        }

        /// <summary>
        /// The active UI density.
        /// </summary>
        [Parameter]
        public ControlDisplayDensity ButtonDensity
        {
            get
            {
                return _buttonDensity;
            }
            set
            {
                if (_buttonDensity != value || !this.IsPropDirty("ButtonDensity"))
                {
                    this.MarkPropDirty("ButtonDensity");
                }

                _buttonDensity = value;
            }
        }

        /// <summary>
        /// Returns the actual UI density.
        /// </summary>
        [Parameter]
        public ControlDisplayDensity ActualButtonDensity
        {
            get
            {
                return _actualButtonDensity;
            }
            set
            {
                if (_actualButtonDensity != value || !this.IsPropDirty("ActualButtonDensity"))
                {
                    this.MarkPropDirty("ActualButtonDensity");
                }

                _actualButtonDensity = value;
            }
        }

        /// <summary>
        /// The typeface name that Windows will use to display headers. (Such as "Arial Black", "Courier New", "Times New Roman", "Verdana", or "Lucida Console".)
        /// </summary>
        [Parameter]
        public string ButtonFontFamily
        {
            get
            {
                return _buttonFontFamily;
            }
            set
            {
                _buttonFontFamily = value;
                this.MarkPropDirty("ButtonFontFamily");
            }
        }

        /// <summary>
        /// The typeface size that Windows will use to display headers, in pixels.
        /// </summary>
        [Parameter]
        public double ButtonFontSize
        {
            get
            {
                return _buttonFontSize;
            }
            set
            {
                _buttonFontSize = value;
                this.MarkPropDirty("ButtonFontSize");
            }
        }

        /// <summary>
        /// The typeface style that WPF will use to display headers. (Such as "normal"/"oblique"/"italic".)
        /// </summary>
        [Parameter]
        public string ButtonFontStyle
        {
            get
            {
                return _buttonFontStyle;
            }
            set
            {
                _buttonFontStyle = value;
                this.MarkPropDirty("ButtonFontStyle");
            }
        }

        /// <summary>
        /// The typeface weight that WPF will use to display headers. (Such as "normal"/"bold".)
        /// For valid values see: https://learn.microsoft.com/en-us/dotnet/api/system.windows.fontweights
        /// </summary>
        [Parameter]
        public string ButtonFontWeight
        {
            get
            {
                return _buttonFontWeight;
            }
            set
            {
                _buttonFontWeight = value;
                this.MarkPropDirty("ButtonFontWeight");
            }
        }



        /// <summary>
        /// The column instance that this options belongs to.
        /// </summary>
        [Parameter]
        public IgbDataGridColumn Column
        {
            get
            {
                return _column;
            }
            set
            {
                this.MarkPropDirty("Column");

                if (this._column != null)
                {
                    this.DetachChild(this._column);
                }
                if (value != null)
                {
                    this.AttachChild(value);
                }
                this._column = value;
            }
        }



        /// <summary>
        /// The active UI density.
        /// </summary>
        [Parameter]
        public ControlDisplayDensity Density
        {
            get
            {
                return _density;
            }
            set
            {
                if (_density != value || !this.IsPropDirty("Density"))
                {
                    this.MarkPropDirty("Density");
                }

                _density = value;
            }
        }

        /// <summary>
        /// Returns the actual UI density.
        /// </summary>
        [Parameter]
        public ControlDisplayDensity ActualDensity
        {
            get
            {
                return _actualDensity;
            }
            set
            {
                if (_actualDensity != value || !this.IsPropDirty("ActualDensity"))
                {
                    this.MarkPropDirty("ActualDensity");
                }

                _actualDensity = value;
            }
        }

        /// <summary>
        /// The typeface name that Windows will use to display headers. (Such as "Arial Black", "Courier New", "Times New Roman", "Verdana", or "Lucida Console".)
        /// </summary>
        [Parameter]
        public string LabelFontFamily
        {
            get
            {
                return _labelFontFamily;
            }
            set
            {
                _labelFontFamily = value;
                this.MarkPropDirty("LabelFontFamily");
            }
        }

        /// <summary>
        /// The typeface size that Windows will use to display headers, in pixels.
        /// </summary>
        [Parameter]
        public double LabelFontSize
        {
            get
            {
                return _labelFontSize;
            }
            set
            {
                _labelFontSize = value;
                this.MarkPropDirty("LabelFontSize");
            }
        }

        /// <summary>
        /// The typeface style that WPF will use to display headers. (Such as "normal"/"oblique"/"italic".)
        /// </summary>
        [Parameter]
        public string LabelFontStyle
        {
            get
            {
                return _labelFontStyle;
            }
            set
            {
                _labelFontStyle = value;
                this.MarkPropDirty("LabelFontStyle");
            }
        }

        /// <summary>
        /// The typeface weight that WPF will use to display headers. (Such as "normal"/"bold".)
        /// For valid values see: https://learn.microsoft.com/en-us/dotnet/api/system.windows.fontweights
        /// </summary>
        [Parameter]
        public string LabelFontWeight
        {
            get
            {
                return _labelFontWeight;
            }
            set
            {
                _labelFontWeight = value;
                this.MarkPropDirty("LabelFontWeight");
            }
        }

        /// <summary>
        /// The color of the one to two lines of text that do or could appear in an HTML element. Accepts a valid CSS color string. For example, "red", "#ff0000", or "rgb(255,0,0)" are all valid.
        /// </summary>
        [Parameter]
        public string TextColor
        {
            get
            {
                return _textColor;
            }
            set
            {
                if (_textColor != value || !this.IsPropDirty("TextColor"))
                {
                    this.MarkPropDirty("TextColor");
                }

                _textColor = value;
            }
        }

        #endregion

        public override object FindByName(string name)
        {
            object baseFind = base.FindByName(name);
            if (baseFind != null)
            {
                return baseFind;
            }












            object explicitFind = null;
            if (explicitFind != null)
            {
                return explicitFind;
            }

            return null;
        }




        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (this.IsPropDirty("AutoSize")) ser.AddBooleanProp("autoSize", _autoSize);
            if (this.IsPropDirty("BackgroundColor")) ser.AddStringProp("backgroundColor", _backgroundColor);
            if (this.IsPropDirty("BaseTheme")) ser.AddEnumProp("baseTheme", _baseTheme);
            if (this.IsPropDirty("ActualBaseTheme")) ser.AddEnumProp("actualBaseTheme", _actualBaseTheme);
            if (this.IsPropDirty("ButtonDensity")) ser.AddEnumProp("buttonDensity", _buttonDensity);
            if (this.IsPropDirty("ActualButtonDensity")) ser.AddEnumProp("actualButtonDensity", _actualButtonDensity);
            if (this.IsPropDirty("ButtonFontFamily")) ser.AddStringProp("buttonFontFamily", _buttonFontFamily);
            if (this.IsPropDirty("ButtonFontSize")) ser.AddNumberProp("buttonFontSize", _buttonFontSize);
            if (this.IsPropDirty("ButtonFontStyle")) ser.AddStringProp("buttonFontStyle", _buttonFontStyle);
            if (this.IsPropDirty("ButtonFontWeight")) ser.AddStringProp("buttonFontWeight", _buttonFontWeight);
            if (this.IsPropDirty("Column")) ser.AddSerializableProp("column", this._column);
            if (this.IsPropDirty("Density")) ser.AddEnumProp("density", _density);
            if (this.IsPropDirty("ActualDensity")) ser.AddEnumProp("actualDensity", _actualDensity);
            if (this.IsPropDirty("LabelFontFamily")) ser.AddStringProp("labelFontFamily", _labelFontFamily);
            if (this.IsPropDirty("LabelFontSize")) ser.AddNumberProp("labelFontSize", _labelFontSize);
            if (this.IsPropDirty("LabelFontStyle")) ser.AddStringProp("labelFontStyle", _labelFontStyle);
            if (this.IsPropDirty("LabelFontWeight")) ser.AddStringProp("labelFontWeight", _labelFontWeight);
            if (this.IsPropDirty("TextColor")) ser.AddStringProp("textColor", _textColor);
        }
    }
}













#pragma warning restore CA1050 // Declare types in namespaces
