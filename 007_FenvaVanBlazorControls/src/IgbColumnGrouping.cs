namespace FenvaVan.Blazor.Controls
{
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Components;

    /// <summary>
    /// Represents an FenvaVan for Blazor IgbColumnGrouping.
    /// </summary>
    public class IgbColumnGrouping : BaseRendererControl
    {
        /// <summary>
        /// _targetGridRef is what gets serialized. The grid object itself is never sent.
        /// </summary>
        private string _targetGridRef;
        private IgbDataGrid _targetGrid;
        private string _targetGridScript;
        private BaseControlTheme _baseTheme;
        private ControlDisplayDensity _density;
        private string _title;
        private string _titleColor;
        private string _columnGroupTitleFontFamily;
        /// <summary>
        /// 14 is the starting value on the .NET side only. It reaches the renderer only after an
        /// assignment marks it dirty.
        /// </summary>
        private double _columnGroupTitleFontSize = 14d;
        private string _columnGroupTitleFontStyle;
        private string _columnGroupTitleFontWeight;
        private string _textColor;
        private string _iconColor;
        private string _itemBackgroundColor;
        private string _itemHoverBackgroundColor;
        private string _backgroundColor;

        /// <summary>
        /// Gets the type name of the FenvaVan for Blazor IgbColumnGrouping.
        /// </summary>
        public override string Type
        {
            get
            {
                // This type name, without the Igb prefix of the C# class, is the name this control
                // reports to the renderer.
                return "ColumnGrouping";
            }
        }

        /// <inheritdoc />
        protected override void EnsureModulesLoaded()
        {
            // The check stops the module from being registered again each time another instance is
            // created against the same runtime.
            if (!IgbColumnGroupingModule.IsLoadRequested(this.IgBlazor))
            {
                IgbColumnGroupingModule.Register(this.IgBlazor);
            }
        }

        /// <inheritdoc />
        protected override ControlEventBehavior DefaultEventBehavior => ControlEventBehavior.Queued;

        /// <summary>
        /// Creates a new instance of <see cref="IgbColumnGrouping">IgbColumnGrouping</see>.
        /// </summary>
        public IgbColumnGrouping()
        {
        }

        /// <summary>
        /// Gets/sets the value of TargetGrid.
        /// </summary>
        [Parameter]
        public IgbDataGrid TargetGrid
        {
            get
            {
                return this._targetGrid;
            }
            set
            {
                var oldValue = this._targetGrid;
                // The field is stored only inside the branch. An equal value that is already dirty
                // therefore changes nothing and skips OnRefChanged. The callback supplies the ref
                // name that SerializeCore sends.
                if (oldValue != value || !this.IsPropDirty("TargetGrid"))
                {
                    this.MarkPropDirty("TargetGrid");
                    this._targetGrid = value;
                    this.OnRefChanged("TargetGrid", oldValue, value, false, true, (refName, old, newValue) =>
                    {
                        this._targetGridRef = refName;
                        this.MarkPropDirty("TargetGridRef");
                    });
                }
            }
        }

        [Parameter]
        public string TargetGridScript
        {
            get
            {
                return this._targetGridScript;
            }

            set
            {
                var oldValue = this._targetGridScript;
                // This shares the "TargetGrid" dirty key and the ref callback with TargetGrid, so
                // either one sets _targetGridRef.
                if (oldValue != value || !this.IsPropDirty("TargetGrid"))
                {
                    this.MarkPropDirty("TargetGrid");
                    this._targetGridScript = value;
                    this.OnRefChanged("TargetGrid", oldValue, value, true, true, (refName, old, newValue) =>
                    {
                        this._targetGridRef = refName;
                        this.MarkPropDirty("TargetGridRef");
                    });
                }
            }
        }

        /// <summary>
        /// Gets/sets the value of BaseTheme.
        /// </summary>
        [Parameter]
        public BaseControlTheme BaseTheme
        {
            get
            {
                return this._baseTheme;
            }
            set
            {
                // The first assignment always marks the property dirty, even when it equals the
                // current value. Later assignments of an equal value mark nothing.
                if (this._baseTheme != value || !this.IsPropDirty("BaseTheme"))
                {
                    this.MarkPropDirty("BaseTheme");
                }
                this._baseTheme = value;
            }
        }
        /// <summary>
        /// Gets/sets the value of Density.
        /// </summary>
        [Parameter]
        public ControlDisplayDensity Density
        {
            get
            {
                return this._density;
            }
            set
            {
                if (this._density != value || !this.IsPropDirty("Density"))
                {
                    this.MarkPropDirty("Density");
                }
                this._density = value;
            }
        }
        /// <summary>
        /// Gets/sets the value of Title.
        /// </summary>
        [Parameter]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                if (this._title != value || !this.IsPropDirty("Title"))
                {
                    this.MarkPropDirty("Title");
                }
                this._title = value;
            }
        }
        /// <summary>
        /// Gets/sets the value of TitleColor.
        /// </summary>
        [Parameter]
        public string TitleColor
        {
            get
            {
                return this._titleColor;
            }
            set
            {
                if (this._titleColor != value || !this.IsPropDirty("TitleColor"))
                {
                    this.MarkPropDirty("TitleColor");
                }
                this._titleColor = value;
            }
        }
        /// <summary>
        /// Gets/sets the value of ColumnGroupTitleFontFamily.
        /// </summary>
        [Parameter]
        public string ColumnGroupTitleFontFamily
        {
            get
            {
                return this._columnGroupTitleFontFamily;
            }
            set
            {
                // Unlike the colour and title setters, the font setters mark the property dirty on
                // every assignment. Reassigning the same value therefore sends it again.
                this._columnGroupTitleFontFamily = value;
                this.MarkPropDirty("ColumnGroupTitleFontFamily");
            }
        }

        /// <summary>
        /// Gets/sets the value of ColumnGroupTitleFontSize.
        /// </summary>
        [Parameter]
        public double ColumnGroupTitleFontSize
        {
            get
            {
                return this._columnGroupTitleFontSize;
            }
            set
            {
                // The value is stored as given. Zero, negative values and NaN are not checked
                // here.
                this._columnGroupTitleFontSize = value;
                this.MarkPropDirty("ColumnGroupTitleFontSize");
            }
        }
        /// <summary>
        /// Gets/sets the value of ColumnGroupTitleFontStyle.
        /// </summary>
        [Parameter]
        public string ColumnGroupTitleFontStyle
        {
            get
            {
                return this._columnGroupTitleFontStyle;
            }
            set
            {
                this._columnGroupTitleFontStyle = value;
                this.MarkPropDirty("ColumnGroupTitleFontStyle");
            }
        }
        /// <summary>
        /// Gets/sets the value of ColumnGroupTitleFontWeight.
        /// </summary>
        [Parameter]
        public string ColumnGroupTitleFontWeight
        {
            get
            {
                return this._columnGroupTitleFontWeight;
            }
            set
            {
                this._columnGroupTitleFontWeight = value;
                this.MarkPropDirty("ColumnGroupTitleFontWeight");
            }
        }
        /// <summary>
        /// Gets/sets the value of TextColor.
        /// </summary>
        [Parameter]
        public string TextColor
        {
            get
            {
                return this._textColor;
            }
            set
            {
                if (this._textColor != value || !this.IsPropDirty("TextColor"))
                {
                    this.MarkPropDirty("TextColor");
                }
                this._textColor = value;
            }
        }
        /// <summary>
        /// Gets/sets the value of IconColor.
        /// </summary>
        [Parameter]
        public string IconColor
        {
            get
            {
                return this._iconColor;
            }
            set
            {
                if (this._iconColor != value || !this.IsPropDirty("IconColor"))
                {
                    this.MarkPropDirty("IconColor");
                }
                this._iconColor = value;
            }
        }
        /// <summary>
        /// Gets/sets the value of ItemBackgroundColor.
        /// </summary>
        [Parameter]
        public string ItemBackgroundColor
        {
            get
            {
                return this._itemBackgroundColor;
            }
            set
            {
                if (this._itemBackgroundColor != value || !this.IsPropDirty("ItemBackgroundColor"))
                {
                    this.MarkPropDirty("ItemBackgroundColor");
                }
                this._itemBackgroundColor = value;
            }
        }
        /// <summary>
        /// Gets/sets the value of ItemHoverBackgroundColor.
        /// </summary>
        [Parameter]
        public string ItemHoverBackgroundColor
        {
            get
            {
                return this._itemHoverBackgroundColor;
            }
            set
            {
                if (this._itemHoverBackgroundColor != value || !this.IsPropDirty("ItemHoverBackgroundColor"))
                {
                    this.MarkPropDirty("ItemHoverBackgroundColor");
                }
                this._itemHoverBackgroundColor = value;
            }
        }
        /// <summary>
        /// Gets/sets the value of BackgroundColor.
        /// </summary>
        [Parameter]
        public string BackgroundColor
        {
            get
            {
                return this._backgroundColor;
            }
            set
            {
                if (this._backgroundColor != value || !this.IsPropDirty("BackgroundColor"))
                {
                    this.MarkPropDirty("BackgroundColor");
                }
                this._backgroundColor = value;
            }
        }

        /// <summary>
        /// Finds an object by name.
        /// <param name="name">The name of the object to look for.</param>
        /// </summary>
        public override object FindByName(string name)
        {
            // This control holds no named children of its own, so only the base lookup applies.
            var namedItem = base.FindByName(name);
            if (namedItem != null)
            {
                return namedItem;
            }

            return null;
        }

        /// <summary>
        /// Exports the details about the header(s) visual.
        /// </summary>
        public async Task<object> ExportVisualModelAsync()
        {
            // The call takes no arguments. A null reply, or a reply that does not convert, gives
            // null rather than an exception from this method.
            var value = await this.InvokeMethod("exportVisualModel", new object[0], new string[0], null);
            if (value == null)
            {
                return null;
            }
            var returnValue = this.ReturnToObject<object>(value);
            if (returnValue == null)
            {
                return null;
            }
            return returnValue;
        }

        /// <summary>
        /// Exports the details about the header(s) visual.
        /// </summary>
        public object ExportVisualModel()
        {
            // This is the blocking counterpart of ExportVisualModelAsync and handles null the same
            // way.
            var value = this.InvokeMethodSync("exportVisualModel", new object[0], new string[0], null);
            if (value == null)
            {
                return null;
            }
            var returnValue = this.ReturnToObject<object>(value);
            if (returnValue == null)
            {
                return null;
            }
            return returnValue;
        }

        /// <summary>
        /// Exports the details about the header(s) visual and returns it as serialized string.
        /// </summary>
        public async Task<string> ExportSerializedVisualModelAsync()
        {
            var value = await this.InvokeMethod("exportSerializedVisualModel", new object[0], new string[0], null);
            // The raw reply is passed to ReturnToString without a null check.
            return ReturnToString(value);
        }

        /// <summary>
        /// Exports the details about the header(s) visual and returns it as serialized string.
        /// </summary>
        public string ExportSerializedVisualModel()
        {
            var value = this.InvokeMethodSync("exportSerializedVisualModel", new object[0], new string[0], null);
            return ReturnToString(value);
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // Only the resolved ref name is sent for the target grid. Setting TargetGrid or
            // TargetGridScript takes effect only once the callback marks TargetGridRef dirty.
            if (this.IsPropDirty("TargetGridRef"))
            {
                ser.AddStringProp("targetGridRef", this._targetGridRef);
            }
            if (this.IsPropDirty("BaseTheme"))
            {
                // BaseTheme and Density are enums and go through AddEnumProp rather than
                // AddStringProp.
                ser.AddEnumProp("baseTheme", this._baseTheme);
            }
            if (this.IsPropDirty("Density"))
            {
                ser.AddEnumProp("density", this._density);
            }
            if (this.IsPropDirty("Title"))
            {
                ser.AddStringProp("title", this._title);
            }
            if (this.IsPropDirty("TitleColor"))
            {
                ser.AddStringProp("titleColor", this._titleColor);
            }
            if (this.IsPropDirty("ColumnGroupTitleFontFamily"))
            {
                ser.AddStringProp("columnGroupTitleFontFamily", this._columnGroupTitleFontFamily);
            }
            if (this.IsPropDirty("ColumnGroupTitleFontSize"))
            {
                ser.AddNumberProp("columnGroupTitleFontSize", this._columnGroupTitleFontSize);
            }
            if (this.IsPropDirty("ColumnGroupTitleFontStyle"))
            {
                ser.AddStringProp("columnGroupTitleFontStyle", this._columnGroupTitleFontStyle);
            }
            if (this.IsPropDirty("ColumnGroupTitleFontWeight"))
            {
                ser.AddStringProp("columnGroupTitleFontWeight", this._columnGroupTitleFontWeight);
            }
            if (this.IsPropDirty("TextColor"))
            {
                ser.AddStringProp("textColor", this._textColor);
            }
            if (this.IsPropDirty("IconColor"))
            {
                ser.AddStringProp("iconColor", this._iconColor);
            }
            if (this.IsPropDirty("ItemBackgroundColor"))
            {
                ser.AddStringProp("itemBackgroundColor", this._itemBackgroundColor);
            }
            if (this.IsPropDirty("ItemHoverBackgroundColor"))
            {
                ser.AddStringProp("itemHoverBackgroundColor", this._itemHoverBackgroundColor);
            }
            if (this.IsPropDirty("BackgroundColor"))
            {
                ser.AddStringProp("backgroundColor", this._backgroundColor);
            }
        }
    }
}
