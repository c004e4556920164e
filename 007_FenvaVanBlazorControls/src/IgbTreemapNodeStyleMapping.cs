using Microsoft.AspNetCore.Components;
using System.Threading.Tasks;
using System;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Renders a Treemap NodeStyleMapping
    ///
    ///  @remarks API: {@link TreemapNodeStyleMapping}
    ///      * Controls: {@link IgbTreemap}
    /// </summary>
    public class IgbTreemapNodeStyleMapping : IgbTreemapNodeStyle, IDisposable
    {

        /// <summary>
        /// If provided, the node will be added to the treemap.
        ///  @remarks
        ///      * HTML Attribute: treemap
        /// </summary>
        [CascadingParameter(Name = "TreemapParent")]
        protected BaseRendererControl TreemapParent { get; set; }

        /// <summary>
        /// If the component is inside a  treemap the item will be removed from it.
        /// </summary>
        public void Dispose()
        {
            // The parent is cast to IgbTreemap, so any other parent type throws
            // InvalidCastException here. Without a parent nothing was registered, so there is
            // nothing to remove.
            if (TreemapParent != null)
                ((IgbTreemap)TreemapParent).ContentStyleMappings.Remove(this);
        }

        /// <summary>
        /// Automatically called by blazor when the child component is initialized.
        ///
        /// Do not call it manually.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            // Registers with the enclosing tree map's ContentStyleMappings. A null cascading
            // parent leaves the mapping unattached, and the cast rule in Dispose applies here too.
            if (TreemapParent != null)
                ((IgbTreemap)TreemapParent).ContentStyleMappings.Add(this);
        }

        /// <summary>
        /// Returns the component type as string.
        /// </summary>
        public override string Type => "TreemapNodeStyleMapping";

        /// <summary>
        /// Ensures that all the needed JS Modules for this component are loaded.
        ///
        /// Do not call it manually.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            // Skips registration when a load was already requested for this IgBlazor instance.
            if (!IgbTreemapNodeStyleMappingModule.IsLoadRequested(IgBlazor))
                IgbTreemapNodeStyleMappingModule.Register(IgBlazor);
        }

        /// <summary>
        /// The kind of target the style mapping applies to.
        /// </summary>
        private TreemapNodeStyleMappingTargetType _targetType;
        [Parameter]
        public TreemapNodeStyleMappingTargetType TargetType
        {
            get
            {
                return _targetType;
            }
            set
            {
                // Any assignment leaves the property dirty. While unmarked, it is marked even when
                // the value equals the field, so assigning the default is still sent. Once marked,
                // equal values skip the redundant call.
                if (_targetType != value || !IsPropDirty("TargetType"))
                {
                    MarkPropDirty("TargetType");
                }
                _targetType = value;
            }
        }

        /// <summary>
        /// The minimum value tracked.
        /// </summary>
        private double _minimumValue;
        [Parameter]
        public double MinimumValue
        {
            get
            {
                return _minimumValue;
            }
            set
            {
                // Same dirty rule as TargetType.
                if (_minimumValue != value || !IsPropDirty("MinimumValue"))
                {
                    MarkPropDirty("MinimumValue");
                }
                _minimumValue = value;
            }
        }

        /// <summary>
        /// The maximum value tracked.
        /// </summary>
        private double _maximumValue;
        [Parameter]
        public double MaximumValue
        {
            get
            {
                return _maximumValue;
            }
            set
            {
                // Same dirty rule as TargetType.
                if (_maximumValue != value || !IsPropDirty("MaximumValue"))
                {
                    MarkPropDirty("MaximumValue");
                }
                _maximumValue = value;
            }
        }

        /// <summary>
        /// The value to style.
        /// </summary>
        private object _value;
        [Parameter]
        public object Value
        {
            get
            {
                return _value;
            }
            set
            {
                // Object != compares references, so a newly boxed number equal to the old one
                // still counts as a change.
                if (_value != value || !IsPropDirty("Value"))
                {
                    MarkPropDirty("Value");
                }
                _value = value;
            }
        }

        /// <summary>
        /// Defines the algorithm used to interpolate the value.
        /// </summary>
        private TreemapValueMappingMode _mappingMode;
        [Parameter]
        public TreemapValueMappingMode MappingMode
        {
            get
            {
                return _mappingMode;
            }
            set
            {
                if (_mappingMode != value || !IsPropDirty("MappingMode"))
                {
                    MarkPropDirty("MappingMode");
                }
                _mappingMode = value;
            }
        }

        /// <summary>
        /// Finds the component, or subcomponent, under the specified name.
        /// </summary>
        /// <param name="name">the name of the child component</param>
        /// <returns>the child component if any</returns>
        public override object FindByName(string name)
        {
            // Adds no lookup of its own. A miss from the base lookup returns null.
            object c = base.FindByName(name);
            if (c != null)
            {
                return c;
            }
            return null;
        }

        /// <summary>
        /// Customizes the serialization of the component.
        ///
        /// Do not call it manually.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // Base settings are written first, then only the dirty properties, so unassigned
            // properties are never sent to the renderer.
            if (IsPropDirty("TargetType")) ser.AddEnumProp("targetType", _targetType);
            if (IsPropDirty("MinimumValue")) ser.AddNumberProp("minimumValue", _minimumValue);
            if (IsPropDirty("MaximumValue")) ser.AddNumberProp("maximumValue", _maximumValue);
            if (IsPropDirty("Value")) ser.AddPrimitiveProp("value", _value);
            if (IsPropDirty("MappingMode")) ser.AddEnumProp("mappingMode", _mappingMode);
        }
    }
}
