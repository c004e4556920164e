using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Carries a context key, property name and binding mode. Unlike IgbToolContextBinding, it also
    /// passes these through event argument dictionaries in both directions.
    /// </summary>
    public class IgbToolContextBindingInfo: BaseRendererElement
    {
        /// <inheritdoc />
        public override string Type
        {
            get
            {
                return "ToolContextBindingInfo";
            }
        }

        private string _contextKey;
        private string _propertyName;
        private ToolContextBindingMode _bindingMode;

        public IgbToolContextBindingInfo()
        {
        }

        /// <summary>
        /// Gets or sets the name of the context. This is used when the context is accessed by the ToolContextBindingSource.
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
                // Every assignment leaves the key dirty. The test only avoids marking it twice.
                if (_contextKey != value || !IsPropDirty("ContextKey"))
                {
                    MarkPropDirty("ContextKey");
                }
                _contextKey = value;
            }
        }
        /// <summary>
        /// Gets or sets the name of the property to bind.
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
        /// <summary>
        /// Gets or sets the binding update mode of the ToolContextService.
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
                if (_bindingMode != value || !IsPropDirty("BindingMode"))
                {
                    MarkPropDirty("BindingMode");
                }
                _bindingMode = value;
            }
        }

        /// <inheritdoc />
        public override object FindByName(string name)
        {
            object objFromParent = base.FindByName(name);
            if (objFromParent is not null)
                return objFromParent;
            object obj = null;
            if (obj is not null)
                return obj;
            return null;
        }

        /// <summary>
        /// Base properties go first, then only dirty keys, so a setting that was never assigned is
        /// not sent.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("ContextKey"))
            {
              ser.AddStringProp("contextKey", _contextKey);
            }
            if (IsPropDirty("PropertyName"))
            {
              ser.AddStringProp("propertyName", _propertyName);
            }
            if (IsPropDirty("BindingMode"))
            {
              ser.AddEnumProp("bindingMode", _bindingMode);
            }
        }

        private static bool _marshalByValue = true;

        /// <inheritdoc />
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            // Only dirty keys are written. The mode goes out as a string, which FromEventJson
            // turns back into the enum with StringToEnum.
            base.ToEventJson(control, args);
            if (IsPropDirty("ContextKey"))
            {
                args["contextKey"] = _contextKey;
            }
            if (IsPropDirty("PropertyName"))
            {
                args["propertyName"] = _propertyName;
            }
            if (IsPropDirty("BindingMode"))
            {
                args["bindingMode"] = EnumToString(_bindingMode);
            }
        }

        /// <inheritdoc />
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Parent notification is switched off while incoming values go through the setters,
            // then switched back on. The setters still mark each applied key dirty.
            SuppressParentNotify = true;
            // A key absent from args leaves that property as it was. A key that is present is
            // applied even when its value is unchanged.
            if (args.ContainsKey("contextKey"))
            {
                this.ContextKey = ReturnToString(args["contextKey"]);
            }
            if (args.ContainsKey("propertyName"))
            {
                this.PropertyName = ReturnToString(args["propertyName"]);
            }
            if (args.ContainsKey("bindingMode"))
            {
                this.BindingMode = StringToEnum<ToolContextBindingMode>(args["bindingMode"]);
            }
            SuppressParentNotify = false;
        }

    }


}
