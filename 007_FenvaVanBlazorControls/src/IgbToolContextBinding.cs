using System;
using System.Dynamic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// A custom BindingSource that reads from the tool's context value.
    /// </summary>
    public class IgbToolContextBinding: BaseRendererElement
    {
        /// <inheritdoc />
        public override string Type
        {
            get
            {
                return "ToolContextBinding";
            }
        }

        /// <summary>
        /// Backing fields. Each setter below marks a dirty key so that SerializeCore sends only the
        /// settings that were assigned.
        /// </summary>
        private ToolContextBindingMode _bindingMode;
        private string _contextKey;
        private string _propertyName;
        private string _propertyUpdatedRef ;
        private string _propertyUpdatedScript;
        private EventCallback<IgbPropertyUpdatedEventArgs>? _propertyUpdated;
        
        /// <summary>
        /// Gets or sets the binding update mode.
        /// </summary>
        [Parameter]
        public ToolContextBindingMode BindingMode
        {
            get
            {
                return _bindingMode;
            }

            set
            {
                // Any assignment leaves the property dirty, including a first assignment of an
                // unchanged value. The test only skips re-marking a key that is already dirty.
                if (_bindingMode != value || !IsPropDirty("BindingMode"))
                {
                    MarkPropDirty("BindingMode");
                }
                _bindingMode = value;
            }
        }
        /// <summary>
        /// Gets or sets the context key for ToolContextService
        /// </summary>
        [Parameter]
        public string ContextKey
        {
            get
            {
                return _contextKey;
            }

            set
            {
                if (_contextKey != value || !IsPropDirty("ContextKey"))
                {
                    MarkPropDirty("ContextKey");
                }
                _contextKey = value;
            }
        }
        /// <summary>
        /// Gets or sets the name of the property passed from the context.
        /// </summary>
        [Parameter]
        public string PropertyName
        {
            get
            {
                return _propertyName;
            }

            set
            {
                if (_propertyName != value || !IsPropDirty("PropertyName"))
                {
                    MarkPropDirty("PropertyName");
                }
                _propertyName = value;
            }
        }

        /// <inheritdoc />
        public override object FindByName(string name)
        {
            // Only the base lookup can resolve a name here. With no match the result is null.
            object objFromParent = base.FindByName(name);
            if (objFromParent is not null)
                return objFromParent;
            object obj = null;
            if (obj is not null)
                return obj;
            return null;
        }


        /// <summary>
        /// Gets or sets the client script to execute when the PropertyUpdated event is emitted.
        /// </summary>
        [Parameter]
        public string PropertyUpdatedScript
        {
            get
            {
                return _propertyUpdatedScript;
            }

            set
            {
                // The script text is kept. The ref name that OnRefChanged reports back is stored
                // and flagged under PropertyUpdatedRef, a key with no matching parameter, so it
                // reaches the renderer.
                _propertyUpdatedScript = value;
                OnRefChanged<object, object, string>("PropertyUpdated", null, value, true, false, (refName, oldValue, newValue) => {
                    _propertyUpdatedRef = refName;
                    MarkPropDirty("PropertyUpdatedRef");
                });
            }
        }
        /// <summary>
        /// Fires when a property is updated on the context object
        /// </summary>
        [Parameter]
        public EventCallback<IgbPropertyUpdatedEventArgs> PropertyUpdated
        {
            get
            {
                if (!_propertyUpdated.HasValue)
                    return EventCallback<IgbPropertyUpdatedEventArgs>.Empty;
                else
                    return _propertyUpdated.Value;
            }

            set
            {
                // Assigning Empty removes the handler. Any other value registers it.
                if (!value.Equals(EventCallback<IgbPropertyUpdatedEventArgs>.Empty))
                {
                    // A callback equal to the current one is not registered again, so repeated
                    // parameter sets with the same delegate change nothing.
                    if (!CompareEventCallbacks(value, _propertyUpdated, ref eventCallbacksCache))
                    {
                        _propertyUpdated = value;
                        SetHandler<IgbPropertyUpdatedEventArgs>(Name, "PropertyUpdated", value, (args) => {
                            
                        });
                        // The ref name made for the fixed event marker replaces any name from
                        // PropertyUpdatedScript, since both write the same field.
                        OnRefChanged<object, object, string>("PropertyUpdated", null, $"event:::PropertyUpdated", true, false, (refName, oldValue, newValue) => {
                            _propertyUpdatedRef = refName;
                            MarkPropDirty("PropertyUpdatedRef");
                        });
                    }
                }
                else
                {
                    // Clearing nulls the ref but still marks it dirty, so the removal is
                    // serialized.
                    _propertyUpdated = null;
                    SetHandler<IgbPropertyUpdatedEventArgs>(Name, "PropertyUpdated", null, null);
                    OnRefChanged<object, object, string>("PropertyUpdated", null, null, true, false, (refName, oldValue, newValue) => {
                        _propertyUpdatedRef = null;
                        MarkPropDirty("PropertyUpdatedRef");
                    });
                }
            }
        }

        /// <summary>
        /// Base properties go first. After that only dirty keys are written, so settings never
        /// assigned are not sent.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("BindingMode"))
            {
              ser.AddEnumProp("bindingMode", _bindingMode);
            }
            if (IsPropDirty("ContextKey"))
            {
              ser.AddStringProp("contextKey", _contextKey);
            }
            if (IsPropDirty("PropertyName"))
            {
              ser.AddStringProp("propertyName", _propertyName);
            }
            if (IsPropDirty("PropertyUpdatedRef"))
            {
              ser.AddStringProp("propertyUpdatedRef", _propertyUpdatedRef);
            }
        }


        public IgbToolContextBinding ()
        {
        }

    }
}
