using System;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// The column pinning component that enables users to configure which columns are pinned to the left or right side of the grid.
    /// </summary>
    public class IgbColumnPinning : BaseRendererControl 
    {
        
        #region JsInterop/interface

        /// <summary>
        /// The type of the Blazor component exactly as specified in the infragistics.wc.d.ts file.
        /// </summary>
        public override string Type => "ColumnPinning";

        /// <summary>
        /// Ensures the client-side module for <see cref="IgbColumnPinning" /> is loaded.
        /// </summary>
        /// <remarks>
        /// This will register the client-side module via <see cref="IgbColumnPinningModule.Register" /> if it has not yet been requested.
        /// </remarks>
        protected override void EnsureModulesLoaded()
        {
            // Checks the request flag first, so a runtime that was marked in advance does not
            // register the module again here.
            if (!IgbColumnPinningModule.IsLoadRequested(IgBlazor))
            {
            IgbColumnPinningModule.Register(IgBlazor);
            }
        }

        /// <summary>
        /// Events of this component are queued by default.
        /// </summary>
        protected override ControlEventBehavior DefaultEventBehavior => ControlEventBehavior.Queued;

        #endregion

        #region Properties

        private string? _targetGridRef;

        /// <summary>
        /// Holds the typed grid. Only the ref name derived from it is ever serialized.
        /// </summary>
        private IgbDataGrid? _targetGrid;

        /// <summary>
        /// The target grid represented as an instance of `IgbDataGrid`.
        /// </summary>
        /// <remarks>
        /// `TargetGrid` identifies the <see cref="IgbDataGrid" /> that this component configures pinning for.
        /// You can supply the grid either through this typed property or, in scenarios where a typed expression
        /// is not convenient, via <see cref="TargetGridScript" />, which lets you reference the grid using a
        /// `@ref` declared on the grid itself.
        /// </remarks>
        [Parameter]
        public IgbDataGrid? TargetGrid
        {
            get => _targetGrid;
            set
            {
                // The old value is captured before the field is overwritten, because OnRefChanged
                // needs both the old and the new value.
                var oldin = _targetGrid;
                // TargetGrid and TargetGridScript share the "TargetGrid" dirty key. Marking it
                // through either one makes the other's first assignment compare by value only.
                if(oldin != value || !IsPropDirty("TargetGrid")) 
                {
                    MarkPropDirty("TargetGrid");
                    _targetGrid = value;
                    // The callback stores the resolved ref name and marks "TargetGridRef" dirty.
                    // That ref name, not the grid object, is what SerializeCore sends.
                    OnRefChanged("TargetGrid", oldin, value, false, true, (refName, old, newValue) =>
                        {
                            _targetGridRef = refName;
                            MarkPropDirty("TargetGridRef");
                    });
                }
            }
        }

        private string? _targetGridScript;

        /// <summary>
        /// A JavaScript expression for the target grid.
        /// </summary>
        /// <remarks>
        /// `TargetGridScript` lets you specify the target grid using a `@ref` name on the grid (for example,
        /// `@ref="myGrid"`) instead of assigning it via Blazor property binding. This is useful when the ref is
        /// declared on the grid and you don't want to bind it to a typed field on this component.
        /// </remarks>
        [Parameter]
        public string? TargetGridScript
        {
            get => _targetGridScript;
            set
            {
                var oldin = _targetGridScript;
                // This uses the same "TargetGrid" dirty key and writes the same _targetGridRef as
                // TargetGrid, so whichever of the two is assigned last decides the ref that is
                // sent.
                if(oldin != value || !IsPropDirty("TargetGrid")) 
                {
                    MarkPropDirty("TargetGrid");
                    _targetGridScript = value;
                    // Differs from the TargetGrid setter only in the fourth argument passed to
                    // OnRefChanged.
                    OnRefChanged("TargetGrid", oldin, value, true, true, (refName, old, newValue) =>
                        {
                            _targetGridRef = refName;
                            MarkPropDirty("TargetGridRef");
                    });
                }
            }
        }

        private string? _title;

        /// <summary>
        /// Specifies the title displayed at the top of the component.
        /// </summary>
        [Parameter]
        public string? Title
        {
            get => _title;
            set
            {
                // The first assignment always marks Title dirty, even when it is null and the
                // field is already null.
                if(_title != value || !IsPropDirty(nameof(Title))) 
                {
                    MarkPropDirty(nameof(Title));
                }
                _title = value;
            }
        }

        private string? _titleFontFamily;

        /// <summary>
        /// Defines the font family used to render the title of the component.
        /// </summary>
        [Parameter]
        public string? TitleFontFamily
        {
            get => _titleFontFamily;
            set
            {
                // The title font setters mark dirty on every assignment, without comparing values.
                // Assigning the same value again still re-sends it.
                _titleFontFamily = value;
                MarkPropDirty(nameof(TitleFontFamily));
            }
        }
        /// <summary>
        /// The local default is 14. It is not sent until TitleFontSize is assigned, because the
        /// property is not dirty before then.
        /// </summary>
        private double _titleFontSize = 14;

        /// <summary>
        /// Defines the font size of the title of the component.
        /// </summary>
        [Parameter]
        public double TitleFontSize
        {
            get => _titleFontSize;
            set
            {
                _titleFontSize = value;
                MarkPropDirty(nameof(TitleFontSize));
            }
        }

        private string? _titleFontStyle;

        /// <summary>
        /// Defines the font style of the title of the component.
        /// </summary>
        [Parameter]
        public string? TitleFontStyle
        {
            get => _titleFontStyle;
            set
            {
                _titleFontStyle = value;
                MarkPropDirty(nameof(TitleFontStyle));
            }
        }

        private string? _titleFontWeight;

        /// <summary>
        /// Defines the font weight of the title of the component.
        /// </summary>
        [Parameter]
        public string? TitleFontWeight
        {
            get => _titleFontWeight;
            set
            {
                _titleFontWeight = value;
                MarkPropDirty(nameof(TitleFontWeight));
            }
        }

        private string? _titleColor;

        /// <summary>
        /// Specifies valid CSS color used to style the title of the component.
        /// </summary>
        [Parameter]
        public string? TitleColor
        {
            get => _titleColor;
            set
            {
                // Strings compare by value here, so assigning an equal string after the first
                // assignment does not re-mark the property.
                if(_titleColor != value || !IsPropDirty(nameof(TitleColor))) 
                {
                    MarkPropDirty(nameof(TitleColor));
                }
                _titleColor = value;
            }
        }

        private string? _filterPlaceholderText;

        /// <summary>
        /// Gets/sets the placeholder text for the search(filter) input element.
        /// </summary>
        [Parameter]
        public string? FilterPlaceholderText
        {
            get => _filterPlaceholderText;
            set
            {
                if(_filterPlaceholderText != value || !IsPropDirty(nameof(FilterPlaceholderText))) 
                {
                    MarkPropDirty(nameof(FilterPlaceholderText));
                }
                _filterPlaceholderText = value;
            }
        }

        private BaseControlTheme _baseTheme;

        /// <summary>
        /// Gets/sets the color theme to use.
        /// Set the value to null to clear the current theme. Note that the component can be themed by explicitly setting its color properties.
        /// </summary>
        [Parameter]
        public BaseControlTheme BaseTheme
        {
            get => _baseTheme;
            set
            {
                // The first assignment is always recorded, even when it equals the enum's default
                // value.
                if(_baseTheme != value || !IsPropDirty(nameof(BaseTheme))) 
                {
                    MarkPropDirty(nameof(BaseTheme));
                }
                _baseTheme = value;
            }
        }

        private ControlDisplayDensity _density;

        /// <summary>
        /// Gets/sets the display style of the checkbox.
        /// Set the value to null to clear the current style.
        /// </summary>
        [Parameter]
        public ControlDisplayDensity Density
        {
            get => _density;
            set
            {
                if(_density != value || !IsPropDirty(nameof(Density))) 
                {
                    MarkPropDirty(nameof(Density));
                }
                _density = value;
            }
        }

        private string? _backgroundColor;

        /// <summary>
        /// Gets/sets the background color of the component.
        /// Set the value to null to clear the current background color.
        /// </summary>
        [Parameter]
        public string? BackgroundColor
        {
            get => _backgroundColor;
            set
            {
                if(_backgroundColor != value || !IsPropDirty(nameof(BackgroundColor))) 
                {
                    MarkPropDirty(nameof(BackgroundColor));
                }
                _backgroundColor = value;
            }
        }

        /// <summary>
        /// Look for child element by name.
        /// </summary>
        /// <param name="name">Element name to look for.</param>
        public override object FindByName(string name)
        {
            var de = base.FindByName(name);
            if (de != null)
            {
                return de;
            }

            return null;
        }

        /// <summary>
        /// Each property is written only if dirty. Properties never assigned are left to the
        /// client's defaults.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // The grid is sent as a ref name string, which is set through the callbacks in
            // TargetGrid and TargetGridScript.
            if (IsPropDirty("TargetGridRef"))
            {
                ser.AddStringProp("targetGridRef", _targetGridRef);
            }
            if (IsPropDirty(nameof(Title)))
            {
                ser.AddStringProp("title", _title);
            }
            if (IsPropDirty(nameof(TitleFontFamily)))
            {
                ser.AddStringProp("titleFontFamily", _titleFontFamily);
            }
            if (IsPropDirty(nameof(TitleFontSize)))
            {
                ser.AddNumberProp("titleFontSize", _titleFontSize);
            }
            if (IsPropDirty(nameof(TitleFontStyle)))
            {
                ser.AddStringProp("titleFontStyle", _titleFontStyle);
            }
            if (IsPropDirty(nameof(TitleFontWeight)))
            {
                ser.AddStringProp("titleFontWeight", _titleFontWeight);
            }
            if (IsPropDirty(nameof(TitleColor)))
            {
                ser.AddStringProp("titleColor", _titleColor);
            }
            if (IsPropDirty(nameof(FilterPlaceholderText)))
            {
                ser.AddStringProp("filterPlaceholderText", _filterPlaceholderText);
            }
            if (IsPropDirty(nameof(BaseTheme)))
            {
                ser.AddEnumProp("baseTheme", _baseTheme);
            }
            if (IsPropDirty(nameof(Density)))
            {
                ser.AddEnumProp("density", _density);
            }
            if (IsPropDirty(nameof(BackgroundColor)))
            {
                ser.AddStringProp("backgroundColor", _backgroundColor);
            }
        }

        #endregion
    }
}
