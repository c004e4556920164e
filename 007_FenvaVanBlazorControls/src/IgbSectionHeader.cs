using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Grid section header definition. Its settings are dirty-tracked and only changed or
    /// explicitly assigned ones are sent.
    /// </summary>
    public class IgbSectionHeader : IgbDefinitionBase
    {
        public override string Type
        {
            get { return "SectionHeader"; }
        }

        /// <summary>
        /// Skips Register when a load has already been requested for this runtime.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            // Ensure that the module is loaded
            if (!IgbSectionHeaderModule.IsLoadRequested(IgBlazor))
                IgbSectionHeaderModule.Register(IgBlazor);
        }

        private string _selectedBackground;
        private string _actualSelectedBackground;
        private int _paddingLeft;
        private int _paddingTop;
        private int _paddingRight;
        private int _paddingBottom;
        private bool _isCollapsable;
        private GroupSummaryDisplayMode _summaryDisplayMode;

        [Parameter]
        public string SelectedBackground
        {
            get
            {
                return _selectedBackground;
            }
            set
            {
                // Any explicit assignment marks the property dirty at least once. For example,
                // setting PaddingLeft to 0 still sends 0 instead of leaving the renderer's own
                // default.
                if (_selectedBackground != value || !IsPropDirty("SelectedBackground"))
                {
                    MarkPropDirty("SelectedBackground");
                }
                _selectedBackground = value;
            }
        }

        /// <summary>
        /// Settable and sent independently of SelectedBackground. This class never derives one from
        /// the other.
        /// </summary>
        [Parameter]
        public string ActualSelectedBackground
        {
            get
            {
                return _actualSelectedBackground;
            }
            set
            {
                if (_actualSelectedBackground != value || !IsPropDirty("ActualSelectedBackground"))
                {
                    MarkPropDirty("ActualSelectedBackground");
                }
                _actualSelectedBackground = value;
            }
        }

        /// <summary>
        /// Whole pixels with no range check here. Negative values are passed through unchanged.
        /// </summary>
        [Parameter]
        public int PaddingLeft
        {
            get
            {
                return _paddingLeft;
            }
            set
            {
                if (_paddingLeft != value || !IsPropDirty("PaddingLeft"))
                {
                    MarkPropDirty("PaddingLeft");
                }
                _paddingLeft = value;
            }
        }

        [Parameter]
        public int PaddingTop
        {
            get
            {
                return _paddingTop;
            }
            set
            {
                if (_paddingTop != value || !IsPropDirty("PaddingTop"))
                {
                    MarkPropDirty("PaddingTop");
                }
                _paddingTop = value;
            }
        }

        [Parameter]
        public int PaddingRight
        {
            get
            {
                return _paddingRight;
            }
            set
            {
                if (_paddingRight != value || !IsPropDirty("PaddingRight"))
                {
                    MarkPropDirty("PaddingRight");
                }
                _paddingRight = value;
            }
        }

        [Parameter]
        public int PaddingBottom
        {
            get
            {
                return _paddingBottom;
            }
            set
            {
                if (_paddingBottom != value || !IsPropDirty("PaddingBottom"))
                {
                    MarkPropDirty("PaddingBottom");
                }
                _paddingBottom = value;
            }
        }

        [Parameter]
        public bool IsCollapsable
        {
            get
            {
                return _isCollapsable;
            }
            set
            {
                if (_isCollapsable != value || !IsPropDirty("IsCollapsable"))
                {
                    MarkPropDirty("IsCollapsable");
                }
                _isCollapsable = value;
            }
        }

        [Parameter]
        public GroupSummaryDisplayMode SummaryDisplayMode
        {
            get
            {
                return _summaryDisplayMode;
            }
            set
            {
                // The enum value is sent through AddEnumProp when dirty. This class applies no
                // mapping of its own.
                if (_summaryDisplayMode != value || !IsPropDirty("SummaryDisplayMode"))
                {
                    MarkPropDirty("SummaryDisplayMode");
                }
                _summaryDisplayMode = value;
            }
        }

        public override object FindByName(string name)
        {
            var found = base.FindByName(name);
            if (found != null)
            {
                return found;
            }

            return null;
        }

        /// <summary>
        /// Base settings are written first. A property that was never assigned is not written at
        /// all, so the renderer keeps its own value.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            if (IsPropDirty("SelectedBackground"))
            {
                ser.AddStringProp("selectedBackground", _selectedBackground);
            }
            if (IsPropDirty("ActualSelectedBackground"))
            {
                ser.AddStringProp("actualSelectedBackground", _actualSelectedBackground);
            }
            if (IsPropDirty("PaddingLeft"))
            {
                ser.AddNumberProp("paddingLeft", _paddingLeft);
            }
            if (IsPropDirty("PaddingTop"))
            {
                ser.AddNumberProp("paddingTop", _paddingTop);
            }
            if (IsPropDirty("PaddingRight"))
            {
                ser.AddNumberProp("paddingRight", _paddingRight);
            }
            if (IsPropDirty("PaddingBottom"))
            {
                ser.AddNumberProp("paddingBottom", _paddingBottom);
            }
            if (IsPropDirty("IsCollapsable"))
            {
                ser.AddBooleanProp("isCollapsable", _isCollapsable);
            }
            if (IsPropDirty("SummaryDisplayMode"))
            {
                ser.AddEnumProp("summaryDisplayMode", _summaryDisplayMode);
            }
        }
    }
}
